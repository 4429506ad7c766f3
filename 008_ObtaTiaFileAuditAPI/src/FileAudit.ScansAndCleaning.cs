/*
 * Stops real-time monitoring, registers client real-time views, runs snapshot folder scans, cleans
 * and compacts the audit database, stores the scheduled cleaning and archiving tasks, and reads
 * access events for the FileAudit service. A snapshot scan starts in ScanFolderSync or
 * ScanFolderAsync, which build a ScanFolderConfig and queue it under a negative id in
 * pendingScanFolderConfigs. ScanFolder later removes that id and drives scanScanEngine while
 * database modification is switched off. The synchronous cleaning calls end in CompactDatabase,
 * which for Access or SQLite stops the real-time engine under ScanEngineLock and then takes
 * ScanScanEngineLock. It drops databaseConnection, compacts, reconnects, and calls
 * ScanLocalMachine if monitoring had been running. In ScanFolder, pendingScanFolderConfigs is
 * locked inside ScanScanEngineLock.
 */
using NativeLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TaskScheduler;
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.Scheduler;
using ObtaTia.FileAuditAPI.DatabaseManager;
using ObtaTia.FileAuditAPI.Scanner;

namespace ObtaTia.FileAuditAPI
{
    public partial class FileAudit : ObtaTia.DocumentLibrary.DocumentConfigurations.ConfigurationBase, IFileAudit, ObtaTia.DocumentConfigurations.ConfigurationSections.IAccounts, ObtaTia.Base.TaskScheduler.IScheduler, IFileAuditSerializer, global::Cloud.Audit.Client.Interfaces.ISimpleLogger
    {
        #region FileAuditWCFService interface implementation

        #region Realtime auditing

        /// <summary>
        /// <para>Stops monitoring Management and Security logs of the target system</para>
        /// </summary>
        public IList<string> StopMonitor(bool isShutdown = false)
        {
            // isShutdown changes the trace text here and is passed to StopRealTime. When it is
            // true, the engine is also terminated before it is released.
            TraceLog.TraceInformation($"Stopping the whole monitoring before {(isShutdown ? "shutdown" : " a new loop")}.");

            TraceLog.TraceInformation("StopMonitor - Acquiring ScanEngine Lock.");
            // Serialises this stop with other code that locks ScanEngineLock. CompactDatabase
            // calls in while already holding this lock, and Monitor locks are re-entrant on the
            // same thread, so that nested entry does not block.
            lock (ScanEngineLock)
            {
                TraceLog.TraceInformation("StopMonitor - ScanEngine Lock Acquired.");
                // When there is no engine, or the engine is not in real-time mode, nothing is
                // stopped and the method falls through to return null. CompactDatabase reads that
                // null as "no monitoring was running".
                if (scanAuditEngine != null && scanAuditEngine.ScanConfig.RealTime)
                {
                    var startStopTime = DateTime.Now;
                    TraceLog.TraceInformation("StopMonitor - Security logs monitoring is stopping");

                    scanAuditEngine.StopRealTime(isShutdown);

                    if (cloudAccessEventsMonitor != null)
                    {
                        // StopAsync is awaited on a pool thread while this thread blocks on the
                        // event, so the method stays synchronous and keeps ScanEngineLock held.
                        // Any exception is captured into stopException so it can be traced here
                        // instead of being lost in the task.
                        var stopped = new ManualResetEventSlim();
                        Exception stopException = null;
                        System.Threading.Tasks.Task.Run(async () =>
                        {
                            try
                            {
                                await cloudAccessEventsMonitor.StopAsync();
                            }
                            catch (Exception exception)
                            {
                                stopException = exception;
                            }
                            finally
                            {
                                stopped.Set();
                            }
                        });
                        // The wait is capped at 30 seconds. On timeout, the code only traces the
                        // timeout and continues with the rest of the stop.
                        if (!stopped.Wait(TimeSpan.FromSeconds(30)))
                        {
                            TraceLog.TraceError("Cloud monitoring stop operation timed out.");
                        }
                        if (stopException != null)
                        {
                            TraceLog.TraceError("Cloud monitoring stop operation failed with " + stopException.GetType().Name + ".", stopException);
                        }
                        // CloudAutoConnect is set to whether any cloud providers are configured,
                        // and is reevaluated each time the cloud monitor is stopped.
                        CloudAutoConnect = CloudProviders.Any();
                        TraceLog.TraceInformation("StopMonitor - CloudAutoConnect is {0}",CloudAutoConnect);
                    }

                    TraceLog.TraceInformation("StopMonitor - Security logs monitoring stop initiated");

                    //wait until it really stops
                    scanAuditEngine.WaitScan();

                    // Database modification is switched back on only after WaitScan has returned,
                    // so it stays off until the engine has actually stopped.
                    AllowDatabaseModificationConnection(true);

                    //making sure the core is referenced already
                    GC.KeepAlive(scanAuditEngine._StopRealTime);

                    // Measures the whole stop, from the StopRealTime call through the cloud stop
                    // and WaitScan.
                    var totalTime = DateTime.Now - startStopTime;
                    TraceLog.TraceInformation(string.Format("StopMonitor - Security logs monitoring has finished ({0})", totalTime));

                    // The threshold is one minute. A stop taking 1:05 adds the warning, while one
                    // taking 0:59 only gets the finished trace.
                    if (totalTime > new TimeSpan(0, 1, 0))
                    {
                        TraceLog.TraceWarning("StopMonitor - Security logs monitoring took more than 1 minute to stop");
                    }

                    var resultList = new List<string>();
                    // Only NetComputerItem targets are collected, as their NetAddress values, and
                    // other NetworkItem kinds are skipped. The list tells the caller which
                    // machines were being monitored.
                    foreach (NetworkItem anItem in scanAuditEngine.ScanConfig.TargetItems)
                    {
                        if (anItem is NetComputerItem item)
                            resultList.Add(item.NetAddress);
                    }

                    if (isShutdown)
                    {
                        // Terminate is called only on shutdown. Before a new loop, the engine is
                        // stopped but not terminated.
                        scanAuditEngine.Terminate();
                    }
                    
                    // Clearing the field makes the check above fail on the next call, so a second
                    // StopMonitor returns null.
                    scanAuditEngine = null;
                    return resultList;
                }
            }
            // Reached only when no real-time engine was stopped, because the stopping path returns
            // from inside the lock.
            TraceLog.TraceInformation("StopMonitor - ScanEngine Lock Released.");

            // null signals that nothing was stopped, which differs from an empty list for a
            // running engine with no computer targets.
            return null;
        }

