/*
 * Copies the audit database (the FA_Events, FA_LastEvents, FA_Alert, snapshot and Scans tables)
 * from the current source connection into a destination database, either to migrate or to archive
 * it. MoveDatabase stops the monitor, checks that no scan is running, and runs a migration into
 * the destination under locks; afterwards it saves the destination as the production connection.
 * DatabaseOperation reads FA_Events in blocks through GetFaEventsDataBloc, which ends each block
 * on a whole second, and writes each block through fillAndAddRange inside one destination
 * transaction. The other tables are then copied by their own methods. When archiving, the copied
 * source rows are deleted afterwards. The transferredRowsCount and deletedRowsCount fields are
 * reset and read by DatabaseOperation and added to by fillAndAddRange.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.FileAuditAPI.Scanner;
using NativeLibrary;

namespace ObtaTia.FileAuditAPI
{
    public partial class FileAudit : ConfigurationBase, IFileAudit, IAccounts, IScheduler, IFileAuditSerializer, global::Cloud.Audit.Client.Interfaces.ISimpleLogger
    {
        /// <summary>
        /// Allow the user to move the database to a new engine type or location without stopping the monitor.
        /// </summary>
        /// <remarks>if the source database is the same as destination database, lock will nevertheless be acquired, therefore production database will not be available until the operation is completed</remarks>
        /// <param name="dbCnxSettingsDst">Destination database connexion settings (must be valid)</param>
        /// <param name="operation"></param>
        /// <param name="daysToKeep"></param>
        public void MoveDatabase(DatabaseConnectionSettings dbCnxSettingsDst, EventCleanOperation operation, int daysToKeep)
        {
            TraceLog.TraceInformation("Starting moving database");
            TraceLog.TraceInformation("MoveDatabase - Acquiring ScanEngine Lock.");
            // Locks are taken in the order ScanEngineLock, ScanScanEngineLock, dbLock; other code
            // taking more than one of them in a different order could deadlock against this
            // method.
            lock (ScanEngineLock)
            {
                TraceLog.TraceInformation("MoveDatabase - ScanEngine Lock Acquired.");

                // The monitor is stopped before the copy starts, so it writes no events into the
                // source while the tables are read.
                this.StopMonitor(false);

                //if scanEngine is already running do not start another one
                TraceLog.TraceInformation("MoveDatabase - Acquiring ScanScanEngineLock Lock.");
                lock (ScanScanEngineLock)
                {
                    TraceLog.TraceInformation("MoveDatabase - ScanScanEngineLock Lock Acquired.");
                    // A non-null scanScanEngine means a scan is in progress. The move is refused
                    // with an exception, and the monitor stays stopped.
                    if (scanScanEngine != null)
                    {
                        string error = Resources.DatabaseOperation_NoMoveScanRun;
                        Trace.TraceWarning(error);
                        throw new Exception(error);
                    }

                    // The caller's connection string is saved before the SQLite settings below
                    // overwrite dbCnxSettingsDst.ConnectionString, so that the saved options hold
                    // the string as it was given.
                    string dbCnxStrKeep = dbCnxSettingsDst.ConnectionString;

                    try
                    {
                        //if target database is Sqlite we turn off journaling and synchronization before doing the move operation
                        if (dbCnxSettingsDst.GetConnectionEx().DbImplementation == DbImplementation.SQLite)
                        {
                            // The SQLite journal and sync modes are turned off only in the
                            // settings used for the copy itself. Note that this changes the
                            // ConnectionString of the object the caller passed in.
                            SQLiteConnectionStringBuilder tmp = new SQLiteConnectionStringBuilder(dbCnxSettingsDst.ConnectionString);
                            tmp.JournalMode = SQLiteJournalModeEnum.Off;
                            tmp.SyncMode = SynchronizationModes.Off;
                            dbCnxSettingsDst.ConnectionString = tmp.ConnectionString;
                        }

                        // Always a migration (isArchiving false), so the destination must have an
                        // empty FA_Events table and every source event is copied.
                        DatabaseOperation(dbCnxSettingsDst, operation, daysToKeep, false);
                    }
                    catch (Exception ex)
                    {
                        Trace.TraceError("Database operation failed: " + ex.Message);
                        throw ex;
                    }

                    // Reached only if the copy succeeded, because the catch above rethrows. Only
                    // after that is the running service told to switch connections.
                    FlagNewDatabaseConnectionRequest(true);

                    TraceLog.TraceInformation("MoveDatabase - Acquiring _DBLock.");
                    lock (dbLock)
                    {
                        TraceLog.TraceInformation("Options validation - _DBLock Acquired.");
                        // The options take the connection string saved before the SQLite change,
                        // together with the provider and password of the destination, and are then
                        // written to disk by SaveToFile.
                        options.ConnectionString = dbCnxStrKeep;
                        options.DatabaseProvider = dbCnxSettingsDst.DatabaseProvider;
                        options.DatabasePassword = dbCnxSettingsDst.Password;
                        Options = options;

                        SaveToFile();
                        TraceLog.TraceInformation("FileAudit production database updated.");
                    }
                }
            }
        }

        /// <summary>
        /// Perform front end database operations (Archive or Migration) with no side effect over middle layer and having less data retrieval over middle layer (so no impact on resources)
        /// </summary>
        /// <param name="dstCnxSettings">Destination database connexion settings for admin database migration or archiving</param>
        /// <param name="operation">Migration or Archiving operation</param>
        /// <param name="daysToKeep">Number of day to keep in database in case of Archiving operation</param>
        /// <param name="isArchiving">Set to true if it's an archiving operation, false if it's a migration operation</param>
        /// <remarks>Should be used for front end operation only (Client.Admin)</remarks>
        public void DatabaseOperation(DatabaseConnectionSettings dstCnxSettings, EventCleanOperation operation, int daysToKeep, bool isArchiving = false)
        {
            TraceLog.TraceInformation("Preparing database " + (isArchiving ? "archiving" : "migration") + " operation...");
            // The source is always the currently synchronised production connection; only the
            // destination is chosen by the caller.
            DatabaseConnectionSettings srcCnxSettings = SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            // The retention cutoff applies only when archiving with RemoveOlderThan and a positive
            // daysToKeep. For example, daysToKeep 30 gives today's midnight minus 30 days. In
            // every other case MaxValue is used, which lets every event through.
            DateTime maxEventTime = (operation == EventCleanOperation.RemoveOlderThan && isArchiving && daysToKeep > 0) ? DateTime.Today.AddDays(-daysToKeep) : DateTime.MaxValue;

            try
            {
                // The first connection only checks the destination and logs its state; it is
                // disposed before any data is copied.
                using (DbConnectionEx cnx = dstCnxSettings.GetConnectionEx())
                {
                    //ensuring that tables are preset on destination database 
                    EnsureTablesOrCreate(cnx);

                    // MIN and MAX return NULL or DBNull on an empty table. The null checks below
                    // rely on this to decide whether the table holds any events.
                    object queryResultEventTime = QueryHelper.GetScalar(cnx.DbConnection, "SELECT MIN(EventTime) FROM FA_Events");
                    object queryResultMax = QueryHelper.GetScalar(cnx.DbConnection, "SELECT MAX(EventTime) FROM FA_Events");
                    TraceLog.TraceInformation("[DESTINATION] DATABASE INFO: " +
                        string.Format("\"{0}\" (Provider) ; \"{1}\" (Name) ; ", cnx.DbImplementation, FileAudit.GetDatabaseName(cnx)) +
                        string.Format("\"{0}\" (min event time) ; \"{1}\" (max event time)", queryResultEventTime, queryResultMax));

                    // if destination database is not empty, I prefer notify the user than lossing potentially important data, even if there are applications that can handle this (i.e. BIRT without performance measurements)
                    if (!isArchiving && queryResultEventTime != null && !(queryResultEventTime is DBNull))
                    {
                        // A migration into a destination that already has events is refused.
                        // Archiving may add to an existing archive.
                        throw new Exception(Resources.DatabaseOperation_NotEmpty);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while connecting to or checking the destination is logged and
                // written as a service event, then rethrown to the caller.
                TraceLog.TraceError(string.Format("{0} failed due to destination database connexion error: {1}", isArchiving ? "Archiving" : "Migration", e));
                this.InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.DatabaseConnection, isArchiving ? Resources.DatabaseOperation_ArchiveDbError : Resources.DatabaseOperation_MigrateDbError);
                throw e;
            }

            try
            {
                DateTime startTime = DateTime.MinValue;

                using (DbConnectionEx srcCnx = srcCnxSettings.GetConnectionEx())
                {
                    //if data are transfered in the same database, do nothing
                    if (srcCnx.ConnectionString == dstCnxSettings.ConnectionString)
                    {
                        // The source and the destination are taken as the same database only when
                        // their connection strings are equal, character for character. Two strings
                        // written differently that point to the same database are not caught here.
                        String error = isArchiving ? Resources.DatabaseOperation_ArchiveItself : Resources.DatabaseOperation_MigrateItself;
                        TraceLog.TraceError(error);
                        throw new Exception(error);
                    }

                    // migrate FA_LastEvents table
                    MigrateFALastEvents(srcCnx, dstCnxSettings);
                    // FA_LastEvents has already been merged by this point, before the source is
                    // checked for events, so that table is copied even when the emptiness check
                    // below then throws.
                    object queryResultEventTime = QueryHelper.GetScalar(srcCnx.DbConnection, "SELECT MIN(EventTime) FROM FA_Events");
                    object queryResultMax = QueryHelper.GetScalar(srcCnx.DbConnection, "SELECT MAX(EventTime) FROM FA_Events");
                    TraceLog.TraceInformation("[SOURCE] DATABASE INFO: " +
                        string.Format("\"{0}\" (Provider) ; \"{1}\" (Name) ; ", srcCnx.DbImplementation, FileAudit.GetDatabaseName(srcCnx)) +
                        string.Format("\"{0}\" (min event time) ; \"{1}\" (max event time)", queryResultEventTime, queryResultMax));

                    // if source database is empty, do nothing
                    if (queryResultMax is System.DBNull || queryResultMax == null)
                    {
                        // An empty source FA_Events table stops the operation with an error, for
                        // migration and archiving alike.
                        string error = isArchiving ? Resources.DatabaseOperation_ArchiveProdEmpty : Resources.DatabaseOperation_MigrateProdEmpty;
                        TraceLog.TraceError(error);
                        throw new Exception(error);
                    }

                    // The newest source event marks the end of the block loop; events written
                    // after this read are not copied.
                    DateTime maxEventTimeInSrc = Convert.ToDateTime(queryResultMax);

                    // One data adapter, prepared from the FA_Events table definition, is reused
                    // for every block, and its insert and update commands are bound to the single
                    // destination transaction.
                    using (DbDataAdapter destAdapter = DbProviderFactories.GetFactory(dstCnxSettings.DatabaseProvider).CreateDataAdapter())
                    {
                        FA_Events srcTableDefinition = new FA_Events();

                        using (DbConnectionEx destCnx = dstCnxSettings.GetConnectionEx())
                        {
                            //prepare the log retention policy
                            if (maxEventTime != DateTime.MaxValue)
                            {
                                TraceLog.TraceInformation(string.Format("Database archiving operation will stop when reaching the {0}", maxEventTime));
                            }

                            // The two counters are fields; they are reset here and increased by
                            // fillAndAddRange. They are logged at the end of this method.
                            bool exitBecauseOfRetentionPolicy = false;
                            transferredRowsCount = 0;
                            deletedRowsCount = 0;

                            TraceLog.TraceInformation("Starting database " + (isArchiving ? "archiving" : "migration") + " operation...");
                            // All FA_Events blocks go into one destination transaction. Source
                            // rows copied while archiving are deleted only after it commits.
                            DateTime archivedFrom = DateTime.MaxValue, archivedTo = DateTime.MinValue;
                            // Every FA_Events block is written inside this one transaction. A
                            // block that fails makes the loop throw, and disposing the uncommitted
                            // transaction rolls back all the blocks written so far.
                            using (DbTransaction transaction = destCnx.DbConnection.BeginTransaction())
                            {
                                srcTableDefinition.PrepareAdapter(destAdapter, destCnx.DbConnection, destCnx.DbImplementation);
                                destAdapter.InsertCommand.Transaction = transaction;
                                destAdapter.UpdateCommand.Transaction = transaction;

                                // startTime begins at MinValue, so the first block is read with no
                                // date filter. Each later block starts at the whole second that
                                // follows the last row already copied.
                                while (startTime <= maxEventTimeInSrc && !exitBecauseOfRetentionPolicy)
                                {  //retrieve fa_events modif or added in destination database since the last check datetime (beginning of treatment do to retention policy)
                                    // The block size comes from the faEventsBlocSize field.
                                    // GetFaEventsDataBloc removes the rows of the block's last
                                    // second unless the block is shorter than that size.
                                    System.Data.DataTable srcFaEvents = GetFaEventsDataBloc(srcCnx, startTime, faEventsBlocSize);
                                    // Blocks come back ordered by EventTime, so the last row holds
                                    // the newest time in the block.
                                    DateTime lastEventTimeRetrieved = Convert.ToDateTime(srcFaEvents.Rows[srcFaEvents.Rows.Count - 1].ItemArray[srcFaEvents.Columns.IndexOf("EventTime")]);

                                    // check for retention policy
                                    if (lastEventTimeRetrieved > maxEventTime)
                                    {
                                        // Only the block that passes the cutoff is trimmed. Its
                                        // rows later than maxEventTime are marked deleted, and
                                        // AcceptChanges removes them from the table. The loop then
                                        // stops after this block is written.
                                        int indexEventTimeCol = srcFaEvents.Columns.IndexOf("EventTime");
                                        foreach (DataRow row in srcFaEvents.Rows)
                                        {
                                            if (Convert.ToDateTime(row[indexEventTimeCol]) > maxEventTime)
                                            {
                                                row.Delete();
                                            }
                                        }
                                        srcFaEvents.AcceptChanges();
                                        exitBecauseOfRetentionPolicy = true;
                                    }

                                    // last event time + 1 second = begin time for the next loop
                                    startTime = lastEventTimeRetrieved.AddSeconds(1);
                                    //we round precisely to the second by removing the milliseconds.
                                    startTime = startTime.AddTicks(- (startTime.Ticks % TimeSpan.TicksPerSecond));

                                    // startTime has just been set to the last row's time plus one
                                    // second, cut down to whole seconds. For example, a last row
                                    // at 10:15:42.700 gives 10:15:43.000. archivedFrom is set only
                                    // from the first non-empty block, and archivedTo is one second
                                    // past the last row copied so far.
                                    if (srcFaEvents.Rows.Count > 0)
                                    {
                                        // archivedFrom and archivedTo give the half-open range
                                        // [from, to) that is deleted from the source after the
                                        // commit.
                                        int eventTimeCol = srcFaEvents.Columns.IndexOf("EventTime");
                                        if (archivedFrom == DateTime.MaxValue)
                                            archivedFrom = Convert.ToDateTime(srcFaEvents.Rows[0][eventTimeCol]);
                                        archivedTo = Convert.ToDateTime(srcFaEvents.Rows[srcFaEvents.Rows.Count - 1][eventTimeCol]).AddSeconds(1);
                                    }

                                    // update destination database with source database rows retrieved
                                    if (!fillAndAddRange(srcFaEvents, srcCnx, destCnx, destAdapter, transaction, false))
                                        throw new Exception("Failed to transfer FA_Events data block");
                                }

                                // The commit is reached only when every block was written.
                                // fillAndAddRange is called with removeFromSource false, so no
                                // source row is deleted before this point.
                                transaction.Commit();
                            }

                            if (isArchiving && archivedTo != DateTime.MinValue)
                            {
                                // Source events are deleted only after the destination commit and
                                // only when archiving, using the same half-open range over the
                                // copied rows. The number of deleted rows is added to
                                // deletedRowsCount.
                                deletedRowsCount += QueryHelper.ExecuteNonQuery(srcCnx.DbConnection, "DELETE FROM FA_Events WHERE EventTime >= " + SqlGenerator.GetSqlTime(archivedFrom, srcCnx.DbImplementation) + " AND EventTime < " + SqlGenerator.GetSqlTime(archivedTo, srcCnx.DbImplementation));
                            }

                            TraceLog.TraceInformation("FA_Events table " + (isArchiving ? "archiving" : "migration") + " operation ended successfully");
                        }
                    }

                    // A fresh destination connection is used for the remaining tables. These
                    // tables are not part of the FA_Events transaction, so a failure here leaves
                    // FA_Events already committed.
                    using (DbConnectionEx destCnx = dstCnxSettings.GetConnectionEx())
                    {
                        // migrate Alert table
                        MigrateAlerts(srcCnx, destCnx);

                        // migrate SnapShot table
                        MigrateSnapshots(srcCnx, destCnx);

                        // migrate Scans table
                        MigrateScans(srcCnx, destCnx);

                        //compacting destination database
                        CompactDatabase(destCnx.DatabaseProvider, dstCnxSettings.GetConnectionStringWithPassword());
                    }

                    // The archive cleanup below uses maxEventTime as its cutoff. When no cutoff
                    // was set, maxEventTime is MaxValue, so every snapshot and every alert
                    // qualifies.
                    if (isArchiving)
                    {
                        List<int> listSnapshotId = new List<int>();
                        // The ids of source snapshots taken before the cutoff are gathered once
                        // and then used against every table that has an id_snapshot column.
                        FillDataTable queryDbSnapshots = new FillDataTable(srcCnx, "select id_snapshot from snapshots where shot_time < " + SqlGenerator.GetSqlTime(maxEventTime, srcCnx.DbImplementation));
                        foreach (DataRow row in queryDbSnapshots.Rows)
                        {
                            listSnapshotId.Add(Convert.ToInt32(row[0]));
                        }

                        {
                            // With no ids the joined list is empty, and the delete for the
                            // id_snapshot tables is skipped instead of sending an empty IN list.
                            string validIdSnapshots = string.Join(",", listSnapshotId);

                            foreach (TableDefinition table in new DatabaseHelper.DatabaseDefinition().TableDefs)
                            {
                                // A table that has an id_snapshot column is cleaned by snapshot
                                // id. FA_Alert has no such column, so it is cleaned by AlertTime
                                // instead.
                                if (table.GetTable().Columns.Contains("id_snapshot"))
                                {
                                    string deleteCmdText = "delete from " + table.GetTable().TableName + " where id_snapshot in (" + validIdSnapshots + ")";
                                    if (!string.IsNullOrWhiteSpace(validIdSnapshots))
                                    {
                                        QueryHelper.ExecuteNonQuery(srcCnx.DbConnection, deleteCmdText);
                                    }
                                }
                                else if (table.GetType() == typeof(FA_Alert))
                                {
                                    // Source alerts older than the cutoff are deleted after
                                    // FA_Alert has already been copied to the destination above.
                                    string deleteCmdText = "delete from FA_Alert where AlertTime < " + SqlGenerator.GetSqlTime(maxEventTime, srcCnx.DbImplementation);
                                    QueryHelper.ExecuteNonQuery(srcCnx.DbConnection, deleteCmdText);
                                }
                            }
                        }
                    }

                    // The source is compacted after both a migration and an archive, once the
                    // copying and deleting are done.
                    CompactDatabase(srcCnx.DatabaseProvider, srcCnxSettings.GetConnectionStringWithPassword());
                }
            }
            catch (Exception ee)
            {
                // A failure in any step of the copy is logged and written as a service event, then
                // rethrown. Deletes that already ran in the source are not undone.
                TraceLog.TraceError(string.Format("{0} database operation failed: {1}", isArchiving ? "Archiving" : "Migration", ee));
                this.InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.ServiceWarnings, isArchiving ? Resources.DatabaseOperation_ArchiveFailed : Resources.DatabaseOperation_MigrateFailed);
                throw ee;
            }

            // The logged totals come from the shared counter fields, which were reset before the
            // block loop.
            TraceLog.TraceInformation(string.Format("{0} rows have been transferred to destination database", transferredRowsCount));
            if (isArchiving)
            {
                TraceLog.TraceInformation(string.Format("{0} rows have been deleted from source database", deletedRowsCount));
            }

            TraceLog.TraceInformation("Database " + (isArchiving ? "archiving" : "migration") + " operation ended up successfuly!");
        }


        /// <summary>
        /// Get a datatable representing a block of fa_events data retrieved from a source database
        /// </summary>
        /// <param name="cnxSrc">The source database</param>
        /// <param name="startEventTime">The date added after which data will be retrieved. If DateTime.Min is used, all data will be retrieved</param>
        /// <param name="blocSize">The block size that determines the number of rows to retrieve</param>
        /// <returns>a datatable representing a block of fa_events data</returns> 
        public DataTable GetFaEventsDataBloc(DbConnectionEx cnxSrc, DateTime startEventTime, int blocSize)
        {
            // The table is created before the try so that the catch block can report the time
            // range of any rows already loaded.
            DataTable faEvents = new DataTable();
            try
            {
                DbImplementation impl = cnxSrc.DbImplementation;
                // MinValue means no filter, so every event is read. Otherwise the rows start at
                // startEventTime, inclusive.
                string dateFilter = startEventTime != DateTime.MinValue ? "WHERE EventTime >= " + SqlGenerator.GetSqlTime(startEventTime, impl) : "";
                // The row limit is written as TOP for Access and SQL Server and as LIMIT for
                // SQLite and MySQL. For any other implementation both strings stay empty, and the
                // query reads every matching row.
                string topFirstRows = (impl == DbImplementation.MSAccess || impl == DbImplementation.MSSqlServer) ? string.Format("TOP {0}", blocSize) : string.Empty;
                string limitFirstRows = (impl == DbImplementation.SQLite || impl == DbImplementation.MySql) ? string.Format("LIMIT {0}", blocSize) : string.Empty;

                string queryText = "SELECT " + topFirstRows + " * FROM FA_Events " + dateFilter + " ORDER BY EventTime ASC " + limitFirstRows;
                // An empty result returns null. A result shorter than blocSize is returned whole,
                // because no later rows exist that could share its last second.
                FillDataTable.FillExistingDataTable(cnxSrc, queryText, faEvents);

                //if there are no data available
                if (faEvents.Rows.Count == 0)
                    return null;
                //if number of rows is lower than blocSize we return the entire datatable
                else if (faEvents.Rows.Count < blocSize)
                    return faEvents;

                //On each iteration, make sure we don't break up in the middle of
                //records at the current event's time.  Otherwise, we won't be able to
                //get all those events (since the next query will resume after this time).
                DateTime lastEventMs = ZeroMilliseconds(Convert.ToDateTime(faEvents.Rows[faEvents.Rows.Count - 1].ItemArray[faEvents.Columns.IndexOf("EventTime")]));
                // A full block is cut back to a whole second, compared at one-second precision.
                // For example, rows at seconds 41, 42, 42, 42 lose their 42s one at a time while
                // the last two rows still share a second. This leaves 41, 42, and the removal
                // after the loop then leaves 41. The caller goes on from second 42, so none of
                // those rows is skipped.
                DateTime lastLastEventMs = ZeroMilliseconds(Convert.ToDateTime(faEvents.Rows[faEvents.Rows.Count - 2].ItemArray[faEvents.Columns.IndexOf("EventTime")]));

                // quitNow records that the block was read again with a larger size. In that case
                // the result of the inner call is returned without a further row being removed.
                bool quitNow = false;
                while (DateTime.Compare(lastEventMs, lastLastEventMs) == 0)
                {
                    faEvents.Rows.RemoveAt(faEvents.Rows.Count - 1);
                    lastEventMs = lastLastEventMs;

                    // When the remaining count modulo faEventsBlocSize is 1, the block is read
                    // again with faEventsBlocSize more rows. For a first call with blocSize equal
                    // to faEventsBlocSize, this happens when only one row is left, which means
                    // nearly the whole block shared one second. The inner call does its own
                    // trimming.
                    if (faEvents.Rows.Count % faEventsBlocSize == 1)
                    {
                        //If we've removed most of the rows based on the above filter, we have to pull down more and try again
                        quitNow = true;
                        faEvents = GetFaEventsDataBloc(cnxSrc, startEventTime, blocSize + faEventsBlocSize);
                        break;
                    }
                    lastLastEventMs = ZeroMilliseconds(Convert.ToDateTime(faEvents.Rows[faEvents.Rows.Count - 2].ItemArray[faEvents.Columns.IndexOf("EventTime")]));
                }

                //Don't remove an extra row, if we just removed too many
                if (!quitNow)
                {
                    // Removes the last row, which shares its second with no other row left in the
                    // block, so the block ends on a complete second.
                    faEvents.Rows.RemoveAt(faEvents.Rows.Count - 1);
                }

                return faEvents;
            }
            catch (Exception ex)
            {
                DateTime minEventTime = DateTime.MinValue, maxEventTime = DateTime.MinValue;
                if (faEvents.Rows.Count > 0)
                {
                    minEventTime = Convert.ToDateTime(faEvents.Rows[0].ItemArray[faEvents.Columns.IndexOf("EventTime")]);
                    maxEventTime = Convert.ToDateTime(faEvents.Rows[faEvents.Rows.Count - 1].ItemArray[faEvents.Columns.IndexOf("EventTime")]);
                }
                TraceLog.TraceError("An error happened while retrieving data in block" + string.Format("{0}: {1}", faEvents.Rows.Count > 0 ? string.Format(" from {0} to {1}", minEventTime, maxEventTime) : string.Empty, ex));
                // The error, together with the time range of any rows already loaded, is logged
                // and then rethrown with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// forcefully add and delete row in source and destination database table
        /// </summary>
        /// <param name="dataTable">The DataTable that contains the data to migrate/archive</param>
        /// <param name="cnxSrc">The source database connexion</param>
        /// <param name="cnxDest">The destination database connexion</param>
        /// <param name="adapter">the connexion adapter</param>
        /// <param name="transaction">the transaction to perform the operation</param>
        /// <param name="removeFromSource">indicates if the integrity check and the removal operations must be performed</param>
        /// <returns></returns>
        private bool fillAndAddRange(DataTable dataTable, DbConnectionEx cnxSrc, DbConnectionEx cnxDest, DbDataAdapter adapter, DbTransaction transaction, bool removeFromSource)
        {
            try
            {
                // The time bounds are written in the SQL dialect of the production connection,
                // because they are used only in the source delete below. maxTime is one second
                // past the last row's time, so the range [minTime, maxTime) covers the whole
                // block.
                DatabaseConnectionSettings srcCnxSettings = this.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
                string minTime = dataTable.Rows.Count == 0 ? string.Empty
                    : SqlGenerator.GetSqlTime(Convert.ToDateTime(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("EventTime")]), SqlGenerator.GetDatabaseImplementation(srcCnxSettings));

                string maxTime = dataTable.Rows.Count == 0 ? string.Empty
                    : SqlGenerator.GetSqlTime(Convert.ToDateTime(dataTable.Rows[dataTable.Rows.Count - 1].ItemArray[dataTable.Columns.IndexOf("EventTime")]).AddSeconds(1), SqlGenerator.GetDatabaseImplementation(srcCnxSettings));

                //Force the adding of the rows from datatable
                foreach (DataRow nRow in dataTable.Rows)
                {
                    // Marking every row Added makes adapter.Update send an INSERT for each row,
                    // whatever state the fill or an earlier AcceptChanges left it in.
                    nRow.SetAdded();
                }

                //Try to perform the bulk adding
                try
                {
                    // The first attempt inserts the whole table in one Update call. If any row
                    // fails, for example because its UniqueId is already in the destination, the
                    // exception leads to the row-by-row check below.
                    adapter.Update(dataTable);
                }
                catch (Exception bulkAddException)
                {
                    TraceLog.TraceInformation("Bulk add failed when transferring data when transferring data from " + minTime + " to " + maxTime + ": " + bulkAddException.Message);

                    // listRowToRemove collects the indexes of rows whose UniqueId is already in
                    // the destination; these rows are dropped before the second Update.
                    List<int> listRowToRemove = new List<int>();

                    //The bulk add fails, we try a granulary adding that will omit the duplicate UniqueIds and
                    //will be logged in this way
                    try
                    {
                        int uniqueIdIndexCol = dataTable.Columns.IndexOf("UniqueId");

                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            object existingUniqueId;
                            using (DbCommand command = cnxDest.DbConnection.CreateCommand())
                            {
                                // The lookup runs on the same transaction as the inserts, so it
                                // also sees the rows this transaction wrote, including those the
                                // failed bulk Update inserted before it stopped. Those rows are
                                // skipped too.
                                command.Transaction = transaction;
                                command.CommandText = "SELECT UniqueId FROM FA_Events WHERE UniqueId = @UniqueId";
                                DbParameter uniqueIdParameter = command.CreateParameter();
                                uniqueIdParameter.ParameterName = "@UniqueId";
                                uniqueIdParameter.Value = dataTable.Rows[i][uniqueIdIndexCol];
                                command.Parameters.Add(uniqueIdParameter);
                                existingUniqueId = command.ExecuteScalar();
                            }

                            // ExecuteScalar returns null when no row matches, so any non-null
                            // result means this UniqueId is already in the destination.
                            if (existingUniqueId != null)
                            {
                                listRowToRemove.Add(i);
                            }
                            else
                            {
                                if (dataTable.Rows[i].RowState != DataRowState.Added) //just in case!
                                    dataTable.Rows[i].SetAdded();
                            }
                        }

                        // Removing from the highest index down keeps the smaller indexes still in
                        // the list valid. For example, with indexes 2 and 5, removing 2 first
                        // would move the old row 5 to index 4.
                        listRowToRemove.Reverse(); //we reverse the list so rows are removed starting by the last row, otherwise index will change

                        foreach (int iRowToRemove in listRowToRemove)
                        {
                            dataTable.Rows.RemoveAt(iRowToRemove);
                        }

                        // The retry writes only the rows not yet present. If it fails too, the
                        // method returns false, and the caller throws, which rolls back the whole
                        // transaction.
                        adapter.Update(dataTable);
                        TraceLog.TraceInformation(string.Format("SUCCESSFUL OPERATION: Granulary add operation ended up successfuly adding {0} rows", dataTable.Rows.Count));
                    }
                    catch (Exception granularAddException)
                    {
                        TraceLog.TraceError("Failed to transfer the databloc from " + minTime + " to " + maxTime + ":" + granularAddException.Message);
                        return false;
                    }
                }
                // The counter grows by the rows left in the table, so rows skipped as duplicates
                // are not counted as transferred.
                transferredRowsCount += dataTable.Rows.Count;


                //Delete rows in source database
                if (removeFromSource && !(string.IsNullOrEmpty(minTime) || string.IsNullOrEmpty(maxTime)))
                {
                    try
                    {
                        // This source delete runs only when removeFromSource is true and the block
                        // was not empty. It uses the same half-open second range as the copied
                        // rows, so rows in the source that fall within that range are deleted as
                        // well.
                        int writtenRowsCount = QueryHelper.ExecuteNonQuery(cnxSrc.DbConnection, "DELETE FROM FA_Events WHERE EventTime >= " + minTime + " AND EventTime < " + maxTime);
                        deletedRowsCount += writtenRowsCount;
                    }
                    catch (Exception deleteException)
                    {
                        TraceLog.TraceError("Failed to delete the databloc from " + minTime + " to " + maxTime + ":" + deleteException.Message);
                        return false;
                    }

                }
                // true means the block was written, and also deleted from the source when
                // removeFromSource was asked for. Every failure is logged and returned as false
                // rather than thrown.
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.TraceError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A utility method that removes the milliseconds from a given date
        /// </summary>
        /// <param name="t">The DateTime to be rounded</param>
        /// <returns>A DateTime with the milliseconds removed</returns>
        private DateTime ZeroMilliseconds(DateTime t)
        {
            // Drops the sub-second ticks and keeps the Kind; for example, 10:15:42.700 becomes
            // 10:15:42.000. This is the one-second precision at which block boundaries are
            // compared.
            return new DateTime(t.Ticks - (t.Ticks % TimeSpan.TicksPerSecond), t.Kind);
        }

        /// <summary>
        /// Migrates FA_LastEvents table
        /// </summary>
        /// <param name="cnxSrc">Source database connexion</param>
        /// <param name="dstCnxSettings">Destination database connexion settings</param>
        private void MigrateFALastEvents(DbConnectionEx cnxSrc, DatabaseConnectionSettings dstCnxSettings)
        {
            TraceLog.TraceInformation("[MigrateFaLastEvents] - Starting migration of FA_LastEvents DataTable");

            // The destination connection is built directly from the settings' string, provider and
            // password, and is disposed at the end of the method.
            using (DbConnectionEx cnxDest = new DbConnectionEx(dstCnxSettings.ConnectionString, dstCnxSettings.DatabaseProvider, dstCnxSettings.Password))
            {
                DataTable dtSrcFaLastEvents = new DataTable();
                DataTable dtDestFaLastEvents = new DataTable();
                string queryText = "SELECT * FROM FA_LastEvents";
                // The source table filled here supplies only the column indexes used in the loop
                // below. The rows written come from srcTable.
                FillDataTable.FillExistingDataTable(cnxSrc, queryText, dtSrcFaLastEvents);
                FillDataTable.FillExistingDataTable(cnxDest, queryText, dtDestFaLastEvents);

                // computerList and computerEventDict hold, for each destination Computer, its last
                // EventTime. A Computer value that appears twice in the destination makes
                // Dictionary.Add throw, and a null EventTime fails the DateTime cast.
                List<string> computerList = new List<string>();
                Dictionary<string, DateTime> computerEventDict = new Dictionary<string, DateTime>();
                foreach (DataRow lDestFaLastEvents in dtDestFaLastEvents.Rows)
                {
                    computerList.Add(lDestFaLastEvents.ItemArray[dtDestFaLastEvents.Columns.IndexOf("Computer")].ToString());
                    computerEventDict.Add(lDestFaLastEvents.ItemArray[dtDestFaLastEvents.Columns.IndexOf("Computer")].ToString(), (DateTime)lDestFaLastEvents.ItemArray[dtDestFaLastEvents.Columns.IndexOf("EventTime")]);
                }

                TraceLog.TraceInformation("Starting transfer of FA_LastEvents DataTable.");
                // The rows read here are the ones written to the destination; their row state
                // decides what the adapter does with each of them.
                DataTable srcTable = new FillDataTable(cnxSrc, "SELECT * FROM FA_LastEvents");

                using (DbDataAdapter destAdapter = DbProviderFactories.GetFactory(cnxDest.DatabaseProvider).CreateDataAdapter())
                {
                    FA_LastEvents tableDefinition = new FA_LastEvents();
                    // The adapter is prepared from the FA_LastEvents table definition, which
                    // provides its insert and update commands, so that Update can both insert new
                    // rows and update existing ones.
                    tableDefinition.PrepareAdapter(destAdapter, cnxDest.DbConnection, cnxDest.DbImplementation);

                    try
                    {
                        using (DbTransaction transaction = cnxDest.DbConnection.BeginTransaction())
                        {
                            destAdapter.InsertCommand.Transaction = transaction;
                            destAdapter.UpdateCommand.Transaction = transaction;

                            foreach (DataRow row in srcTable.Rows)
                            {
                                string computer = row.ItemArray[dtSrcFaLastEvents.Columns.IndexOf("Computer")].ToString();
                                DateTime eventTime = (DateTime)row.ItemArray[dtSrcFaLastEvents.Columns.IndexOf("EventTime")];

                                // A computer the destination already has is updated only when the
                                // source time is later. A computer it lacks is inserted. Any other
                                // row keeps its state from the fill and is not changed by Update.
                                if (computerList.Contains(computer) && eventTime > computerEventDict[computer])
                                {
                                    row.SetModified();
                                }
                                else if (!computerList.Contains(computer))
                                {
                                    row.SetAdded();
                                }
                            }

                            // Inserts and updates are sent together, then committed; an error
                            // inside the using block leaves the transaction uncommitted when it is
                            // disposed.
                            destAdapter.Update(srcTable);
                            transaction.Commit();
                        }
                    }
                    catch (Exception tEx)
                    {
                        TraceLog.TraceError("Moving database have failed. Error in transaction database for FA_LastEvents DataTable. Exception: {0}", tEx.ToString());
                        // The error is logged in full, then rethrown as a new Exception that keeps
                        // only the message.
                        throw new Exception(tEx.Message);
                    }
                }
            }
            TraceLog.TraceInformation("[MigrateFaLastEvents] - FA_LastEvents DataTable migration ended up successfully");
        }

        /// <summary>
        /// Migrates alert data between to database
        /// </summary>
        /// <param name="srcCnx">Source database connexion</param>
        /// <param name="destCnx">Destination database connexion</param>
        private void MigrateAlerts(DbConnectionEx srcCnx, DbConnectionEx destCnx)
        {
            TraceLog.TraceInformation("[MigrateAlerts] - Starting migration of FA_Alert DataTable");

            // Both tables are read in full, so this method holds every alert of the source and of
            // the destination in memory at once.
            DataTable dtSrcAlerts = new FillDataTable(srcCnx, "select * from fa_alert");
            DataTable dtDestAlerts = new FillDataTable(destCnx, "select * from fa_alert");
            // Merge with preserveChanges true adds the source rows into the destination table, and
            // MissingSchemaAction.Ignore drops any source column the destination table lacks.
            dtDestAlerts.Merge(dtSrcAlerts, true, MissingSchemaAction.Ignore);

            //Get rid of duplicate
            Hashtable uniqueRows = new Hashtable();
            ArrayList duplicateRows = new ArrayList();
            foreach (DataRow nRow in dtDestAlerts.Rows)
            {
                // A row's key is all of its values joined with no separator. The first row seen
                // with a given key is kept and marked Added; each later row with the same key goes
                // into duplicateRows.
                string compoundPK = string.Join("", nRow.ItemArray);
                if (uniqueRows.Contains(compoundPK))
                {
                    duplicateRows.Add(nRow);
                }
                else
                {
                    uniqueRows.Add(compoundPK, string.Empty);
                    //Mark the row to be added
                    nRow.SetAdded();
                }
            }

            // The duplicates are removed after the loop, because removing rows inside the foreach
            // would change the collection being enumerated.
            foreach (DataRow dRow in duplicateRows)
            {
                dtDestAlerts.Rows.Remove(dRow);
            }

            TableDefinition faAlertTableDefinition = new FA_Alert();
            //Add the new rows
            try
            {
                using (DbDataAdapter adapter = DbProviderFactories.GetFactory(destCnx.DatabaseProvider).CreateDataAdapter())
                {
                    faAlertTableDefinition.PrepareAdapter(adapter, destCnx.DbConnection, destCnx.DbImplementation);
                    // Within one transaction, every destination alert is deleted and the merged,
                    // deduplicated set is inserted again, so the destination ends with the union
                    // of both tables.
                    using (DbTransaction transaction = destCnx.DbConnection.BeginTransaction())
                    {
                        // delete all the rows in the destination database (since they are all held in dtDestAlerts)
                        using (DbCommand deleteCommand = destCnx.DbConnection.CreateCommand())
                        {
                            deleteCommand.Transaction = transaction;
                            deleteCommand.CommandText = "delete from fa_alert";
                            deleteCommand.ExecuteNonQuery();
                        }
                        // The adapter's commands must be given the transaction, because the delete
                        // already runs on it. Commands outside the transaction could not see its
                        // uncommitted delete.
                        adapter.InsertCommand.Transaction = transaction;
                        adapter.UpdateCommand.Transaction = transaction;
                        adapter.Update(dtDestAlerts);
                        transaction.Commit();
                    }
                }
            }
            catch (Exception tEx)
            {
                TraceLog.TraceError("[MigrateAlerts] - Error in transaction database for FA_Alert DataTable");
                throw new Exception(tEx.Message);
            }

            TraceLog.TraceInformation("[MigrateAlerts] - FA_Alert DataTable migration ended up successfully");
        }

        /// <summary>
        /// migrates Scans datatable data between two database
        /// </summary>
        /// <param name="srcCnx">Source database connexion</param>
        /// <param name="destCnx">Destination database connexion</param>
        private void MigrateScans(DbConnectionEx srcCnx, DbConnectionEx destCnx)
        {
            TraceLog.TraceInformation("[MigrateScans] - Starting migration of Scans DataTable");

            // Source scans are read in full; each one is then checked against the destination by
            // its shot_time.
            DataTable dtScansSrc = new FillDataTable(srcCnx, "select * from Scans");
            TableDefinition tableDef = new Scans();
            // dtScansDest starts as the empty schema from the Scans definition and receives only
            // the scans that are new to the destination.
            DataTable dtScansDest = tableDef.GetTable();
            DataTable dtId_ScanMax = new FillDataTable(destCnx, "select MAX(id_scan) from Scans");
            DataTable dtId_snapsMax = new FillDataTable(destCnx, "select MAX(id_snapshot) from Scans");

            // On an empty destination, MAX returns DBNull, whose string form is empty, so the id
            // base becomes 0.
            int id_ScanMax = dtId_ScanMax.Rows[0][0].ToString() != "" ? Convert.ToInt32(dtId_ScanMax.Rows[0][0]) : 0;
            int id_snapsMax = dtId_snapsMax.Rows[0][0].ToString() != "" ? Convert.ToInt32(dtId_snapsMax.Rows[0][0]) : 0;

            // Together with i, index numbers the new scans one after another. Each skipped scan
            // lowers index by one, so a new scan gets the base plus one plus the number of scans
            // added before it. For example, with base 10 and source rows added, skipped, added,
            // the new ids are 11 and 12.
            int index = 1;

            Dictionary<int, int> dict_ScanID = new Dictionary<int, int>();

            for (int i = 0; i < dtScansSrc.Rows.Count; i++)
            {
                // shot_time is written in the destination's dialect and serves as the match key,
                // so a source scan whose shot_time already exists in the destination is not
                // copied.
                string shotTime = SqlGenerator.GetSqlTime((DateTime)dtScansSrc.Rows[i]["shot_time"], destCnx.DbImplementation);

                FillDataTable dtScansTest = new FillDataTable(destCnx, "select * from Scans where shot_time = " + shotTime);
                if (dtScansTest.Rows.Count == 0) // if a record doesn't exists
                {
                    // Both ids are derived from the same counter, so a new scan's id_snapshot is
                    // its own base (MAX id_snapshot in Scans) plus the same offset as its id_scan.
                    int newScanID = id_ScanMax + i + index;
                    int newSnapsID = id_snapsMax + i + index;

                    DataRow newScan = dtScansSrc.Rows[i];
                    int formerScanID = Convert.ToInt32(dtScansSrc.Rows[i].ItemArray[dtScansSrc.Columns.IndexOf("id_scan")]);
                    newScan["id_scan"] = newScanID;
                    newScan["id_snapshot"] = newSnapsID;
                    dict_ScanID.Add(formerScanID, newScanID);

                    // The new ids are written into the source table's row. Only its ItemArray is
                    // added to dtScansDest, as a new row in the Added state.
                    newScan.AcceptChanges();
                    newScan.SetAdded();

                    dtScansDest.Rows.Add(newScan.ItemArray);
                }
                else
                {
                    index--;
                }
            }

            //Add data from dtScansSrc
            if (dtScansDest.Rows.Count > 0)
            {
                try
                {
                    // The new scans are written with no explicit transaction; an error is rethrown
                    // as a new Exception that keeps only the message.
                    using (DbDataAdapter adapter = DbProviderFactories.GetFactory(destCnx.DatabaseProvider).CreateDataAdapter())
                    {
                        tableDef.PrepareAdapter(adapter, destCnx.DbConnection, destCnx.DbImplementation);
                        adapter.Update(dtScansDest);
                    }
                }
                catch (Exception srcException)
                {
                    TraceLog.TraceError("[MigrateScans] - Error when migrating Scans table");
                    throw new Exception(srcException.Message);
                }
            }



            // ScanErrors is read from the source connection. Errors of the scans that were
            // migrated are added with id_scan changed through the old-to-new map.
            DataTable dtScanErrorsSrc = new FillDataTable(srcCnx, "select * from ScanErrors");

            // Only the errors of scans copied above are marked Added and given the new id_scan.
            // The other rows are not marked Added, so the Update below does not insert them.
            foreach (DataRow lDtScanError in dtScanErrorsSrc.Rows)
            {
                int former_id_Scan_attributed = Convert.ToInt32(lDtScanError["id_scan"]);
                if (dict_ScanID.ContainsKey(former_id_Scan_attributed))
                {
                    lDtScanError.SetAdded();
                    lDtScanError["id_scan"] = dict_ScanID[former_id_Scan_attributed];
                }
            }

            TableDefinition tableDefScanErrors = new ScanErrors();
            try
            {
                // The ScanErrors adapter writes the remapped rows without a transaction, after the
                // Scans rows have already been written.
                using (DbDataAdapter adapter = DbProviderFactories.GetFactory(destCnx.DatabaseProvider).CreateDataAdapter())
                {
                    tableDefScanErrors.PrepareAdapter(adapter, destCnx.DbConnection, destCnx.DbImplementation);
                    adapter.Update(dtScanErrorsSrc);
                }
            }
            catch (Exception scanErrorsException)
            {
                TraceLog.TraceError("[MigrateScans] - Error updating id_scan in ScanErrors table");
                throw new Exception(scanErrorsException.Message);
            }

            TraceLog.TraceInformation("[MigrateScans] - Scans DataTable migration ended up successfully");
        }
    }
}
