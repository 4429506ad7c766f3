/*
 * Describes one database by implementation type and connection string, and builds its
 * DatabaseInformation, optionally with its first and last events.
 */
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

namespace ObtaTia.FileAuditAPI.DatabaseInformationProvider
{
    internal interface IDatabaseInformationProvider
    {
        DbImplementation Type { get; }
        string ConnectionString { get; }

        DatabaseInformation Get(bool includeFirstAndLastEvents);
    }
}
