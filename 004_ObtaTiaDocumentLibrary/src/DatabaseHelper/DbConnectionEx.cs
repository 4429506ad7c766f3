using System;
using System.Data;
using System.Data.Common;

namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    /// <summary>
    /// An open connection made from a provider's invariant name, a connection string and a
    /// password, which knows its database engine. It converts to the DbConnection it holds.
    /// </summary>
    public class DbConnectionEx : IDisposable
    {
        public DbConnectionEx(string connectionString, string databaseProvider)
            : this(connectionString, databaseProvider, null)
        {
        }

        public DbConnectionEx(string connectionString, string databaseProvider, string password)
        {
            ConnectionString = connectionString;
            DatabaseProvider = databaseProvider;
            Password = password;
            DbImplementation = SqlGenerator.GetDatabaseImplementation(databaseProvider, connectionString);
            DbConnection = DbProviderFactories.GetFactory(databaseProvider).CreateConnection();
            DbConnection.ConnectionString = GetConnectionStringWithPassword(connectionString, password);
            DbConnection.Open();
            System.Threading.Interlocked.Increment(ref connexionsCount);
        }

        /// <summary>
        /// The number of these connections made and not yet disposed.
        /// </summary>
        public static int connexionsCount;

        private bool _disposed;

        public string ConnectionString { get; }

        public string DatabaseProvider { get; }

        public string Password { get; }

        public SqlGenerator.DbImplementation DbImplementation { get; }

        public DbConnection DbConnection { get; }

        public static implicit operator DbConnection(DbConnectionEx cnx)
        {
            return cnx?.DbConnection;
        }

        /// <summary>
        /// The connection string with the password added under the key its provider reads
        /// (Jet's own key for Access over OLE DB). An empty password leaves it unchanged.
        /// </summary>
        public static string GetConnectionStringWithPassword(string connectionString, string password)
        {
            if (string.IsNullOrEmpty(password))
                return connectionString;
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString ?? string.Empty };
            string upper = builder.ConnectionString.ToUpperInvariant();
            builder[upper.Contains("JET.OLEDB") || upper.Contains("ACE.OLEDB") ? "Jet OLEDB:Database Password" : "Password"] = password;
            return builder.ConnectionString;
        }

        public void Open()
        {
            if (DbConnection.State != ConnectionState.Open)
                DbConnection.Open();
        }

        public void Close()
        {
            DbConnection.Close();
        }

        public DbCommand CreateCommand()
        {
            return DbConnection.CreateCommand();
        }

        public DbDataAdapter GetDataAdapter()
        {
            return DbProviderFactories.GetFactory(DatabaseProvider).CreateDataAdapter();
        }

        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return DbConnection.GetSchema(collectionName, restrictionValues);
        }

        public string EncodeString(string value)
        {
            return SqlGenerator.EncodeString(value, DbImplementation);
        }

        public int ExecuteNonQuery(string sqlCommand)
        {
            return QueryHelper.ExecuteNonQuery(DbConnection, sqlCommand);
        }

        public void Dispose()
        {
            if (!_disposed)
            {
                _disposed = true;
                System.Threading.Interlocked.Decrement(ref connexionsCount);
            }
            DbConnection.Dispose();
        }
    }
}
