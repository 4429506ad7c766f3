/*
 * Declares the contract a file audit server exposes over WCF, the callback contract it calls back
 * on, and small local interfaces for handling events and async results. Clients call IFileAudit
 * for licensing, audit setup on servers and NTFS paths, monitor rules, scans, event queries and
 * settings. Long-running work has Async variants that take an operationId Guid. The callback
 * carries values back to the client: NotifyAsyncCompletion takes an operationId and a result,
 * UpdateClientView takes a viewId and an event, and UpdateServiceEvents takes an array. These line
 * up with the ids passed to the Async, StartRealTimeView and StartRealTimeServiceEvents calls.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using NativeLibrary;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;

#endregion

namespace ObtaTia.FileAuditLibrary
{
    /// <summary>
    /// CallbackContract ties IFileAuditCallBack to this contract, so WCF needs a duplex-capable
    /// binding for the service to reach the client.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IFileAuditCallBack))]
    public interface IFileAudit : IAccounts, IScheduler
    {
        /// <summary>
        /// Properties become service operations through their tagged get and set accessors; an
        /// accessor without OperationContract is reachable only in-process.
        /// </summary>
        string ExecutingAccount { [OperationContract]get; }
        List<ConfiguredPath> ConfiguredPaths { [OperationContract]get; }
        List<MonitorRule> MonitorRules { [OperationContract]get; }
        List<MailRecipient> Recipients { [OperationContract]get; }
        ConfiguredServer[] ScheduledServers { [OperationContract]get; }
        List<ConfiguredServer> ConfiguredServers { [OperationContract]get; }
        IList<string> LicensedServers { [OperationContract]get; }
        [OperationContract]
        bool LicenseAvailableForServer(string serverName);
        [OperationContract]
        bool AddLicense(string serverName);
        [OperationContract]
        void RevokeLicense(string serverName);
        [OperationContract]
        bool IsServerLicensed(string serverName);
        /// <summary>
        /// Both accessors are tagged, so a remote client can read and replace the key; the key
        /// state, expirations and license counts that follow are read-only.
        /// </summary>
        string LicenseLey { [OperationContract]get; [OperationContract]set; }
        KeyStatus KeyStatus { [OperationContract]get; }
        bool PermanentKey { [OperationContract]get; }
        DateTime MaintenanceExpiration { [OperationContract]get; }
        DateTime LicenseExpiration { [OperationContract]get; }
        LicenseStatus LicenseStatus { [OperationContract]get; }
        int MaxLicensedServers { [OperationContract]get; }
        int RemainingLicenses { [OperationContract]get; }
        bool IsLicenseOk { [OperationContract]get; }
        bool IsLicenseEval { [OperationContract]get; }
        [OperationContract]
        bool CheckObjectAccessAudit(ComputerItem server);
        [OperationContract]
        bool EnableObjectAccessAudit(ComputerItem server, bool manual);
        [OperationContract]
        void DisableObjectAccessAudit(ComputerItem computer);
        /// <summary>
        /// There are three ways to check NTFS audit on a path: a bool answer, an NtfsAuditStatus,
        /// and the Ex form, which also takes a check level and reports isInherited through an out
        /// parameter.
        /// </summary>
        [OperationContract]
        bool CheckNtfsAudit(AuditedPath auditedPath);
        [OperationContract]
        NtfsAuditStatus CheckNtfsAuditFast(AuditedPath auditedPath);
        [OperationContract]
        NtfsAuditStatus CheckNtfsAuditEx(AuditedPath auditedPath, NtfsAuditCheckLevel checkLevel, out bool isInherited);
        [OperationContract]
        bool ConfigureNtfsAudit(AuditedPath auditedPath, bool manual);
        [OperationContract]
        bool ConfigureNtfsAuditEx(AuditedPath auditedPath, bool manual, bool forceInherit);
        [OperationContract]
        bool ReConfigureNtfsAudit(AuditedPath auditedPath, bool forceInherit);
        /// <summary>
        /// The Async operations return nothing. Each takes an operationId Guid, the same type
        /// NotifyAsyncCompletion hands back on the callback, so the client can pair a completion
        /// with its request.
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
        void RemoveNTFSAudit(AuditedPath auditedPath);
        [OperationContract]
        void RemoveNTFSAuditAsync(AuditedPath auditedPath, Guid operationId);
        [OperationContract]
        ConfiguredPath SetConfiguredPath(AuditedPath auditedPath);
        [OperationContract]
        bool IsServerScheduled(string serverName);
        [OperationContract]
        void AddServerToSchedule(ComputerItem server);
        [OperationContract]
        List<MonitorRule> GetFilteredMonitorRules(AuditedPath auditedPath);
        /// <summary>
        /// Find the MonitorRule with the matching name. If no such rule is found the function return nill.
        /// </summary>
        /// <param name="ruleName"></param>
        /// <returns></returns>
        MonitorRule FindMonitorRule(string ruleName);
        /// <summary>
        /// FindMonitorRule just above has no OperationContract, so it is not part of the service;
        /// remote callers test for a rule by name here.
        /// </summary>
        [OperationContract]
        bool DoesMonitorRuleExists(string ruleName);
        [OperationContract]
        void DeleteMonitorRule(string ruleName);


        [OperationContract]
        void SetMonitorRule(MonitorRule monitorRule);
        /// <summary>
        /// Rules are addressed by name: delete, rename and the existence test all take rule name
        /// strings, while SetMonitorRule takes the whole rule.
        /// </summary>
        [OperationContract]
        void RenameMonitorRule(string oldName, string newName);
        [OperationContract]
        void RemoveServerFromSchedule(ComputerItem server);



        /// <summary>
        /// Scan takes server names as strings; ScanEx takes ComputerItem values.
        /// </summary>
        [OperationContract]
        void Scan(IList<string> servers);
        [OperationContract]
        void ScanEx(IList<ComputerItem> servers);
        [OperationContract]
        void CleanEvents(EventCleanOperation operation, int daysToKeep);
        /// <summary>
        /// Same arguments as CleanEvents, plus the operationId used by the other Async calls.
        /// </summary>
        [OperationContract]
        void CleanEventsAsync(EventCleanOperation operation, int daysToKeep, Guid operationId);

        ScheduledCleaning ScheduledCleaning { [OperationContract]get; [OperationContract]set; }

        DatabaseInformation DatabaseInformation { [OperationContract]get; }
        [OperationContract]
        DatabaseInformation GetDatabaseInformation(bool full);

        /// <summary>
        /// The viewId passed here is the one UpdateClientView receives with each AccessEvent, so a
        /// client can tell its views apart; StopRealTimeView takes the same clientId and viewId
        /// pair.
        /// </summary>
        [OperationContract]
        void StartRealTimeView(RealTimeAccessEventFilter accessEventFilter, Guid clientId, int viewId);
        [OperationContract]
        void StopRealTimeView(Guid clientId, int viewId);
        [OperationContract]
        void FlushToDatabase();
        /// <summary>
        /// limitReached comes back through an out parameter alongside the events.
        /// </summary>
        [OperationContract]
        AccessEvent[] GetAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached);
        /// <summary>
        /// Returns a DataTable with the same limitReached flag but has no OperationContract, so
        /// only in-process callers reach it.
        /// </summary>
        DataTable GetFilteredAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached);
        [OperationContract]
        DataSet GetDataSet(AccessEventFilter accessEventFilter);
        [OperationContract]
        DataSet GetStatistics(AccessEventFilter accessEventFilter, string fieldName, int topCount);
        [OperationContract]
        SortedList<string, int> GetPartialStatistics(AccessEventFilter accessEventFilter, string fieldName, char separator, int topCount);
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
        [OperationContract]
        void LoadFromFile();
        /// <summary>
        /// SaveToFile and the ExceptionMode property below have no OperationContract, so only
        /// in-process callers reach them, while LoadFromFile is exposed.
        /// </summary>
        void SaveToFile();
        OptionsConfig Options { [OperationContract]get; [OperationContract]set; }
        bool ExceptionMode { get; set; }
        string LastError { [OperationContract]get; }
        string ConnectionString { [OperationContract]get; }
        string DatabaseProvider { [OperationContract]get; }
        SqlGenerator.DbImplementation DatabaseImplementation { [OperationContract]get; }
        /// <summary>
        /// Takes a provider name and a connection string and reports back a
        /// SqlGenerator.DbImplementation value.
        /// </summary>
        [OperationContract]
        SqlGenerator.DbImplementation TestDatabaseConnection(string databaseProvider, string connectionString);
        [OperationContract]
        FileAuditRights GetMyRights();
        /// <summary>
        /// Returns the name of the server
        /// </summary>
        string ServerName { [OperationContract]get; }
        bool AllowRemoteConnections { [OperationContract]get; [OperationContract]set; }
        int TcpPort { [OperationContract]get; [OperationContract]set; }
        FileAuditPermissions Permissions { [OperationContract]get; [OperationContract]set; }
        [OperationContract]
        void KeepAlive();
        bool UseService { [OperationContract]get; }
        bool RefreshWithFlushToDatabase { [OperationContract]get; }
        List<ScheduledReport> ScheduledReports { [OperationContract]get; }
        List<ScheduledTask> ReportScheduledTasks { [OperationContract]get; }
        [OperationContract]
        void SetScheduledReport(ScheduledReport scheduledReport);
        [OperationContract]
        void RemoveScheduledReport(ScheduledReport scheduledReport);
        [OperationContract]
        ServiceEvent[] GetServiceEvents();
        [OperationContract]
        void StartRealTimeServiceEvents(Guid clientId);
        [OperationContract]
        void StopRealTimeServiceEvents(Guid clientId);

    }

    /// <summary>
    /// Implemented on the client side and invoked by the service. ClientId has the same Guid type
    /// as the clientId passed to StartRealTimeView and StartRealTimeServiceEvents.
    /// </summary>
    [ServiceContract]
    public interface IFileAuditCallBack
    {
        Guid ClientId { [OperationContract]get; }
        [OperationContract]
        void NotifyAsyncCompletion(Guid operationId, object result);
        [OperationContract]
        void UpdateClientView(int viewId, AccessEvent accessEvent);
        [OperationContract]
        void UpdateServiceEvents(ServiceEvent[] serviceEvents);
    } // IFileAuditCallBack

    /// <summary>
    /// This and the interfaces after it carry no ServiceContract, so they are used only inside one
    /// process.
    /// </summary>
    public interface IFileAuditCallBackProvider
    {
        IFileAuditCallBack GetCallBackInterface();
    } // IFileAuditCallBackProvider

    public interface IAccessEventMonitor
    {
        void Process(AccessEvent accessEvent);
    } // IAccessEventMonitor

    /// <summary>
    /// Completed takes result then operationId, the reverse of NotifyAsyncCompletion's order, so
    /// take care with argument order when forwarding one to the other.
    /// </summary>
    public interface IAsyncOperation
    {
        void Completed(object result, Guid operationId);
    } // IAsyncOperation

    public interface IDisplayEventForm
    {
        void Display(AccessEvent accessEvent);
    } // IDisplayEventForm

    /// <summary>
    /// Same signature as the callback's UpdateServiceEvents.
    /// </summary>
    public interface IDisplayServiceEvents
    {
        void UpdateServiceEvents(ServiceEvent[] serviceEvents);
    } // IDisplayServiceEvents
}
