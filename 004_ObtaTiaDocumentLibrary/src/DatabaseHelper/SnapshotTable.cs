/*
 * Defines tables whose rows are scoped to a snapshot. An integer id_snapshot column joins the
 * composite key ahead of the caller's fields, and the delete and load methods filter on it.
 * Loading returns a PartialTableLoader over a SELECT of the field list allowed by DataBaseVersion.
 */
namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
  using System.Data;
  using System.Data.Common;
  using System.Data.SqlClient;

  /// <summary>
  /// Summary description for SnapshotTable.
  /// </summary>
  public class SnapshotTable : TableDefinition
  {
    public SnapshotTable(string displayName, FieldDefinition[] fields)
      : base(displayName, fields)
    {
    }

    /// <summary>
    /// Add the parents table fields before the table fields
    /// </summary>
    protected override void AddParentFields(FieldDefinition[] fields)
    {
      base.AddParentFields(fields);
      // As a PartialPrimaryKey field it is merged with any other partial-key fields into the
      // single composite key that Create builds.
      _Fields.Add(new FieldDefinition("id_snapshot", FieldType.Integer, FieldConstraint.PartialPrimaryKey));
    }

    public static void DeleteSnapshots(string tableName, DbConnection cnx, string snapshots)
    {
      // snapshots must be a ready comma-separated list; for example, "3,4" gives "DELETE FROM T
      // WHERE id_snapshot IN (3,4)".
      string deleteSnap = string.Format("DELETE FROM {0} WHERE id_snapshot IN ({1})", tableName, snapshots);
      QueryHelper.ExecuteNonQuery(cnx, deleteSnap);
    }

    public void DeleteSnapshots(DbConnection cnx, string snapshots)
    {
      DeleteSnapshots(TableName, cnx, snapshots);
    }

    /// <summary>
    /// The backing field is not assigned in this class, so it stays null unless a subclass sets it.
    /// </summary>
    public string[] ObjectIdFields
    {
      get
      {
        return _ObjectIdFields;
      }
    }

    public PartialTableLoader GetSnapshotRecords(DbConnectionEx cnx, int snapshot)
    {
      return GetSnapshotRecords(TableName, cnx, snapshot);
    }
    
    public virtual PartialTableLoader GetSnapshotRecords(string tableName, DbConnectionEx cnx, int snapshot)
    {
      return new PartialTableLoader(
        cnx,
        string.Format("SELECT {2} FROM {0} WHERE id_snapshot = {1}", 
          tableName, 
          snapshot,
          SelectFieldList(cnx.DbImplementation)
        )
      );
    }

    public override DataTable GetTable(int version)
    {
      DataTable table = base.GetTable(version);
      // New rows get -1 in id_snapshot until the caller stores a real snapshot id.
      table.Columns["id_snapshot"].DefaultValue = -1;
      return table;
    }
    
    /// <summary>
    /// Field that identifies a row in a table allow a row per snapshot
    /// </summary>
    protected string[] _ObjectIdFields;
	}

}
