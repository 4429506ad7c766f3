/*
 * Configures the database cleaner for file-audit events. It defaults to keeping 30 days with the
 * delete operation, registers one cleaner page bound to FA_Events, and takes its connection string
 * and provider from the default FileAudit instance.
 */
using System;
using System.ComponentModel;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using System.Xml;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.Configuration;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.Base.Localizer;

namespace ObtaTia.FileAuditLibrary.DatabaseManager
{
    [GenericConfigData("FileAuditCleanerConfig_Title", "DatabaseManager", 0)]
    public class FileAuditCleanerConfig : EventCleanerConfigBase
    {
        public FileAuditCleanerConfig()
            : base()
        {
            this.DaysToKeep = 30;
            this.Operation = EventCleanOperation.DeleteEvents;
        }

        protected override void AddPages()
        {
            // TableName must be set before AddPage, which receives it, and before base.AddPages
            // runs.
            TableName = "FA_Events";

            EventCleanerName = Resources.FileAuditCleanerConfig_Title;
            AddPage("EventCleaner", EventCleanerName, typeof(EventCleanerSectionBase), TableName);

            base.AddPages();
        }

        public override void Load(XmlDocument configuration)
        {
            base.Load(configuration);

            // Applied after base.Load, so these values replace whatever loading the XML left in
            // them.
            ConnectionString = FileAudit.DefaultInstance.ConnectionString;
            DatabaseProvider = FileAudit.DefaultInstance.DatabaseProvider;
        }

        public override string Description
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public override string DescriptionReportFooter
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }
    }
}
