using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.FileAuditAPI.Web.Msp;
using Cloud.Audit.Client.Interfaces;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// The members of FileAudit that the other pieces call and that none of them holds, written
    /// from their callers.
    /// </summary>
    public partial class FileAudit : ConfigurationBase, IFileAudit, IAccounts, IScheduler, IFileAuditSerializer, ISimpleLogger
    {
        #region Scheduler state

        private Thread SchedulerThread;
        private EventWaitHandle FileAuditShouldStop;
        private readonly object SyncDatabaseConnectionSettingsLock = new object();
        private readonly object MspLock = new object();
        private DateTime LastCloudCheck = DateTime.MinValue;
        private DateTime LastSyntheticJournalGeneration = DateTime.MinValue;
        private DateTime lastCheckSmtpSetting = DateTime.MinValue;
        private ServiceEventLevel ProbeEventLevel = ServiceEventLevel.Information;
        private ServiceEventLevel WarningsEventLevel = ServiceEventLevel.Information;
        private readonly object lastActivitiesLock = new object();
        private readonly Dictionary<string, DateTime> lastActivities = new Dictionary<string, DateTime>();
        private readonly List<string> inactiveServers = new List<string>();
        private bool adInitialized;
        private bool cloudConnectionIsExisting;
        private bool cloudConnectionIsValid;
        private DateTime lastKnownMaintenanceExpiration = DateTime.MinValue;

        #endregion

        #region Start and stop of the background parts

        private void StartBackgroundServices()
        {
            StartADEngine();
            StartMonitoringMaintenance();
        }

        private void StopBackgroundServices()
        {
            StopMonitoringMaintenance();
            StopADEngine();
        }

        /// <summary>
        /// The cloud events reach the engine through the cloud monitor; it connects only when
        /// monitoring starts with cloud providers configured.
        /// </summary>
        private void StartEventProcessing()
        {
            StartCloudServices();
        }

        private void StopEventProcessing()
        {
            StopCloudServices();
        }

        #endregion

        #region Licence

        /// <summary>
        /// Checks the stored licence key again: an MSP key with the MSP service, any other key with
        /// the licence helper and the user limits. The result is the engine's IsLicenseOk, and a
        /// change of state is written as a service event.
        /// </summary>
        private async Task CheckLicenseStatus()
        {
            string licenseKey = FileAuditLicense.GetLicenseKey();
            bool licenseOk;
            if (MspManager.IsMspLicenseKey(licenseKey))
            {
                StartMspServices();
                licenseOk = await mspManagerWeb.CheckLicenseKeyAsync(licenseKey, LastCloudCheck == DateTime.MinValue).ConfigureAwait(false);
            }
            else
            {
                licenseOk = FileAuditLicense.CheckLicenseKey() && CheckLicenseKeyUsersOk();
            }

            if (licenseOk && !IsLicenseOk && LastCloudCheck != DateTime.MinValue)
                InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.License, Resources.LicenseProblemFixed);
            else if (!licenseOk && IsLicenseOk)
                InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.License, Resources.LicenseProblem);

            if (licenseOk && FileAuditLicense.LicenseInformation != null)
                lastKnownMaintenanceExpiration = FileAuditLicense.LicenseInformation.MaintenanceExpiration;

            IsLicenseOk = licenseOk;
            LastCloudCheck = DateTime.Now;
        }

        /// <summary>
        /// Whether the maintenance of the last licence information read is still running, so a
        /// failed read of the licence information can wait for the next check.
        /// </summary>
        private bool UsePreviousLicenseMaintenance()
        {
            return lastKnownMaintenanceExpiration > DateTime.Now;
        }

        /// <summary>
        /// Stops auditing for a licence reason: the reason is written as a service event and the
        /// monitoring stops.
        /// </summary>
        private void StopService(string reason)
        {
            TraceLog.TraceError(reason);
            InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.ServiceStop, reason);
            IsLicenseOk = false;
            StopMonitor(true);
        }

        #endregion

        #region Database

        public string GetDatabaseName(DatabaseConnectionSettings connectionSettings)
        {
            using (DbConnectionEx cnx = connectionSettings.GetConnectionEx())
            {
                return GetDatabaseName(cnx);
            }
        }

        public static string GetDatabaseName(DbConnectionEx cnx)
        {
            return SqlGenerator.GetDatabaseName(cnx);
        }

        /// <summary>
        /// Creates the FileAudit tables in a database that has none, as the scheduler does for the
        /// production database.
        /// </summary>
        private void EnsureTablesOrCreate(DbConnectionEx cnx)
        {
            if (DatabaseHelper.DatabaseDefinition.GetDatabaseVersion(cnx) == DatabaseHelper.DbVersion.vNoTables)
            {
                new DatabaseHelper.DatabaseDefinition().CreateTables(cnx);
            }
        }

        #endregion

        #region Servers and rules

        /// <summary>
        /// The scheduler re-creates the engines from the database only when no folder scan runs.
        /// </summary>
        private bool IsScanEngineEmpty()
        {
            return scanScanEngine == null;
        }

        private ConfiguredServer CreateConfiguredServer(ComputerItem computer)
        {
            var configuredServer = computer as ConfiguredServer ?? new ConfiguredServer(computer);
            lock (configuredServersLock)
            {
                ConfiguredServers.Add(configuredServer);
            }
            return configuredServer;
        }

        /// <summary>
        /// Keeps the configured servers consistent with the licences: a licensed server gets its
        /// entry, and each entry's licence flag follows the licensed list.
        /// </summary>
        private void CheckConfiguredServerIntegrity()
        {
            InitializeConfiguredServersFromLicensedServers();
            lock (configuredServersLock)
            {
                foreach (ConfiguredServer configuredServer in ConfiguredServers)
                {
                    configuredServer.IsLicensed = IsServerLicensed(configuredServer.NetBIOSName);
                }
            }
        }

        private void TryAddCloudProvider(CloudProvider provider)
        {
            if (!IsServerConfigured(provider))
            {
                AddServerToSchedule(provider);
            }
        }

        /// <summary>
        /// A rule changed: its recipients and processes are registered like those of a rule set
        /// through SetMonitorRule.
        /// </summary>
        private void UpdateRuleSettings(MonitorRule rule)
        {
            rule.Recipients.ForEach(AddRecipientIfNew);
            rule.ProcessList.ForEach(AddTriggeredProcessIfNew);
        }

        /// <summary>
        /// The scripts offered as templates for triggered processes: one per file of the scripts
        /// folder.
        /// </summary>
        private TriggeredProcess[] GetScriptsList(string scriptsFolder)
        {
            if (!Directory.Exists(scriptsFolder))
                return new TriggeredProcess[0];

            return Directory.GetFiles(scriptsFolder)
                .OrderBy(f => f, StringComparer.OrdinalIgnoreCase)
                .Select(f => new TriggeredProcess { ProcessName = Path.GetFileNameWithoutExtension(f), Executable = f })
                .ToArray();
        }

        /// <summary>
        /// Snapshots older than the configured number of days are removed when automatic snapshot
        /// cleaning is on.
        /// </summary>
        private void CheckSnapshotsToArchive()
        {
            RemoveOldSnapshotsIfNecessary();
        }

        private void GetServerNameIncludingFileExtensions(string serverName)
        {
            UpdateLastActivity(serverName);
        }

        /// <summary>
        /// Applies the options that the engine reads from static settings rather than from the
        /// options object.
        /// </summary>
        private void PushServiceSettings()
        {
            QueryHelper.CommandTimeout = options.CommandTimeout;
        }

        private void LogDebug(string message)
        {
            TraceLog.TraceInformation(message);
        }

        #endregion
    }

    /// <summary>
    /// Where a Default.xml of an older version keeps the admin address and the service email
    /// levels.
    /// </summary>
    internal static class EmailSettings
    {
        public const string XPath = "Configuration/EmailSettings";
    }

    /// <summary>
    /// The size state of an MS Access database, so an event is written only when it changes.
    /// </summary>
    public enum MsAccessDatabaseSizeEvent
    {
        Initial,
        OK,
        Warning,
        Error
    }
}