        /// <summary>
        /// The filter passed in is modified in place when it has no path filters. The view keeps
        /// the callback current at the time of the call, keyed by the UniqueId derived from
        /// clientId and viewId.
        /// </summary>
        public void StartRealTimeView(RealTimeAccessEventFilter accessEventFilter, Guid clientId, int viewId)
        {
            if (accessEventFilter.PathFilters.Count == 0)
            {
                // A single "*" / "*" AuditedPath stands for every path, so a view created without
                // path filters receives all paths.
                accessEventFilter.PathFilters.Add(new AuditedPath("*", "*", null));
            }

            var callback = fileAuditCallBack;
            var item = new RealTimeView
            {
                AccessEventFilter = accessEventFilter,
                ClientCallBack = callback,
                ClientId = clientId,
                ViewId = viewId
            };
            // realTimeViews is locked for both adding and removing views, because it is shared
            // between client calls.
            lock (realTimeViews)
            {
                realTimeViews.Add(item.UniqueId, item);
            }
        }

        public void StopRealTimeView(Guid clientId, int viewId)
        {
            lock (realTimeViews)
            {
                // The key is rebuilt with RealTimeView.GetUniqueId from the same client and view
                // ids used when the view was added.
                realTimeViews.Remove(RealTimeView.GetUniqueId(clientId, viewId));
            }
        }
        #endregion

        #region Snapshot auditing

        /// <summary>
        /// scans folders on the monitored servers. Will block the calling thread until scan is over.
        /// </summary>
        public void ScanFolderSync(bool files, bool folders, bool getPermissions)
        {
            // The event is registered under a fresh operation id before the scan is queued, so
            // that ScanFolderAsync can find it and attach it to the config as ScanCompleted.
            Guid operationId = Guid.NewGuid();
            AutoResetEvent wait = new AutoResetEvent(false);
            scanFolderCompletedEvents.Add(operationId, wait);

            ScanFolderAsync(files, folders, getPermissions, operationId);
            // ScanFolderAsync registers this event as config.ScanCompleted, and ScanFolder sets it
            // on every path that returns normally, including the aborted and unknown-id paths, and
            // on the licence refusal; ScanFolderAsync sets it when there is no path to scan, and
            // ScanFolder when the scan itself throws.
            scanFolderCompletedEvents[operationId].WaitOne();
            // The event is disposed and unregistered only after the wait returns.
            scanFolderCompletedEvents[operationId].Dispose();
            scanFolderCompletedEvents.Remove(operationId);
        }

