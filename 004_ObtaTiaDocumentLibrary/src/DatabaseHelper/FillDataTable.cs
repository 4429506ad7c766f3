/*
 * Runs a SQL query and loads its result into DataTable-based or keyed containers. FillDataTable is
 * itself a DataTable, filled in its constructor. The static FillExistingDataTable overloads accept
 * an open DbConnection, a DbConnectionEx, a connection string or a settings object, and most of
 * them end in a data adapter obtained from the provider's factory. One overload instead reads row
 * by row up to a cap. FillSet and FillDictionary build sorted collections from the first one or
 * two columns of a FillDataTable.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    public class FillDataTable : DataTable
    {
        #region Constructors

        /// <summary>
        /// The query runs inside the constructor, so database exceptions propagate out of new
        /// FillDataTable(...).
        /// </summary>
        public FillDataTable(DbConnection cnx, string databaseProvider, string query)
        {
            FillExistingDataTable(cnx, databaseProvider, query, this);
        }

        public FillDataTable(DbConnectionEx cnx, string query)
            : this(cnx, cnx.DatabaseProvider, query)
        {
        }

        #endregion Constructors

        #region Static Fill Methods

        public static void FillExistingDataTable(DbConnection cnx, string databaseProvider, string query, DataTable dataTable)
        {
            using (DbCommand cmd = cnx.CreateCommand())
            {
                cmd.CommandText = query;
                // Applies QueryHelper.CommandTimeout, which is 900 seconds unless it has been
                // changed.
                QueryHelper.SetCommandTimeOut(cmd);

                // The adapter comes from the same provider factory as the connection, so its types
                // match. DbDataAdapter.Fill opens a closed connection itself and closes it again
                // afterwards.
                using (var adapter = DbProviderFactories.GetFactory(databaseProvider).CreateDataAdapter())
                {
                    adapter.SelectCommand = cmd;
                    adapter.Fill(dataTable);
                }
            }
        }

        /// <summary>
        /// This is the reader-based variant, and it needs an already open connection because
        /// ExecuteReader does not open one. Columns are appended from the reader schema, so the
        /// table must not already have columns with those names. The cap is checked after each Add:
        /// with maxRecords 100 loading stops after the 100th row, and 0 or less still loads one
        /// row.
        /// </summary>
        public static void FillExistingDataTable(DbConnection cnx, string query, DataTable dataTable, int maxRecords)
        {
            using (DbCommand cmd = cnx.CreateCommand())
            {
                cmd.CommandText = query;
                QueryHelper.SetCommandTimeOut(cmd);

                using (var reader = cmd.ExecuteReader())
                {
                    // BeginLoadData suspends notifications, index upkeep and constraint checks
                    // until EndLoadData runs after the loop.
                    dataTable.BeginLoadData();

                    for (int iName = 0; iName < reader.FieldCount; iName++)
                    {
                        dataTable.Columns.Add(reader.GetName(iName), reader.GetFieldType(iName));
                    }

                    while (reader.Read())
                    {
                        DataRow row = dataTable.NewRow();
                        for (int iValue = 0; iValue < reader.FieldCount; iValue++)
                        {
                            row[iValue] = reader.GetValue(iValue);
                        }

                        dataTable.Rows.Add(row);
                        if (dataTable.Rows.Count >= maxRecords)
                            break;
                    }

                    dataTable.EndLoadData();
                }
            }
        }

        public static void FillExistingDataTable(DbConnectionEx cnx, string query, DataTable dataTable)
        {
            // A null connection returns silently and leaves the table unchanged.
            if (cnx == null)
                return;

            FillExistingDataTable(cnx, cnx.DatabaseProvider, query, dataTable);
        }

        public static void FillExistingDataTable(string connectionString, string databaseProvider, string query, DataTable dataTable)
        {
            // Creates and opens a private connection for this one query and disposes it when the
            // fill ends.
            using (var cnx = DbProviderFactories.GetFactory(databaseProvider).CreateConnection())
            {
                cnx.ConnectionString = connectionString;
                cnx.Open();

                FillExistingDataTable(cnx, databaseProvider, query, dataTable);
            }
        }

        public static void FillExistingDataTable(DatabaseConnectionSettings databaseConnectionSettings, string query, DataTable dataTable)
        {
            FillExistingDataTable(databaseConnectionSettings.GetConnectionEx(), query, dataTable);
        }

        #endregion
    }

    /// <summary>
    /// Sorted key set in which every value from the first column maps to true. Repeated values
    /// collapse into one entry because the indexer overwrites.
    /// </summary>
    public class FillSet<TKey>:SortedList<TKey, bool>
    {
        #region Constructors

        public FillSet()
        {
        }

        public FillSet(DbConnection cnx, string databaseProvider, string query)
        {
            PopulateSet(cnx, databaseProvider, query);
        }
        #endregion

        #region PopulateOverloaded methods

        public void Populate(DbConnectionEx cnx, string query)
        {
            PopulateSet(cnx, cnx.DatabaseProvider, query);
        }

        public void PopulateSet(DbConnection cnx, string databaseProvider, string query)
        {
            var tableIds = new FillDataTable(cnx, databaseProvider, query);
            foreach (DataRow row in tableIds.Rows)
            {
                // The cast unboxes, so the column's type must match TKey exactly. An Int64 column
                // with TKey int, or a DBNull, throws InvalidCastException.
                base[(TKey)row[0]] = true;
            }
        }
        #endregion
    }

    public class FillDictionary<TKey> : SortedDictionary<TKey, object>
    {
        #region Constructors

        public FillDictionary()
        {
        }

        #endregion
    }

    /// <summary>
    /// Sorted map from the first result column to the second.
    /// </summary>
    public class FillDictionary<TKey, TValue> : SortedDictionary<TKey, TValue>
    {
        #region Constructors

        public FillDictionary()
        {
        }

        public FillDictionary(DbConnection cnx, string databaseProvider, string query)
        {
            PopulateSet(cnx, databaseProvider, query);
        }
        #endregion

        #region PopulateOverloaded methods
        public void Populate(DbConnectionEx cnx, string query)
        {
            PopulateSet(cnx, cnx.DatabaseProvider, query);
        }

        public void PopulateSet(DbConnection cnx, string databaseProvider, string query)
        {
            using(var tableIds = new FillDataTable(cnx, databaseProvider, query))
            {
                var countFields = tableIds.Columns.Count;
                // With a single column every value becomes null. The cast accepts that only when
                // TValue is a reference or nullable type, and otherwise it throws. A repeated key
                // keeps the value from its last row.
                var hasSecondKey = countFields >= 2;
                foreach (DataRow row in tableIds.Rows)
                {
                    base[(TKey)row[0]] = (TValue)(hasSecondKey? row[1] : null);
                }
            }
        }
        #endregion
    }

}
