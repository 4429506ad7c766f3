/*
 * Picks the database information provider that matches a database implementation, so callers get
 * size and event statistics through one interface. Access, SQL Server and SQLite get their own
 * subclasses, and every other implementation falls back to the generic provider, which is also
 * given the requested type.
 */
namespace ObtaTia.FileAuditAPI.DatabaseInformationProvider
{
    using ObtaTia.DocumentLibrary.DatabaseHelper;
    using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

    internal class DatabaseInformationProviderFactory
    {
        public static IDatabaseInformationProvider Create(DbImplementation dbType, DbConnectionEx dbConnection)
        {
            switch (dbType)
            {
                case DbImplementation.MsAccess:
                    return new MsAccessDatabaseInformationProvider(dbConnection);
                case DbImplementation.SqlServer:
                    return new SqlServerDatabaseInformationProvider(dbConnection);
                case DbImplementation.SQlite:
                    return new SQliteDatabaseInformationProvider(dbConnection);
                default:
                    return new GenericDatabaseInformationProvider(dbType, dbConnection);
            }
        }
    }
}
