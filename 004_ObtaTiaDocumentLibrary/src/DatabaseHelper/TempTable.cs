/*
 * Provides a one-column scratch table with a caller-chosen name that holds values of type T. Fill
 * drops the table, recreates it, and inserts every key of a SortedList through a provider data
 * adapter. The query overload first collects the keys with FillSet<T>. Because SortedList keys are
 * unique, each value is inserted once.
 */
namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
  using System.Collections.Generic;
  using System.Data;
  using System.Data.Common;
  /// <summary>
  /// summary description for TempTable.
  /// </summary>
  public class TempTable<T> : TableDefinition
  {
    string MergeFieldName;
    string TableNameImpl;
    FieldType MergeFieldType;

    public TempTable(string tableName, string mergeFieldName, FieldType mergeFieldType)
      : base(tableName, new[] { new FieldDefinition(mergeFieldName, mergeFieldType) })
    {
      TableNameImpl = tableName;
      MergeFieldName = mergeFieldName;
      MergeFieldType = mergeFieldType;
    }

    public override string TableName
    {
      get
      {
        // The name comes from the constructor rather than the class name, so it also names the
        // table in Create, Delete and the insert command.
        return TableNameImpl;
      }
    }

    public void Fill(DbConnectionEx cnx, string fillQuery)
    {
      this.Fill(cnx, cnx.DatabaseProvider, cnx.DbImplementation, fillQuery);
    }

    public void Fill(DbConnectionEx cnx, SortedList<T, bool> objectIds)
    {
      this.Fill(cnx, cnx.DatabaseProvider, cnx.DbImplementation, objectIds);
    }

    public void Fill(DbConnection cnx, string databaseProvider, SqlGenerator.DbImplementation dbImplementation, SortedList<T, bool> objectIds)
    {
      DataTable table = GetTable();
      // Rows are added in ascending key order, one per distinct key.
      foreach (T id in objectIds.Keys)
      {
        table.Rows.Add(id);
      }

      // Delete ignores errors, so the first Fill, before the table exists, still reaches Create.
      Delete(cnx);
      Create(cnx, dbImplementation, 0);

      // Fill the table
      DbDataAdapter dataAdapter = DbProviderFactories.GetFactory(databaseProvider).CreateDataAdapter();
      PrepareAdapter(dataAdapter, cnx, dbImplementation);
      // Every row is in Added state, so only the INSERT command runs.
      dataAdapter.Update(table);
    }

    public void Fill(DbConnection cnx, string databaseProvider, SqlGenerator.DbImplementation dbImplementation, string fillQuery)
    {
      // FillSet<T> runs fillQuery, and its keys become the values inserted by the other overload.
      SortedList<T, bool> table = new FillSet<T>(cnx, databaseProvider, fillQuery);
      Fill(cnx, databaseProvider, dbImplementation, table);
    }
  }
}
