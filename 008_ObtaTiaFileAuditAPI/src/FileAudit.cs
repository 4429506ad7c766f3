/*
 * Builds and serves the audit service's core state. The constructor loads the saved configuration
 * and marks interrupted NTFS audit states as aborted. It pushes options into process-wide
 * settings, builds case-insensitive lookup maps for mail recipients and triggered processes,
 * creates monitor rule engines and finally registers an identity account. The members then answer
 * per-server licence questions, compare the calling client's command-set version with the
 * server's, and expose filtered views of configured servers and paths. The lists Recipients and
 * TriggeredProcess are mirrored by the upper-cased maps recipients and triggeredProcesses, which
 * objMonitorRules and objTriggeredProcesses guard, taken in that order when both are needed.
 */
using Cloud.Audit.Client.Idp;
using Cloud.Audit.Client.Interfaces;
using Cloud.Audit.Client.Logic;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Scheduler;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Scanner;
using static NativeLibrary.Connection;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Windows.Forms;
using Enum = System.Enum;
using ApiAccount = Cloud.Audit.Client.Idp.ApiAccount;
using ObtaTia.FileAuditAPI.ADServices;
using ObtaTia.FileAuditAPI.Web.Msp;

namespace ObtaTia.FileAuditAPI
{
    public partial class FileAudit : ConfigurationBase, IFileAudit, IAccounts, IScheduler, IFileAuditSerializer, ISimpleLogger
    {

        private Dictionary<string, DateTime> CloudSessions = new Dictionary<string, DateTime>();

        public readonly static string FILEAUDIT_REGISTRY_KEY = "Software\\ObtaTia\\FileAudit";
        public readonly static int LICENSED_USERS_PERIOD_IN_DAYS = 30;

        private static readonly object cloundManagerLock = new object();
        private static bool cloudMode = false;
        private static ADServicesManager aDServicesManager;

        #region Common parts


        #region Fields

        private static CloudAccessEventsMonitor cloudAccessEventsMonitor;

        /// <summary>
        /// Filled at construction from the native store. A null here is what makes InitIdpManager
        /// generate and register a new account.
        /// </summary>
        private Account idpAccount = NativeLibrary.Connection.GetIdpAccount();
        private MspManager mspManagerWeb = null;

        private ProductScheduler productScheduler;
        private IFileAuditCallBackProvider fileAuditCallBackProvider;
        /// <summary>
        /// Used as a set of upper-cased server names: AddLicense stores null values, so only the
        /// keys are read.
        /// </summary>
        private SortedList<string, object> licensedServers;
        private OptionsConfig options = new OptionsConfig();
        private bool cloudAutoConnect;
        private List<MonitorRule> monitorRules = new List<MonitorRule>();
        /// <summary>
        /// Keyed by the upper-cased mail address so lookups ignore case; mirrors the Recipients
        /// list.
        /// </summary>
        private SortedList<string, MailRecipient> recipients = new SortedList<string, MailRecipient>();
        /// <summary>
        /// Keyed by the upper-cased process name; mirrors the TriggeredProcess list and holds the
        /// instance that monitor rules are resolved to.
        /// </summary>
        private SortedList<string, TriggeredProcess> triggeredProcesses = new SortedList<string, TriggeredProcess>();
        private object configuredServersLock = new object();
        private readonly object objMonitorRules = new object();
        private readonly object objTriggeredProcesses = new object();

