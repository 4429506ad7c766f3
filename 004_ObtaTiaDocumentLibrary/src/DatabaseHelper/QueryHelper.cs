/*
 * Static helpers that run a single command on a connection, each applying one process-wide timeout
 * through SetCommandTimeOut. Also holds a helper that trims a DateTime to whole seconds.
 */
using System;
using System.Data.Common;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    public static class QueryHelper
    {
        #region Static methods

        /// <summary>
        /// Defaults to 900 seconds. Because it is static, a change affects every command created
        /// afterwards by these helpers and by FillDataTable.
        /// </summary>
        static int commandTimeout = 900;

        public static int CommandTimeout
        {
            get { return QueryHelper.commandTimeout; }
            set { QueryHelper.commandTimeout = value; }
        }
        
        /// <summary>
        /// Opens a dedicated connection from the provider factory and disposes it before returning.
        /// </summary>
        public static object GetScalar(string connectionString, string databaseProvider, string query)
        {
            using (var cnx = DbProviderFactories.GetFactory(databaseProvider).CreateConnection())
            {
                cnx.ConnectionString = connectionString;
                cnx.Open();

                return GetScalar(cnx, query);
            }
        }

        public static void SetCommandTimeOut(DbCommand cmd)
        {
            // Any exception from the provider is swallowed, so the command keeps whatever timeout
            // it already had.
            try
            {
                cmd.CommandTimeout = QueryHelper.CommandTimeout;
            }
            catch { }
        }

        public static object GetScalar(DbConnection cnx, string query)
        {
            using (DbCommand cmd = cnx.CreateCommand())
            {
                cmd.CommandText = query;
                SetCommandTimeOut(cmd);
                
                // Returns the first column of the first row: null when there are no rows, and
                // DBNull when that value is null.
                return cmd.ExecuteScalar();
            }
        }

        public static object GetScalar(DbConnection cnx, string query, DbTransaction transaction)
        {
            using (DbCommand cmd = cnx.CreateCommand())
            {
                cmd.CommandText = query;
                cmd.Transaction = transaction;
                SetCommandTimeOut(cmd);

                return cmd.ExecuteScalar();
            }
        }

        public static int ExecuteNonQuery(DbConnection cnx, string sqlCommand)
        {
            using (var cmd = cnx.CreateCommand())
            {
                cmd.CommandText = sqlCommand;
                SetCommandTimeOut(cmd);

                return cmd.ExecuteNonQuery();
            }
        }

        public static DateTime GetRoundedDateTime(DateTime dateTime)
        {
            // Integer division drops sub-second ticks, so the value is truncated, not rounded:
            // 12:00:05.7 becomes 12:00:05. The result's Kind is Unspecified.
            return new DateTime((dateTime.Ticks / TimeSpan.TicksPerSecond) * TimeSpan.TicksPerSecond);
        }

        #endregion Static methods
    }
}
