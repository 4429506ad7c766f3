/*
 * Keeps the audit service's database, license, directory, cloud and scheduler pieces running.
 * StartScheduler starts a background thread that runs SchedulerRoutine in a loop. Each pass
 * rechecks the license and the SMTP and alert settings. While the license holds, it rebuilds the
 * schema, monitor rule engines and scheduled reports whenever the scan engine is empty, then runs
 * the periodic checks. The loop sleeps on two events and ends when StopScheduler sets
 * FileAuditShouldStop. ReadLastActivities, CheckLastEvents and UpdateLastActivity share per-server
 * last-activity times under lastActivitiesLock, and the directory, cloud and MSP accessors return
 * empty or false results when their helper is absent.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.DirectoryServices.AccountManagement;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.ADServices;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Scanner;
using ObtaTia.FileAuditAPI.Web.Msp;
using Newtonsoft.Json;
using Cloud.Audit.Client.Idp;
using Cloud.Audit.Client.Logic;

namespace ObtaTia.FileAuditAPI
{
    public partial class FileAudit : ConfigurationBase, IFileAudit, IAccounts, IScheduler, IFileAuditSerializer, global::Cloud.Audit.Client.Interfaces.ISimpleLogger
    #region implementation
    {
        #region Database and security verification

        /// <summary>
        /// Opens a connection with the synchronized settings only to see whether it fails, and
        /// turns the outcome into a StateInfo for display. On success the StateInfo is returned as
        /// its constructor left it. ODBC failures get a fixed headline, optional driver guidance
        /// and then the raw driver message after a blank line. Any other exception replaces Detail
        /// with its message alone.
        /// </summary>
        public StateInfo TestFileAuditDatabaseConnection()
        {
            StateInfo result = new StateInfo();

            DatabaseConnectionSettings dcs = this.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;

            try
            {
                dcs.GetConnectionEx();
            }
            catch (OdbcException dbex)
            {
                string errorMessage = dbex.Message;
                result.ErrorType = ServiceEventLevel.Error;
                result.State = false;
                result.Detail = "Database connection failed.";

                // The provider name is compared in lower case, so any casing of the ODBC provider
                // name takes this branch.
                if (dcs.DatabaseProvider.ToLower() == "system.data.odbc")
                {
                    // Parse driver name from connection string
                    var connStr = dcs.ConnectionString;
                    // SQLSTATE IM002 is the ODBC Driver Manager's code for a data source or driver
                    // it cannot find; only this first error is inspected.
                    bool isDriverNotFound = dbex.Errors.Count > 0
                        && dbex.Errors[0].SQLState == "IM002";

                    // A missing driver is reported as a Warning rather than an Error, since the
                    // fix is an installation step on the machine. The "DRIVER=" search is
                    // case-sensitive, so a connection string written with "Driver=" skips this
                    // guidance.
                    if (isDriverNotFound && connStr.Contains("DRIVER="))
                    {
                        result.ErrorType = ServiceEventLevel.Warning;
                        // Example: "DRIVER={Sample ODBC 8.0 Driver};SERVER=db" gives a start just
                        // after "DRIVER=" and an end at the first ';'. The substring is "{Sample
                        // ODBC 8.0 Driver}", which the braces trim turns into "Sample ODBC 8.0
                        // Driver".
                        int driverStart = connStr.IndexOf("DRIVER=") + "DRIVER=".Length;
                        int driverEnd = connStr.IndexOf(';', driverStart);
                        // When DRIVER is the last entry with no trailing ';', the name runs to the
                        // end of the string.
                        if (driverEnd < 0) driverEnd = connStr.Length;
                        string driverName = connStr.Substring(driverStart, driverEnd - driverStart).Trim('{', '}');
                        // The first "digits.digits" run in the driver name becomes the version
                        // hint, "8.0" in the example above; with no such run the hint is "?".
                        string majorVersion = System.Text.RegularExpressions.Regex.Match(driverName, @"\d+\.\d+").Value;
                        string versionHint = string.IsNullOrEmpty(majorVersion) ? "?" : majorVersion;
                        // A pointer size of 8 means the service runs as a 64-bit process, and the
                        // driver must match that bitness to load.
                        string arch = IntPtr.Size == 8 ? "64-bit" : "32-bit";
                        string downloadUrl = "https://dev.mysql.com/downloads/connector/odbc/";
                        result.Detail += "\nThe configured ODBC driver (" + driverName + ") could not be found by the ODBC Driver Manager.\n\nPossible causes:\n    • The driver is not installed on this machine.\n    • The driver is installed but with a wrong architecture (" + arch + " expected).\n    • The driver name in the connection string does not exactly match the installed driver.\n    • The driver is installed but its registry entries are corrupted.\n\nTo fix this:\n    1. Go to: " + downloadUrl + "\n    2. Download: MySQL Connector/ODBC " + versionHint + ".X (" + arch + ")\n    3. Install it and restart the service.\n    4. If already installed, verify the driver name in ODBC Data Sources (odbcad32.exe).\n    5. If the driver appears in ODBC Data Sources but the error persists, uninstall it, reinstall it and restart the service.";
                    }
                }

                result.Detail = result.Detail + "\n\n" + errorMessage;
            }
            catch (Exception ex)
            {
                string errorMessage = ex.Message;
                result.ErrorType = ServiceEventLevel.Error;
                result.State = false;
                result.Detail = errorMessage;
            }

            return result;
        }

        /// <summary>
        /// Builds a connection from the given provider, connection string and password, and reports
        /// which database implementation it detected. The connection is disposed right away.
        /// Nothing is caught here, so a failed connection surfaces as an exception to the caller.
        /// </summary>
        public DbImplementation TestDatabaseConnection(string databaseProvider, string connectionString, string databasePassword)
        {
            using (var connex = new DbConnectionEx(connectionString, databaseProvider, databasePassword))
            {
                return connex.DbImplementation;
            }
        }

        /// <summary>
        /// Must run under SyncDatabaseConnectionSettingsLock, as SchedulerRoutine does, so the
        /// settings cannot change while the connection is open.
        /// </summary>
        private void SyncDatabaseVersionWithServiceEx()
        {
            TraceLog.TraceInformation("Checking database");

            // Open connection and determine database version
            using (var connection = this.SyncDatabaseConnectionSettings.GetConnectionEx())
            {
                Task_CheckDatabase(connection);
            }
        }

        /// <summary>
        /// Brings the schema up to the product's version. An empty database gets all tables
        /// created, and an older one is upgraded. A database already at or above the product
        /// version is left unchanged apart from the SQL Server column patch below.
        /// </summary>
        private void Task_CheckDatabase(DbConnectionEx connection)
        {
            var db = new DatabaseDefinition(connection);

            TraceLog.TraceInformation("Version of the database is {0}", db.DatabaseVersion);

            // Create database tables and upgrade DB version
            if (db.DatabaseVersion == DbVersion.vNoTables)
            {
                // Create database tables and upgrade DB version
                TraceLog.TraceInformation("Creating tables in database");

                db.CreateTables(connection);

                TraceLog.TraceInformation("End of database tables creation");
            }
            else if (db.DatabaseVersion < DatabaseDefinition.ProductDatabaseVersionNumber)
            {
                TraceLog.TraceInformation("Upgrading database");

                db.UpgradeTables(connection);

                TraceLog.TraceInformation("Database upgraded");
            }

            // Patch for FileAccess v5.0 - Not triggered if the tables were created in this session because they are in int64.
            if (connection.DbImplementation == DbImplementation.SqlServer)
            {
                // Errors from the column patch are only traced, so a failed ALTER does not stop
                // the scheduler pass.
                try
                {
                    // Test and fix FA_Events RecordNumber field is 32 bits instead of 64 bits.
                    object recNumber = QueryHelper.GetScalar(connection.DbConnection, "SELECT TOP 1 RecordNumber FROM FA_Events");
                    // GetScalar returns the first row's value boxed. A 32-bit column comes back as
                    // Int32 and fails this test, which triggers the widening to BigInt.
                    if (!(recNumber is Int64))
                    {
                        // A null result means the table has no rows, so the column type cannot be
                        // read from data and the table is left alone.
                        if (recNumber != null)
                        {
                            TraceLog.TraceInformation("Upgrading RecordNumber field to 64 bits in FA_Events");
                            connection.ExecuteNonQuery("ALTER TABLE FA_Events ALTER COLUMN RecordNumber BigInt");
                            TraceLog.TraceInformation("RecordNumber field upgraded to 64 bits in FA_Events");
                        }
                    }

                    // Test and fix FA_LastEvents RecordNumber field is 32 bits instead of 64 bits.
                    recNumber = QueryHelper.GetScalar(connection.DbConnection, "SELECT TOP 1 RecordNumber FROM FA_LastEvents");
                    if (!(recNumber is Int64))
                    {
                        if (recNumber != null)
                        {
                            TraceLog.TraceInformation("Upgrading RecordNumber field to 64 bits in FA_LastEvents");
                            connection.ExecuteNonQuery("ALTER TABLE FA_LastEvents ALTER COLUMN RecordNumber BigInt");
                            TraceLog.TraceInformation("RecordNumber field upgraded to 64 bits in FA_LastEvents");
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceLog.TraceException(ex);
                }
            }
        }

        /// <summary>
        /// Vérifie la configuration SMTP et celle des alertes de service
        /// </summary>
        private void Task_CheckSmtpSetting()
        {
            // Runs only on Mondays from 8 o'clock on, and at most once that day. A check at 9:00
            // stores the time, so later passes the same day see an equal Day and skip; the next
            // Monday has a different Day and runs.
            DateTime now = DateTime.Now;
            // n'executer ces vérifications les lundi menu (min 8h) ne pas polluer les logs où la DB
            if (now.DayOfWeek == DayOfWeek.Monday && now.Hour >= 8)
            {
                if ((lastCheckSmtpSetting == DateTime.MinValue) || now.Day != lastCheckSmtpSetting.Day)
                {
                    try
                    {
                        // A valid sender clears an earlier SMTP warning by logging an Information
                        // event once. ProbeEventLevel records the last state reported, so the same
                        // event is not logged twice in a row.
                        this.options.SmtpSettings.CheckEmailSenderIsValid();
                        if (ProbeEventLevel == ServiceEventLevel.Warning)
                        {
                            InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.SmtpConfiguration, Properties.Resources.MissingSmtpConfigurationResolved);
                            ProbeEventLevel = ServiceEventLevel.Information;
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceLog.TraceError("CheckSmtpSettings {0} - {1}", ex.GetType().Name, ex.Message);

                        // FAUDIT-5792 : les pbs SMTP et emails d'alertes
                        InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.SmtpConfiguration, Properties.Resources.MissingSmtpConfiguration);
                        ProbeEventLevel = ServiceEventLevel.Warning;
                    }

                    // The warnings-configuration state follows the same pattern through
                    // WarningsEventLevel. It is flagged when the admin address or notification
                    // levels are missing, or when no level above None is set. An Information event
                    // is logged only on the transition back from Warning.
                    if (string.IsNullOrEmpty(AdminEmailAddress) || string.IsNullOrEmpty(ServiceEmailNotificationLevels))
                    {
                        // Pas de config admin email ou pas de niveaux définis
                        InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.ServiceWarnings, Properties.Resources.MissingServiceWarningsConfiguration);
                        WarningsEventLevel = ServiceEventLevel.Warning;
                    }
                    else if (GetCurrentNotificationLevels().Count == 0)
                    {
                        // Pas de niveau différents de "None" donc pas d'AlertEMailSender pour en traiter
                        InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.ServiceWarnings, Properties.Resources.MissingServiceWarningsConfiguration);
                        WarningsEventLevel = ServiceEventLevel.Warning;
                    }
                    else if (WarningsEventLevel == ServiceEventLevel.Warning)
                    {
                        InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.SmtpConfiguration, Properties.Resources.MissingServiceWarningsConfigurationResolved);
                        WarningsEventLevel = ServiceEventLevel.Information;
                    }

                    // Set only when the Monday window was entered, whether the checks passed or
                    // failed, so a failure is not re-reported on every pass that day.
                    lastCheckSmtpSetting = now;
                }
            }
        }

        /// <summary>
        /// Boucle périodique : vérifie la licence, la base de données et (re)lance la surveillance
        /// jusqu'à la demande d'arrêt.
        /// </summary>
        private void SchedulerRoutine()
        {
            TraceLog.TraceInformation(@"Starting Scheduler Routine.");
            // Starts as WaitTimeout so the loop condition has a value even though it is
            // overwritten before its first test.
            int ret = WaitHandle.WaitTimeout;

            // The settings object is created once from the options. Later passes refresh it
            // through UpdateDatabaseConnectionSettings instead of replacing it.
            lock (SyncDatabaseConnectionSettingsLock)
            {
                if (this.SyncDatabaseConnectionSettings == null)
                {
                    this.SyncDatabaseConnectionSettings = new SyncDatabaseConnectionSettings(options.ConnectionString, options.DatabaseProvider, options.DatabasePassword);
                }
            }

            do
            {
                try
                {
                    // Reset at the start of each pass, so only a flush signalled during this pass
                    // ends the next wait early.
                    FlushingUpdatesAreFinished.Reset();
                    // The license is rechecked when more than 2 hours have passed since the last
                    // check, or the clock is now earlier than that check, or the license is
                    // running offline, or a check is forced.
                    if (DateTime.Now - LastCloudCheck > new TimeSpan(2, 0, 0) || DateTime.Now < LastCloudCheck ||
                        LicenseStatus == LicenseStatus.OfflineButStillRuns || Options.ForceLicenseCheck)
                    {
                        // Check license key every 2 hours
                        CheckLicenseStatus().GetAwaiter().GetResult(); // If this throws, it has been changed to "PleaseCheckLicenseKey" so it is not critical.
                    }

                    Task_CheckSmtpSetting();

                    // Locks nest as ScanEngineLock, then ScanScanEngineLock, then
                    // SyncDatabaseConnectionSettingsLock; other code that takes more than one of
                    // them should keep this order.
                    if (IsLicenseOk) //licence is valid
                    {
                        TraceLog.TraceInformation("Scheduler Routine - Acquiring ScanEngine Lock.");
                        lock (ScanEngineLock)
                        {
                            // Taking and releasing the settings lock at once makes this thread
                            // wait until no other thread holds it before the scan engine work
                            // begins.
                            lock (SyncDatabaseConnectionSettingsLock)
                            {
                            }

                            TraceLog.TraceInformation("Scheduler Routine - ScanEngine Lock Acquired.");

                            // An empty scan engine triggers a full reinitialization. The settings
                            // are refreshed, the schema is checked, monitoring is stopped, and the
                            // rule engines, path-length cache, last activities and scheduled
                            // reports are rebuilt, in that order. The schema check has to precede
                            // the reads from the database.
                            if (IsScanEngineEmpty())
                            {
                                TraceLog.TraceInformation(@"Scheduler Routine - Acquiring ScanScanEngine Lock.");
                                lock (ScanScanEngineLock)
                                {
                                    TraceLog.TraceInformation(@"Scheduler Routine - ScanScanEngine Lock Acquired.");
                                    lock (SyncDatabaseConnectionSettingsLock)
                                    {
                                        this.SyncDatabaseConnectionSettings.UpdateDatabaseConnectionSettings(options.ConnectionString, options.DatabaseProvider, options.DatabasePassword);

                                        TraceLog.TraceInformation("Scheduler Routine - Check Database Version");
                                        this.SyncDatabaseVersionWithServiceEx();
                                    }

                                    TraceLog.TraceInformation("Scheduler Routine - Initializing Database Connection");

                                    // Stop monitoring threads
                                    TraceLog.TraceInformation("Scheduler Routine - Stopping On-Premise Monitoring");
                                    // Monitoring is stopped before the rule engines are reloaded,
                                    // so no monitor thread uses them while they are replaced.
                                    StopMonitor(false);


                                    TraceLog.TraceInformation("Scheduler Routine - Connecting to the database");
                                    this.EstablishDatabaseConnection(false);

                                    TraceLog.TraceInformation("Scheduler Routine - Initializing Monitor Engines");

                                    using (var connection = this.SyncDatabaseConnectionSettings.GetConnectionEx())
                                    {
                                        // Initialize monitor engines
                                        foreach (KeyValuePair<string, MonitorRules.MonitorRuleEngine> kvp in this.MonitorEngines)
                                        {
                                            kvp.Value.InitializeFromDatabase(connection);
                                        }
                                    }

                                    TraceLog.TraceInformation(@"Scheduler Routine - Check max path size from database");
                                    using (var connection = this.SyncDatabaseConnectionSettings.GetConnectionEx())
                                    {
                                        PooledDataBaseThread.CacheMaxPathLength(connection);
                                    }

                                    TraceLog.TraceInformation(@"Scheduler Routine - Read Last Event");
                                    ReadLastActivities();

                                    TraceLog.TraceInformation(@"Scheduler Routine - Initializing Scheduled reports");
                                    foreach (ScheduledReport sr in ScheduledReports)
                                    {
                                        SetScheduledReport(sr);
                                    }
                                }
                                TraceLog.TraceInformation(@"Scheduler Routine - ScanScanEngine Lock Released.");
                            }
                            else
                            {
                                // With the scan engine already populated, only the database
                                // connection is re-established and the existing engine state is
                                // kept.
                                TraceLog.TraceInformation("Scheduler Routine - Connecting to the database");
                                this.EstablishDatabaseConnection(true);
                            }

                            // The steps below run on every licensed pass, after either branch
                            // above.
                            TraceLog.TraceInformation("Scheduler Routine - Check Database Size");
                            CheckMsAccessDatabaseSize();

                            TraceLog.TraceInformation("Scheduler Routine - Cleaning Scan Engine");
                            ScanAuditEngine.Clean();

                            TraceLog.TraceInformation("Scheduler Routine - Check Configured Servers Integrity");
                            CheckConfiguredServerIntegrity();

                            TraceLog.TraceInformation("Scheduler Routine - Starting On-Premise Monitoring.");
                            ScanLocalMachine();

                            TraceLog.TraceInformation("Scheduler Routine - Check Last Event Date and warn if too old.");
                            CheckLastEvents();

                            TraceLog.TraceInformation("Scheduler Routine - Check spahshot to clean.");
                            CheckSnapshotsToArchive();
                        }

                        TraceLog.TraceInformation("Scheduler Routine - ScanEngine Lock Released.");
                    }
                    else // License is not OK - bad license or deserialization failed
                    {
                        // Stop monitor if it is monitoring when app is online or offline & still running.
                        StopMonitor(false);
                        TraceLog.TraceError("Scan of security logs stopped or not started because the license is not OK!");
                    }
                }
                catch (Exception e)
                {
                    // Any exception ends the current pass only. The loop still waits and runs
                    // again, so one failing step does not stop the service.
                    TraceLog.TraceError("SchedulerRoutine Monitoring Management Exception: {0}", e.ToString());
                }

                TimeSpan timeout = GetTaskSchedulerBackgroundFrequency();
                TraceLog.TraceInformation("Scheduler Routine - Listening.");
                // WaitAny returns 0 when the stop event is set, 1 when a flush has finished, and
                // WaitTimeout after the interval. Only 0 leaves the loop. For example, a 5-minute
                // trigger timeout waits up to 300000 ms.
                ret = WaitHandle.WaitAny(new WaitHandle[] {FileAuditShouldStop, FlushingUpdatesAreFinished}, (int) timeout.TotalMilliseconds);
                TraceLog.TraceInformation("Scheduler Routine triggered.");

                // The synthetic journal is written to file only when more than one interval has
                // elapsed since it was last generated.
                if (DateTime.Now - LastSyntheticJournalGeneration > timeout)
                    SaveToFile();

            } while (ret == WaitHandle.WaitTimeout || ret == 1);

            TraceLog.TraceInformation(@"Stopping Scheduler Routine.");

            // After the loop exits, StopMonitor is called with true instead of the false used
            // inside the loop.
            StopMonitor(true);

            // The flush event is closed and cleared here because no later pass will wait on it.
            FlushingUpdatesAreFinished.Close();
            FlushingUpdatesAreFinished = null;

            TraceLog.TraceInformation(@"Scheduler Routine Stopped.");
        }

        /// <summary>
        /// peuple le dictionnaire des dernier événements des serveurs
        /// </summary>
        private void ReadLastActivities()
        {
            try
            {
                using (var connection = GetDbConnectionEx(null))
                {
                    string sql = "SELECT Computer, MAX(EventTime) as LastEventTime FROM FA_Events GROUP BY Computer";
                    var table = new FillDataTable(connection, sql);
                    lock (lastActivitiesLock)
                    {
                        // Cleared under the lock, so CheckLastEvents and UpdateLastActivity never
                        // see a half-filled dictionary.
                        lastActivities.Clear();
                        foreach (DataRow row in table.Rows)
                        {
                            string computer = (row["Computer"] as string).ToUpper();
                            if (ConfiguredServers.Where(server => server.UniqueId.Split('.')[0] == computer).Any())
                            {
                                // FAUDIT-96 - FAUDIT-2668 : we keep activity only if the server is still configured
                                DateTime lastEventTime = SqlGenerator.GetDateTime(row["LastEventTime"]);
                                // The GROUP BY yields one row per distinct Computer value. Two
                                // values that differ only in case would upper-case to the same
                                // key, so only the first is kept.
                                if (!lastActivities.Keys.Contains(computer))
                                {
                                    TraceLog.TraceInformation("Adding {0} server to LastActivities dictionary with value: {1}", computer, lastEventTime);
                                    lastActivities.Add(computer, lastEventTime);
                                }
                            }
                        }
                    }
                }
            }
            catch (SqlException sex)
            {
                InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.DatabaseConnection, sex.Message);
            }
        }

        /// <summary>
        /// Teste si un serveur n'a pas d'événements
        /// </summary>
        private void CheckLastEvents()
        {
            // A threshold of 0 turns inactivity detection off entirely.
            if (Options.ServerInactivityDetectionThreshold == 0
                ) //este is the zero case - zero means NEVER - so better check that before doing processing that we hoping to never meet in out disks
                return;

            lock (lastActivitiesLock)
            {
                // The threshold is in days. With a threshold of 7 and a last activity on the 1st
                // at 10:00, the server is flagged once UtcNow passes the 8th at 10:00. It is then
                // recorded in inactiveServers, a warning is logged, and its object access audit is
                // checked.
                foreach (string computer in lastActivities.Keys)
                {
                    // FAUDIT-96
                    if (lastActivities[computer].AddDays(Options.ServerInactivityDetectionThreshold) < DateTime.UtcNow) //DateTime.Now == UTC time in AD server
                    {
                        inactiveServers.Add(computer);
                        InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.ServerInactivity,
                            string.Format(FileAuditAPI.Properties.Resources.ServerInactivityDetected, Options.ServerInactivityDetectionThreshold, computer));

                        // FAUDIT-1629 - which users use the object on inactive servers
                        try
                        {
                            // A failure while checking one server is traced and the loop moves on
                            // to the remaining servers.
                            CheckObjectAccessAudit(new ComputerItem(computer, computer));
                        }
                        catch (Exception ex)
                        {
                            TraceLog.TraceError("CheckObjectAccessAudit " + ex.GetType().Name + " caught for server " + computer + ": " + ex.Message + Environment.NewLine + ex.StackTrace);
                        }
                    }
                }

                // On supprime les "nouveaux non actifs"
                foreach (string computer in inactiveServers)
                {
                    if (lastActivities.ContainsKey(computer))
                    {
                        TraceLog.TraceInformation("Removing {0} server from LastActivities dictionary as incident was just notified.", computer);
                        lastActivities.Remove(computer);
                    }
                }
            }
        }

        /// <summary>
        /// Met à jour la dernière date d'activité d'un serveur
        /// </summary>
        private void UpdateLastActivity(string computer)
        {
            lock (lastActivitiesLock)
            {
                lastActivities[computer] = DateTime.UtcNow; // DateTime.Now == UTC time in AD server
                if (inactiveServers.Contains(computer))
                {
                    InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.ServerInactivity,
                        string.Format(FileAuditAPI.Properties.Resources.ServerActivityDetected, computer));
                    inactiveServers.Remove(computer);
                }
            }
        }

        /// <summary>
        /// The interval comes from the flush trigger timeout in minutes; for example, 5 gives a
        /// 5-minute wait between scheduler passes.
        /// </summary>
        private TimeSpan GetTaskSchedulerBackgroundFrequency()
        {
            return new TimeSpan(0, Options.DatabaseFlushTriggerTimeout, 0);
        }
        #endregion

        #region gestion du service AD

        /// <summary>
        /// Creates and starts the directory services manager only when none exists, so repeated
        /// calls do nothing until StopADEngine clears it. The latency option is in seconds and is
        /// passed as milliseconds, so 30 becomes 30000. Exceptions are traced rather than thrown.
        /// </summary>
        private void StartADEngine()
        {
            try
            {
                if (aDServicesManager == null)
                {
                    aDServicesManager = new ADServicesManager(
                        Options.ActiveDirectoryQueriesLatency * 1000,
                        Options.ActiveDirectoryDomain,
                        Options.ActiveDirectoryUser,
                        Options.ActiveDirectoryUserPassword);

                    aDServicesManager.SearchMode = (SearchMode)Options.ActiveDirectoryEnumerationMode;
                    aDServicesManager.OnStartQuery += OnStartADQuery;
                    aDServicesManager.OnEndQuery += OnEndADQuery;

                    TraceLog.TraceInformation("Starting AD Services Thread");
                    var adServicesStarted = aDServicesManager.Start();

                    TraceLog.TraceInformation($"AD Services Thread {(adServicesStarted ? "started" : "failed to start.")}.");
                }

            }
            catch (Exception e)
            {
                TraceLog.TraceError("AD Services Thread {0}: {1}{2}{3}", e.GetType().Name, e.Message, Environment.NewLine, e);
            }
        }

        private void OnStartADQuery(object sender, EventArgs e)
        {
            var eventArgs = e as ADStartQueryEventArgs;
            TraceLog.TraceInformation($"Starting to query AD on domain {eventArgs.DomainName} - Primary domain Controller is {eventArgs.PrimaryDomainController} ({eventArgs.ItemsCount} AD groups found)...");
        }

        /// <summary>
        /// The first completed query, successful or not, marks the directory services as
        /// initialized.
        /// </summary>
        private void OnEndADQuery(object sender, EventArgs e)
        {
            try
            {
                if (!adInitialized)
                {
                    TraceLog.TraceInformation("AD Services initialized.");
                    adInitialized = true;
                }

                var eventArgs = e as ADEndQueryEventArgs;
                if (eventArgs != null)
                {
                    if (eventArgs.Error == null)
                    {
                        TraceLog.TraceInformation($"AD query was {eventArgs.RequestDuration} ms long - Found {eventArgs.GroupsCount} user groups.");
                    }
                    else
                    {
                        TraceLog.TraceWarning($"Error while querying AD - {eventArgs.Error.GetType().Name} caught: {eventArgs.Error.Message}.");
                    }
                }
            }
            catch (Exception ex)
            {
                TraceLog.TraceError("OnEndADQuery " + ex.GetType().Name + " - " + ex.Message);
            }
        }

        /// <summary>
        /// Clears the manager after stopping it, so a later StartADEngine builds a new one and the
        /// accessors fall back to their empty results in the meantime.
        /// </summary>
        private void StopADEngine()
        {
            if (aDServicesManager != null)
            {
                aDServicesManager.Stop();
                aDServicesManager = null;
            }
        }

        public ADServicesObjects GetADServices()
        {
            return new ADServicesObjects(aDServicesManager);
        }

        /// <summary>
        /// Looks groups up by lower-cased name. An empty set is returned when the manager is
        /// absent, still initializing, or has no such group.
        /// </summary>
        public HashSet<ADUser> GetGroupMembers(string groupname)
        {
            string lcGroupName = groupname.ToLower();

            if (aDServicesManager != null && aDServicesManager.IsInitialized)
            {
                var group = aDServicesManager.GetGroup(lcGroupName);
                if (group != null) return group.users;
            }

            return new HashSet<ADUser>();
        }

        /// <summary>
        /// Returns false until the manager exists and has finished initializing.
        /// </summary>
        public bool IsValidGroup(string sid)
        {
            return aDServicesManager != null && aDServicesManager.IsInitialized && aDServicesManager.IsValidGroup(sid);
        }

        internal ADUser GetADUser(SecurityIdentifier sid)
        {
            // Throws if the AD engine has not been started, since aDServicesManager is not null-checked
            // here.
            return aDServicesManager.GetUser(sid);
        }

        internal ADUser GetADUser(string email)
        {
            return aDServicesManager.GetUser(email);
        }
        #endregion

        #region Cloud
        /// <summary>
        /// Turns auto-connect on before attempting the connection and leaves it on even if the
        /// connection fails. The scan configuration is built from the scheduled servers.
        /// </summary>
        public async Task<bool> CloudConnectAsync(string sid)
        {
            if (cloudAccessEventsMonitor == null)
            {
                TraceLog.TraceError("CloudConnect - Cloud Monitor is null!");
                return false;
            }

            CloudAutoConnect = true;
            try
            {
                return await cloudAccessEventsMonitor.ConnectAsync(CreateScanAuditConfigFromComputers(ScheduledServers)).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // The cloud page shows LastError when the connect fails.
                LastError = ex.Message;
                return false;
            }
        }

        public async Task CloudSignoutAsync()
        {
            if (cloudAccessEventsMonitor == null)
            {
                TraceLog.TraceError("CloudSignout - Cloud Monitor is null!");
                return;
            }

            // Auto-connect is switched off only after StopAsync completes; if StopAsync throws,
            // the flag keeps its previous value.
            await cloudAccessEventsMonitor.StopAsync().ConfigureAwait(false);
            CloudAutoConnect = false;
        }

        /// <summary>
        /// Returns false without doing anything when the cloud is disabled or the monitor is
        /// missing. Otherwise the subscription is cancelled, the provider is removed from the
        /// configured servers, and true is returned.
        /// </summary>
        public async Task<bool> CloudUnsubscribeAsync(CloudProvider provider)
        {
            if (!IsCloudEnabled)
            {
                return false;
            }

            if (cloudAccessEventsMonitor == null)
            {
                TraceLog.TraceError("CloudUnsubscribe - Cloud Monitor is null!");
                return false;
            }

            await cloudAccessEventsMonitor.UnsubscribeAsync(provider.SubscriptionId).ConfigureAwait(false);
            RemoveConfiguredServer(provider);
            // Auto-connect stays on only while at least one cloud provider remains configured.
            CloudAutoConnect = CloudProviders.Any();
            return true;
        }

        /// <summary>
        /// Retrieve cloud account information.
        /// This is either <c>null</c> if the user use an ODIC session,
        /// or the username/organization/uploaded of the B2C account.
        /// </summary>
        public Tuple<string, string, bool?> GetCloudAccount()
        {
            if (cloudAccessEventsMonitor == null)
            {
                TraceLog.TraceError("GetCloudAccount - Cloud Monitor is null!");
                return null;
            }

            return cloudAccessEventsMonitor?.GetAccount();
        }

        /// <summary>
        /// Never returns null. Every failure path returns the CloudSubscriptionError resource text,
        /// so callers must compare against that text to tell an error from a URL. A null third
        /// account item is treated as no cloud connection.
        /// </summary>
        public async Task<string> GetCloudSubscriptionUrlAsync(Cloud.FileAuditProvider provider, string internalId)
        {
            if (!IsCloudEnabled)
            {
                TraceLog.TraceError("The Cloud is disabled");
                return Properties.Resources.CloudSubscriptionError;
            }

            var account = GetCloudAccount();
            if (account?.Item3 == null)
            {
                TraceLog.TraceError("Cloud connection is disabled");
                return Properties.Resources.CloudSubscriptionError;
            }

            var ret = await cloudAccessEventsMonitor.GetCloudSubscriptionUrlAsync(provider, internalId).ConfigureAwait(false);

            if (ret == null)
            {
                TraceLog.TraceError("Failed to get subscription URL from cloud");
                return Properties.Resources.CloudSubscriptionError;
            }

            TraceLog.TraceInformation("Subscribing with cloud URL: " + ret);
            return ret;
        }

        /// <summary>
        /// List of existing cloud subscriptions visible to the current identity.
        /// </summary>
        public List<CloudSubscription> CloudSubscriptions => cloudAccessEventsMonitor == null ? new List<CloudSubscription>() : cloudAccessEventsMonitor.CloudSubscriptions;

        /// <summary>
        /// Cloud Access service state.
        /// </summary>
        public string AzureServiceStatus => cloudAccessEventsMonitor?.AzureServiceStatus.ToString()
                                            ?? "Unknown";

        /// <summary>
        /// Host printable login status.
        /// </summary>
        public string LoginStatus => cloudAccessEventsMonitor?.LoginStatus.ToString()
                                     ?? "Unknown";

        /// <summary>
        /// Initializes cloud services.
        /// </summary>
        private void StartCloudServices()
        {
            try
            {
                cloudAccessEventsMonitor = new CloudAccessEventsMonitor(this, Options.CloudMagicNumber);
            }
            catch (Exception e)
            {
                TraceLog.TraceError($"{e.GetType().ToString()} - Could not initialize Cloud Services: {e.Message}.");
            }
        }

        private void StopCloudServices()
        {
            if (cloudAccessEventsMonitor == null)
            {
                return;
            }

            TraceLog.TraceInformation("Stopping Cloud Services");
            // Sync so that this completes before service is closed.
            cloudAccessEventsMonitor.StopAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            cloudAccessEventsMonitor = null;

            // Auto-connect is recomputed from the remaining providers, so the next start
            // reconnects only if a provider is still configured.
            CloudAutoConnect = CloudProviders.Any();
            TraceLog.TraceInformation("CloudAutoConnect is {0}", CloudAutoConnect.ToString());
        }

        internal void SetCloudConnectionExisting(bool isExisting)
        {
            cloudConnectionIsExisting = isExisting;
        }
        internal bool IsCloudConnectionExisting()
        {
            return cloudConnectionIsExisting;
        }
        internal void SetCloudConnectionValid(bool isValid)
        {
            cloudConnectionIsValid = isValid;
        }
        internal bool IsCloudConnectionValid()
        {
            return cloudConnectionIsValid;
        }
        /// <summary>
        /// False when Options is not loaded yet; otherwise it depends only on the configured cloud
        /// number.
        /// </summary>
        public bool IsCloudEnabled => Options != null && CloudServicesManager.IsCloud(Options.CloudMagicNumber);
        #endregion

        #region MSP services

        /// <summary>
        /// Initialize MSP service so that it can track api access.
        /// </summary>
        private void StartMspServices()
        {
            // Double-checked locking: the unlocked test avoids taking MspLock once the manager
            // exists, and the test inside the lock stops two threads from both creating it. In
            // cloud mode the configured cloud number is cast to a Slot; otherwise the Prod slot is
            // used.
            if (mspManagerWeb == null)
            {
                lock (MspLock)
                {
                    if (mspManagerWeb == null)
                    {
                        mspManagerWeb = new MspManager(this, CloudServicesManager.IsCloud(Options.CloudMagicNumber)
                            ? (Slot)options.CloudMagicNumber
                            : Slot.Prod, FILEAUDIT_USER_AGENT);
                    }
                }
            }
        }

        /// <summary>
        /// MSP AccountId if any.
        /// </summary>
        public string MspAccountId => mspManagerWeb?.MspAccountId;
        #endregion

        #region Scheduler methods
        /// <summary>
        /// The stop event must exist before the thread starts, because SchedulerRoutine waits on
        /// it. As a background thread, the scheduler does not keep the process alive.
        /// </summary>
        public void StartScheduler()
        {
            FileAuditShouldStop = new EventWaitHandle(false, EventResetMode.ManualReset);
            SchedulerThread = new Thread(SchedulerRoutine);
            SchedulerThread.CurrentUICulture = Global.Culture;
            SchedulerThread.IsBackground = true;
            SchedulerThread.Start();
        }

        /// <summary>
        /// Does nothing if the scheduler was never started. Otherwise it signals the stop event,
        /// waits up to 30 seconds for the loop to finish its shutdown steps, and aborts the thread
        /// if it is still running. Both fields are cleared so StartScheduler can be called again.
        /// </summary>
        public void StopScheduler()
        {
            if (FileAuditShouldStop == null || SchedulerThread == null)
                return;

            FileAuditShouldStop.Set(); // stop scheduler
            if (!SchedulerThread.Join(30000)) // give him 30 seconds to stop dignly
            {
                TraceLog.TraceError("Scheduler thread did not stop in timely fashion");
                SchedulerThread.Abort();
            }

            SchedulerThread = null;
            FileAuditShouldStop = null;
        }
        #endregion

        #region IScheduler Members

        /// <summary>
        /// The IScheduler members pass each call straight through to productScheduler without
        /// adding any checks of their own.
        /// </summary>
        public List<ScheduledTask> ScheduledTasks => productScheduler.ScheduledTasks;

        public List<string> TaskNames => productScheduler.TaskNames;

        public void SetTask(ScheduledTask scheduledTask)
        {
            productScheduler.SetTask(scheduledTask);
        }

        public void SetTaskConfig(string taskName, string xmlConfig)
        {
            productScheduler.SetTaskConfig(taskName, xmlConfig);
        }

        public void SetTaskActionDisplayName(string taskName, string actionName, string displayName)
        {
            productScheduler.SetTaskActionDisplayName(taskName, actionName, displayName);
        }

        public void DeleteTaskAction(string taskName, string actionName)
        {
            productScheduler.DeleteTaskAction(taskName, actionName);
        }

        public ScheduledTask GetTask(string taskName)
        {
            return productScheduler.GetTask(taskName);
        }

        public string GetTaskConfig(string taskName)
        {
            return productScheduler.GetTaskConfig(taskName);
        }

        public void RenameTask(string oldName, string newName)
        {
            productScheduler.RenameTask(oldName, newName);
        }

        public void DeleteTask(string taskName)
        {
            productScheduler.DeleteTask(taskName);
        }

        public void StartTask(string taskName)
        {
            productScheduler.StartTask(taskName);
        }

        public void TerminateTask(string taskName)
        {
            productScheduler.TerminateTask(taskName);
        }

        public void ExecuteTask(string taskName)
        {
            productScheduler.ExecuteTask(taskName);
        }

        public void DisplayTaskForEdit(string taskName)
        {
            productScheduler.DisplayTaskForEdit(taskName);
        }

        #endregion

    }
    #endregion
}