        public void ScanFolderAsync(bool files, bool folders, bool getPermissions, Guid operationId)
        {
            // One scan thread is requested per configured server.
            var config = new ScanFolderConfig();
            config.ThreadCount = ConfiguredServers.Count;

            // Folders are scanned whenever either folders or permissions are requested. File
            // permissions follow getPermissions alone.
            config._Elements.Add("folders", getPermissions || folders);
            config._Elements.Add("files", files);
            config._Elements.Add("versions", false);

            // These elements are fixed off for a folder scan: shared-only filtering, versions,
            // licences and applications.
            config._Elements.Add("SharedOnly", false);
            config._Elements.Add("FilesPermissions", getPermissions);

            config._Elements.Add("Licenses", false);
            config._Elements.Add("Applications", false);

            var targetMachines = new Dictionary<string, ComputerItem>();

            var folderRestrictions = new List<string>();
            var fileRestrictions = new List<string>();
            // Builds restriction strings and the set of target servers from every configured path
            // that is not a cloud provider.
            foreach (ConfiguredPath path in ConfiguredPaths)
            {
                if (FileSystem.IsCloudProvider(path.ServerName)) { continue; }

                // A file path goes into both lists, as "server|path" and as "server|path;False". A
                // folder path goes only into the folder list with ";True". For example, folder
                // C:\Data on FS1 gives "FS1|C:\Data;True".
                if (path.IsFolder == false)
                {
                    fileRestrictions.Add(path.ServerName + "|" + path.LocalPath);
                    folderRestrictions.Add(path.ServerName + "|" + path.LocalPath + ";" + false);
                }
                else
                {
                    folderRestrictions.Add(path.ServerName + "|" + path.LocalPath + ";" + true);
                }

                // Each server name is added once, keeping the ComputerItem of the first path seen
                // for it.
                if (targetMachines.ContainsKey(path.ServerName) == false)
                {
                    targetMachines.Add(path.ServerName, path.Server);
                }
            }

            // When every configured path is a cloud provider or there are no paths, no scan is
            // queued and the registered event is set here, so a ScanFolderSync caller is released.
            if (folderRestrictions.Count == 0)
            {
                TraceLog.TraceWarning("Scan - no audited paths to scan.");

                if (scanFolderCompletedEvents.ContainsKey(operationId))
                {
                    scanFolderCompletedEvents[operationId].Set();
                }
                return;
            }

            // Each distinct server becomes one NetComputerItem built from its NetAddress and
            // NetBIOSName, in dictionary enumeration order.
            var netMachines = new NetComputerItem[targetMachines.Count];
            var j = 0;
            foreach (KeyValuePair<string, ComputerItem> kp in targetMachines)
            {
                netMachines[j] = new NetComputerItem(kp.Value.NetAddress, kp.Value.NetBIOSName);
                j++;
            }

            config.TargetItems = netMachines;
            config._FolderRestrictions = folderRestrictions.ToArray();
            config._FileRestrictions = fileRestrictions.ToArray();
            config._FilePatterns = new string[0] { };

            config._SnapshotDescription = new TypeBool<string>();

            // Only a ScanFolderSync caller has registered an event. For a purely asynchronous
            // call, ScanCompleted stays unset and completion is not signalled through it.
            if(scanFolderCompletedEvents.ContainsKey(operationId))
            {
                config.ScanCompleted = scanFolderCompletedEvents[operationId];
            }

            // Ids are always negative and never 0. The first pending config gets -1, and each
            // later one gets one below the current minimum, so pending {-1, -3} gives -4. Once the
            // dictionary empties, numbering restarts at -1.
            int configId = -1;
            lock (pendingScanFolderConfigs)
            {
                if (pendingScanFolderConfigs.Keys.Count != 0)
                {
                    configId = pendingScanFolderConfigs.Keys.Min();
                    configId--;
                }

                pendingScanFolderConfigs.Add(configId, config);
                // The config is added and queued under the same lock, so ScanFolder never sees a
                // queued id that is not yet in the dictionary.
                QueueAsyncScanFolderOperation(new AsyncScanFolder(this, operationId, fileAuditCallBack, configId, config));
            }
        }

