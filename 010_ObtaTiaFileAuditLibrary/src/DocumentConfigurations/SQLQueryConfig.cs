/*
 * Runs a user-written SQL query as a raw-mode grid report. Load reads the query text and a
 * translator switch from the SQLQuerySection settings in the configuration document. Query returns
 * that text unchanged, and GetDocument executes it into a table named after Title. The switch
 * picks between a plain QueryDataTable and a QueryFileAccessTable.
 */
using System;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using System.Xml;
using ObtaTia.FileAuditLibrary.ConfigurationSections;
using ObtaTia.FileAccessLibrary.DatabaseHelper;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [Icon("ObtaTia.FileAuditLibrary.Resources.table.ico")]
    [ResourceDisplay("SQLQueryConfig_Title", "Query", 0)]
    public class SQLQueryConfig : DatabaseReportConfiguration
    {
        #region Constructor

        public SQLQueryConfig()
            : base()
        {
            m_ConfigurationPageTitle = FileAuditAPI.Properties.Resources.Configuration;
        }

        #endregion

        readonly string m_ConfigurationPageTitle;

        private string m_Query;
        protected override void AddPages()
        {
            // The query page is registered before base.AddPages runs, under the title read from
            // resources in the constructor.
            AddPage("ReportConfig", m_ConfigurationPageTitle, typeof(SQLQuerySection));
            base.AddPages();
        }

        public override void Load(XmlDocument configuration)
        {
            base.Load(configuration);
            XmlSection section = GetSection("Configuration/SQLQuerySection");
            // Before Load runs, m_Query is null. After Load, a missing key gives an empty string.
            m_Query = section.ReadString("MemoEditQuery", string.Empty);
            m_EnableFieldTranslator = section.ReadBool("EnableFieldTranslator", false);
        }

        public override string Query
        {
            get { return m_Query; }
        }
        private bool m_EnableFieldTranslator;

        public override object GetDocument()
        {
            QueryDataTable queryTable = null;
            // Both branches yield a table typed as QueryDataTable. The translator flag defaults to
            // false, so a configuration without the key gets the plain table.
            if (!m_EnableFieldTranslator)
            {
                queryTable = new QueryDataTable(GetConnectionStringWithPassword(), m_DatabaseProvider, Query);
            }
            else
            {
                queryTable = new QueryFileAccessTable(GetConnectionStringWithPassword(), m_DatabaseProvider, Query);
            }
            // TableName is set after either branch, so both kinds of table carry the report Title.
            queryTable.TableName = Title;
            return queryTable;
        }

        protected override bool RawModeOnly
        {
            get
            {
                return true;
            }
        }
        #region DocumentDisplayProperties
        public override DocumentForm GetDocumentForm()
        {
            return new DataGridForm();
        }

        public override Type GetDocumentFormType()
        {
            return typeof(DataGridForm);
        }

        public override string Description
        {
          get { return string.Empty; }
        }
        #endregion
    }
}
