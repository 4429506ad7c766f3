/*
 * Reports statistics for a SQLite database by taking the generic counts and replacing the size
 * fields. The database file named as the data source in the connection string supplies the on-disk
 * size. The maximum is treated as unlimited, and the data estimate uses 500 bytes per record
 * instead of the generic 1170.
 */
namespace ObtaTia.FileAuditAPI.DatabaseInformationProvider
{
    using System.IO;

    using ObtaTia.DocumentLibrary.DatabaseHelper;
    using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

    internal class SQliteDatabaseInformationProvider : GenericDatabaseInformationProvider
    {
        public SQliteDatabaseInformationProvider(DbConnectionEx dbConnection) 
            : base(DbImplementation.SQLite, dbConnection)
        {
        }

        public override DatabaseInformation Get(bool includeFirstAndLastEvents)
        {
            DatabaseInformation result = base.Get(includeFirstAndLastEvents);

            result.DatabaseSize = GetDatabaseSize(_dbConnection.ConnectionString);
            result.DatabaseMaxSize = long.MaxValue;
            // For example, 10,000 records are estimated at 5,000,000 bytes.
            result.EstimatedDataSize = result.RecordCount * 500;

            return result;
        }

        public static long GetDatabaseSize(string connectionString)
        {
            string dbPath = GetDatabasePath(connectionString);
            if (!string.IsNullOrWhiteSpace(dbPath) && File.Exists(dbPath))
            {
                return new FileInfo(dbPath).Length;
            }

            // -1 marks a blank data source or a missing file.
            return -1L;
        }

        public static string GetDatabasePath(string connectionString)
        {
            System.Data.SQLite.SQLiteConnectionStringBuilder connBuilder = new System.Data.SQLite.SQLiteConnectionStringBuilder(connectionString);

            return connBuilder.DataSource;
        }
    }
}
