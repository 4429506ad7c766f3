/*
 * Holds the settings for archiving or cleaning old file audit events into an archive database,
 * with defaults of 30 days and the archive-older-than operation. GenerateDocuments runs Archive
 * and then compacts the archive database through the shared FileAudit instance. Archive bundles
 * the archive connection string, provider and password from the base configuration. It hands them,
 * with the operation and day count, to FileAudit.DatabaseOperation.
 */
namespace ObtaTia.FileAuditAPI.DatabaseManager
{
    using ObtaTia.FileAuditAPI;
    using System;
    using System.Collections.Generic;

    using ObtaTia.DocumentConfigurations.DocumentConfigurations;
    using ObtaTia.DocumentLibrary;
    using ObtaTia.DocumentLibrary.DocumentConfigurations; 
    using ObtaTia.DocumentConfigurations.DatabaseManager;
    using DatabaseConfiguration = ObtaTia.DocumentConfigurations.DatabaseConfiguration;
    using System.Windows.Forms;

    public class FileAuditArchiveConfig : DatabaseConfiguration
    {
        public FileAuditArchiveConfig()
        {
            this.DaysToKeep = 30;
            this.Operation = EventCleanOperation.ArchiveOlderThan;
        }

        /// <summary>
        /// DaysToKeep and Operation are marked for serialization with the base configuration type.
        /// </summary>
        [SerializeProperty(typeof(DatabaseConfiguration))]
        public int DaysToKeep { get; set; }

        [SerializeProperty(typeof(DatabaseConfiguration))]
        public EventCleanOperation Operation { get; set; }

        public override string Description
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public override string DescriptionReportFooter
        {
            get
            {
                throw new NotImplementedException();
            }

        }

        /// <summary>
        /// The files list is left untouched; this override only performs database work.
        /// </summary>
        public override void GenerateDocuments(ref List<string> files)
        {
            // Archive returns once archiving has finished, so the compaction below never runs
            // while the archive database is still being written.
            this.Archive();
            FileAudit.DefaultInstance.CompactDatabase(base.ArchiveDbProvider, base.ArchiveDbConnectionString);
        }

        public override object GetDocument()
        {
            throw new NotImplementedException();
        }

        public override Type GetDocumentFormType()
        {
            throw new NotImplementedException();
        }

        public void Archive()
        {
            // Settings are rebuilt on each call, so changes to the archive properties take effect
            // on the next run.
            var databaseConnectionSettings = new DatabaseConnectionSettings(
                    this.ArchiveDbConnectionString,
                    this.ArchiveDbProvider, 
                    this.ArchiveDbPassword
                );

            FileAudit.DefaultInstance.DatabaseOperation(
                databaseConnectionSettings, 
                this.Operation,
                this.DaysToKeep,
                true
            );
        }
    }
}