        /// <summary>
        /// this function invokes the ScanEngine to actually do scanning.
        /// Exceptions are not catched here, so will continue propagating
        /// to the caller.
        /// </summary>
        public void ScanFolder(int id, ScanFolderConfig config)
        {
            // A non-zero id missing from the pending dictionary means the config was taken out
            // before this run started. The waiter is released and nothing is scanned. Id 0 is the
            // direct case, which has no pending entry.
            lock(pendingScanFolderConfigs)
            {
                if((id != 0) && pendingScanFolderConfigs.ContainsKey(id) == false)
                {
                    if(config.ScanCompleted != null)
                    {
                        config.ScanCompleted.Set();
                    }
                    return;
                }
            }

            // The current connection settings, including the password, are copied into the config
            // before the engine is built, so the scan uses the settings in force when it starts.
            var connectionData = SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            config.ConnectionString = connectionData.GetConnectionStringWithPassword();
            config.DatabaseProvider = connectionData.DatabaseProvider;

            // The licence is checked only after the pending-id check, so a config that was taken
            // out returns quietly instead of raising the licence error.
            if (!IsLicenseOk)
            {
                // The waiter is released on the refusal too, so ScanFolderSync returns.
                if (config.ScanCompleted != null)
                {
                    config.ScanCompleted.Set();
                }
                throw new UserException(Properties.Resources.LicenseProblem);
            }

            TraceLog.TraceInformation("ScanFolder - Client requested a scan - Acquiring ScanScanEngine Lock.");
            // ScanScanEngineLock allows one snapshot scan at a time, and CompactDatabase takes the
            // same lock around its compaction.
            lock (ScanScanEngineLock)
            {
                TraceLog.TraceInformation("ScanFolder - ScanScanEngine Lock Acquired");

                // We need a separate trace object from this wcf service.
                scanScanEngine = new ScanScanEngine(config, new ScanTrace());

                // Database modification is switched off for the whole scan and back on after
                // WaitScan returns, or when StartScan or WaitScan throws.
                AllowDatabaseModificationConnection(false);

                TraceLog.TraceInformation("ScanFolder - Start Client Scan");
                try
                {
                    // The first pending lock was released before ScanScanEngineLock was taken, so
                    // the id is looked up again here. Removing it and starting the scan happen
                    // together under this lock.
                    lock (pendingScanFolderConfigs)
                    {
                        //incase is syncronous scan dosent have an id so it will be 0 and will not exist in the dictionary so we can just startscan without needing to remove
                        if (id != 0)
                        {
                            if (pendingScanFolderConfigs.ContainsKey(id))
                            {
                                pendingScanFolderConfigs.Remove(id);
                            }
                            else
                            {
                                TraceLog.TraceInformation("ScanFolder - Aborted");
                                scanScanEngine = null;
                                if (config.ScanCompleted != null)
                                {
                                    config.ScanCompleted.Set();
                                }

                                return;
                            }
                        }

                        // StartScan runs while the pending lock is held. CurrentSnapshot then
                        // takes its id from the engine and its file, folder and permission flags
                        // from the config elements, with status Running.
                        scanScanEngine.StartScan();
                        CurrentSnapshot = new SnapshotInfo()
                        {
                            ScanDate = DateTime.Now,
                            Id = scanScanEngine.CurrentSnapshot,
                            ScanFiles = config._Elements["files"],
                            ScanFolders = config._Elements["folders"],
                            ScanPermissions = config._Elements["FilesPermissions"],
                            Status = SnapshotStatus.Running
                        };
                    }

                    TraceLog.TraceInformation("ScanFolder - Wait for Client Scan to finish");
                    // WaitScan runs outside the pending lock, so new scans can still be queued
                    // while this one runs. ScanScanEngineLock stays held until the scan is over.
                    scanScanEngine.WaitScan();
                }
                catch
                {
                    // On any failure, the snapshot state is cleared and modification is re-enabled
                    // before the exception is rethrown to the caller.
                    CurrentSnapshot = null;
                    scanScanEngine = null;
                    AllowDatabaseModificationConnection(true);
                    if (config.ScanCompleted != null)
                    {
                        config.ScanCompleted.Set();
                    }
                    throw;
                }
                TraceLog.TraceInformation("ScanFolder - Client Scan Finished");

                // CompactDatabase skips the compact while scanScanEngine is non-null, so it must be
                // cleared as soon as the scan ends.
                CurrentSnapshot = null;
                scanScanEngine = null;

                AllowDatabaseModificationConnection(true);
                if(config.ScanCompleted != null)
                {
                    config.ScanCompleted.Set();
                }
            }
            // Logged after ScanScanEngineLock is released, on the normal completion path only.
            TraceLog.TraceInformation("ScanFolder - ScanFolderEngine Lock Released.");
        }

        #endregion

        #region Cleaning

        /// <summary>
        /// Runs synchronously with the current connection settings. After CleanAlerts,
        /// CompactDatabase may stop real-time monitoring and then call ScanLocalMachine again.
        /// </summary>
        public void CleanAlerts(EventCleanOperation operation, int daysToKeep)
        {
            var config = new FileAuditCleanerConfig();
            var connectionData = SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            config.DatabaseProvider = (connectionData.DatabaseProvider);
            config.ConnectionString = (connectionData.GetConnectionStringWithPassword());
            config.Operation = (operation);
            config.DaysToKeep = (daysToKeep);

            config.CleanAlerts();
            CompactDatabase(config.DatabaseProvider, config.ConnectionString);
        }

