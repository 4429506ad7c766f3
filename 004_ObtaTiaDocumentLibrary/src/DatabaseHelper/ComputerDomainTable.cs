/*
 * Models a snapshot table whose rows also belong to a named computer or domain; subclasses pick
 * the name column by overriding ComputerDomainField. The name column is added after the inherited
 * id_snapshot. It is part of the composite key when ComputerInKey is true and a required column
 * otherwise. The read and delete methods filter by snapshot id and by that name. Reads for a
 * single name either fill a given DataTable or return a PartialTableLoader. GetComputersRecords
 * instead joins with a table named _TempMergeTable holding snapshot_id and computer_name, which
 * must already exist on the connection.
 */
namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
  using System;
  using System.Data.Common;
  
  /// <summary>
  /// Summary description for ComputerDomainTable.
  /// </summary>
  public class ComputerDomainTable : SnapshotTable
  {
    public ComputerDomainTable(string displayName, FieldDefinition[] fields)
      : base(displayName, fields)
    {
    }

    /// <summary>
    /// Add the parents table fields before the table fields
    /// </summary>
    protected override void AddParentFields(FieldDefinition[] fields)
    {
      // The base call runs first so id_snapshot precedes the name column. Both come before the
      // caller's fields, because the TableDefinition constructor calls this before AddRange.
      base.AddParentFields(fields);
      // A subclass returning null or empty from ComputerDomainField gets no name column.
      if (!string.IsNullOrEmpty(ComputerDomainField))
      {
        // The column is a 64-character VarChar; the ComputerInKey override decides whether it
        // joins the composite primary key.
        _Fields.Add(new FieldDefinition(ComputerDomainField, "Computer name", FieldType.VarChar, 64, ComputerInKey?FieldConstraint.PartialPrimaryKey:FieldConstraint.NotNullable));
      }
    }

    public virtual void DeleteComputerRecords(string tableName, DbConnectionEx cnx, int snapshot, string computers)
    {
      // computers goes into the IN list verbatim, so the caller must pass comma-separated SQL
      // literals, e.g. "'PC1','PC2'".
      string deleteComputer = string.Format(
        "DELETE FROM {0} WHERE id_snapshot = {1} AND {3} IN ({2})",
        new object[] { tableName, snapshot, computers, ComputerDomainField });
      QueryHelper.ExecuteNonQuery(cnx, deleteComputer);
    }
    
    public void DeleteComputerRecords(DbConnectionEx cnx, int snapshot, string computers)
    {
      DeleteComputerRecords(this.TableName, cnx, snapshot, computers);
    }

    public void GetComputerRecords(DbConnection cnx, string databaseProvider, int snapshot, string computer, System.Data.DataTable dataTable)
    {
      GetComputerRecords(this.TableName, cnx, databaseProvider, snapshot, computer, dataTable);
    }
    
    public virtual void GetComputerRecords(string tableName, DbConnection cnx, string databaseProvider, int snapshot, string computer, System.Data.DataTable dataTable)
    {
      // {4} is the version-filtered field list, {3} the name column and {2} the escaped name; for
      // example, O'Neil becomes 'O''Neil'.
      string sql = string.Format(
        "SELECT {4} FROM {0} WHERE id_snapshot = {1} AND {3} = '{2}'",
        new object[] { tableName, snapshot, EscapeSqlString(computer), ComputerDomainField, SelectFieldList(SqlGenerator.GetDatabaseImplementation(databaseProvider, cnx.ConnectionString)) });
      // The database implementation is resolved from the provider and connection string only so
      // that field names are encoded correctly.
      FillDataTable.FillExistingDataTable(cnx, databaseProvider, sql, dataTable);
    }
    
    
    public PartialTableLoader GetComputerRecords(DbConnectionEx cnx, int snapshot, string computer)
    {
      return GetComputerRecords(this.TableName, cnx, snapshot, computer);
    }

    public virtual PartialTableLoader GetComputerRecords(string tableName, DbConnectionEx cnx, int snapshot, string computer)
    {
      return new PartialTableLoader(
        cnx,
        string.Format(
          "SELECT {4} FROM {0} WHERE id_snapshot = {1} AND {3} = '{2}'",
          new object[] { tableName, snapshot, EscapeSqlString(computer), ComputerDomainField, SelectFieldList(cnx.DbImplementation) }
        )
      );
    }

    public virtual PartialTableLoader GetComputersRecords(DbConnectionEx cnx)
    {
      // Each row of _TempMergeTable selects one snapshot/name pair, so several computers across
      // several snapshots are read in one query.
      string sql = string.Format(
          "SELECT {2} FROM {0}, _TempMergeTable WHERE id_snapshot = snapshot_id AND {1} = computer_name",
          new object[] { TableName, ComputerDomainField, SelectFieldList(cnx.DbImplementation) }
        );

      return new PartialTableLoader(cnx, sql);
    }

    protected virtual string ComputerDomainField
    {
      get
      {
        return "server_name";
      }
    }

		/// <summary>
		/// When false, the name column is created NotNullable instead of as part of the key.
		/// </summary>
		protected virtual bool ComputerInKey
		{
			get
			{
				return true;
			}
		}

    private static string EscapeSqlString(string value)
    {
      // Doubling single quotes keeps the value inside a single-quoted SQL literal; null passes
      // through as null.
      return value == null ? null : value.Replace("'", "''");
    }
	}
}