        // Fields the other pieces use. The three static locks and the licensed-user counts and
        // flags keep their obfuscated names: they belong to the licence check.
        private static readonly object AgTuYTIlwk = new object();
        private static readonly object vNHyv2RM48 = new object();
        private static readonly object GT6yMQPjW7 = new object();
        private static FileAudit defaultInstance;
        private readonly object ScanEngineLock = new object();
        private readonly object ScanScanEngineLock = new object();
        private readonly object databaseConnectionLock = new object();
        private readonly object dbLock = new object();
        private readonly object updateDatabaseConnectionPropertiesLock = new object();
        private readonly object streamDataLock = new object();
        private readonly object serverActivitiesLock = new object();
        private readonly object configuredPathsLock = new object();
        private readonly object fileSystemStreamingLock = new object();
        private readonly object accessEventStreamingLock = new object();
        /// <summary>
        /// Manual-reset and created unsignalled, so waiters block until it is set and stay released
        /// until it is reset.
        /// </summary>
        private EventWaitHandle FlushingUpdatesAreFinished = new EventWaitHandle(false, EventResetMode.ManualReset);
        private ScanAuditEngine scanAuditEngine;
        private ScanScanEngine scanScanEngine;
        private DbConnectionEx databaseConnection;
        private AsyncThreadPool asyncOperationThreadPool;
        private AsyncThreadPool asyncDatabaseOperationThreadPool;
        private AsyncThreadPool asyncScanFolderThreadPool;
        private AsyncThreadPool maintenanceThreadPool;
        private ManageAlertThreadPool manageAlertThreadPool;
        private RealTimeDisplayThreadPool realTimeDisplayThreadPool;
        private FileAuditMailThreadPool mailThreadPool;
        private PerformanceMonitor performanceMonitor;
        // Performance and disk space checks each minute; a restart after five minutes over the memory limit.
        private System.Timers.Timer performanceTimer = new System.Timers.Timer(60000);
        private System.Timers.Timer restartTimer = new System.Timers.Timer(300000);
        private System.Timers.Timer diskSpaceTimer = new System.Timers.Timer(60000);
        private MemoryStream fileSystemStreamData = new MemoryStream();
        private MemoryStream accessEventStreamData = new MemoryStream();
        private Dictionary<string, RealTimeView> realTimeViews = new Dictionary<string, RealTimeView>();
        private Dictionary<string, RealTimeServiceEvent> realTimeServiceEventClients = new Dictionary<string, RealTimeServiceEvent>();
        private Dictionary<string, Exception> serverErrors = new Dictionary<string, Exception>();
        private Dictionary<string, DateTime> serverActivities = new Dictionary<string, DateTime>();
        private Dictionary<Guid, AutoResetEvent> scanFolderCompletedEvents = new Dictionary<Guid, AutoResetEvent>();
        private SortedList<int, ScanFolderConfig> pendingScanFolderConfigs = new SortedList<int, ScanFolderConfig>();
        private List<int> removingSnapshots = new List<int>();
        private List<Alert> alerts = new List<Alert>();
        private List<ServiceEvent> serviceEvents = new List<ServiceEvent>();
        private List<ArchiveDatabaseConnectionSettings> archiveConnections;
        private TriggeredProcess[] templateScripts;
        private SyncDatabaseConnectionSettings syncDatabaseConnectionSettings;
        private SnapshotInfo currentSnapshot;
        private MsAccessDatabaseSizeEvent msAccessDatabaseSizeEvent;
        private SystemPerformanceEventHandler remainingDiskSpaceThresholdReached;
        private SystemPerformanceEventHandler systemRemainingMemoryThresholdReached;
        private Exception databaseInsertionError;
        private Exception scheduledTaskError;
        private Exception mailError;
        private string serviceEmailNotificationLevels;
        private string adminEmailAddress;
        private string lastError;
        private int tcpPort;
        private int tcpPortStreaming;
        private int raTyH6jUDo;
        private int FBkyeyxFSX;
        private long lastEventNumber;
        private long transferredRowsCount;
        private long deletedRowsCount;
        private const int faEventsBlocSize = 10000;
        private bool Ujmyd30u9m;
        private bool allowRemoteConnections;
        private bool exceptionMode;
        private bool initFileAuditRights;
        private bool OrAy7g7aGy;
        private bool performanceCountersAvailable;
        private bool fileSystemStreamingInProgress;
        private bool accessEventStreamingInProgress;
        private bool canRenewDatabaseConnection;
        private bool newDatabaseRequest;
        private bool isDatabaseConnectionValid;
        private DateTime CjWynmoJ2J;
        private DateTime lastSaveTime;
        private DateTime lastDatabaseConnectionFailure;

        #endregion

        #region Default instance

        /// <summary>
        /// Set once per process by the static constructor, so every instance in a process shares
        /// the same value.
        /// </summary>
        internal static readonly string FILEAUDIT_USER_AGENT;


        static FileAudit()
        {
            // The "s" format is the sortable yyyy-MM-ddTHH:mm:ss pattern with no zone, so on
            // machine SRV01 the value reads FileAudit_SRV01_ followed by the UTC start time.
            FILEAUDIT_USER_AGENT = "FileAudit_" + Environment.MachineName + "_" + DateTime.UtcNow.ToString("s");
        }