        /// <summary>
        /// Queued for later execution, and the outcome is reported through fileAuditCallBack under
        /// operationId.
        /// </summary>
        public void CleanAlertsAsync(EventCleanOperation operation, int daysToKeep, Guid operationId)
        {
            QueueAsyncDatabaseOperation(new CleanAlertsAsyncOperation(this, operationId, fileAuditCallBack, operation, daysToKeep));
        }

        /// <summary>
        /// Same flow as CleanAlerts, but calls Clean, so the operation and days-to-keep apply to
        /// events instead of alerts.
        /// </summary>
        public void CleanEvents(EventCleanOperation operation, int daysToKeep)
        {
            var config = new FileAuditCleanerConfig();
            var connectionData = SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            config.DatabaseProvider = (connectionData.DatabaseProvider);
            config.ConnectionString = (connectionData.GetConnectionStringWithPassword());
            config.Operation = (operation);
            config.DaysToKeep = (daysToKeep);

            config.Clean();
            CompactDatabase(config.DatabaseProvider, config.ConnectionString);
        }

        /// <summary>
        /// Sets ServerName instead of DaysToKeep, so the clean is selected by server name rather
        /// than by age.
        /// </summary>
        public void CleanEventsServer(EventCleanOperation operation, string serverName)
        {
            var config = new FileAuditCleanerConfig();
            var connectionData = SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            config.DatabaseProvider = (connectionData.DatabaseProvider);
            config.ConnectionString = (connectionData.GetConnectionStringWithPassword());
            config.Operation = (operation);
            config.ServerName = serverName;

            config.Clean();
            CompactDatabase(config.DatabaseProvider, config.ConnectionString);
        }

        /// <summary>
        /// Two operations are queued under the same operationId: the event clean first, then the
        /// alert clean.
        /// </summary>
        public void CleanEventsAsync(EventCleanOperation operation, int daysToKeep, Guid operationId)
        {
            QueueAsyncDatabaseOperation(new CleanAsyncOperation(this, operationId, fileAuditCallBack, operation, daysToKeep));

            QueueAsyncDatabaseOperation(new CleanAlertsAsyncOperation(this, operationId, fileAuditCallBack, operation, daysToKeep));
        }

        /// <summary>
        /// Compacts the .mdb file and replaces the original file with the compacted one
        /// </summary>
        private static void CompactMsAccessDatabase(string providerString_source, string filename_source)
        {
            // Make object via late binding
            object jro = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
            // Every ".mdb" in the name is replaced. For example, C:\db\audit.mdb is compacted into
            // C:\db\audit.compact.mdb.
            string filename_destination = filename_source.Replace(".mdb", ".compact.mdb");
            // JRO CompactDatabase takes the source connection string and a destination connection
            // string that points at the new file.
            object[] args = new object[] { providerString_source, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filename_destination + ";Jet OLEDB:Engine Type=5" };


            // Polls once a second for at most 10 seconds, about 10 s in all, for the
            // open-connection count to reach zero.
            for (int i = 0; DbConnectionEx.connexionsCount > 0 && i < 10; i++)
            {
                Thread.Sleep(1000);
            }
            // The compact runs only when no counted connections remain. Otherwise it is skipped
            // with a warning, and the file is left untouched.
            if (DbConnectionEx.connexionsCount == 0)
            {
                // Invoke the CompactDatabase method
                jro.GetType().InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, jro, args);

                // The original is copied to a .bck file, overwriting any earlier backup, and then
                // deleted. The compacted file is moved into its place, so audit.mdb ends up with
                // audit.mdb.bck beside it.
                File.Copy(filename_source, filename_source + ".bck", true);
                File.Delete(filename_source);
                File.Move(filename_destination, filename_source);

                Trace.TraceInformation("Compact database completed");
            }
            else
            {
                Trace.TraceWarning("Compact database not executed due to conexions running");
            }

            // The COM object is released on both the compacted and the skipped paths.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(jro);
            jro = null;
        }

        /// <summary>
        /// Runs VACUUM on its own short-lived connection. CompactDatabase routes the SQLite
        /// implementation here.
        /// </summary>
        private static void CompactMySQLDatabase(string databaseProvider, string connectionString)
        {
            using (var con = new DbConnectionEx(connectionString, databaseProvider))
            {
                con.ExecuteNonQuery("VACUUM;");
            }
        }

