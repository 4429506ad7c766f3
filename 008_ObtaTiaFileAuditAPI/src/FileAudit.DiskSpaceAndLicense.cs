/*
 * Extends FileAudit with disk-space alerts for the production database, database checks, discovery
 * of default scripts, and license and user-count checks. A timer calls
 * TimerMonitorDiskSpace_Elapsed, which takes the database path from the connection string and
 * inserts a Warning service event when free space falls below the configured threshold, at most
 * once per chosen period. License data is loaded on first use through LicenseInformation, either
 * from the MSP service or from the stored key, and most license properties return a default while
 * it is null. User counts come from access events over a look-back period and are stored under
 * locks. CheckLicenseUsers then compares them with the licensed maxima, and its result feeds both
 * the service events raised by CheckLicenseKeyUsersOk and the status returned by GetLicenseStatus.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Timers;
using ObtaTia.FileAuditAPI.ADServices;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.FileAuditAPI.Scanner;
using ObtaTia.FileAuditAPI.Web.Msp;
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using NativeLibrary;
using Cloud.Audit.Client.Idp;
using Cloud.Audit.Client.Interfaces;

namespace ObtaTia.FileAuditAPI
{
    public partial class FileAudit : ConfigurationBase, IFileAudit, IAccounts, ObtaTia.Base.TaskScheduler.IScheduler, IFileAuditSerializer, ISimpleLogger
    {
        #region OnDiskSpaceThresholdReached event handling
        /// <summary>
        /// Backed by the remainingDiskSpaceThresholdReached field, which add and remove update
        /// without a lock.
        /// </summary>
        public event SystemPerformanceEventHandler OnRemainingDiskSpaceThresholdReached
        {
            add
            {
                // Lock-free add: combine the current list with the new handler, then swap it in
                // only if the field still holds the list that was read. If another thread changed
                // it in between, CompareExchange returns that newer list and the loop repeats on
                // it, so no concurrent subscription is lost.
                SystemPerformanceEventHandler systemPerformanceEventHandler = remainingDiskSpaceThresholdReached;
                SystemPerformanceEventHandler systemPerformanceEventHandler2;
                do
                {
                    systemPerformanceEventHandler2 = systemPerformanceEventHandler;
                    SystemPerformanceEventHandler value2 = (SystemPerformanceEventHandler)System.Delegate.Combine(systemPerformanceEventHandler2, value);
                    systemPerformanceEventHandler = System.Threading.Interlocked.CompareExchange(
                        ref remainingDiskSpaceThresholdReached, value2, systemPerformanceEventHandler2);
                }
                while ((object)systemPerformanceEventHandler != systemPerformanceEventHandler2);
            }

            remove
            {
                // Mirror of add: remove the handler from a read of the list and retry until the
                // field has not changed between the read and the exchange.
                SystemPerformanceEventHandler systemPerformanceEventHandler = remainingDiskSpaceThresholdReached;
                SystemPerformanceEventHandler systemPerformanceEventHandler2;
                do
                {
                    systemPerformanceEventHandler2 = systemPerformanceEventHandler;
                    SystemPerformanceEventHandler value2 = (SystemPerformanceEventHandler) System.Delegate.Remove(systemPerformanceEventHandler2, value);
                    systemPerformanceEventHandler = System.Threading.Interlocked.CompareExchange(
                        ref remainingDiskSpaceThresholdReached, value2, systemPerformanceEventHandler2);
                }
                while ((object)systemPerformanceEventHandler != systemPerformanceEventHandler2);
            }
        }
        #endregion

        public void StartMonitoringDiskSpace()
        {
            TraceLog.TraceInformation("Starting monitoring disk space");
            // Each call adds one more subscription to Elapsed, so the handler runs once per
            // subscription on every tick.
            diskSpaceTimer.Elapsed += TimerMonitorDiskSpace_Elapsed;
            diskSpaceTimer.Start();
        }

        public void StopMonitoringDiskSpace()
        {
            TraceLog.TraceInformation("Stopping monitoring disk space");
            // The null-conditional calls let this run even when the timer field was never set.
            diskSpaceTimer?.Stop();
            diskSpaceTimer?.Close();
        }

        /// <summary>
        /// Returns the file path of the SQLite production database, or an empty string for any
        /// other provider or on any failure. The caller passes the result on to PerformanceMonitor
        /// and Path.GetPathRoot.
        /// </summary>
        private string GetPathToProductionDatabase()
        {
            try
            {
                var dbSettings = SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
                if (SqlGenerator.GetDatabaseImplementation(dbSettings) != SqlGenerator.DbImplementation.SQLite)
                {
                    // not supported yet for Postgres or MS SQL
                    return string.Empty;
                }
                var connectionString = dbSettings.ConnectionString;
                // The start index is one past the end of "Data Source=", so the single character
                // after the equals sign is skipped.
                int startFrom = connectionString.IndexOf("Data Source=") + "Data Source=".Length + 1; // to avoid quotes
                // The path runs up to the next semicolon. If none follows, IndexOf returns -1,
                // Substring throws, and the catch below returns an empty string.
                int endAt = connectionString.IndexOf(';', startFrom);
                return connectionString.Substring(startFrom, endAt - startFrom);

            }
            catch (Exception e)
            {
                TraceLog.TraceError($"Could not retrieve production database path: {e}");
                return string.Empty;
            }
        }

        /// <summary>
        /// Runs on every tick of diskSpaceTimer. It reads options on each tick, so a configuration
        /// change takes effect at the next tick without restarting the timer.
        /// </summary>
        private void TimerMonitorDiskSpace_Elapsed(object sender, ElapsedEventArgs e)
        {
            // reading config might have disabled the disk space monitoring, do nothing
            if (options.DiskSpaceWarningFrequency == ServiceEventFrequency.Never) { return; }

            var productionDbPath = GetPathToProductionDatabase();
            // Only a positive value below the threshold can raise an event, so zero or a negative
            // result from PerformanceMonitor never warns.
            var diskAvailableSpace = PerformanceMonitor.GetDiskAvailableSpace(productionDbPath);
            if (diskAvailableSpace > 0 && diskAvailableSpace < options.RemainingDiskSpaceThreshold)
            {
                // should we send the disk low event?
                var compareDateTime = DateTime.UtcNow;
                switch (options.DiskSpaceWarningFrequency)
                {
                    case ServiceEventFrequency.Hourly:
                        compareDateTime = compareDateTime.AddHours(-1);
                        break;
                    case ServiceEventFrequency.Daily:
                        compareDateTime = compareDateTime.AddDays(-1);
                        break;
                    case ServiceEventFrequency.Weekly:
                        compareDateTime = compareDateTime.AddDays(-7);
                        break;
                    case ServiceEventFrequency.Monthly:
                        compareDateTime = compareDateTime.AddMonths(-1);
                        break;
                    // The cutoff stays at the current UTC time, so any earlier last-sent time
                    // passes and every tick below the threshold sends an event.
                    case ServiceEventFrequency.OnTriggering:
                        // default is ok, always send
                        break;
                }
                if (options.LackOfDiskSpaceLastSentTime < compareDateTime)
                {
                    InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.Performance, $"{Math.Round(diskAvailableSpace, 2)} GB remaining on disk {Path.GetPathRoot(productionDbPath)} where your production database is located");
                    // The stamp is UTC, like the cutoff it is compared with, so the comparison is
                    // not shifted by the local time zone.
                    options.LackOfDiskSpaceLastSentTime = DateTime.UtcNow;
                }
            }
        }

        /// <summary>
        /// Lightweight static function to check a database against a database name.
        /// </summary>
        public static StateInfo CheckDatabaseIsValid(string connectionString, string databaseProvider, string password)
        {
            // The SQLite checks are local only: every segment of the connection string containing
            // "source=" must name an existing file, once double quotes are removed. Other
            // providers skip straight to opening a connection.
            if (databaseProvider.ToLower().Contains("sqlite"))
            {
                if (connectionString.ToLower().Contains("source="))
                {
                    var split = connectionString.Split(';');
                    foreach (var item in split)
                    {
                        if (item.ToLower().Contains("source="))
                        {
                            // Splitting on '=' takes the text between the first and second equals
                            // signs as the path.
                            string[] source = item.Split('=');
                            if (!File.Exists(source[1].Replace("\"", "")))
                            {
                                TraceLog.TraceError("The path " + source[1] + " to the SQLite database has not been found. Please check your database settings.");
                                return new StateInfo
                                {
                                    State = false,
                                    Detail =
                                        "The path " + source[1] +
                                        " to the SQLite database has not been found.\nPlease verify your database settings.",
                                };
                            }
                        }
                    }

                }
                else
                {
                    TraceLog.TraceError("The defined connection string for this SQLite database is wrong. Please verify your database settings.");
                    return new StateInfo
                    {
                        State = false,
                        Detail = "The defined connection string for this SQLite database is wrong.\nPlease verify your database settings.",
                    };
                }
            }

            DatabaseConnectionSettings dbSettings = new DatabaseConnectionSettings(connectionString, databaseProvider, password);
            DbConnectionEx connection = null;
            try
            {
                // A failure to open the connection is returned as a failed StateInfo carrying the
                // exception message; it is not thrown.
                connection = dbSettings.GetConnectionEx();
            }
            catch (Exception ex)
            {
                TraceLog.TraceError("Connection to the database have failed with the following exception: " + ex.Message);
                return new StateInfo
                {
                    State = false,
                    Detail = "Connection to the database have failed :\n" + ex.Message + "\n\nPlease verify your database settings.",
                };
            }
            // The definition is built while the connection is open and before it is disposed, so
            // whatever DatabaseDefinition reads from the database happens in its constructor.
            DatabaseDefinition actualDatabaseDefinition = new DatabaseDefinition(connection);
            connection.Dispose();

            TraceLog.TraceInformation("Version of the database is {0}", actualDatabaseDefinition.DatabaseVersion);
            // A database that opens but has no tables is rejected. Any other version counts as
            // valid here, with no check against a specific version.
            if (actualDatabaseDefinition.DatabaseVersion == DbVersion.vNoTables)
            {
                return new StateInfo
                {
                    State = false,
                    Detail = "Not a FileAudit database.\nPlease verify your database settings.",
                };
            }

            return new StateInfo { State = true };
        }

        /// <summary>
        /// Instance wrapper over the static check, so callers that hold an IFileAudit can reach it.
        /// </summary>
        public StateInfo IsDatabaseValid(string connectionString, string databaseProvider, string password)
        {
            return CheckDatabaseIsValid(connectionString, databaseProvider, password);
        }

        /// <summary>
        /// Reads and writes options.ScriptsFolder directly, with no validation of the path.
        /// </summary>
        public string ScriptsFolder
        {
            get { return options.ScriptsFolder; }
            set
            {
                options.ScriptsFolder = value;
            }
        }

        public TriggeredProcess[] TemplateScripts
        {
            get
            {
                return templateScripts;
            }
            private set
            {
                this.templateScripts = value;
            }
        }

        /// <summary>
        /// Builds a default TriggeredProcess for each script found in defaultScriptsPath, filling
        /// name, title, description, category and actions from the file through TriggeredProcess
        /// helpers. Any exception, such as a missing folder, gives an empty array and a warning.
        /// </summary>
        private TriggeredProcess[] GetDefaultScripts(string defaultScriptsPath)
        {
            try
            {
                List<TriggeredProcess> tplScripts = new List<TriggeredProcess>();
                string[] scriptTypes = new[] { ".ps1", ".bat", ".exe" };
                // The first filter keeps .ps1, .bat and .exe by lower-cased extension. The second
                // drops paths containing ".exe" or ".Manifest" in their original case. For
                // example, a.ps1 and b.BAT are kept, while c.exe is dropped.
                var files = Directory.GetFiles(defaultScriptsPath).Where(f => scriptTypes.Contains(Path.GetExtension(f.ToLower()))).ToArray().Where(f => !f.Contains(".exe") && !f.Contains(".Manifest")).ToArray();
                foreach (var file in files)
                {
                    TriggeredProcess script = new TriggeredProcess
                    {
                        ProcessName = ObtaTia.FileAuditAPI.MonitorRules.TriggeredProcess.GetFormattedName(file) ?? "",
                        Executable = file,
                        WorkingFolder = defaultScriptsPath,
                        IsDefault = true,
                        Description = ObtaTia.FileAuditAPI.MonitorRules.TriggeredProcess.GetDescriptionFromScript(file),
                        Title = ObtaTia.FileAuditAPI.MonitorRules.TriggeredProcess.GetTitleFromScript(file),
                        ScriptCategory = ObtaTia.FileAuditAPI.MonitorRules.TriggeredProcess.GetCategory(file),
                        Actions = ObtaTia.FileAuditAPI.MonitorRules.TriggeredProcess.GetActions(file).ToList()
                    };

                    // Scripts whose formatted name is blank are left out, so every returned entry
                    // has a non-empty ProcessName.
                    if (!string.IsNullOrWhiteSpace(script.ProcessName))
                        tplScripts.Add(script);
                }
                return tplScripts.ToArray();
            }
            catch (Exception e)
            {
                TraceLog.TraceWarning($"Problem while trying to get default scripts: {e.Message}");
                return new TriggeredProcess[0];
            }
        }

        /// <summary>
        /// True when any entry in TriggeredProcess has the same Executable string, compared with
        /// ==, so case and path form must match exactly.
        /// </summary>
        private bool CheckIfScriptExists(TriggeredProcess newProcess)
        {
            return TriggeredProcess.Where(script => script.Executable == newProcess.Executable).Any();
        }

        #region License Key Handling

        /// <summary>
        /// Gets or sets the FileAudit licence.
        /// </summary>
        /// <value>The FileAudit licence.</value>
        public string LicenseLey
        {
            get
            {
                // Reads the stored key on each access; no copy is kept in this class.
                return FileAuditLicense.GetLicenseKey();
            }
            set
            {
                // The key is validated before anything is stored. Any throw below leaves the
                // registry and FileAuditLicense unchanged.
                string licenseKey = value;

                LicenseInformation newLicense = new LicenseInformation();
                if (MspManager.IsMspLicenseKey(licenseKey))
                {
                    StartMspServices();
                    // Blocks the calling thread on the async MSP request by running it on the
                    // thread pool and waiting for its result. No server or user-count checks are
                    // made for MSP keys.
                    newLicense = Task.Run(async () => await mspManagerWeb.GetLicenceInformationAsync()).GetAwaiter().GetResult();
                }
                else if (LicenseHelper.TestLicenseKey(licenseKey, Product.FILEAUDIT, ref newLicense))
                {
                    // Check if too many servers for upgrade.
                    if (LicensedServers.Count > newLicense.Servers)
                    {
                        throw new Exception(Resources.LicenseKeyNotEnoughServers);
                    }
                    // Check if there are too many on-premise users
                    if (newLicense.IsSubscription && ActiveLicensedOnPremiseUsers > newLicense.Users)
                    {
                        throw new Exception(Resources.LicenseKeyNotEnoughOnPremiseUsers);
                    }
                    // Check if there are too many cloud users
                    if (newLicense.IsSubscription && newLicense.IsCloud && ActiveLicensedCloudUsers > newLicense.CloudUsers)
                    {
                        throw new Exception(Resources.LicenseKeyNotEnoughCloudUsers);
                    }

                    
                }
                else
                {
                    // newLicense still holds whatever TestLicenseKey put into it, which
                    // GetKeyProblemMessage uses to build the message.
                    throw new Exception(LicenseHelper.GetKeyProblemMessage(newLicense));
                }

                LicenseHelper.WriteLicenseKeyInRegistry(licenseKey, Product.FILEAUDIT);

                // set license type properties
                FileAuditLicense.LicenseInformation = newLicense;
                FileAuditLicense.LicenseType = newLicense.PermanentKey ? NativeLibrary.LicenseType.Permanent : NativeLibrary.LicenseType.Temporary /* subscription */;
                this.CjWynmoJ2J = DateTime.MinValue; // check users now
                // Marks the license as usable right away, without waiting for the next periodic
                // check.
                IsLicenseOk = true;
            }
        }

        public bool PermanentKey
        {
            get
            {
                // This and the similar properties below read LicenseInformation twice, and each
                // read can trigger the loading done in its getter while the value is still null.
                if (LicenseInformation == null)
                    return false;
                else
                    return LicenseInformation.PermanentKey;
            }
        }

        public KeyStatus KeyStatus
        {
            get
            {
                if (LicenseInformation == null)
                    return KeyStatus.Invalid;
                else
                    return LicenseInformation.KeyStatus;
            }
        }

        public DateTime MaintenanceExpiration
        {
            get
            {
                if (LicenseInformation == null)
                    return DateTime.MinValue;
                else
                    return LicenseInformation.MaintenanceExpiration;
            }
        }

        public DateTime LicenseExpiration
        {
            get
            {
                if (LicenseInformation == null)
                    return DateTime.MinValue;
                else
                    return LicenseInformation.LicenseExpiration;
            }
        }

        public DateTime CloudExpiration
        {
            get
            {
                if (cloudAccessEventsMonitor == null)
                    return DateTime.MinValue;
                else
                    return cloudAccessEventsMonitor.CloudExpiration;
            }
        }

        public int MaxLicensedServers
        {
            get
            {
                if (LicenseInformation == null)
                    return 0;
                else
                    return LicenseInformation.Servers;
            }
        }

        public int RemainingLicenses
        {
            // Can go negative. With 5 licensed servers and 7 in licensedServers, it returns -2.
            get { return MaxLicensedServers - licensedServers.Count; }
        }

        public int MaxLicensedOnPremiseUsers
        {
            get
            {
                if (LicenseInformation == null)
                    return 0;
                else
                    return LicenseInformation.Users;
            }
        }

        public int MaxLicensedCloudUsers
        {
            get
            {
                if (LicenseInformation == null)
                    return 0;
                else
                    return LicenseInformation.CloudUsers;
            }
        }

        public bool IsCloudAllowed
        {
            get
            {
                if (LicenseInformation == null)
                    return false;
                else
                    return LicenseInformation.IsCloud;
            }
        }

        public bool IsSubscriptionLicense
        {
            get
            {
                // MSP keys are reported as not subscription, even when the underlying license
                // information says subscription.
                if (LicenseInformation == null)
                    return false;
                else
                    return LicenseInformation.IsSubscription && !IsMspLicense;
            }
        }

        /// <summary>
        /// Recomputed from the stored key on every access. The license checks below call it several
        /// times per pass.
        /// </summary>
        public bool IsMspLicense => MspManager.IsMspLicenseKey(LicenseLey);

        #endregion

        /// <summary>
        /// raTyH6jUDo holds the last computed on-premise user count. It is read and written only
        /// under the vNHyv2RM48 lock, so the timer-driven refresh and readers on other threads see
        /// a whole value.
        /// </summary>
        public int ActiveLicensedOnPremiseUsers
        {
            get
            {
                lock (vNHyv2RM48)
                {
                    return raTyH6jUDo;
                }
            }
        }

        /// <summary>
        /// Recounts on-premise users over the root paths of the on-premise servers and stores the
        /// result. With no on-premise servers it returns early and keeps the previously stored
        /// count.
        /// </summary>
        private void GetLicensedOnPremiseUsersCount()
        {
            try
            {
                if (!OnPremiseServers.Any())
                {
                    // none on-premise server(s), no users.
                    return;
                }

                var paths = new List<AuditedPath>();
                OnPremiseServers.ToList().ForEach(server => paths.Add(server.ServerRootPath));

                var result = ComputeLicensedUsersCount(paths);

                lock (vNHyv2RM48)
                {
                    raTyH6jUDo = result;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so the stored count stays as it was.
                TraceLog.TraceError("CLU {0} - {1}", ex.GetType().Name, ex.Message);
            }
        }

        /// <summary>
        /// Cloud counterpart of ActiveLicensedOnPremiseUsers: FBkyeyxFSX is read and written under
        /// the GT6yMQPjW7 lock.
        /// </summary>
        public int ActiveLicensedCloudUsers
        {
            get
            {
                lock (GT6yMQPjW7)
                {
                    return FBkyeyxFSX;
                }
            }
        }

        /// <summary>
        /// Same flow as the on-premise recount, over the root paths of the cloud providers. With no
        /// providers the stored count is left unchanged.
        /// </summary>
        private void GetLicensedCloudUsersCount()
        {
            try
            {
                if (!CloudProviders.Any())
                {
                    return;
                }

                var auditedPaths = new List<AuditedPath>();
                CloudProviders.ToList().ForEach(provider => auditedPaths.Add(provider.ServerRootPath));

                int activeUsers = ComputeLicensedUsersCount(auditedPaths);

                lock (GT6yMQPjW7)
                {
                    FBkyeyxFSX = activeUsers;
                }
            }
            catch (Exception ex)
            {
                TraceLog.TraceError("CLU {0} - {1}", ex.GetType().Name, ex.Message);
            }
        }

        /// <summary>
        /// Counts user accounts seen in access events of every status and type on the given paths
        /// within the look-back period. The period is the MSP service's licensing days for MSP keys
        /// and LICENSED_USERS_PERIOD_IN_DAYS otherwise.
        /// </summary>
        private int ComputeLicensedUsersCount(List<AuditedPath> auditedPath)
        {
            try
            {
                int daysToConsider = IsMspLicense
                    ? mspManagerWeb.GetLicensingDays()
                    : LICENSED_USERS_PERIOD_IN_DAYS;

                AccessEventFilter usersFilter = new AccessEventFilter
                {
                    FromDaysFromToday = daysToConsider,
                    AccessStatus = AccessStatus.All,
                    AccessTypes = AccessTypeFilter.All,
                    PathFilters = auditedPath
                };

                // only get 'UserAccount' column from db, more efficient than getting all fields with GetAllAccessEvents
                return GetValuesCount(usersFilter, "UserAccount");
            }
            catch (Exception ex)
            {
                // On failure it returns 0, and callers store that 0 as the current count.
                TraceLog.TraceError("GLUC {0} - {1}", ex.GetType().Name, ex.Message);
                return 0;
            }
        }

        public bool IsLicenseEval
        {
            get
            {
                return FileAuditLicense.LicenseType == NativeLibrary.LicenseType.Eval;
            }
        }

        /// <summary>
        /// Quick check that the license is OK.
        /// </summary>
        public bool IsLicenseOk
        {
            // Ujmyd30u9m backs this flag. In this file it is only set to true, by the LicenseLey
            // setter.
            get { return Ujmyd30u9m; }
            private set { Ujmyd30u9m = value; }
        }

        /// <summary>
        /// Check that the licenseKeyUsers is OK.
        /// </summary>
        private bool CheckLicenseKeyUsersOk()
        {
            // onpremise
            var onPremiseResult = CheckLicenseOnPremiseUsers();
            // cloud
            var cloudResult = CheckLicenseCloudUsers();

            TraceLog.TraceInformation($"OnPremise Users: {ActiveLicensedOnPremiseUsers}/{MaxLicensedOnPremiseUsers}.");
            TraceLog.TraceInformation($"Cloud Users: {ActiveLicensedCloudUsers}/{MaxLicensedCloudUsers}.");

            // event management
            OrAy7g7aGy = CjWynmoJ2J.Day == DateTime.Now.Day && OrAy7g7aGy;

            // The switch takes whichever of the two levels has the lower underlying enum value.
            // Levels other than these three raise no event.
            switch ((ServiceEventLevel)Math.Min((int)onPremiseResult.Item2, (int)cloudResult.Item2))
            {
                case ServiceEventLevel.Error:
                    if (!OrAy7g7aGy)
                    {
                        InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.License, Resources.LicenseUsersError);
                        OrAy7g7aGy = true; // after event insertion
                    }
                    break;
                case ServiceEventLevel.Warning:
                    if (!OrAy7g7aGy)
                    {
                        InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.License, Resources.LicenseUsersWarning);
                        OrAy7g7aGy = true; // after event insertion
                    }
                    break;
                case ServiceEventLevel.Information:
                    // A "restored" event is sent only after an Error or Warning was reported and
                    // the flag is still set, so a healthy count does not log on every pass.
                    if (OrAy7g7aGy)
                    {
                        InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.License, Resources.LicenseUsersRestored);
                        OrAy7g7aGy = false;
                    }
                    break;
            }

            return (onPremiseResult.Item1 && cloudResult.Item1);
        }

        /// <summary>
        /// Check that the onpremise users are valid considering a tolerance of 10% extra
        /// </summary>
        private Tuple<bool, ServiceEventLevel> CheckLicenseOnPremiseUsers()
        {
            GetLicensedOnPremiseUsersCount();
            return CheckLicenseUsers(ActiveLicensedOnPremiseUsers, MaxLicensedOnPremiseUsers);
        }

        /// <summary>
        ///  Check that the cloud users are valid considering a tolerance of 10% extra
        /// </summary>
        private Tuple<bool, ServiceEventLevel> CheckLicenseCloudUsers()
        {
            //refresh cloud users
            GetLicensedCloudUsersCount();

            // Unlicensed cloud use always passes. When LicenseInformation is null, it falls
            // through and compares against a maximum of 0.
            if (LicenseInformation != null && !LicenseInformation.IsCloud)
                return new Tuple<bool, ServiceEventLevel>(true, ServiceEventLevel.Information);

            return CheckLicenseUsers(ActiveLicensedCloudUsers, MaxLicensedCloudUsers);
        }

        /// <summary>
        /// The result pairs whether the count is acceptable with the event level. Below 90% of max,
        /// or at zero, it is fine and Information. From 90% on it is Warning below max and Error at
        /// or above it, and it stays acceptable until 110%. With max 100: 50 gives (true,
        /// Information), 95 gives (true, Warning), 100 gives (true, Error), 110 gives (false,
        /// Error).
        /// </summary>
        internal static Tuple<bool, ServiceEventLevel> CheckLicenseUsers(int current, int max)
        {
            try
            {
                if (current < 0 || max < 0)
                    return Tuple.Create(false, ServiceEventLevel.Critical);


                // The cast to long keeps max * 90 from overflowing int for large limits. Integer
                // division rounds down, so max 15 gives a threshold of 13.
                long grace = ((long)max * 90 / 100);
                // no grace above
                if (current == 0 || current < grace)
                    return Tuple.Create(true, ServiceEventLevel.Information);

                // With max 0, both thresholds are 0, so any non-zero count gives (false, Error).
                long tollerance = ((long)max * 110 / 100);
                return
                    Tuple.Create(
                        current < tollerance,
                        current >= max ? ServiceEventLevel.Error : ServiceEventLevel.Warning);
            }
            catch (Exception ex)
            {
                TraceLog.TraceError($"CLU {ex.GetType().Name} (cur:{current}-max:{max}): {ex.Message}");
                // default
                return Tuple.Create(true, ServiceEventLevel.Information);
            }
        }

        /// <summary>
        /// Loads the license information on first access and keeps it in FileAuditLicense. MSP keys
        /// start the MSP services and fetch it with a 15000 timeout argument; other keys go through
        /// FileAuditLicense.CheckLicenseKey. The result can still be null, so every caller checks
        /// for that.
        /// </summary>
        public LicenseInformation LicenseInformation
        {
            get
            {
                string lic = FileAuditLicense.GetLicenseKey();
                if (FileAuditLicense.LicenseInformation == null)
                {
                    var isMSP = MspManager.IsMspLicenseKey(lic);
                    if (isMSP)
                    {
                        StartMspServices();
                        FileAuditLicense.LicenseInformation = mspManagerWeb.GetLicenceInformation(15000);
                    }
                    else
                        FileAuditLicense.CheckLicenseKey();
                }

                return FileAuditLicense.LicenseInformation;
            }
        }

        public LicenseStatus LicenseStatus
        {
            get
            {
                return this.GetLicenseStatus();
            }
        }

        /// <summary>
        /// Combines three partial statuses in a fixed order: MSP first, then expiration, then
        /// users. The first status that ends the license wins, and otherwise any problem is
        /// reported over Valid.
        /// </summary>
        public LicenseStatus GetLicenseStatus()
        {
            // makes sure the license information is loaded
            _ = LicenseInformation;

            LicenseStatus mspStatus = GetMspLicenseStatus();
            if (mspStatus != LicenseStatus.Valid)
                return mspStatus;

            LicenseStatus expirationStatus = GetExpirationLicenseStatus();
            if (expirationStatus == LicenseStatus.Expired || expirationStatus == LicenseStatus.ExpiredButStillRuns)
                return expirationStatus;

            LicenseStatus usersStatus = GetUsersLicenseStatus();
            if (usersStatus == LicenseStatus.Expired)
                return usersStatus;

            if (expirationStatus == LicenseStatus.Valid && usersStatus == LicenseStatus.Valid)
                return LicenseStatus.Valid;
            // When only one side has a problem, that side's status is returned as it is.
            if (expirationStatus == LicenseStatus.Valid)
                return usersStatus;
            if (usersStatus == LicenseStatus.Valid)
                return expirationStatus;

            // both have a problem, keep the most important one
            return (LicenseStatus)Math.Max((int)expirationStatus, (int)usersStatus);
        }

        /// <summary>
        /// Non-MSP keys are always Valid here. For MSP keys, a missing manager counts as Expired.
        /// An Active key whose expiration is not DateTime.MaxValue is reported as
        /// OfflineButStillRuns. Statuses with no case, such as other values of the enum, fall
        /// through to Valid.
        /// </summary>
        private LicenseStatus GetMspLicenseStatus()
        {
            if (!IsMspLicense)
                return LicenseStatus.Valid;

            if (mspManagerWeb == null || mspManagerWeb.LicenseKeyStatus == MspLicenseKeyStatus.Expired)
                return LicenseStatus.Expired;

            switch (mspManagerWeb.LicenseKeyStatus)
            {
                case MspLicenseKeyStatus.Offline:
                    return LicenseStatus.Offline;
                case MspLicenseKeyStatus.Revoked:
                    return LicenseStatus.Deactivated;
                case MspLicenseKeyStatus.Invalid:
                    return LicenseStatus.Invalid;
                case MspLicenseKeyStatus.Active:
                    if (LicenseInformation.LicenseExpiration != DateTime.MaxValue)
                        return LicenseStatus.OfflineButStillRuns;
                    break;
            }

            return LicenseStatus.Valid;
        }

        /// <summary>
        /// Three kinds of key are handled. Permanent keys are judged by maintenance expiration,
        /// subscriptions by license expiration plus 30 days, and other keys by license expiration
        /// alone. Dates are compared with DateTime.Today, so the time of day plays no part.
        /// </summary>
        private LicenseStatus GetExpirationLicenseStatus()
        {
            if (IsMspLicense)
                return LicenseStatus.Valid;

            if (LicenseInformation == null)
                return LicenseStatus.Expired;

            if (LicenseInformation.PermanentKey)
            {
                DateTime maintenanceExpiration = LicenseInformation.MaintenanceExpiration;
                // Checked from nearest to furthest, so a maintenance expiry 5 days away gives the
                // one-week status rather than the one-month status.
                if (maintenanceExpiration <= DateTime.Today)
                    return LicenseStatus.MaintenanceExpired;
                if (maintenanceExpiration <= DateTime.Today + TimeSpan.FromDays(7))
                    return LicenseStatus.MaintenanceExpireInLessThanOneWeek;
                if (maintenanceExpiration <= DateTime.Today + TimeSpan.FromDays(30))
                    return LicenseStatus.MaintenanceExpiresInLessThanOneMonth;
                return LicenseStatus.Valid;
            }

            if (LicenseInformation.IsSubscription)
            {
                // subscriptions keep running 30 days after their expiration
                DateTime endOfGrace = LicenseInformation.LicenseExpiration + TimeSpan.FromDays(30);
                if (DateTime.Today >= endOfGrace)
                    return LicenseStatus.Expired;
                if (DateTime.Today.AddDays(1) >= endOfGrace)
                    return LicenseStatus.ExpireInLessThanOneDay;
                if (DateTime.Today.AddDays(7) >= endOfGrace)
                    return LicenseStatus.ExpireInLessThanOneWeek;
                if (LicenseInformation.IsSubscription && DateTime.Today.AddMonths(1) >= endOfGrace)
                    return LicenseStatus.ExpireInLessThanOneMonth;
                return LicenseStatus.Valid;
            }

            // Keys that are neither permanent nor subscription have no grace period and no
            // one-month warning.
            DateTime licenseExpiration = LicenseInformation.LicenseExpiration;
            if (DateTime.Today >= licenseExpiration)
                return LicenseStatus.Expired;
            if (DateTime.Today.AddDays(1) >= licenseExpiration)
                return LicenseStatus.ExpireInLessThanOneDay;
            if (DateTime.Today.AddDays(7) >= licenseExpiration)
                return LicenseStatus.ExpireInLessThanOneWeek;
            return LicenseStatus.Valid;
        }

        /// <summary>
        /// Uses the cached counts from the last refresh; it does not recount. A null
        /// LicenseInformation is treated as over the limit, and cloud users count only when the
        /// license includes cloud.
        /// </summary>
        private LicenseStatus GetUsersLicenseStatus()
        {
            if (IsMspLicense)
                return LicenseStatus.Valid;

            if (LicenseInformation == null)
                return LicenseStatus.UsersOverTheLimit;

            var onPremiseResult = CheckLicenseUsers(ActiveLicensedOnPremiseUsers, LicenseInformation.Users);
            var cloudResult = LicenseInformation.IsCloud
                ? CheckLicenseUsers(ActiveLicensedCloudUsers, LicenseInformation.CloudUsers)
                : Tuple.Create(true, ServiceEventLevel.Information);

            // Same level selection as CheckLicenseKeyUsersOk, mapped to status: Error gives over
            // the limit, Warning gives close to it, anything else is Valid.
            switch ((ServiceEventLevel)Math.Min((int)onPremiseResult.Item2, (int)cloudResult.Item2))
            {
                case ServiceEventLevel.Error:
                    return LicenseStatus.UsersOverTheLimit;
                case ServiceEventLevel.Warning:
                    return LicenseStatus.UsersCloseToTheLimit;
                default:
                    return LicenseStatus.Valid;
            }
        }

        /// <summary>
        /// The periodic license check. A missing license either waits for the next attempt or stops
        /// the service. An invalid key raises an Error event and stops it. The user check raises
        /// its own events, and its result is only logged here.
        /// </summary>
        private async Task CheckLicenseKeyInformation()
        {
            //Intermediate light check
            if (LicenseInformation == null)
            {
                // UsePreviousLicenseMaintenance decides whether a failed load is tolerated for now
                // or ends the service.
                if (UsePreviousLicenseMaintenance())
                {
                    TraceLog.TraceWarning("check attempt failed, waiting for server to check again");
                }
                else
                {
                    StopService("service will stop because it couldn't get license information. Check your license key.");
                }
                return;
            }

            if (KeyStatus == KeyStatus.Invalid)
            {
                InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.License, Resources.LicenseKeyNotValid);
                StopService("service will stop because its license key is invalid");
                return;
            }

            // Check that we have enough licensed users and grace licensed user
            if (!CheckLicenseKeyUsersOk())
            {
                TraceLog.TraceWarning($"service will stop because it has {ActiveLicensedOnPremiseUsers} users out of {MaxLicensedOnPremiseUsers} licensed users (cloud:{ActiveLicensedCloudUsers}/{MaxLicensedCloudUsers}) and its grace");
            }
        }

        void IdpAccount_NewProvisonalRealmSecret(object sender, RegisterAccountArgs e)
        {
            // Saves the idpAccount field, not anything taken from the event arguments.
            NativeLibrary.Connection.SaveIdpAccount(idpAccount); // to save hash secret
        }

        void MonitorRules_RulesUpdated(MonitorRule rule)
        {
            // Forwards each updated rule to UpdateRuleSettings.
            UpdateRuleSettings(rule);
        }

        /// <summary>
        /// Cloud providers are ignored here. Any other removed server is taken out of
        /// ConfiguredServers, and a CloudProvider built from the provider that GetProvider matches
        /// to the server's DisplayName is passed to TryAddCloudProvider.
        /// </summary>
        private void FileAuditService_OnRemovedServer(ConfiguredServer server)
        {
            if (!(server is CloudProvider))
            {
                ConfiguredServers.Remove(server);
                TryAddCloudProvider(new CloudProvider(CloudProvider.GetProvider(server.DisplayName)));
            }
        }

        private bool CheckIfSnapshotStopped(SnapshotInfo info)
        {
            // True when the snapshot's Id equals the Id of CurrentSnapshot.
            return info.Id == CurrentSnapshot.Id;
        }
    }
}
