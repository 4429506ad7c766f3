/*
 * Runs one file-audit scan over the target computers. StartScan starts a single-thread database
 * pool, builds the scan thread pool with the agent settings and seeds it with the last processed
 * event per computer. Those events come from FA_LastEvents, or are derived from FA_Events when
 * that table is empty. WaitScan then blocks until the database pool stops and releases both pools.
 * StopRealTime signals the manual-reset event shared with the scan pool and pauses every engine in
 * the static AccessEventEngines. That collection and ScanAccessEventsInit are shared by all
 * instances until Terminate frees them.
 */
using ObtaTia.Base;
using ObtaTia.BaseLibrary.Diagnostics;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using NativeLibrary;

namespace ObtaTia.FileAuditAPI.Scanner
{
    using DatabaseHelper = ObtaTia.DocumentLibrary.DatabaseHelper;

    /// <summary>
    /// Class to scan the target computers that 
    /// are collected in the scan configuration.
    /// </summary>
    public class ScanAuditEngine : ScanEngine
    {
        private AccessEventDispatcher accessEventDispatcher;
        private ScanAuditConfig scanAuditConfig;

        /// <summary>
        /// Manual-reset, so once set it stays signalled for every waiter. Nothing here resets it,
        /// so a stopped real-time run needs a new engine.
        /// </summary>
        public EventWaitHandle _StopRealTime;

        public ScanAuditConfig ScanConfig
        {
            get { return scanAuditConfig; }
            set { scanAuditConfig = value; }
        }

        public ScanAuditEngine(ScanAuditConfig scanConfig) : this(scanConfig, (IScanProgressForm) null)
        {
        }

        public ScanAuditEngine(ScanAuditConfig scanConfig, IScanProgressForm scanProgressControl) : this(scanConfig, scanProgressControl, (AccessEventDispatcher) null)
        {
        }

        /// <summary>
        /// With no dispatcher supplied, one is built over FileAudit.DefaultInstance, so
        /// accessEventDispatcher is never null after construction.
        /// </summary>
        public ScanAuditEngine(ScanAuditConfig scanConfig, IScanProgressForm scanProgressControl,
            AccessEventDispatcher accessEventMonitor) : base(scanProgressControl)
        {
            _StopRealTime = new EventWaitHandle(false, EventResetMode.ManualReset);
            scanAuditConfig = scanConfig;
            accessEventDispatcher = accessEventMonitor;
            if (accessEventDispatcher == null)
            {
                accessEventDispatcher = new AccessEventDispatcher(FileAudit.DefaultInstance);
            }
        }

        /// <summary>
        /// Static: every ScanAuditEngine shares these, and Terminate on any instance clears them
        /// for all.
        /// </summary>
        private static ScanAccessEventsInit ScanAccessEventsInit = new ScanAccessEventsInit();
        private static AccessEventEngines AccessEventEngines = new AccessEventEngines();

        /// <summary>
        /// Gets the query to retrieve the events that have not been calculated so far.
        /// </summary>
        /// <param name="databaseImplementation">The implementation of the database.</param>
        /// <returns>The query to execute.</returns>
        private static string GetLastEventsQuery(DatabaseHelper.SqlGenerator.DbImplementation databaseImplementation)
        {
            // The inner query finds the newest EventTime per computer, and the outer query keeps
            // the highest RecordNumber at that time. For example, computer A with rows (t1,10),
            // (t2,15), (t2,17) yields A, t2, 17.
            var query = string.Format(@"SELECT {0}, MAX(RecordNumber) AS RecordNumber, {1}
                                                         FROM FA_Events,
                                                         (
                                                             SELECT MAX({0}) AS EventTime, {1}
                                                             FROM FA_Events
                                                             GROUP BY {1}
                                                         ) AS NewestEventTime
                                                         WHERE {0} = {3}
                                                         AND {1} = {4}
                                                         GROUP BY {0}, {1}",
                DatabaseHelper.SqlGenerator.EncodeField("FA_Events.EventTime", databaseImplementation),
                DatabaseHelper.SqlGenerator.EncodeField("FA_Events.Computer", databaseImplementation),
                DatabaseHelper.SqlGenerator.EncodeField("FA_Events.LogName", databaseImplementation),
                DatabaseHelper.SqlGenerator.EncodeField("NewestEventTime.EventTime", databaseImplementation),
                DatabaseHelper.SqlGenerator.EncodeField("NewestEventTime.Computer", databaseImplementation),
                DatabaseHelper.SqlGenerator.EncodeField("NewestEventTime.LogName", databaseImplementation));

            return query;
        }

        /// <summary>
        /// Needs _ScanThreadPool to exist, because the result is handed to it. Rows filled from
        /// FA_Events are marked Added so UpdateTable inserts them into FA_LastEvents. SetAdded
        /// requires Unchanged rows. On a DbException the partly filled table is discarded and
        /// FA_LastEvents is loaded again.
        /// </summary>
        private void LoadLastEvents(DbConnectionEx connection)
        {
            var lastEvents = dbDef.FA_LastEvents.LoadTable(connection);

            if (lastEvents.Rows.Count == 0)
            {
                // No previous events in database, use the newest events already in database.
                try
                {
                    DatabaseHelper.FillDataTable.FillExistingDataTable(connection, GetLastEventsQuery(connection.DbImplementation), lastEvents);

                    if (lastEvents.Rows.Count > 0)
                    {
                        TraceLog.TraceInformation("Last events retrieved from FA_Events");
                        foreach (DataRow row in lastEvents.Rows)
                        {
                            row.SetAdded();
                        }

                        dbDef.FA_LastEvents.UpdateTable(connection, lastEvents);
                    }
                }
                catch (DbException)
                {
                    TraceLog.TraceWarning("Reload FA_LastEvents");
                    lastEvents = dbDef.FA_LastEvents.LoadTable(connection);
                }
            }

            _ScanThreadPool.LastScannedEvents = lastEvents;
        }