        /// <summary>
        /// Only the Access and SQLite implementations are handled. For every other implementation,
        /// the switch does nothing.
        /// </summary>
        public void CompactDatabase(string databaseProvider, string connectionString)
        {
            SqlGenerator.DbImplementation imp = SqlGenerator.GetDatabaseImplementation(databaseProvider, connectionString);

            switch (imp)
            {
                case SqlGenerator.DbImplementation.MSAccess_Jet40:
                case SqlGenerator.DbImplementation.SQLite:
                    // A running snapshot scan makes the compact skip entirely, without stopping
                    // monitoring.
                    if (scanScanEngine != null)
                    {
                        Trace.TraceWarning("No compact database because a scan folder is running");
                        return;
                    }

                    TraceLog.TraceInformation("CompactDatabase - Acquiring ScanEngine Lock.");
                    lock (ScanEngineLock)
                    {
                        TraceLog.TraceInformation("CompactDatabase - ScanEngine Lock Acquired.");
                        // StopMonitor runs here while ScanEngineLock is already held. Its result
                        // is non-null only when a real-time engine was actually stopped.
                        IList<string> monitoredComputers = StopMonitor();

                        TraceLog.TraceInformation("CompactDatabase - Acquiring ScanScanEngineLock Lock.");
                        lock (ScanScanEngineLock)
                        {
                            TraceLog.TraceInformation("CompactDatabase - ScanScanEngineLock Lock Acquired.");
                            // The shared connection is closed before compacting so the database
                            // file is not held open. It is reopened only when the compact
                            // succeeds.
                            if (databaseConnection != null)
                            {
                                databaseConnection.Dispose();
                            }
                            databaseConnection = null;

                            try
                            {
                                if (imp == SqlGenerator.DbImplementation.SQLite)
                                {
                                    CompactMySQLDatabase(databaseProvider, connectionString);
                                }
                                else
                                {
                                    CompactMsAccessDatabase(connectionString, DatabaseInformationProvider.MsAccessDatabaseInformationProvider.GetDatabasePath(databaseProvider, connectionString));
                                }
                                EstablishDatabaseConnection(false);
                            }
                            catch (Exception ex)
                            {
                                // A failed compact is only traced. The code still restarts the
                                // monitoring it stopped.
                                Trace.TraceError("Compacting database {0} {1}", ex.Message, ex.InnerException == null ? string.Empty : ex.InnerException.Message);
                            }

                            // ScanLocalMachine is called whenever monitoring had been running,
                            // including after a failed compact.
                            if (monitoredComputers != null)
                                ScanLocalMachine();
                        }
                        TraceLog.TraceInformation("CompactDatabase - ScanScanEngineLock Lock Released.");
                    }
                    TraceLog.TraceInformation("CompactDatabase - ScanEngine Lock Released.");

                    break;
            }
        }

        #endregion

