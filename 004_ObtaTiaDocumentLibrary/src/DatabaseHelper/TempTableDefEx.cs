/*
 * Provides a two- or three-column scratch table with a caller-chosen name. Fill copies the first
 * two or three columns of each row of a query result into a DataTable shaped by GetTable. It then
 * drops and recreates the database table and inserts every row through a provider adapter. Only
 * tableName is read among the stored name and type fields.
 */
namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
  using System.Data;
  using System.Data.Common;
  /// <summary>
  /// summary description for TempTableDefEx.
  /// </summary>
  public class TempTableDefEx : TableDefinition
  {
    string fieldName;
    string fieldName2;
    string fieldName3;
    string tableName;
    FieldType fieldType;
    FieldType fieldType2;
    FieldType fieldType3;

    public TempTableDefEx(string tableName, string fieldName, FieldType fieldType, string fieldName2, FieldType fieldType2)
      : base(tableName, new[] { new FieldDefinition(fieldName, fieldType), new FieldDefinition(fieldName2, fieldType2) })
    {
      this.tableName = tableName;
      this.fieldName = fieldName;
      this.fieldType = fieldType;
      this.fieldName2 = fieldName2;
      this.fieldType2 = fieldType2;
    }

    public TempTableDefEx(string tableName, string fieldName, FieldType fieldType, string fieldName2, FieldType fieldType2, string fieldName3, FieldType fieldType3)
      : base(tableName, new[] { new FieldDefinition(fieldName, fieldType), new FieldDefinition(fieldName2, fieldType2), new FieldDefinition(fieldName3, fieldType3) })
    {
      this.tableName = tableName;
      this.fieldName = fieldName;
      this.fieldType = fieldType;
      this.fieldName2 = fieldName2;
      this.fieldType2 = fieldType2;
      this.fieldName3 = fieldName3;
      this.fieldType3 = fieldType3;
    }

    public override string TableName
    {
      get
      {
        // The constructor's name is used instead of the class name for DDL and the insert command.
        return tableName;
      }
    }

    public void Fill(DbConnectionEx cnx, string fillQuery)
    {
      DataTable table = GetTable();
      // Source columns are read by position, so the query must return at least as many columns as
      // the table has fields, in matching order.
      DataTable sourceTable = new FillDataTable(cnx, fillQuery);

      // The field count, set by the constructor used, decides how many source columns are copied
      // into each row.
      if (_Fields.Count == 2)
      {
        foreach (DataRow row in sourceTable.Rows)
        {
          table.Rows.Add(new object[] { row[0], row[1] });
        }
      }
      else if (_Fields.Count == 3)
      {
        foreach (DataRow row in sourceTable.Rows)
        {
          table.Rows.Add(new object[] { row[0], row[1], row[2] });
        }
      }

      this.Fill(cnx, table);
    }

    public void Fill(DbConnectionEx cnx, DataTable tempDataTable)
    {
      // Delete swallows errors, so a missing table is fine. Create then builds every field at
      // version 0.
      Delete(cnx);
      Create(cnx, cnx.DbImplementation);

      // Fill the table
      DbDataAdapter dataAdapter = DbProviderFactories.GetFactory(cnx.DatabaseProvider).CreateDataAdapter();
      PrepareAdapter(dataAdapter, cnx, cnx.DbImplementation);
      // Only rows in Added state are inserted; rows added with Rows.Add, as in the query overload,
      // are in that state.
      dataAdapter.Update(tempDataTable);
    }
  }

}
