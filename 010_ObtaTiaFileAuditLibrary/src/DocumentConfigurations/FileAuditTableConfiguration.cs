/*
 * Gives each file-audit event table a read-only grid view. Query selects every column of the table
 * named by Title, followed by the inherited time conditions, and GetDocument runs that text into a
 * QueryDataTable named after the table, which a DataGridForm shows. The two subclasses at the end
 * add nothing but a Display attribute.
 */
using System;

using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [Icon(Icons.table_query)]
    public class FileAuditTableConfiguration : EventReportConfiguration
    {
        #region DocumentGeneration

        public override string Query
        {
          get
          {
            // This is assigned on every read of Query, before TimeConditions is evaluated on the
            // next line, so reading Query also changes this inherited value.
            WhereAndTimeCondition = " WHERE ";
            // Title goes into the text as is. For a Title of FA_Events, the result starts with
            // "SELECT * FROM FA_Events " and ends with whatever TimeConditions returns.
            return string.Format("SELECT * FROM {0} {1}", this.Title, TimeConditions);
          }
        }

        public override object GetDocument()
        {
            return new QueryDataTable(GetConnectionStringWithPassword(), m_DatabaseProvider, Query) { TableName = this.Title };
        }

        #endregion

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
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public override bool DisableSort
        {
            get
            {
                return true;
            }
        }

        public override string Profile
        {
            get
            {
                return "FileAudit";
            }
        }

        #endregion
       
    }

    [Display("FA_Events", "FileAuditTables", 0)]
    public class FA_EventsConfig : FileAuditTableConfiguration
    {
    }
    [Display("FA_LastEvents", "FileAuditTables", 0)]
    public class FA_LastEventsConfig : FileAuditTableConfiguration
    {
    }
}