        #endregion

        #region Constructors

        /// <summary>
        /// Passes a null provider, so fileAuditCallBack returns null and async operations queued by
        /// this instance get no callback interface.
        /// </summary>
        public FileAudit() : this(null)
        {

        }

        public FileAudit(IFileAuditCallBackProvider fileAuditCallBackProvider) : base()
        {
            // The static default instance is replaced before any loading runs, so the newest
            // constructed instance wins even while it is only partly built.
            DefaultInstance = this;

            PathManager.SetApplicationFolder(Path.GetDirectoryName(Application.ExecutablePath));
            this.fileAuditCallBackProvider = fileAuditCallBackProvider;

            // Empty collections are created before LoadFromFile, and the loops below run over
            // whatever LoadFromFile left in them.
            ConfiguredServers = new List<ConfiguredServer>();
            ConfiguredPaths = new List<ConfiguredPath>();
            Recipients = new List<MailRecipient>();
            TriggeredProcess = new List<TriggeredProcess>();
            ArchiveConnections = new List<ArchiveDatabaseConnectionSettings>();

            LoadFromFile();

            // Only the two in-progress states are rewritten, Configuring to ConfigurationAborted
            // and Removing to RemoveAborted, because a new instance has no such operation running.
            // All other states stay as loaded.
            foreach (ConfiguredPath configuredPath in ConfiguredPaths)
            {
                if (configuredPath.NtfsAudit == NtfsAudit.Configuring) configuredPath.NtfsAudit = NtfsAudit.ConfigurationAborted;
                else if (configuredPath.NtfsAudit == NtfsAudit.Removing) configuredPath.NtfsAudit = NtfsAudit.RemoveAborted;
            }

            // These settings are static and process-wide, so the options of the last constructed
            // instance are the ones in force.
            PathManager.SetNtfsAuditMode(options.AuditWriteAttributes);
            EngineManager.NoFileSystemAccess = options.NoFileSystemAccess;
            EngineManager.DnsMode = options.DnsMode;

            ObtaTia.DocumentLibrary.DatabaseHelper.QueryHelper.CommandTimeout = options.CommandTimeout;

            // Only a negative remaining count revokes the licence flag; zero remaining leaves an
            // otherwise valid licence valid.
            if (this.IsLicenseOk && this.RemainingLicenses < 0)
            {
                this.IsLicenseOk = false;
            }

            // The first recipient per upper-cased address wins the map slot. With Ops@Site and
            // OPS@SITE both loaded, both stay in Recipients and only the first is in recipients.
            foreach (MailRecipient recipient in Recipients)
            {
                string recipientKey = recipient.Address.ToUpper();
                if (!recipients.ContainsKey(recipientKey))
                    recipients[recipientKey] = recipient;
            }

            // Same rule for processes: the first entry per upper-cased name is kept in the map,
            // while later case variants remain only in the list.
            foreach (TriggeredProcess triggeredProcess in TriggeredProcess)
            {
                string triggeredProcessKey = triggeredProcess.ProcessName.ToUpper();
                if (!triggeredProcesses.ContainsKey(triggeredProcessKey))
                    triggeredProcesses[triggeredProcessKey] = triggeredProcess;
            }

            // Recipients and processes that appear only inside a rule are added to both the list
            // and the map, so they become part of the service-wide configuration.
            foreach (MonitorRule r in monitorRules)
            {
                foreach (MailRecipient m in r.Recipients)
                {
                    AddRecipientIfNew(m);
                }
                foreach (TriggeredProcess t in r.ProcessList)
                {
                    AddTriggeredProcessIfNew(t);
                }
            }

            // Starts as an empty array so TemplateScripts is never null, even when no scripts
            // folder can be resolved.
            TemplateScripts = new TriggeredProcess[0];
            if (string.IsNullOrWhiteSpace(ScriptsFolder))
            {
                String runningEnvironment = AppDomain.CurrentDomain.BaseDirectory;
                try
                {
                    // Path.Combine throws on invalid path characters. The catch logs the error and
                    // empties ScriptsFolder, which makes the following block skip loading scripts.
                    ScriptsFolder = Path.Combine(runningEnvironment, "Scripts");
                }
                catch
                {
                    TraceLog.TraceError($"Problem recovering default scripts folder at location: \"{runningEnvironment}\"");
                    ScriptsFolder = String.Empty;
                }
            }

            if (!string.IsNullOrWhiteSpace(ScriptsFolder))
            {
                TemplateScripts = GetScriptsList(ScriptsFolder);
            }

            // Rules whose GetNewMonitorRuleEngine returns null get no engine. Two rules with the
            // same name leave only the later rule's engine.
            MonitorEngines = new SortedList<string, MonitorRuleEngine>();
            foreach (MonitorRule rule in monitorRules)
            {
                MonitorRuleEngine engine = rule.GetNewMonitorRuleEngine();
                if (engine != null)
                {
                    MonitorEngines[rule.Name] = engine;
                }
            }

            // Defaults are applied both when no permissions were loaded and when an empty set was
            // loaded.
            if (Permissions == null || Permissions.Count == 0)
            {
                Permissions = FileAuditPermissions.GetDefaultPermissions();
            }

            productScheduler = new ProductScheduler(Application.ExecutablePath);
            // ServicePointManager is process-wide, so this callback decides certificate acceptance
            // for every HTTPS request the process makes, not just this instance's.
            ServicePointManager.ServerCertificateValidationCallback = RemoteCertificateValidationCallback;

            // Runs last because the slot it chooses depends on options that LoadFromFile has set.
            InitIdpManager();
        }