        /// <summary>
        /// A task counts as existing when "&lt;taskName&gt;.job" appears among the scheduler's task
        /// names. The ScheduledTasks object is disposed before returning.
        /// </summary>
        private bool TaskExists(string taskName)
        {
            using (ScheduledTasks tasks = new ScheduledTasks())
            {
                if (!tasks.GetTaskNames().ToList().Contains(taskName + ".job"))
                    // Check if the task exists
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Cleaning of the database
        /// </summary>
        public ScheduledCleaning ScheduledCleaning
        {
            get
            {
                // The schedule comes from the "FileAuditCleaning" task, and the operation and
                // days-to-keep come from the cleaner action in the action sequence of the same
                // name.
                ObtaTia.Base.TaskScheduler.ScheduledTask task = GetTask("FileAuditCleaning");
                ActionSequence sequence = new ActionSequence(this, "FileAuditCleaning");
                var action = (FileAuditCleanerConfig)sequence.GetActionFromSequence(typeof(FileAuditCleanerConfig));
                // A missing cleaner action yields null even if the task itself exists.
                if (action == null)
                {
                    return null;
                }

                return new ScheduledCleaning(task)
                {
                    Operation = action.Operation,
                    DaysToKeep = action.DaysToKeep
                };
            }
            set
            {

                // Assigning null deletes the task and leaves the action sequence as it is.
                if (value == null)
                {
                    DeleteTask("FileAuditCleaning");
                    return;
                }
                // The task is created if needed and updated from the value. The cleaner action is
                // then updated, or added if absent, and the sequence is saved.
                ObtaTia.Base.TaskScheduler.ScheduledTask task = GetCreateTask("FileAuditCleaning");
                value.UpdateToTask(task);
                SetTask(task);

                ActionSequence sequence = new ActionSequence(this, "FileAuditCleaning");
                FileAuditCleanerConfig action = (FileAuditCleanerConfig)sequence.GetActionFromSequence(typeof(FileAuditCleanerConfig));
                if (action == null)
                {
                    action = new FileAuditCleanerConfig();
                    sequence.AddAction(action);
                }
                action.DaysToKeep = value.DaysToKeep;
                action.Operation = value.Operation;
                sequence.SaveSequence();
            }
        }
        /// <summary>
        /// Cleaning and archiving of the database
        /// </summary>
        public ScheduledArchiving ScheduledArchiving
        {
            get
            {
                // Mirrors ScheduledCleaning with the "FileAuditArchiving" task and sequence, and
                // also carries the archive database connection string, provider and password.
                ObtaTia.Base.TaskScheduler.ScheduledTask task = GetTask("FileAuditArchiving");
                ActionSequence sequence = new ActionSequence(this, "FileAuditArchiving");
                var action = (FileAuditArchiveConfig)sequence.GetActionFromSequence(typeof(FileAuditArchiveConfig));
                if (action == null)
                {
                    return null;
                }

               
                return new ScheduledArchiving(task)
                {
                    Operation = action.Operation,
                    DaysToKeep = action.DaysToKeep,
                    ArchiveDbConnectionString = action.ArchiveDbConnectionString,
                    ArchiveDbProvider = action.ArchiveDbProvider,
                    ArchiveDbPassword = action.ArchiveDbPassword,
                };
            }
            set
            {

                // Null deletes only the task. Otherwise, the task and the archive action are
                // written in the same order as for cleaning.
                if (value == null)
                {
                    DeleteTask("FileAuditArchiving");
                    return;
                }
                ObtaTia.Base.TaskScheduler.ScheduledTask task = GetCreateTask("FileAuditArchiving");
                value.UpdateToTask(task);
                SetTask(task);

                ActionSequence sequence = new ActionSequence(this, "FileAuditArchiving");
                FileAuditArchiveConfig action = (FileAuditArchiveConfig)sequence.GetActionFromSequence(typeof(FileAuditArchiveConfig));
                if (action == null)
                {
                    action = new FileAuditArchiveConfig();
                    sequence.AddAction(action);
                }
                action.DaysToKeep = value.DaysToKeep;
                action.Operation = value.Operation;
                action.ArchiveDbConnectionString = value.ArchiveDbConnectionString;
                action.ArchiveDbProvider = value.ArchiveDbProvider;
                action.ArchiveDbPassword = value.ArchiveDbPassword;
                sequence.SaveSequence();
            }
        }

        #region instrospecion

        public EventTableInfo GetEventTableInformation()
        {
            // A null filter is passed when choosing the connection. The table is named after the
            // FA_Events type.
            using (var con2 = GetDbConnectionEx(null))
            {
                return EventCleanerSectionBase.GetEventTableInformation(con2, typeof(DatabaseHelper.FA_Events).Name);
            }
        }

        #endregion

        #region encapsulator

        /// <summary>
        /// Gets the filtered audit events by an access event filter.
        /// Returns a DataTable with ALL the events, ignoring the limit
        /// </summary>
        public DataTable GetFilteredAccessEvents(AccessEventFilter accessEventFilter)
        {
            // Calls the overload with the out flag and discards the flag.
            var limited = false;
            return GetFilteredAccessEvents(accessEventFilter, out limited);
        }

        /// <summary>
        /// Gets the filtered audit events by an access event filter.
        /// </summary>
        /// <param name="accessEventFilter"></param>
        /// <param name="limitReached">true if the response returned 500000 records</param>
        /// <returns></returns>
        public DataTable GetFilteredAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            // The filter is passed to GetDbConnectionEx to choose the connection, and
            // GetDataSource is called with true.
            using (var con2 = GetDbConnectionEx(accessEventFilter))
            {
                var dataSource = accessEventFilter.GetDataSource(con2, true);
                // Reaching the cap counts as hitting the limit. A result of exactly MaxRecords
                // rows reports true even if no further rows exist.
                limitReached = dataSource.Rows.Count >= AccessEventFilter.MaxRecords;
                return dataSource;
            }
        }

        public DataTable GetFilteredAccessEventsLimited(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            // Unlike the overload above, the connection is chosen with a null filter, and
            // GetDataSource is called with false.
            using (var con2 = GetDbConnectionEx(null))
            {
                var dataSource = accessEventFilter.GetDataSource(con2,false);
                limitReached = dataSource.Rows.Count >= AccessEventFilter.MaxRecords;
                return dataSource;
            }
        }



        public ObtaTia.FileAccessLibrary.AccessEvent[] GetAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            // Requests at most MaxRecords events. The limit flag follows the same "length at or
            // above the cap" rule as the DataTable overloads.
            var accessEvents = GetAccessEvents(accessEventFilter, AccessEventFilter.MaxRecords);
            limitReached = accessEvents.Length >= AccessEventFilter.MaxRecords;
            return accessEvents;
        }

