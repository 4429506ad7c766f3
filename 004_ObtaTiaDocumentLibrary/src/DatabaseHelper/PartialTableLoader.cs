/*
 * Reads a query result in pages of up to 1000 rows. The constructor executes the query and keeps
 * the reader open, and each LoadData call replaces the table's rows with the next batch. Dispose
 * releases the reader and the command once paging ends.
 */
using System;
using System.Linq;
using System.Data.Common;
using System.Data;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    public class PartialTableLoader : IDisposable
    {
        DbCommand m_Command;
        DbDataReader m_DataReader;

        public PartialTableLoader(DbConnection cnx, string query)
        {
            m_Command = cnx.CreateCommand();
            m_Command.CommandText = query;
            m_DataReader = m_Command.ExecuteReader();
        }

        public bool LoadData(DataTable dataTable)
        {
            // Each call keeps only the current page. The table must already have columns in the
            // same order as the reader's fields.
            dataTable.Rows.Clear();

            bool result = false;

            // Count is checked before Read, so the 1001st row is not consumed and becomes the
            // first row of the next page. The method returns false once the reader is exhausted.
            while ((dataTable.Rows.Count < 1000) && m_DataReader.Read())
            {
                var newRow = dataTable.NewRow();
                for(int i = 0; i < m_DataReader.FieldCount; i++)
                {
                    // A null in a non-nullable string column is replaced by a fresh GUID string,
                    // so adding the row does not violate the column's AllowDBNull rule.
                    if ((m_DataReader[i] is System.DBNull) && (!dataTable.Columns[i].AllowDBNull) && dataTable.Columns[i].DataType == typeof(String))
                    {
                        newRow[i] = Guid.NewGuid().ToString();
                    }
                    else
                    {
                        newRow[i] = m_DataReader[i];
                    }
                }
                dataTable.Rows.Add(newRow);
                result = true;
            }

            return result;
        }


        public void Dispose()
        {
            if (m_DataReader != null)
                m_DataReader.Dispose();
            if (m_Command != null)
                m_Command.Dispose();
        }
    }
}
