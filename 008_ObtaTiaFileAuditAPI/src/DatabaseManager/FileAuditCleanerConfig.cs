/*
 * Sets up event cleaning for the FA_Events table and runs it. The defaults keep 30 days and remove
 * anything older. AddPages names the table and registers the cleaner page. Load takes connection
 * details from the shared FileAudit instance. GenerateDocuments runs both cleanup passes and then
 * compacts the database, so Load must run before it. A second class keeps a control name, set once
 * at construction, alongside the audit and callback objects handed to its base.
 */
using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.Properties;
using System;
using System.Collections.Generic;
using System.Xml;

namespace ObtaTia.FileAuditAPI.DatabaseManager
{
    [SrDisplay("FileAuditCleanerConfig_Title", "DatabaseManager")]
    public class FileAuditCleanerConfig : EventCleanerConfigBase
    {
        public FileAuditCleanerConfig()
        {
            // Out of the box, events older than 30 days are removed.
            DaysToKeep = 30;
            Operation = EventCleanOperation.RemoveOlderThan;
        }



        protected override void AddPages()
        {
            // TableName must be set before AddPage, which receives it as the page's argument.
            TableName = "FA_Events";
            EventCleanerName = Resources.FileAuditCleanerConfig_Title;
            AddPage("EventCleaner", EventCleanerName, typeof(EventCleanerSectionBase), TableName);
            base.AddPages();
        }

        public override void Load(XmlDocument configuration)
        {
            // base.Load runs first, so the connection string and provider assigned below come from
            // the shared instance's sync settings and replace any value set during base loading.
            base.Load(configuration);
            DatabaseConnectionSettings dcs = FileAudit.DefaultInstance.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            ConnectionString = dcs.GetConnectionStringWithPassword();
            DatabaseProvider = dcs.DatabaseProvider;
        }

        public override string Description
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public override string DescriptionReportFooter
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public override void GenerateDocuments(ref List<string> files)
        {
            // Clean and CleanAlerts run first. The database is then compacted with the provider
            // and connection string set in Load, so Load must already have run.
            Clean();
            CleanAlerts();
            FileAudit.DefaultInstance.CompactDatabase(DatabaseProvider, ConnectionString);
        }
    }

    public class FileAuditCleanerConfigEx : FileAuditGenericConfiguration
    {

        #region Fields

        private string controlName;

        #endregion

        #region Constructors

        public FileAuditCleanerConfigEx(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, string controlName)
            : base(fileAudit, fileAuditCallBack)
        {
            ControlName = controlName;
        }

        #endregion

        #region Properties

        public string ControlName
        {
            get { return controlName; }
            private set { controlName = value; }
        }

        #endregion

        #region Methods

        public override NodeControl GetControl()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