        /// <summary>
        /// Order matters: the database pool must run before the scan pool that writes to it. The
        /// scan pool must exist before LoadLastEvents, and _Prepared becomes true only just before
        /// the scan threads start.
        /// </summary>
        public void StartScan()
        {
            // Necessary: when the asynchronous scan is stopped the scan threads won't try to access uninitialized synchronization objects
            _Prepared = false;

            try
            {
                StartTime = DateTime.Now;

                // Create the connection settings
                var dbSettings = new DatabaseConnectionSettings(ScanConfig.ConnectionString, ScanConfig.DatabaseProvider, ScanConfig.DatabasePassword);

                // A single database worker thread.
                var dbPoolThreads = 1;

                // Start database agent
                _DataBaseThreadPool = new AuditDataBaseThreadPool(dbSettings, dbPoolThreads, _CurrentSnapshot, scanAuditConfig, accessEventDispatcher);
                _DataBaseThreadPool.Notifications += DatabaseNotification;
                _DataBaseThreadPool.PoolNotifications += DatabasePoolNotification;
                _DataBaseThreadPool.Start();

                // We will make one thread per computer
                _ScanThreadPool = new ScanAuditThreadPool(scanAuditConfig.ThreadCount, _DataBaseThreadPool, scanAuditConfig, _StopRealTime, DatabaseHelper.SqlGenerator.GetDatabaseImplementation(dbSettings), AccessEventEngines);

                // Set the specific scan settings
                _ScanThreadPool.IniConfiguration = scanAuditConfig.AgentConfiguration;

                // Any exception on the first connection triggers one retry on a new connection. If
                // the retry also fails, the outer catch aborts the scan and rethrows.
                using (var connection = dbSettings.GetConnectionEx())
                {
                    try
                    {
                        LoadLastEvents(connection);
                    }
                    catch (Exception ex)
                    {
                        TraceLog.TraceWarning("Failed to retrieve last events with current FileAudit database connection. Using a new one: {0}", ex);

                        using (var threadConection = dbSettings.GetConnectionEx())
                        {
                            LoadLastEvents(threadConection);
                        }
                    }
                }

                // Call the base class method to check the computer names
                PrepareComputerList();

                // Enable or disable the debug popups
                Connection.DisableDebugPopup = ScanConfig.DisableDebugPopup;

                // Set the specific scan settings
                _ScanThreadPool.IniConfiguration = scanAuditConfig.AgentConfiguration;

                _ScanThreadPool.Notifications += ScanNotification;
                _Prepared = true;
                _ScanThreadPool.Start();

                // Nothing was submitted, for example no valid computers, so the scan is stopped at
                // once.
                if (_ScanThreadPool.SubmitedItems == 0)
                {
                    StopScan();
                }
            }
            catch (ThreadAbortException)
            {
                // AbortScan runs before the exception is rethrown so the pools are torn down
                // either way.
                AbortScan();
                throw;
            }
            catch (Exception e)
            {
                TraceLog.TraceError("StartScan Exception: {0}", e.Message);
                AbortScan();
                throw;
            }
        }

        /// <summary>
        /// Clears the static shared state, which affects every engine instance, not just this one.
        /// </summary>
        public void Terminate()
        {
            ScanAccessEventsInit.FreeResources();
            AccessEventEngines.Clear();
        }

        /// <summary>
        /// Blocks until the database pool stops. It then unsubscribes the handlers and nulls both
        /// pools, so a second call does nothing.
        /// </summary>
        public void WaitScan()
        {
            if (_DataBaseThreadPool != null)
            {
                _DataBaseThreadPool.WaitStopped();
                _DataBaseThreadPool.Notifications -= DatabaseNotification;
                _DataBaseThreadPool.PoolNotifications -= DatabasePoolNotification;
                _DataBaseThreadPool = null;
            }

            if (_ScanThreadPool != null)
            {
                _ScanThreadPool.Release();
                _ScanThreadPool = null;
            }
        }

        /// <summary>
        /// Only signals the database pool to stop; WaitScan is where the caller blocks.
        /// </summary>
        protected override void Stop()
        {
            base.Stop();

            // Stop the database pool, the number of elements must be incremented depending on the data scanned.
            if (_DataBaseThreadPool != null)
            {
                _DataBaseThreadPool.Stop();
                // Don't wait to stop.
            }
        }
        /// <summary>
        /// Setting the event releases the scan threads waiting on it; isShutdown is passed to every
        /// engine's PauseAll.
        /// </summary>
        public void StopRealTime(bool isShutdown)
        {
            _StopRealTime.Set();
             AccessEventEngines.PauseAll(isShutdown);
        }

        public override NetworkItem[] TargetItems => scanAuditConfig.TargetItems;

        /// <summary>
        /// Passes a cutoff of one day before now, as TimeSpan(1,0,0,0).
        /// </summary>
        internal static void Clean()
        {
            ScanAccessEvents.Clean(DateTime.Now - new TimeSpan(1, 0, 0, 0));
        }
    }
}
