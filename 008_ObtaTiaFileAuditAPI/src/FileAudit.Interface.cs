/*
 * Declares the duplex WCF contract that clients use to drive the file audit service, along with
 * the service event enums and two parameterless delegate types. IFileAudit covers queries over
 * access events, file-system objects, permissions and alerts; NTFS and object-access audit setup;
 * licensing; scheduled scans, reports, cleaning and archiving; database moves and archive
 * connections; cloud providers; and service settings. Requests go from client to service, and the
 * IFileAuditCallBack on the same channel carries calls the other way, keyed by an operation id, a
 * view id or a batch of service events. Any accessor or method without [OperationContract] stays
 * off the wire and serves in-process callers only.
 */
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.ADServices;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions;
using ObtaTia.FileAuditAPI.DatabaseInformationProvider;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Scanner;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Threading.Tasks;
using NativeLibrary;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// CallbackContract makes this contract duplex, so it needs a binding that supports sessions
    /// and callbacks; the service calls the client through an IFileAuditCallBack on that channel.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IFileAuditCallBack))]
    public interface IFileAudit : IAccounts, IScheduler
    {
        /// <summary>
        /// The two Raw queries cap the rows they return at maxRecords, while GetPermissions and
        /// GetFileSystemObjects take only a filter.
        /// </summary>
        [OperationContract]
        DataTable GetRawFileSystemObjects(FileSystemFilter fileSystemFilter, int maxRecords);

        [OperationContract]
        DataTable GetRawPermissions(PermissionsFilter permissionsFilter, int maxRecords);

        [OperationContract]
        DataTable GetPermissions(PermissionsFilter permissionsFilter);

        [OperationContract]
        DataTable GetFileSystemObjects(FileSystemFilter fileSystemFilter);

        [OperationContract]
        DataTable GetAlerts(AlertFilter alertFilter);

        /// <summary>
        /// Counts values over a list of fields; GetValuesCount, further down, takes a single field
        /// name instead.
        /// </summary>
        [OperationContract]
        int GetValuesCountEx(AccessEventFilter accessEventFilter, IList<string> fields);

        /// <summary>
        /// Placing [OperationContract] on an accessor exposes only that accessor as an operation,
        /// so these properties are read-only over WCF whatever an implementation adds.
        /// </summary>
        string ExecutingAccount { [OperationContract]get; }
        List<ConfiguredPath> ConfiguredPaths { [OperationContract]get; }
        List<MonitorRule> MonitorRules { [OperationContract]get; }
        List<MailRecipient> Recipients { [OperationContract]get; }
        /// <summary>
        /// Triggered processes are read here as a list, set through SetTriggeredProcess and deleted
        /// by process name.
        /// </summary>
        List<TriggeredProcess> TriggeredProcess { [OperationContract]get; }
        [OperationContract]
        void SetTriggeredProcess(TriggeredProcess process);
        [OperationContract]
        void DeleteTriggeredProcess(string processName);
        /// <summary>
        /// For a remote caller, both server collections arrive as copies deserialized from the
        /// reply, so editing them changes nothing on the service.
        /// </summary>
        ConfiguredServer[] ScheduledServers { [OperationContract]get; }
        List<ConfiguredServer> ConfiguredServers { [OperationContract]get; }
        IList<string> LicensedServers { [OperationContract]get; }
        [OperationContract]
        bool LicenseAvailableForServer(string serverName);
        [OperationContract]
        bool AddLicense(string serverName);
        [OperationContract]
        void RevokeLicense(string serverName);
        /// <summary>
        /// The void ...Async operations return no value but are not one-way, so the caller still
        /// waits for the service's empty reply; the Guid names the operation, like the operationId
        /// that IFileAuditCallBack.NotifyAsyncCompletion takes with an object result.
        /// </summary>
        [OperationContract]
        void RevokeLicenseAsync(string serverName, Guid operationId);
        [OperationContract]
        void RevokeLicenseAndRemoveNtfsAuditAsync(string serverName, Guid operationId);
        [OperationContract]
        bool IsServerLicensed(string serverName);
        /// <summary>
        /// Both accessors of LicenseLey are operations, so remote clients can read and write it.
        /// </summary>
        string LicenseLey { [OperationContract]get; [OperationContract]set; }
        KeyStatus KeyStatus { [OperationContract]get; }
        bool PermanentKey { [OperationContract]get; }
        DateTime MaintenanceExpiration { [OperationContract]get; }
        DateTime LicenseExpiration { [OperationContract]get; }
        DateTime CloudExpiration { [OperationContract]get; }
        LicenseStatus LicenseStatus { [OperationContract]get; }
        int MaxLicensedServers { [OperationContract]get; }
        int RemainingLicenses { [OperationContract]get; }
        int MaxLicensedOnPremiseUsers { [OperationContract]get; }
        int MaxLicensedCloudUsers { [OperationContract]get; }
        bool IsLicenseOk { [OperationContract]get; }
        bool IsLicenseEval { [OperationContract]get; }
        bool IsCloudAllowed { [OperationContract]get; }
        bool IsSubscriptionLicense { [OperationContract]get; }
        bool IsMspLicense { [OperationContract]get; }
        int ActiveLicensedOnPremiseUsers { [OperationContract]get; }
        int ActiveLicensedCloudUsers { [OperationContract]get; }
        [OperationContract]
        bool CheckObjectAccessAudit(ComputerItem server);
        [OperationContract]
        bool EnableObjectAccessAudit(ComputerItem server, bool manual);
        [OperationContract]
        void DisableObjectAccessAudit(ComputerItem computer);
        [OperationContract]
        bool CheckNtfsAudit(AuditedPath auditedPath);
        [OperationContract]
        NtfsAuditStatus CheckNtfsAuditFast(AuditedPath auditedPath);
        /// <summary>
        /// Of the three NTFS audit checks, only CheckNtfsAuditEx takes a check level and has an out
        /// parameter; WCF returns isInherited in the reply message with the status.
        /// </summary>
        [OperationContract]
        NtfsAuditStatus CheckNtfsAuditEx(AuditedPath auditedPath, NtfsAuditCheckLevel checkLevel, out bool isInherited);
        [OperationContract]
        bool ConfigureNtfsAudit(AuditedPath auditedPath, bool manual);
        /// <summary>
        /// Optional defaults such as keepNotFileAuditConfig = false are compiled into each caller's
        /// call site; a proxy generated from service metadata does not carry them, so its callers
        /// must pass the value themselves.
        /// </summary>
        [OperationContract]
        bool ConfigureNtfsAuditEx(AuditedPath auditedPath, bool manual, bool forceInherit, bool keepNotFileAuditConfig = false);
        [OperationContract]
        bool ReConfigureNtfsAudit(AuditedPath auditedPath, bool forceInherit, bool keepNotFileAuditConfig = false);
        /// <summary>
        /// The asynchronous configure, reconfigure and enforce variants drop the manual flag;
        /// ReConfigure keeps forceInherit, and each takes an operation id last.
        /// </summary>
        [OperationContract]
        void ConfigureNtfsAuditAsync(AuditedPath auditedPath, Guid operationId);
        [OperationContract]
        void ReConfigureNtfsAuditAsync(AuditedPath auditedPath, bool forceInherit, Guid operationId);
        [OperationContract]
        void ConfigureNtfsAuditExAsync(AuditedPath auditedPath, bool forceInherit, Guid operationId);
        [OperationContract]
        bool EnforceNtfsAuditInherit(AuditedPath auditedPath);
        [OperationContract]
        void EnforceNtfsAuditInheritAsync(AuditedPath auditedPath, Guid operationId);
        [OperationContract]
        void RemoveNTFSAudit(AuditedPath auditedPath, bool keepNotFileAuditConfig = false);
        [OperationContract]
        void RemoveNTFSAuditAsync(AuditedPath auditedPath, Guid operationId);
        [OperationContract]
        ConfiguredPath SetConfiguredPath(AuditedPath auditedPath);
        [OperationContract]
        bool IsServerScheduled(string serverName);
        [OperationContract]
        void AddServerToSchedule(ComputerItem server);
        [OperationContract]
        void AddCloudProvider(FileAuditProvider provider);
        [OperationContract]
        List<MonitorRule> GetFilteredMonitorRules(AuditedPath auditedPath);
        /// <summary>
        /// FindMonitorRule has no [OperationContract], so remote clients can only test for a name
        /// with DoesMonitorRuleExists.
        /// </summary>
        MonitorRule FindMonitorRule(string ruleName);
        [OperationContract]
        bool DoesMonitorRuleExists(string ruleName);
        [OperationContract]
        void DeleteMonitorRule(string ruleName);
        [OperationContract]
        void SetMonitorRule(MonitorRule monitorRule);
        [OperationContract]
        void RenameMonitorRule(string oldName, string newName);
        [OperationContract]
        void RemoveServerFromSchedule(ComputerItem server);
        /// <summary>
        /// Scan takes plain server names, while ScanEx takes ComputerItem objects.
        /// </summary>
        [OperationContract]
        void Scan(IList<string> servers);
        [OperationContract]
        void ScanEx(IList<ComputerItem> servers);
        /// <summary>
        /// ScanFolderSync and ScanFolderAsync take the same three switches, and the Async form adds
        /// an operation id; ScanFolder instead takes an id and a ScanFolderConfig.
        /// </summary>
        [OperationContract]
        void ScanFolderSync(bool files, bool folders, bool getPermissions);
        [OperationContract]
        void ScanFolderAsync(bool files, bool folders, bool getPermissions, Guid operationId);
        [OperationContract]
        void ScanFolder(int id, ScanFolderConfig config);
        [OperationContract]
        void RemoveSnapshots(IEnumerable<int> ids);
        IList<SnapshotInfo> Snapshots { [OperationContract]get; }
        /// <summary>
        /// Leaving out archiveDbCnxSettings passes null; the Snapshots property takes no settings
        /// at all.
        /// </summary>
        [OperationContract]
        IList<SnapshotInfo> GetSnapshots(ArchiveDatabaseConnectionSettings archiveDbCnxSettings = null);
        /// <summary>
        /// Event cleaning is selected either by days to keep or, in CleanEventsServer, by server
        /// name, each with an EventCleanOperation.
        /// </summary>
        [OperationContract]
        void CleanEvents(EventCleanOperation operation, int daysToKeep);
        [OperationContract]
        void CleanEventsServer(EventCleanOperation operation, string serverName);
        [OperationContract]
        void CleanEventsAsync(EventCleanOperation operation, int daysToKeep, Guid operationId);
        /// <summary>
        /// A remote caller reads these schedule objects as copies, so a changed field reaches the
        /// service only once the whole object is assigned back through the setter.
        /// </summary>
        ScheduledCleaning ScheduledCleaning { [OperationContract]get; [OperationContract]set; }
        ScheduledArchiving ScheduledArchiving { [OperationContract]get; [OperationContract]set; }
        ScheduledMaintenance ScheduledMaintenance { [OperationContract]get; [OperationContract]set; }
        /// <summary>
        /// The DatabaseInformation property takes no arguments, while GetDatabaseInformation and
        /// its Async form take a full flag.
        /// </summary>
        DatabaseInformation DatabaseInformation { [OperationContract]get; }
        [OperationContract]
        DatabaseInformation GetDatabaseInformation(bool full);
        [OperationContract]
        void GetDatabaseInformationAsync(bool full, Guid operationId);
        /// <summary>
        /// A real-time view is named by clientId together with viewId, and StopRealTimeView must
        /// repeat both; the callback's UpdateClientView carries that viewId with each AccessEvent.
        /// </summary>
        [OperationContract]
        void StartRealTimeView(RealTimeAccessEventFilter accessEventFilter, Guid clientId, int viewId);
        [OperationContract]
        void StopRealTimeView(Guid clientId, int viewId);
        [OperationContract]
        void FlushToDatabase();
        /// <summary>
        /// All three event queries also return limitReached as an out value in the reply, alongside
        /// their result.
        /// </summary>
        [OperationContract]
        AccessEvent[] GetAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached);
        [OperationContract]
        DataTable GetFilteredAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached);
        [OperationContract]
        DataTable GetFilteredAccessEventsLimited(AccessEventFilter accessEventFilter, out bool limitReached);
        [OperationContract]
        DataSet GetDataSet(AccessEventFilter accessEventFilter);
        /// <summary>
        /// The move and archive operations take destination settings with a clean operation and
        /// days to keep; DatabaseOperation adds isArchiving, and the Async forms put the operation
        /// id second.
        /// </summary>
        [OperationContract]
        void MoveDatabase(DatabaseConnectionSettings dbCnxSettingsDst, EventCleanOperation operation, int daysToKeep);
        [OperationContract]
        void MoveDatabaseAsync(DatabaseConnectionSettings dbCnxSettingsDst, Guid operationId, EventCleanOperation operation, int daysToKeep);
        [OperationContract]
        void DatabaseOperation(DatabaseConnectionSettings dbCnxSettingsDst, EventCleanOperation operation, int daysToKeep, bool isArchiving);
        [OperationContract]
        void ArchiveDatabaseAsync(DatabaseConnectionSettings dbCnxSettingsDst, Guid operationId, EventCleanOperation operation, int daysToKeep);
        List<Alert> Alerts { [OperationContract]get; }
        [OperationContract]
        void CleanAlerts(EventCleanOperation operation, int daysToKeep);
        [OperationContract]
        void CleanAlertsAsync(EventCleanOperation operation, int daysToKeep, Guid operationId);
        /// <summary>
        /// GetPartialStatistics also takes a separator character; the SortedList it returns orders
        /// its keys with the default string comparer of whichever side holds it.
        /// </summary>
        [OperationContract]
        DataSet GetStatistics(AccessEventFilter accessEventFilter, string fieldName, int topCount);
        [OperationContract]
        SortedList<string, int> GetPartialStatistics(AccessEventFilter accessEventFilter, string fieldName, char separator, int topCount);
        [OperationContract]
        DataSet GetAccessEvolution(AccessEventFilter accessEventFilter);
        [OperationContract]
        int GetEventCount(AccessEventFilter accessEventFilter);
        [OperationContract]
        int GetValuesCount(AccessEventFilter accessEventFilter, string field);
        [OperationContract]
        AuditedPath GetAuditedPath(string uncPath);
        [OperationContract]
        bool IsPathInConfiguredFolder(string uncPath);
        [OperationContract]
        ComputerItem GetComputerItem(string computerAddress);
        OptionsConfig Options { [OperationContract]get; [OperationContract]set; }
        /// <summary>
        /// Neither accessor of ExceptionMode carries [OperationContract], so the property exists
        /// only for in-process users of the interface.
        /// </summary>
        bool ExceptionMode { get; set; }
        string LastError { [OperationContract]get; }
        SyncDatabaseConnectionSettings SyncDatabaseConnectionSettings { [OperationContract]get; }
        DbImplementation DatabaseImplementation { [OperationContract]get; }
        /// <summary>
        /// TestDatabaseConnection takes provider, connection string and password in that order,
        /// while IsDatabaseValid takes connection string, then provider, then password; all three
        /// are strings, so swapped arguments still compile.
        /// </summary>
        [OperationContract]
        DbImplementation TestDatabaseConnection(string databaseProvider, string connectionString, string databasePassword);
        [OperationContract]
        StateInfo TestFileAuditDatabaseConnection();
        [OperationContract]
        FileAuditRights GetMyRights();
        bool InitFileAuditRights { [OperationContract]get; [OperationContract]set; }
        string ServerName { [OperationContract]get; }
        bool AllowRemoteConnections { [OperationContract]get; [OperationContract]set; }
        /// <summary>
        /// The TCP port and the streaming TCP port are separate settings, both readable and
        /// writable over WCF.
        /// </summary>
        int TcpPort { [OperationContract]get; [OperationContract]set; }
        int TcpPortStreaming { [OperationContract]get; [OperationContract]set; }
        string AdminEmailAddress { [OperationContract]get; [OperationContract]set; }
        string ServiceEmailNotificationLevels { [OperationContract]get; [OperationContract]set; }
        FileAuditPermissions Permissions { [OperationContract]get; [OperationContract]set; }
        /// <summary>
        /// KeepAlive takes and returns nothing, but it is not one-way, so each call still waits for
        /// a reply.
        /// </summary>
        [OperationContract]
        void KeepAlive();
        [OperationContract]
        ClientServerCompatibility CheckCompatibility();
        Version ServerCommandSetVersion { [OperationContract]get; }
        bool UseService { [OperationContract]get; }
        bool RefreshWithFlushToDatabase { [OperationContract]get; }
        /// <summary>
        /// Obsolete with false makes each use a compiler warning rather than an error, so existing
        /// callers still build.
        /// </summary>
        [Obsolete("This property is obsolete. Use AllScheduledReports instead.", false)]
        List<ScheduledReport> ScheduledReports { [OperationContract]get; }
        List<ScheduledScan> ScheduledScans { [OperationContract]get; }
        List<ScheduledReportBase> AllScheduledReports { [OperationContract]get; }
        /// <summary>
        /// Scheduled tasks are listed apart for reports and for scans.
        /// </summary>
        List<ScheduledTask> ReportScheduledTasks { [OperationContract]get; }
        List<ScheduledTask> ScanScheduledTasks { [OperationContract]get; }
        [Obsolete("This method is obsolete. Call SetAnyScheduledReport instead.", false)]
        [OperationContract]
        void SetScheduledReport(ScheduledReport scheduledReport);
        [OperationContract]
        void SetScheduledScan(ScheduledScan scheduledScan);
        [OperationContract]
        void SetAnyScheduledReport(ScheduledReportBase scheduledReport);
        [Obsolete("This method is obsolete. Call RemoveAnyscheduledReport instead.", false)]
        [OperationContract]
        void RemoveScheduledReport(ScheduledReport scheduledReport);
        [OperationContract]
        void RemoveScheduledScan(ScheduledScan scheduledScan);
        [OperationContract]
        void RemoveAnyScheduledReport(ScheduledReportBase scheduledReport);
        /// <summary>
        /// Service events are fetched as an array and removed one at a time by their long id; the
        /// real-time subscription is started and stopped per clientId, and the callback's
        /// UpdateServiceEvents delivers batches.
        /// </summary>
        [OperationContract]
        ServiceEvent[] GetServiceEvents();
        [OperationContract]
        void RemoveServiceEvent(long idServiceEvent);
        [OperationContract]
        void StartRealTimeServiceEvents(Guid clientId);
        [OperationContract]
        void StopRealTimeServiceEvents(Guid clientId);
        [OperationContract]
        ADServicesObjects GetADServices();
        [OperationContract]
        HashSet<ADUser> GetGroupMembers(string groupname);
        [OperationContract]
        bool IsValidGroup(string sid);
        /// <summary>
        /// Operations returning Task or Task&lt;T&gt; are task-based WCF operations: on the wire
        /// they are ordinary request and reply, and the caller awaits the reply.
        /// </summary>
        [OperationContract]
        Task<bool> CloudConnectAsync(string sid);
        [OperationContract]
        Task CloudSignoutAsync();
        [OperationContract]
        Task<bool> CloudUnsubscribeAsync(CloudProvider provider);
        /// <summary>
        /// The account comes back as an unnamed Tuple of two strings and a nullable bool, so
        /// callers read it by position as Item1 to Item3.
        /// </summary>
        [OperationContract]
        Tuple<string, string, bool?> GetCloudAccount();
        [OperationContract]
        Task<string> GetCloudSubscriptionUrlAsync(FileAuditProvider provider, string internalId);
        [OperationContract]
        void RestartService();
        [OperationContract]
        string GetProcessOnPort(int port);
        [OperationContract]
        bool CheckScheduledReportUncPath(string path);
        string AzureServiceStatus { [OperationContract]get; }
        string LoginStatus { [OperationContract]get; }
        ReadOnlyCollection<ConfiguredServer> OnPremiseServers { [OperationContract]get; }
        ReadOnlyCollection<CloudProvider> CloudProviders { [OperationContract]get; }
        ReadOnlyCollection<ConfiguredPath> OnPremisePaths { [OperationContract]get; }
        ReadOnlyCollection<ConfiguredPath> CloudPaths { [OperationContract]get; }
        string ReportHeaderLogoPath { [OperationContract]get; }
        string ReportFooterLogoPath { [OperationContract]get; }
        string ReportHeaderText { [OperationContract]get; }
        bool NoReportHeaderLogo { [OperationContract]get; }
        bool NoReportFooterLogo { [OperationContract]get; }
        bool NoHeaderText { [OperationContract]get; }
        bool EnableAutomaticSnapshotClean { [OperationContract]get; [OperationContract]set; }
        int AutomaticSnapshotCleanDaysToKeep { [OperationContract]get; [OperationContract]set; }
        string MspAccountId { [OperationContract]get; }
        /// <summary>
        /// The blank line does not detach this attribute, which still applies to
        /// AuditConfigurationCheckInBackground, since an attribute binds to the next declaration.
        /// </summary>
        [OperationContract]

        void AuditConfigurationCheckInBackground();
        [OperationContract]
        void MaintenanceAsync(Guid operationId);

        [OperationContract]
        Dictionary<string, string> GetColumnsNamesAndTypesFromFilter(FileSystemFilter fileSystemFilter);

        /// <summary>
        /// Streaming works in two steps: a Streaming...Async call takes the filter (selectAll
        /// defaults to true for callers compiled against this interface), then the chunk getters
        /// take no filter, so what they return can only come from that earlier call; each chunk
        /// arrives as a MemoryStream with an out flag.
        /// </summary>
        [OperationContract]
        void StreamingAccessEventDataAsync(AccessEventFilter filter, bool selectAll = true);

        [OperationContract]
        void StreamingFileSystemDataAsync(FileSystemFilter filter);

        [OperationContract]
        MemoryStream GetAccessEventStreamDataChunk(out bool state);

        [OperationContract]
        MemoryStream GetFileSystemStreamDataChunk(out bool state);

        /// <summary>
        /// Archive connections can be replaced as a whole list, or changed one at a time through
        /// Add, Remove and Edit, each returning a StateInfo.
        /// </summary>
        List<ArchiveDatabaseConnectionSettings> ArchiveConnections { [OperationContract]get; [OperationContract]set; }


        [OperationContract]
        StateInfo AddArchiveDatabaseConnection(ArchiveDatabaseConnectionSettings connectionSettings, bool isFromArchiving = false);

        [OperationContract]
        StateInfo RemoveArchiveDatabaseConnection(ArchiveDatabaseConnectionSettings connectionSettings);

        /// <summary>
        /// Edit takes the old settings beside the new ones, so the service has the old ones to go
        /// by.
        /// </summary>
        [OperationContract]
        StateInfo EditArchiveDatabaseConnection(ArchiveDatabaseConnectionSettings oldConnectionSettings, ArchiveDatabaseConnectionSettings newConnectionSettings);

        /// <summary>
        /// Template scripts use the same TriggeredProcess type as the TriggeredProcess list, but
        /// arrive as an array.
        /// </summary>
        TriggeredProcess[] TemplateScripts { [OperationContract]get; }

        [OperationContract]
        string GetDatabaseName(DatabaseConnectionSettings connectionSettings);

        [OperationContract]
        StateInfo IsDatabaseValid(string connectionString, string databaseProvider, string password);
    }

    /// <summary>
    /// Parameterless handler types; ProcessEventHandler is internal, so only this assembly can use
    /// it.
    /// </summary>
    public delegate void SystemPerformanceEventHandler();

    internal delegate void ProcessEventHandler();

    /// <summary>
    /// The levels are distinct powers of two, so OR-ing them gives an unambiguous mask (Critical |
    /// Error = 3); the enum has no [Flags], so ToString of 3 prints "3".
    /// </summary>
    public enum ServiceEventLevel
    {
        Critical = 1,
        Error = 2,
        Warning = 4,
        Information = 8
    }

    /// <summary>
    /// The values are implicit, from 0 for ServiceStart up to 18 for Performance, so inserting a
    /// member shifts the number of every member after it.
    /// </summary>
    public enum ServiceEventId
    {
        ServiceStart,
        ServiceStop,
        DatabaseConnection,
        DatabaseInsertion,
        License,
        EMail,
        ScheduledTask,
        DatabaseSize,
        AuditedServerConnection,
        ServerInactivity,
        CloudConnection,
        CloudEvent,
        SmtpConfiguration,
        ServiceWarnings,
        BoxEvent,
        DropboxEvent,
        GoogleDriveEvent,
        OneDriveEvent,
        Performance
    }

    /// <summary>
    /// None and Never share the value 0, and Enum.ToString of 0 may return either name.
    /// </summary>
    public enum ServiceEventFrequency
    {
        None,
        OnTriggering,
        Hourly,
        Daily,
        Weekly,
        Monthly,
        Never = None
    }
}