        private void InitIdpManager()
        {
            // Passed as create, so the identity service is asked to create an account only when
            // one was generated here.
            bool newAccount = false;
            // With no stored account, a random account name and password are generated, and the
            // identity service is asked to create the account (create: true). The credentials are
            // only kept (SaveIdpAccount) once registration reports the account.
            if (idpAccount == null)
            {
                newAccount = true;
                idpAccount = new Account();
                idpAccount.AccountName = "FA_" + System.Guid.NewGuid().ToString() + "@idp-accounts.example";
                idpAccount.Password = System.Guid.NewGuid().ToString();
                // Reuses the existing installation id as the account domain and creates a new one
                // only when none exists.
                idpAccount.Domain = InstallationsManager.InstallationId ?? InstallationsManager.CreateNew();
            }

            // The configured cloud number becomes the slot only when CloudServicesManager.IsCloud
            // accepts it; otherwise the fixed value is used. The appName carries the product
            // database version number.
            IdpManager.InitInstance(
                    slot: (Slot)(CloudServicesManager.IsCloud(Options.CloudMagicNumber) ? options.CloudMagicNumber : 997329787),
                    user: idpAccount.AccountName,
                    password: idpAccount.Password,
                    adid: idpAccount.Domain,
                    create: newAccount,
                    simpleLogger: this,
                    appName: $"FileAudit-Svc-{DatabaseDefinition.ProductDatabaseVersionNumber.ToString()}"
                ).OnRegisterAccount += (src, arg) =>
                {
                    try
                    {
                        // Only ApiAccount payloads are saved. Any exception is swallowed so it
                        // cannot reach whatever raised the registration event, which means a
                        // failed save goes unreported here.
                        if (arg.account is ApiAccount)
                        {
                            ApiAccount acc = arg.account as ApiAccount;
                            if (acc != null)
                            {
                                NativeLibrary.Connection.SaveIdpAccount(
                                        new Account
                                        {
                                            AccountName = acc.account_name,
                                            Password = acc.password,
                                            Domain = acc.ADDomainNEW
                                        }
                                );
                            }
                        }
                    }
                    catch
                    { }
                };
        }

        #endregion

        #region Version compatibility

