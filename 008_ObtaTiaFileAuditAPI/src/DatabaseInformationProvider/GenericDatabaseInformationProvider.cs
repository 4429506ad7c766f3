/*
 * Gathers event statistics for a file audit database using only plain SQL that any backend can
 * run. Get builds a DatabaseInformation with the implementation type and a zero maximum size. It
 * then runs one query against the FA_Events table for the row count and, on request, the earliest
 * and latest EventTime, and estimates the data size from the count. Subclasses call this base Get
 * first and then overwrite the size fields with backend-specific values.
 */
namespace ObtaTia.FileAuditAPI.DatabaseInformationProvider
{
    using System;
    using System.Data;

    using ObtaTia.DocumentLibrary.DatabaseHelper;
    using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;

    /// <summary>
    /// A database information provider that doesn't use any database specific functionality
    /// </summary>
    internal class GenericDatabaseInformationProvider : IDatabaseInformationProvider
    {
        private DbImplementation _type;
        protected DbConnectionEx _dbConnection;

        public GenericDatabaseInformationProvider(DbImplementation dbType, DbConnectionEx dbConnection)
        {
            this._type = dbType;
            this._dbConnection = dbConnection;
        }

        public DbImplementation Type => _type;

        public string ConnectionString => _dbConnection.ConnectionString;

        public string Provider => _dbConnection.DatabaseProvider;

        public virtual DatabaseInformation Get(bool includeFirstAndLastEvents)
        {
            DatabaseInformation result = CreateDatabaseInformation();

            SetGenericDatabaseInfo(result, includeFirstAndLastEvents);

            // The estimate assumes a flat 1170 bytes per event row, so 1,000 records give
            // 1,170,000 bytes. The long literal makes the multiplication run in 64 bits.
            result.EstimatedDataSize = result.RecordCount * 1170L;

            return result;
        }

        private DatabaseInformation CreateDatabaseInformation()
        {
            return new DatabaseInformation()
            {
                DatabaseImplementation = this.Type,
                DatabaseMaxSize = 0,
            };
        }
        
        private void SetGenericDatabaseInfo(DatabaseInformation dbInfo, bool includeEventTimestamps)
        {
            DataRow firstLastAndCountData = FetchFirstLastAndCountRow(includeEventTimestamps);

            // If the query returned no row, RecordCount, FirstEvent and LastEvent keep their
            // defaults.
            if (firstLastAndCountData != null)
            {
                // When timestamps were not requested or could not be read, the tuple is null and
                // the existing FirstEvent and LastEvent values are kept.
                Tuple<DateTime, DateTime> firstAndLastEvents = includeEventTimestamps ? GetEventTimestampsRange(firstLastAndCountData) : null;

                dbInfo.FirstEvent = firstAndLastEvents?.Item1 ?? dbInfo.FirstEvent;
                dbInfo.LastEvent = firstAndLastEvents?.Item2 ?? dbInfo.LastEvent;

                dbInfo.RecordCount = GetRecordCount(firstLastAndCountData);
            }
        }

        private DataRow FetchFirstLastAndCountRow(bool includeEventTimestamps)
        {
            // The column aliases here must match the names read back in GetEventTimestampsRange
            // and GetRecordCount.
            var sql = includeEventTimestamps ?
                "SELECT MAX(EventTime) AS MaxTime , MIN(EventTime) AS MinTime, COUNT(*) AS RecordCount FROM FA_Events" :
                "SELECT COUNT(*) AS RecordCount FROM FA_Events";

            using (var table = new FillDataTable(this._dbConnection, sql))
            {
                return table.Rows.Count > 0 ? table.Rows[0] : null;
            }
        }

        private Tuple<DateTime, DateTime> GetEventTimestampsRange(DataRow dr)
        {
            // Column presence is checked because the count-only query has no MinTime or MaxTime
            // column.
            if (dr != null &&
                dr.Table.Columns.Contains("MinTime") &&
                dr.Table.Columns.Contains("MaxTime"))
            {
                DateTime? minTime = SqlGenerator.TryGetDateTime(dr["MinTime"]);
                DateTime? maxTime = SqlGenerator.TryGetDateTime(dr["MaxTime"]);

                // If either value has no date, no range is returned.
                if (minTime.HasValue && maxTime.HasValue)
                {
                    if (minTime is DateTime && maxTime is DateTime)
                    {
                        return new Tuple<DateTime, DateTime>((DateTime)minTime, (DateTime)maxTime);
                    }
                    else
                    {
                        var eventFirstTime = SqlGenerator.GetDateTime(minTime);
                        var eventLastTime = SqlGenerator.GetDateTime(maxTime);
                        if (eventFirstTime != DateTime.MinValue && eventLastTime != DateTime.MinValue)
                        {
                            return new Tuple<DateTime, DateTime>(eventFirstTime, eventLastTime);
                        }
                    }
                }
            }

            return null;
        }

        private int GetRecordCount(DataRow dr)
        {
            if (dr == null) { return 0; }

            var count = dr["RecordCount"];
            // A boxed long can't be unboxed straight to int, so a long count is first unboxed as
            // long and then narrowed.
            return count is long ? (int)(long)count : (int)count;
            
        }
    }
}
