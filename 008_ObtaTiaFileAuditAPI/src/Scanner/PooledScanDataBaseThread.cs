/*
 * Writes scanned audit data to the database from pooled worker threads. ExecuteItem takes either a
 * whole per-computer DataSet or a single DataTableItem. Before anything is inserted,
 * LocalPerfStartPool adds the snapshot and scan header rows once per thread.
 * TableDefinitionPerfInsertTable then stamps snapshot numbers and global object ids into the rows,
 * and PerfInsertTable bulk-inserts each table inside its own transaction. ObjectIdHelper holds the
 * shared mapping from per-computer local ids to global ids, and it can be seeded from existing
 * rows when a scan resumes a snapshot.
 */
namespace ObtaTia.FileAuditAPI.Scanner
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Threading;
    using ObtaTia.Base;
    using ObtaTia.DocumentLibrary;
    using ObtaTia.DocumentLibrary.DatabaseHelper;
    using ObtaTia.DocumentLibrary.DocumentConfigurations;
    using ObtaTia.FileAuditAPI.DatabaseHelper;
    using ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions;
    /// <summary>
    /// Thread that receives scan results from the worker pool and inserts them. _HasCreatedScanRow
    /// and _ObjectIdHelper persist across work items, so header rows and id numbering are shared by
    /// every item this thread processes.
    /// </summary>
    public class PooledScanDataBaseThread : PooledDataBaseThread
    {
        /// <summary>
        /// Snapshot number given to the constructor and stamped into every snapshot table row this
        /// thread inserts.
        /// </summary>
        private int _Snapshot = -1;
        private ScanFolderConfig scanFolderConfig;
        private DbVersion _DbVersion = DbVersion.vNoTables;
        private ObjectIdHelper _ObjectIdHelper = new ObjectIdHelper();
        private bool _HasCreatedScanRow = false;
        /// <summary>
        /// The scans row id computed in LocalPerfStartPool. It is copied into column 4 of
        /// ScanErrors rows and stays -1 until that row is created.
        /// </summary>
        private int _CurrentSnapshot = -1;
        /// <summary>
        /// Fixes the schema version at vPermissions and applies it to dbDef, so table definitions
        /// newer than that are skipped on insert. The scan config must be a ScanFolderConfig, or
        /// the cast throws InvalidCastException.
        /// </summary>
        public PooledScanDataBaseThread(
                    DatabaseConnectionSettings dbConnectionSettings,
                    int snapshot,
                    DocumentConfiguration scanConfig,
                    WorkerThreadPool threadPool)
            : base(dbConnectionSettings, threadPool)
        {
            _DbVersion = DbVersion.vPermissions;
            dbDef.DatabaseVersion = _DbVersion;
            _Snapshot = snapshot;
            scanFolderConfig = (ScanFolderConfig) scanConfig;
        }
        /// <summary>
        /// WorkerThreadPool event handler.
        /// </summary>
        protected override void ExecuteItem(object workItem)
        {
            // A bare DataSet takes its computer name from the first row of its "servers" table and
            // is always treated as the first data set.
            if (workItem is DataSet)
            {
                DataSet ds = workItem as DataSet;
                PerfStartPool(_Snapshot, ds, (string)ds.Tables["servers"].Rows[0]["server_name"], true);
            }
            if (workItem is DataSetItem)
            {
                DataSetItem dataSetItem = workItem as DataSetItem;
                PerfStartPool(_Snapshot, dataSetItem.DataSet, dataSetItem.ComputerName, dataSetItem.FirstDataSet);
            }
            else if (workItem is DataTableItem)
            {
                DataTableItem dataTableItem = workItem as DataTableItem;
                PerfInsertTable(_Snapshot, dataTableItem);
            }
        }
        /// <summary>
        /// Clears the object id map before the base class tears down the thread.
        /// </summary>
        protected override void UnInitializing()
        {
            _ObjectIdHelper.Dispose();
            base.UnInitializing();
        }
        /// <summary>
        /// Maps newer Windows security audit events to the legacy events they are similar to.
        /// </summary>
        private void MapDriveReads2AuditEvents(DataTable eventLogsTable)
        {
            // Scratch buffer that is reused for every event. Slots 1..N hold the new parameter
            // order and slot 0 is unused. Every old value is read into the buffer before any
            // ParamN is written back, so a reorder never reads a value it has already overwritten.
            object[] row = new object[21];
            foreach (DataRow drow in eventLogsTable.Rows)
            {
                int eventId = (int)drow["EventId"];
                string logName = (string)drow["LogName"];
                string source = (string)drow["Source"];
                // A row is processed when its LogName is "Security" or its Source is
                // "Microsoft-Windows-Security-Auditing". A row that matches neither is skipped.
                // Event ids not listed in the switch are left unchanged.
                if (logName != "Security" && source != "Microsoft-Windows-Security-Auditing") continue;
                switch (eventId)
                {
                    case 4688:
                        drow["EventId"] = 592;
                        drow["Source"] = "Security";
                        drow["Category"] = "Detailed Tracking";
                        row[1] = drow["Param5"];
                        row[2] = drow["Param6"];
                        row[3] = drow["Param8"];
                        row[4] = drow["Param2"];
                        row[5] = drow["Param3"];
                        row[6] = drow["Param4"];
                        row[7] = drow["Param1"];
                        row[8] = drow["Param7"];
                        // Writes buffer slots 1..8 back to Param1..Param8. For example, Param1
                        // receives the old Param5 and Param8 receives the old Param7.
                        for (int param = 0; param < 8; param++)
                            drow[String.Format("Param{0}", param + 1)] = row[param + 1];
                        break;
                    case 4689:
                        drow["EventId"] = 593;
                        drow["Source"] = "Security";
                        drow["Category"] = "Detailed Tracking";
                        row[1] = drow["Param6"];
                        row[2] = drow["Param7"];
                        row[3] = drow["Param2"];
                        row[4] = drow["Param3"];
                        row[5] = drow["Param4"];
                        row[6] = drow["Param1"];
                        row[7] = drow["Param5"];
                        for (int param = 0; param < 7; param++)
                            drow[String.Format("Param{0}", param + 1)] = row[param + 1];
                        break;
                    case 4624:
                        drow["EventId"] = 528;
                        drow["Source"] = "Security";
                        drow["Category"] = "Logon/Logoff";
                        // Builds UserName as "Param7\Param6" from the original values, before the
                        // reorder below overwrites them. For example, Param7 "X" and Param6 "y"
                        // give "X\y".
                        drow["UserName"] = String.Format("{0}\\{1}", drow["Param7"], drow["Param6"]);
                        row[1] = drow["Param6"];
                        row[2] = drow["Param7"];
                        row[3] = drow["Param8"];
                        row[4] = drow["Param9"];
                        row[5] = drow["Param10"];
                        row[6] = drow["Param11"];
                        row[7] = drow["Param12"];
                        row[8] = drow["Param13"];
                        row[9] = drow["Param6"];
                        row[10] = drow["Param7"];
                        row[11] = drow["Param8"];
                        // Param12 is deliberately cleared. Params 9 to 11 repeat the values placed
                        // in 1 to 3.
                        row[12] = string.Empty;
                        row[13] = drow["Param14"];
                        row[14] = drow["Param19"];
                        row[15] = drow["Param20"];
                        // Writes slots 1..15 back to Param1..Param15. Parameters above Param15
                        // keep their original values.
                        for (int param = 0; param < 15; param++)
                            drow[String.Format("Param{0}", param + 1)] = row[param + 1];
                        break;
                    case 4634:
                        drow["EventId"] = 538;
                        drow["Source"] = "Security";
                        drow["Category"] = "Logon/Logoff";
                        drow["UserName"] = String.Format("{0}\\{1}", drow["Param3"], drow["Param2"]);
                        row[1] = drow["Param2"];
                        row[2] = drow["Param3"];
                        row[3] = drow["Param4"];
                        row[4] = drow["Param5"];
                        for (int param = 1; param <= 4; param++)
                            drow[String.Format("Param{0}", param)] = row[param];
                        break;
                    case 4656:
                        drow["EventId"] = 560;
                        drow["Source"] = "Security";
                        drow["Category"] = "Object access";
                        drow["UserName"] = String.Format("{0}\\{1}", drow["Param3"], drow["Param2"]);
                        // Events with 16 or more parameters use a layout shifted by one from
                        // Param10 onward. That is why each field below picks either the higher or
                        // the lower parameter name.
                        bool win2012n = ((int)drow["ParamCount"] >= 16);
                        // The rewritten row always reports 18 parameters, because slots 1..18 are
                        // all written below.
                        drow["ParamCount"] = 18;
                        row[1] = drow["Param5"];
                        row[2] = drow["Param6"];
                        row[3] = drow["Param7"];
                        row[4] = drow["Param8"];
                        row[5] = drow[win2012n ? "Param15" : "Param14"];
                        row[6] = drow[win2012n ? "Param12" : "Param11"];
                        row[7] = "-";
                        row[8] = drow[win2012n ? "Param16" : "Param15"];
                        row[9] = drow["Param2"];
                        row[10] = drow["Param3"];
                        row[11] = "-";
                        row[12] = "-";
                        row[13] = "-";
                        row[14] = "-";
                        row[15] = drow[win2012n ? "Param11" : "Param10"];
                        row[16] = drow[win2012n ? "Param13" : "Param12"];
                        row[17] = drow[win2012n ? "Param14" : "Param13"];
                        row[18] = drow[win2012n ? "Param12" : "Param11"];
                        // Decodes the hexadecimal access mask from slot 18 into flag names, one
                        // per line. For example, "0x10080" (65536 + 128) yields DELETE and
                        // FILE_READ_ATTRIBUTES, each followed by "\n". If parsing fails, TryParse
                        // sets accessMask to 0, so no names are added.
                        string resultString = string.Empty;
                        int accessMask = -1;
                        int.TryParse(row[18].ToString().Replace("0x", ""), System.Globalization.NumberStyles.HexNumber, this.Thread.CurrentCulture, out accessMask);
                        foreach (AccessMaskFlags myStatusFlags in System.Enum.GetValues(typeof(AccessMaskFlags)))
                        {
                            if ((myStatusFlags & (AccessMaskFlags)accessMask) != 0)
                            {
                                resultString += string.Format("{0}\n", myStatusFlags.ToString());
                            }
                        }
                        // The decoded flag names replace the value stored in slot 15 earlier, so
                        // Param15 ends up holding the readable access list.
                        row[15] = resultString;
                        for (int param = 1; param <= 18; param++)
                            drow[String.Format("Param{0}", param)] = row[param];
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Inserts one table through a data adapter. Tables whose definition version is newer than
        /// the current schema, and empty tables, are skipped without touching the database.
        /// </summary>
        private void PerfInsertTable(TableDefinition tableDef, DataTable dataTable)
        {
            if (tableDef.Version > (int)_DbVersion || dataTable.Rows.Count == 0)
                return;
            TableName = tableDef.TableName;
            if (TableName == "realfiles" || TableName == "realfolders")
            {
                // When truncation is enabled, any pathname at least the cached maximum length is
                // cut to that many characters and a warning is logged. With a limit of 10, a
                // 12-character path keeps its first 10 characters.
                if (FileAudit.DefaultInstance.Options.TruncatePath)
                {
                    int cachedMaxPathLength = s_cachedMaxPathLength;
                    int ordinal = dataTable.Columns["pathname"].Ordinal;
                    foreach (DataRow drf in dataTable.Rows)
                    {
                        string pathname = drf[ordinal] as string;
                        if (!string.IsNullOrEmpty(pathname) && pathname.Length >= cachedMaxPathLength)
                        {
                            TraceLog.TraceWarning("Path '{0}' too long truncated to {1}", pathname, cachedMaxPathLength);
                            drf[ordinal] = pathname.Substring(0, cachedMaxPathLength);
                        }
                    }
                }
            }
            using (DbConnectionEx cnx = _DbConnectionSettings.GetConnectionEx())
            using (DbDataAdapter da = _DbConnectionSettings.GetDataAdapter())
            {
                // PrepareAdapter builds the adapter's commands for this connection, database
                // implementation and schema version.
                tableDef.PrepareAdapter(da, cnx.DbConnection, cnx.DbImplementation, (int)_DbVersion);
                da.FillError += FillError;
                // RowUpdated is declared only on the provider-specific adapter classes, so the
                // handler has to be attached after casting to the concrete type. Adapters of any
                // other type get no row progress callback.
                if (da is OleDbDataAdapter)
                    ((OleDbDataAdapter)da).RowUpdated += RowUpdated;
                else if (da is SqlDataAdapter)
                    ((SqlDataAdapter)da).RowUpdated += RowUpdated;
                else if (da is OdbcDataAdapter)
                    ((OdbcDataAdapter)da).RowUpdated += RowUpdated;
                try
                {
                    // Progress counters are reset per table. The RowUpdated handler presumably
                    // advances InsertedTableRows as rows are written.
                    TableRows = dataTable.Rows.Count;
                    InsertedTableRows = 0;
                    // All rows of the table go in under one transaction. If Update throws, Commit
                    // is never reached and disposing the transaction rolls it back, so a table is
                    // stored either completely or not at all.
                    using (DbTransaction trx = cnx.DbConnection.BeginTransaction())
                    {
                        da.InsertCommand.Transaction = trx;
                        da.UpdateCommand.Transaction = trx;
                        da.Update(dataTable);
                        trx.Commit();
                    }
                }
                catch (Exception ex)
                {
                    string errors = string.Empty;
                    foreach (System.Collections.DictionaryEntry entry in ex.Data)
                    {
						errors += string.Format("\n{2} '{0}' {3}: {1}",
							entry.Key, entry.Value, "The key is", "And the value is");
                    }
                    // A failure on the "servers" table is rethrown so the caller's handler sees
                    // it. On the DataSet path that handler logs it and records error code 6.
                    if (TableName == "servers")
                    {
                        throw;
                    }
                    TraceLog.TraceError(string.Format("Database insertion failed: TableName: {0} ComputerName: {1} Message: {2}", TableName, ComputerName, ex.Message));
                    // Other failures are logged and recorded as error code 105 for the computer.
                    // This is skipped when the failing table is ScanErrors itself, so a failed
                    // error insert does not queue yet another error row.
                    if (TableName != typeof(ScanErrors).Name)
                    {
                        DbThreadPool.InsertError(0, 105, ComputerName);
                    }
                }
            }
        }
        /// <summary>
        /// Prepares rows before insertion and adds their count to ComputerRows. Only snapshot
        /// tables are changed. Column 0 gets the snapshot number, each ObjectIdFields column that
        /// holds an int is replaced by the global id for this computer, and ScanErrors rows get the
        /// current scan id in column 4.
        /// </summary>
        private void TableDefinitionPerfInsertTable(int snapshot, TableDefinition tableDef, DataTable dataTable)
        {
            DataRowCollection rows = dataTable.Rows;
            if (rows.Count == 0)
                return;
            SnapshotTable snapshotTable = tableDef as SnapshotTable;
            if (snapshotTable != null)
            {
                foreach (DataRow row in rows)
                {
                    row[0] = snapshot;
                }
                if (snapshotTable.ObjectIdFields != null)
                {
                    foreach (string fieldName in snapshotTable.ObjectIdFields)
                    {
                        DataColumn column = dataTable.Columns[fieldName];
                        foreach (DataRow row in dataTable.Rows)
                        {
                            // Non-int values such as DBNull are left alone. A local id keeps the
                            // same global id for as long as this helper lives, so repeated
                            // references resolve to one id.
                            if (row[column.Ordinal] is int)
                                row[column.Ordinal] = _ObjectIdHelper.GetGlobalObjectId(ComputerName, (int)row[column.Ordinal]);
                        }
                    }
                }
                if (tableDef is ScanErrors)
                {
                    foreach (DataRow row in rows)
                    {
                        row[4] = _CurrentSnapshot;
                    }
                }
            }
            ComputerRows += rows.Count;
        }
        /// <summary>
        /// Creates the snapshot and scan header rows once per thread. If an exception escapes, the
        /// flag stays false and the next work item tries again. The rows are only added to the
        /// given tables here, and they reach the database later through PerfInsertTable.
        /// </summary>
        private void LocalPerfStartPool(int snapshot, DataTable firstTableDef, DataTable snapshotTableDef)
        {
            if (!_HasCreatedScanRow)
            {
                using (DbConnectionEx cnx = _DbConnectionSettings.GetConnectionEx())
                {
                    // Truncates the current time to whole seconds by integer division of ticks.
                    // For example, 12:00:05.734 becomes 12:00:05.
                    DateTime timestamp = new DateTime(DateTime.Now.Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond);
                    if (scanFolderConfig.ScanMode == ScanFolderConfig.SnapshotMode.New
                        || scanFolderConfig.ScanMode == ScanFolderConfig.SnapshotMode.None)
                    {
                        if (scanFolderConfig.ScanMode == ScanFolderConfig.SnapshotMode.None)
                        {
                            // Mode None builds the tables from scratch before adding the snapshot
                            // row. Mode New only adds the row.
                            dbDef.CreateTables(cnx);
                            _DbVersion = DbVersion.vPermissions;
                        }
                        snapshotTableDef.Rows.Add(
                                snapshot,
                                timestamp,
                                scanFolderConfig.AgentConfiguration,
                                scanFolderConfig.SnapshotDescription);
                    }
                    else if (scanFolderConfig.ScanMode == ScanFolderConfig.SnapshotMode.Complete
                                || scanFolderConfig.ScanMode == ScanFolderConfig.SnapshotMode.Update)
                    {
                        // Complete and Update continue an existing snapshot. Seeding the helper
                        // from the stored maximum ids keeps new global ids from colliding with
                        // rows already saved.
                        _ObjectIdHelper.SetLastId(cnx.DbConnection, snapshot);
                    }
                    if ((int)_DbVersion >= (int)DbVersion.vSnapshotIdAlwaysInTable)
                    {
                        // The new scan id is one more than the value CommonQueries.GetSnapshot
                        // returns for the id_scan column of the Scans table.
                        _CurrentSnapshot = CommonQueries.GetSnapshot(cnx.DbConnection,
                                                1,
                                                0,
                                                typeof(Scans).Name,
                                                "id_scan") + 1;
                        firstTableDef.Rows.Add(
                                    _CurrentSnapshot,
                                    snapshot,
                                    timestamp,
                                    scanFolderConfig.AgentConfiguration,
                                    scanFolderConfig.SnapshotDescription);
                    }
                }
                _HasCreatedScanRow = true;
            }
        }
        /// <summary>
        /// Handles a whole per-computer DataSet. It runs two passes over dbDef.TableDefs: every
        /// table is stamped and counted first, so ComputerRows holds the full total before the
        /// first insert starts. Any exception from either pass is logged and recorded as error code
        /// 6, and the thread is still marked waiting afterward.
        /// </summary>
        private void PerfStartPool(int snapshot, DataSet ds, string computername, bool firstDataSet)
        {
            try
            {
                ComputerName = computername;
                LocalPerfStartPool(snapshot, ds.Tables["scans"], ds.Tables["snapshots"]);
                ComputerRows = 0;
                InsertedComputerRows = 0;
                InsertedTableRows = 0;
                TableRows = 0;
                TableName = "-";
                Notify();
                // ds.Tables is indexed by each definition's TableName, so the DataSet is expected
                // to hold a table for every definition.
                foreach (TableDefinition tableDef in dbDef.TableDefs)
                {
                    TableDefinitionPerfInsertTable(snapshot, tableDef, ds.Tables[tableDef.TableName]);
                }
                foreach (TableDefinition tableDef in dbDef.TableDefs)
                {
                    PerfInsertTable(tableDef, ds.Tables[tableDef.TableName]);
                }
            }
            catch (Exception ex)
            {
                TraceLog.TraceError(string.Format("Database server insertion failed: ComputerName: {0} Message: {1}", ComputerName, ex.Message));
                DbThreadPool.InsertError(0, 6, ComputerName);
            }

            // Marks the thread idle and notifies, whether the inserts succeeded or failed.
            Waiting = true;
            Notify();
        }
        /// <summary>
        /// Handles a single table work item. The computer name comes from the first row's
        /// server_name, so an empty table returns before anything else happens. Fresh snapshots and
        /// Scans tables are built on every call. Only the first call on this thread fills them with
        /// header rows; on later calls they stay empty and their inserts return immediately.
        /// </summary>
        private void PerfInsertTable(int snapshot, DataTableItem dti)
        {
            TableDefinition tableDef = dti.TableDefinition;
            DataTable dataTable = dti.DataTable;
            if (dataTable.Rows.Count == 0)
                return;
            ComputerName = (string)dataTable.Rows[0]["server_name"];
            var snapshotTable = new ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions.snapshots();
            DataTable snapshotTableDef = snapshotTable.GetTable(int.MaxValue);
            var scansTables = new ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions.Scans();
            DataTable scansTableDef = scansTables.GetTable(int.MaxValue);
            LocalPerfStartPool(snapshot, scansTableDef, snapshotTableDef);
            ComputerRows = 0;
            TableDefinitionPerfInsertTable(snapshot, tableDef, dataTable);
            TableDefinitionPerfInsertTable(snapshot, snapshotTable, snapshotTableDef);
            InsertedComputerRows = 0;
            PerfInsertTable(tableDef, dataTable);
            PerfInsertTable(snapshotTable, snapshotTableDef);
            PerfInsertTable(scansTables, scansTableDef);
            Waiting = true;
            Notify();
        }
        /// <summary>
        /// The pool passed to the base constructor must be a DataBaseThreadPool, or this cast
        /// throws.
        /// </summary>
        private DataBaseThreadPool DbThreadPool
        {
            get { return (DataBaseThreadPool)_ThreadPool; }
        }
        /// <summary>
        /// Bit flags used to decode access masks in MapDriveReads2AuditEvents. Each value is a
        /// single bit, so any combination can be tested with a bitwise AND.
        /// </summary>
        private enum AccessMaskFlags
        {
            DELETE = 65536,
            READ_CONTROL = 131072,
            WRITE_DAC = 262144,
            WRITE_OWNER = 524288,
            SYNCHRONIZE = 1048576,
            FILE_READ_DATA = 1,
            FILE_WRITE_DATA = 2,
            FILE_APPEND_DATA = 4,
            FILE_READ_EA = 8,
            FILE_WRITE_EA = 16,
            FILE_EXECUTE = 32,
            FILE_DELETE_CHILD = 64,
            FILE_READ_ATTRIBUTES = 128,
            FILE_WRITE_ATTRIBUTES = 256,
        }
    }
    /// <summary>
    /// Maps "computer/localId" keys to global ids. Numbering starts at 1, and SetLastId can raise
    /// the starting point.
    /// </summary>
    class ObjectIdHelper : IDisposable
    {
        SortedDictionary<string, int> objectIds = new SortedDictionary<string, int>();
        int lastId = 1;
        public int GetGlobalObjectId(string computername, int localId)
        {
            int temp;
            // The key combines the computer name with the local id, so equal local ids from
            // different computers get different global ids. For example, "A/7" first gets 1 and
            // "B/7" then gets 2, while a repeated "A/7" gets 1 again.
            string key = string.Format("{0}/{1}", computername, localId);
            // The lock makes the lookup and the increment one step, so two callers asking for a
            // new key cannot both allocate an id for it.
            lock (objectIds)
            {
                if (!objectIds.TryGetValue(key, out temp))
                {
                    temp = lastId++;
                    objectIds[key] = temp;
                }
            }
            return temp;
        }
        public int LastId
        {
            get { return this.lastId; }
            set { this.lastId = value; }
        }
        /// <summary>
        /// string.Format fills each {0} with the snapshot number in SetLastId.
        /// </summary>
        static private string[] QUERIES = new string[]{
            
            "SELECT MAX(id_share) FROM shares WHERE id_snapshot={0}",
            "SELECT MAX(id_realfolder) FROM realfolders WHERE id_snapshot={0}",
            "SELECT MAX(id_printer) FROM printers WHERE id_snapshot={0}",
            "SELECT MAX(id_realfile) FROM realfiles WHERE id_snapshot={0}"
        };
        public void SetLastId(DbConnection cnx, int snapshot)
        {
            // Raises lastId to one past the largest id already stored for this snapshot across these
            // tables, so resumed scans continue numbering from there. A query that returns null or
            // a non-int result leaves lastId unchanged.
            foreach (string sql in QUERIES)
            {
                object ret = QueryHelper.GetScalar(cnx, string.Format(sql, snapshot));
                if (ret is int && (int)ret >= lastId)
                    lastId = (int)ret + 1;
            }
        }
        /// <summary>
        /// Forgets all mappings but leaves lastId where it is, so numbering is not reset.
        /// </summary>
        public void Dispose()
        {
            objectIds.Clear();
        }
    }
}