        /// <summary>
        /// With no WCF operation context the caller is in-process and counts as the same version.
        /// Otherwise only Major and Minor are compared against server 6.1: client 6.1 gives
        /// SameVersion, 7.0 gives OldVersion, 5.2 gives VersionNotCompatible, and 6.0 gives
        /// VersionWithNewFeatures. A call with no version header stays VersionNotCompatible.
        /// </summary>
        public ClientServerCompatibility ServerCompatibility
        {
            get
            {
                if (OperationContext.Current == null)
                    return ClientServerCompatibility.SameVersion;

                ClientServerCompatibility compatibility = ClientServerCompatibility.VersionNotCompatible;
                Version clientVersion = ClientCommandSetVersion;
                if (clientVersion != null)
                {
                    Version serverVersion = ServerCommandSetVersion;
                    if (clientVersion.Major == serverVersion.Major && clientVersion.Minor == serverVersion.Minor)
                        compatibility = ClientServerCompatibility.SameVersion;
                    else if (clientVersion.Major > serverVersion.Major || (clientVersion.Major == serverVersion.Major && clientVersion.Minor > serverVersion.Minor))
                        compatibility = ClientServerCompatibility.OldVersion;
                    else if (clientVersion.Major == 5 && clientVersion.Minor == 2)
                        compatibility = ClientServerCompatibility.VersionNotCompatible;
                    else
                        compatibility = ClientServerCompatibility.VersionWithNewFeatures;
                }
                return compatibility;
            }
        }

        public Version ClientCommandSetVersion
        {
            get
            {
                // Reads OperationContext.Current without a null check, so it throws
                // NullReferenceException outside a WCF call. ServerCompatibility guards this by
                // checking the context first. It returns null when no incoming property holds a
                // CustomHeader.
                CustomHeader header = OperationContext.Current.IncomingMessageProperties.FirstOrDefault(p => p.Value is CustomHeader).Value as CustomHeader;
                if (header != null)
                    return header.version;
                return null;
            }
        }

        public Version ServerCommandSetVersion
        {
            get
            {
                // Taken from the assembly version, so it changes only when the assembly is rebuilt
                // with a new version number.
                return typeof(FileAudit).Assembly.GetName().Version;
            }
        }

        #endregion

        #region Private members

        /// <summary>
        /// Fetched from the provider on every read, so each async operation captures whatever
        /// interface the provider returns at the time it is queued.
        /// </summary>
        private IFileAuditCallBack fileAuditCallBack
        {
            get
            {
                if (fileAuditCallBackProvider == null)
                    return null;
                else
                    return fileAuditCallBackProvider.GetCallBackInterface();
            }
        }



        #endregion






        #endregion

        #region ObtaTia.FileAuditAPI Members

        #region IFileAudit Members

        public IList<string> LicensedServers
        {
            get
            {
                // Returns the sorted list's live key view: upper-cased, ordered and read-only.
                return licensedServers.Keys;
            }
        }

        /// <summary>
        /// A server that already holds a licence is always allowed, whatever the count. A new
        /// server needs RemainingLicenses above zero.
        /// </summary>
        public bool LicenseAvailableForServer(string serverName)
        {
            if (licensedServers.ContainsKey(serverName.ToUpper()))
                return true;
            return RemainingLicenses > 0;
        }

        /// <summary>
        /// Calling this again for a licensed server succeeds without using a new licence. The whole
        /// set is republished to PathManager each time.
        /// </summary>
        public bool AddLicense(string serverName)
        {
            if (!LicenseAvailableForServer(serverName))
                return false;

            licensedServers[serverName.ToUpper()] = null;
            PathManager.SetLicensedServers(licensedServers);

            ConfiguredServer configuredServer = FindConfiguredServer(serverName.ToUpper());
            if (configuredServer != null)
                configuredServer.IsLicensed = true;
            return true;
        }

        /// <summary>
        /// Events are cleaned first, then the licence entry is removed, then the configured server
        /// is removed. It runs whether or not the server was licensed.
        /// </summary>
        public void RevokeLicense(string serverName)
        {
            CleanEventsServer(ObtaTia.DocumentConfigurations.DatabaseManager.EventCleanOperation.RemoveServer, serverName);
            licensedServers.Remove(serverName.ToUpper());
            PathManager.SetLicensedServers(licensedServers);
            RemoveConfiguredServer(new ComputerItem(serverName, serverName));
        }

        /// <summary>
        /// Returns as soon as the operation is queued; operationId is what the operation is created
        /// with, and progress goes to the callback captured now.
        /// </summary>
        public void RevokeLicenseAsync(string serverName, Guid operationId)
        {
            QueueAsyncOperation(new RevokeLicenseAsyncOperation(this, operationId, fileAuditCallBack, serverName));
        }

        public void RevokeLicenseAndRemoveNtfsAuditAsync(string serverName, Guid operationId)
        {
            QueueAsyncOperation(new RevokeLicenseAndRemoveNtfsAuditAsyncOperation(this, operationId, fileAuditCallBack, serverName));
        }

