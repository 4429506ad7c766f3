/*
 * Shows one table of a stored snapshot as a raw-mode grid. Query selects every column of the table
 * named by Title, limited to rows whose id_snapshot equals m_Snapshot. GetDocument executes that
 * text into a QueryDataTable named after the table. Each of the ten small subclasses at the end
 * adds only a Display attribute.
 */
using System;

using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [Icon(Icons.table_query)]
    public class SnapshotTableConfiguration : SnapshotReportConfiguration
    {
        #region DocumentGeneration

        public override string Query
        {
            get
            {
                // Both values are inserted as text. With Title shares and m_Snapshot 7, the query
                // is SELECT * FROM shares WHERE id_snapshot = 7.
                return String.Format("SELECT * FROM {0} WHERE id_snapshot = {1}", this.Title, m_Snapshot);
            }
        }

        public override object GetDocument()
        {
            // Uses m_ConnectionString directly, where the event-table configuration calls
            // GetConnectionStringWithPassword.
            return new QueryDataTable(m_ConnectionString, m_DatabaseProvider, Query) { TableName = this.Title };
        }

        /// <summary>
        /// Returns true for every snapshot table.
        /// </summary>
        protected override bool RawModeOnly
        {
            get
            {
                return true;
            }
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

        #endregion
    }
  /// <summary>
  /// All ten subclasses share the FileAuditTables group. Their order numbers run from 0 to 4 twice:
  /// once from Servers to versions, and again from users to shares.
  /// </summary>
  [Display("Servers", "FileAuditTables", 0)]
  public class ServersConfig : SnapshotTableConfiguration
    {
    }
  [Display("ScanErrors", "FileAuditTables", 1)]
  public class ScanErrorsConfig : SnapshotTableConfiguration
    {
    }
  [Display("realfolders", "FileAuditTables", 2)]
  public class RealfoldersConfig : SnapshotTableConfiguration
    {
    }
  [Display("realfiles", "FileAuditTables", 3)]
  public class RealfilesConfig : SnapshotTableConfiguration
    {
    }
  [Display("versions", "FileAuditTables", 4)]
  public class VersionsConfig : SnapshotTableConfiguration
    {
    }

  [Display("users", "FileAuditTables", 0)]
  public class usersConfig : SnapshotTableConfiguration
    {
    }
  [Display("groups", "FileAuditTables", 1)]
  public class groupsConfig : SnapshotTableConfiguration
    {
    }
  [Display("acc_ownership", "FileAuditTables", 2)]
  public class acc_ownershipConfig : SnapshotTableConfiguration
    {
    }
  [Display("aces", "FileAuditTables", 3)]
  public class acesConfig : SnapshotTableConfiguration
    {
    }
  [Display("shares", "FileAuditTables", 4)]
  public class sharesConfig : SnapshotTableConfiguration
    {
    }
}