        public ObtaTia.FileAccessLibrary.AccessEvent[] GetAccessEvents(AccessEventFilter accessEventFilter, int maxRecords)
        {
            using (var con2 = GetDbConnectionEx(accessEventFilter))
            {
                // Events are read while the connection is open, and the connection is disposed
                // once the array is returned.
                return accessEventFilter.GetAccessEvents(con2, maxRecords);
            }
        }

        public DataSet GetDataSet(AccessEventFilter accessEventFilter)
        {
            // The single filtered table is wrapped in a DataSet named "FileAuditDataset".
            var ds = new DataSet("FileAuditDataset");

            ds.Tables.Add(GetFilteredAccessEvents(accessEventFilter));

            return ds;
        }

        /// <summary>
        /// Expects a single scalar. One row with one column gives that value as a string, with
        /// DBNull becoming empty. Zero rows give an empty string. Any other shape, such as two rows
        /// or one row with two columns, is traced and thrown with the query text.
        /// </summary>
        private string GetOneValue(DbConnectionEx myConnection, string query)
        {
            DataTable dtQuery = new DataTable();
            FillDataTable.FillExistingDataTable(myConnection, query, dtQuery);
            // error checking
            string returnValue;

            if (dtQuery.Rows.Count == 1 && dtQuery.Rows[0].ItemArray.Length == 1)
            {
                try
                {
                    returnValue = dtQuery.Rows[0].ItemArray[0].ToString();
                }
                finally {
                    dtQuery?.Dispose();
                    if (dtQuery != null)
                        dtQuery.Reset();
                }
            }
            else if (dtQuery.Rows.Count == 0)
            {
                try {
                    returnValue = string.Empty;
                }
                finally {
                    dtQuery?.Dispose();
                    if (dtQuery != null)
                        dtQuery.Reset();
                }
                return returnValue;
            }
            else
            {
                TraceLog.TraceError("WRONG QUERY ({0}) : too much data returned", query);
                throw new Exception("WRONG QUERY (" + query + "): too much data returned");
            }
            return returnValue;
        }

        private DataRow GetOneRow(DbConnectionEx myConnection, string table, string field, string value)
        {
            DataTable dtQuery = new DataTable();
            string queryStr;
            // Integer-looking values are inserted unquoted. For example, "42" gives "= 42". Other
            // values are wrapped in single quotes with embedded quotes doubled, so O'Neil becomes
            // 'O''Neil', and a null value becomes ''.
            if (int.TryParse(value, out _))
            {
                queryStr = $"SELECT * FROM {table} WHERE {field} = {value}";
            }
            else
            {
                // string
                queryStr = $"SELECT * FROM {table} WHERE {field} = '{value?.Replace("'", "''")}'";
            }
            // error checking
            try
            {
                // A fill failure is traced and rethrown as a new Exception carrying the query
                // text. The original exception is not attached.
                FillDataTable.FillExistingDataTable(myConnection, queryStr, dtQuery);
            }
            catch
            {
                TraceLog.TraceError("Wrong query : {0}", queryStr);
                throw new Exception("Wrong query : " + queryStr);
            }
            // When no row matches, indexing Rows[0] throws instead of returning null.
            return dtQuery.Rows[0];
        }

        private string GetLocalDb(DbConnectionEx con)
        {
            string db = string.Empty;
            int i, j = 0;
            switch (con.DbImplementation)
            {
                case SqlGenerator.DbImplementation.MSAccess_Jet40:
                case SqlGenerator.DbImplementation.SQLite:
                    // Adding 9 skips the 9 characters of "Database=". The name runs up to the next
                    // ';', so "Data Source=x;Database=audit;Pooling=true" gives "audit". The
                    // search is case-sensitive, and a missing ';' after the name makes Substring
                    // throw.
                    i = con.ConnectionString.IndexOf("Database") + 9;
                    db = con.ConnectionString.Substring(i);
                    j = db.IndexOf(";");
                    db = db.Substring(0, j);
                    break;

                case SqlGenerator.DbImplementation.MSQL:
                case SqlGenerator.DbImplementation.MySQL:
                    // Same extraction, but this branch looks for the upper-case "DATABASE" key.
                    i = con.ConnectionString.IndexOf("DATABASE") + 9;
                    db = con.ConnectionString.Substring(i);
                    j = db.IndexOf(";");
                    db = db.Substring(0, j);
                    break;

                // Any other implementation is rejected with an exception.
                default:
                    // caller should control
                    throw new Exception("Destination database error: no data provider found");
            }
            return db;
        }

        #endregion

        #endregion
    }
}