        /// <summary>
        /// Empty names, the "*" wildcard and cloud provider names count as licensed without a set
        /// entry, so IsServerLicensed("*") is true even when no licence exists.
        /// </summary>
        public bool IsServerLicensed(string serverName)
        {
            if (string.IsNullOrEmpty(serverName))
                return true;

            if (serverName == "*")
                return true;

            if (FileSystem.IsCloudProvider(serverName))
                return true;

            return licensedServers.ContainsKey(serverName.ToUpper());
        }

        [SerializeProperty]
        public bool CloudAutoConnect
        {
            get { return this.cloudAutoConnect; }
            set { this.cloudAutoConnect = value; }
        }

        [SerializeProperty]
        public List<ConfiguredPath> ConfiguredPaths { get; private set; }

        /// <summary>
        /// Every read also rewrites each rule's ProcessList and may register new processes. It
        /// returns the live list, not a copy, so iterating it after the lock is released is
        /// unguarded.
        /// </summary>
        [SerializeProperty]
        public List<MonitorRule> MonitorRules
        {
            get
            {
                lock (objMonitorRules)
                {
                    FillMonitorRulesMissingProcessToExecuteOnMatch(monitorRules);
                    return monitorRules;
                }
            }

        }

        private void FillMonitorRulesMissingProcessToExecuteOnMatch(List<MonitorRule> rules)
        {
            rules.ForEach(r => FillMonitorRuleMissingProcessToExecuteOnMatchWithValidTriggeredProcess(r));
        }

        /// <summary>
        /// A null rule or a rule with no processes is left untouched. Otherwise every process is
        /// registered if new and then swapped for the map's instance. A rule listing Backup where
        /// the map already holds BACKUP ends up pointing at the map's BACKUP object.
        /// </summary>
        private void FillMonitorRuleMissingProcessToExecuteOnMatchWithValidTriggeredProcess(MonitorRule rule)
        {
            if (rule == null)
                return;

            if (rule?.ProcessList == null || rule?.ProcessList?.Count == 0)
                return;

            List<TriggeredProcess> validatedProcessList = new List<TriggeredProcess>();
            lock (objTriggeredProcesses)
            {
                rule.ProcessList.ForEach(p =>
                {
                    AddTriggeredProcessIfNew(p);
                    // we check if we have it in our configuration to use its latest info
                    if (triggeredProcesses.ContainsKey(p.ProcessName.ToUpper()))
                        p = triggeredProcesses[p.ProcessName.ToUpper()];
                    validatedProcessList.Add(p);
                });
            }

            // Replaced with a new list rather than edited in place, so lambdas iterating the old
            // list are not disturbed by the swap.
            rule.ProcessList = validatedProcessList;
        }

        /// <summary>
        /// Removes every list entry with the same upper-cased name before adding the new one, so
        /// case variants collapse to a single entry. Each monitor rule then drops its references to
        /// that name.
        /// </summary>
        public void SetTriggeredProcess(TriggeredProcess process)
        {
            lock (objTriggeredProcesses)
            {
                TriggeredProcess.RemoveAll(p => p.ProcessName.ToUpper() == process.ProcessName.ToUpper());
                TriggeredProcess.Add(process);
                triggeredProcesses[process.ProcessName.ToUpper()] = process;
            }
            // Runs after objTriggeredProcesses is released and without objMonitorRules, so rules
            // stop referencing the process until they are next resolved through MonitorRules.
            monitorRules.ForEach(m => m.ProcessList.RemoveAll(p => p.ProcessName.ToUpper() == process.ProcessName.ToUpper()));
        }

        /// <summary>
        /// Takes objMonitorRules before objTriggeredProcesses, the same order as the MonitorRules
        /// getter path.
        /// </summary>
        public void DeleteTriggeredProcess(string processName)
        {
            lock (objMonitorRules)
            {
                lock (objTriggeredProcesses)
                {
                    // SingleOrDefault throws InvalidOperationException when the list holds two
                    // entries whose names differ only by case, which the constructor's loading
                    // loop can leave behind.
                    TriggeredProcess tp = TriggeredProcess.Where(prc => prc.ProcessName.ToUpper() == processName.ToUpper()).SingleOrDefault();
                    if (tp != null)
                    {
                        if (triggeredProcesses.ContainsKey(tp.ProcessName.ToUpper()))
                            triggeredProcesses.Remove(tp.ProcessName.ToUpper());
                        TriggeredProcess.Remove(tp);
                    }
                }
                // Rules are stripped of the name even when no configured process matched, so stale
                // rule references are still removed.
                monitorRules.ForEach(m => m.ProcessList.RemoveAll(p => p.ProcessName.ToUpper() == processName.ToUpper()));
            }
        }

