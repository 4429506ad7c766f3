/*
 * Reports statistics for an Access database, adding its file size and a fixed 2 GiB ceiling to the
 * generic counts. The file path is read from the connection string, using a key that depends on
 * whether the connection goes through ODBC or OLE DB. The size then comes from the file on disk.
 */
namespace ObtaTia.FileAuditAPI.DatabaseInformationProvider
{
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.IO;

    using ObtaTia.DocumentLibrary.DatabaseHelper;
    using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

    internal class MsAccessDatabaseInformationProvider : GenericDatabaseInformationProvider
    {
        public MsAccessDatabaseInformationProvider(DbConnectionEx dbConnection) 
            : base(DbImplementation.MsAccess, dbConnection)
        {
        }

        public override DatabaseInformation Get(bool includeFirstAndLastEvents)
        {
            DatabaseInformation result = base.Get(includeFirstAndLastEvents);

            result.DatabaseSize = GetDatabaseSize(Provider, ConnectionString);
            // 2147483648 bytes is 2 GiB, 2 × 1024 × 1024 × 1024.
            result.DatabaseMaxSize = 2147483648L;

            return result;
        }

        public static long GetDatabaseSize(string databaseProvider, string connectionString)
        {
            // -1 signals that the path was empty or the file was not found.
            long result = -1L;
            string dbPath = GetDatabasePath(databaseProvider, connectionString);

            if (!string.IsNullOrEmpty(dbPath) && File.Exists(dbPath))
            {
                result = new FileInfo(dbPath).Length;
            }

            return result;
        }

        public static string GetDatabasePath(string databaseProvider, string connectionString)
        {
            string result = string.Empty;

            if (databaseProvider == "System.Data.Odbc")
            {
                OdbcConnectionStringBuilder connBuilder = new OdbcConnectionStringBuilder(connectionString);
                object dbq;
                // ODBC Access connection strings name the file under the DBQ key, and a missing
                // key leaves an empty path.
                result = connBuilder.TryGetValue("DBQ", out dbq) ? dbq as string : string.Empty;
            }
            else if (databaseProvider == "System.Data.OleDb")
            {
                OleDbConnectionStringBuilder connBuilder = new OleDbConnectionStringBuilder(connectionString);

                result = connBuilder.DataSource;
            }

            // Any other provider name returns an empty string, which GetDatabaseSize reports as
            // -1.
            return result;
        }
    }
}