        /// <summary>
        /// Keyed by rule name and filled only for rules that produce an engine, so a lookup by rule
        /// name can miss.
        /// </summary>
        internal SortedList<string, MonitorRuleEngine> MonitorEngines { get; private set; }

        /// <summary>
        /// Keeps the list and the map in step; an address already known in any letter case changes
        /// neither.
        /// </summary>
        private void AddRecipientIfNew(MailRecipient recipient)
        {
            string recipientKey = recipient.Address.ToUpper();
            if (!recipients.ContainsKey(recipientKey))
            {
                recipients[recipientKey] = recipient;
                Recipients.Add(recipient);
            }
        }

        private void AddTriggeredProcessIfNew(TriggeredProcess triggeredProceee)
        {
            string triggeredProcessKey = triggeredProceee.ProcessName.ToUpper();
            if (!triggeredProcesses.ContainsKey(triggeredProcessKey))
            {
                triggeredProcesses[triggeredProcessKey] = triggeredProceee;
                TriggeredProcess.Add(triggeredProceee);
            }
        }

        [SerializeProperty]
        public List<MailRecipient> Recipients { get; private set; }

        public List<TriggeredProcess> TriggeredProcess { get; private set; }

        /// <summary>
        /// Filters under configuredServersLock and returns a new array, so callers can use the
        /// result without the lock.
        /// </summary>
        public ConfiguredServer[] ScheduledServers
        {
            get
            {
                List<ConfiguredServer> configuredServers = new List<ConfiguredServer>();
                lock (configuredServersLock)
                {
                    foreach (ConfiguredServer configuredServer in ConfiguredServers)
                    {
                        if (configuredServer.IsScheduled)
                            configuredServers.Add(configuredServer);
                    }
                }
                return configuredServers.ToArray();
            }
        }

        [SerializeProperty]
        public List<ConfiguredServer> ConfiguredServers { get; private set; }

        /// <summary>
        /// Splits servers by runtime type: CloudProvider instances go to CloudProviders, everything
        /// else to OnPremiseServers. Each call builds a new read-only copy.
        /// </summary>
        public ReadOnlyCollection<ConfiguredServer> OnPremiseServers
        {
            get
            {
                return this.ConfiguredServers.Where(t => !(t is CloudProvider)).ToList().AsReadOnly();
            }
        }

        public ReadOnlyCollection<CloudProvider> CloudProviders
        {
            get
            {
                return this.ConfiguredServers.Where(t => t is CloudProvider).Cast<CloudProvider>().ToList().AsReadOnly();
            }
        }

        /// <summary>
        /// Split by ServerName through FileSystem.IsCloudProvider, so each path lands in exactly
        /// one of OnPremisePaths and CloudPaths.
        /// </summary>
        public ReadOnlyCollection<ConfiguredPath> OnPremisePaths
        {
            get
            {
                return ConfiguredPaths.Where(t => !FileSystem.IsCloudProvider(t.ServerName)).ToList().AsReadOnly();
            }
        }

        public ReadOnlyCollection<ConfiguredPath> CloudPaths
        {
            get
            {
                return ConfiguredPaths.Where(t => FileSystem.IsCloudProvider(t.ServerName)).ToList().AsReadOnly();
            }
        }

        [SerializeProperty]
        public FileAuditPermissions Permissions { get; set; }

        /// <summary>
        /// Nothing is cached here: get reads from the native store each time, and set stores the
        /// whole list and then runs TestPasswords on it.
        /// </summary>
        public List<Account> Accounts
        {
            get
            {
                return NativeLibrary.Connection.GetPasswords();
            }
            set
            {
                NativeLibrary.Connection.SetPasswords(value);
                NativeLibrary.Connection.TestPasswords();
            }
        }

        #endregion

        #endregion
    }
}
