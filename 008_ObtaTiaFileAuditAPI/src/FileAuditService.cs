using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Security;
using System.Security.Permissions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceProcess;
using System.Threading;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using NativeLibrary;
using static NativeLibrary.Connection;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// WCF creates one FileAuditService per client session. IncludeExceptionDetailInFaults sends
    /// exception details to clients for unhandled exceptions that reach the dispatcher.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, IncludeExceptionDetailInFaults = true)]
    public class FileAuditService : IFileAudit, IAccounts, IScheduler
    {
        /// <summary>
        /// Every member below delegates to this object. The class keeps no state of its own apart
        /// from this reference.
        /// </summary>
        private FileAudit fileAudit;

        /// <summary>
        /// Provides access to the file audit service methods
        /// </summary>
        /// <param name="fileAudit">Specific file audit to provide access to</param>
        public FileAuditService(FileAudit fileAudit)
        {
            // The argument is stored without a null check. A null here surfaces as a
            // NullReferenceException on the first forwarded call, not at construction.
            this.fileAudit = fileAudit;
        }
        public FileAuditService()
        {
            // WCF builds each session through this parameterless constructor, so every such
            // session works against the same FileAudit.DefaultInstance. State set through one
            // session is therefore seen by all the others.
            fileAudit = FileAudit.DefaultInstance;
        }

        /// <summary>
        /// Gets account being used to execute the service
        /// </summary>
        public string ExecutingAccount
        {
            // The getter runs while impersonating the caller. The endpoint's binding must supply a
            // Windows identity that can be impersonated, or WCF rejects the operation when the
            // host opens.
            [OperationBehavior(Impersonation = ImpersonationOption.Required)]
            get { return fileAudit.ExecutingAccount; }
        }

        #region IAuditConfigurator implementation

        #region Paths

        /// <summary>
        /// Gets a list of paths configured for file auditing
        /// </summary>
        public List<ConfiguredPath> ConfiguredPaths
        {
            // A PrincipalPermission demand checks the current thread principal against the role
            // name before the getter runs, and throws SecurityException on a mismatch. The role
            // strings must match exactly what the principal reports.
            [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
            get { return fileAudit.ConfiguredPaths; }
        }

        /// <summary>
        /// Gets a list of configured realtime monitoring rules
        /// </summary>
        public List<MonitorRule> MonitorRules
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
            get { return fileAudit.MonitorRules; }
        }

        /// <summary>
        /// Gets a list of realtime notification mail recipients
        /// </summary>
        public List<MailRecipient> Recipients
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
            get { return fileAudit.Recipients; }
        }

        /// <summary>
        /// Gets a list of configured servers for scheduled scans
        /// </summary>
        public ConfiguredServer[] ScheduledServers
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
            get { return fileAudit.ScheduledServers; }
        }

        /// <summary>
        /// Gets a list of configured servers
        /// </summary>
        public List<ConfiguredServer> ConfiguredServers
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
            get { return fileAudit.ConfiguredServers; }
        }

        #endregion

        #region Licensing

        /// <summary>
        /// Gets server names that a license has already been allocated to
        /// </summary>
        public IList<string> LicensedServers
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.LicensedServers; }
        }

        /// <summary>
        /// Does the given server already have a license that can be used?
        /// </summary>
        /// <param name="serverName">Name of the server to check</param>
        /// <returns>True if the license is available</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public bool LicenseAvailableForServer(string serverName)
        {
            // Checked under the Auditor role, while granting and revoking licenses below requires
            // ServerAdmin.
            return fileAudit.LicenseAvailableForServer(serverName);
        }

        /// <summary>
        /// Adds a license for the given server
        /// </summary>
        /// <param name="serverName">Name of the server to add a license for</param>
        /// <returns>True if the license has been allocated, false if not (license exceeded, etc.)</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public bool AddLicense(string serverName)
        {
            // The return value is the only indication that the license could not be allocated. No
            // exception is raised here for that case.
            return fileAudit.AddLicense(serverName);
        }

        /// <summary>
        /// Removes an allocated license from a server
        /// </summary>
        /// <param name="serverName">Server to remove the license from</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void RevokeLicense(string serverName)
        {
            fileAudit.RevokeLicense(serverName);
        }

        /// <summary>
        /// Determines if a server has a licensed allocated to it
        /// </summary>
        /// <param name="serverName">Name of the server to check</param>
        /// <returns>True if server has a license</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public bool IsServerLicensed(string serverName)
        {
            return fileAudit.IsServerLicensed(serverName);
        }

        /// <summary>
        /// Gets/sets the license key
        /// </summary>
        public string LicenseLey
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.LicenseLey; }
            // The getter and setter each carry their own demand. Dropping the attribute from one
            // accessor leaves that accessor open, even if the other is still protected.
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            set { fileAudit.LicenseLey = value; }
        }

        /// <summary>
        /// Gets the license key status
        /// </summary>
        public KeyStatus KeyStatus
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.KeyStatus; }
        }

        /// <summary>
        /// Is the license key perpetual?
        /// </summary>
        public bool PermanentKey
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.PermanentKey; }
        }

        /// <summary>
        /// Gets the date that maintenance expires on the license
        /// </summary>
        public DateTime MaintenanceExpiration
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.MaintenanceExpiration; }
        }

        /// <summary>
        /// Get the date that the license expires on
        /// </summary>
        public DateTime LicenseExpiration
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.LicenseExpiration; }
        }

        /// <summary>
        /// Gets license status
        /// </summary>
        public LicenseStatus LicenseStatus
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.LicenseStatus; }
        }

        /// <summary>
        /// Gets the maximum number of licensed servers
        /// </summary>
        public int MaxLicensedServers
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.MaxLicensedServers; }
        }

        /// <summary>
        /// Gets number of remaining licenses
        /// </summary>
        public int RemainingLicenses
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.RemainingLicenses; }
        }

        /// <summary>
        /// Determines if license is ok
        /// </summary>
        public bool IsLicenseOk
        {
            // Unlike the other licensing members, this getter has no role demand, so any caller
            // can read it.
            get { return fileAudit.IsLicenseOk; }
        }

        /// <summary>
        /// Determines if license is an evaluation license
        /// </summary>
        public bool IsLicenseEval
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.IsLicenseEval; }
        }

        #endregion

        #region Audit

        /// <summary>
        /// Determines if audit policies exist on the given computer for a given path
        /// </summary>
        /// <param name="server">Computer object to examine</param>
        /// <returns>True if audit policy is configured, false if not</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public bool CheckObjectAccessAudit(ComputerItem server)
        {
            return fileAudit.CheckObjectAccessAudit(server);
        }

        /// <summary>
        /// Enables object access auditing on a server with provided configuration
        /// </summary>
        /// <param name="server">Server to enable</param>
        /// <param name="manual">True is the check is to be run manually, false if not</param>
        /// <returns>True if configuration is required, false if it has been made</returns> 
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public bool EnableObjectAccessAudit(ComputerItem server, bool manual)
        {
            return fileAudit.EnableObjectAccessAudit(server, manual);
        }

        /// <summary>
        /// Disables object access auditing on a server
        /// </summary>
        /// <param name="computer">Server to disable</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public void DisableObjectAccessAudit(ComputerItem computer)
        {
            fileAudit.DisableObjectAccessAudit(computer);
        }

        /// <summary>
        /// Determines if file audit policies exist on the given computer for a given path
        /// </summary>
        /// <param name="auditedPath">Path to check</param>
        /// <returns>True if audit policy is configured, false if not</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public bool CheckNtfsAudit(AuditedPath auditedPath)
        {
            return fileAudit.CheckNtfsAudit(auditedPath);
        }

        /// <summary>
        /// Checks ntfs audit for a given path (non-verbose method)
        /// </summary>
        /// <param name="auditedPath">Path to check</param>
        /// <returns>Status of audit</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public NtfsAuditStatus CheckNtfsAuditFast(AuditedPath auditedPath)
        {
            return fileAudit.CheckNtfsAuditFast(auditedPath);
        }

        /// <summary>
        /// Checks audit level on a server/path
        /// </summary>
        /// <param name="auditedPath">Path to check</param>
        /// <param name="checkLevel">Overall/Partial</param>
        /// <param name="isInherited">Outputs whether audit is inherited or not</param>
        /// <returns>True if configured to checkLevel</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public NtfsAuditStatus CheckNtfsAuditEx(AuditedPath auditedPath, NtfsAuditCheckLevel checkLevel, out bool isInherited)
        {
            // isInherited is assigned by FileAudit and returned to the client as part of the
            // reply.
            return fileAudit.CheckNtfsAuditEx(auditedPath, checkLevel, out isInherited);
        }

        /// <summary>
        /// Configures auditing on an existing folder
        /// </summary>
        /// <param name="auditedPath">Path to enable auditing on</param>
        /// <param name="manual">True is the check is to be run manually, false if not</param>
        /// <returns>True if configuration is required, false if it has been made</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public bool ConfigureNtfsAudit(AuditedPath auditedPath, bool manual)
        {
            return fileAudit.ConfigureNtfsAudit(auditedPath, manual);
        }

        /// <summary>
        /// Re-configures auditing on an existing folder
        /// </summary>
        /// <param name="auditedPath">Path to re-configure auditing</param>
        /// <param name="manual">True is the check is to be run manually, false if not</param>
        /// <param name="forceInherit">Should inherit setting be forced ON/OFF?</param>
        /// <returns>True if configuration is required, false if it has been made</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public bool ConfigureNtfsAuditEx(AuditedPath auditedPath, bool manual, bool forceInherit, bool keepNotFileAuditConfig = false)
        {
            // The default for keepNotFileAuditConfig applies only to direct in-process calls.
            // Default values do not travel in the service contract, so WCF clients pass every
            // argument.
            return fileAudit.ConfigureNtfsAuditEx(auditedPath, manual, forceInherit, keepNotFileAuditConfig);
        }

        /// <summary>
        /// Configures auditing on an existing folder (async)
        /// </summary>
        /// <param name="auditedPath">Path to enable auditing on</param>
        /// <param name="operationId">GUID assocaited with operation</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public void ConfigureNtfsAuditAsync(AuditedPath auditedPath, Guid operationId)
        {
            // Returns without a result. The outcome is tied to operationId, so callers must keep
            // that id to follow the operation.
            fileAudit.ConfigureNtfsAuditAsync(auditedPath, operationId);
        }

        /// <summary>
        /// Configures auditing on an existing folder (async)
        /// </summary>
        /// <param name="auditedPath">Path to enable auditing on</param>
        /// <param name="forceInherit">Should inherit setting be enforced?</param>
        /// <param name="operationId">GUID assocaited with operation</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public void ConfigureNtfsAuditExAsync(AuditedPath auditedPath, bool forceInherit, Guid operationId)
        {
            fileAudit.ConfigureNtfsAuditExAsync(auditedPath, forceInherit, operationId);
        }

        /// <summary>
        /// Re-configures auditing on an existing folder
        /// </summary>
        /// <param name="auditedPath">Path to re-configure auditing</param>
        /// <param name="forceInherit">Should inherit setting be forced ON/OFF?</param>
        /// <returns>True if configuration is required, false if it has been made</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public bool ReConfigureNtfsAudit(AuditedPath auditedPath, bool forceInherit, bool keepNotFileAuditConfig = false)
        {
            // As with ConfigureNtfsAuditEx, the optional argument's default applies only to
            // in-process callers.
            return fileAudit.ReConfigureNtfsAudit(auditedPath, forceInherit, keepNotFileAuditConfig);
        }

        /// <summary>
        /// Re-configures auditing on an existing folder
        /// </summary>
        /// <param name="auditedPath">Path to re-configure auditing</param>
        /// <param name="forceInherit">Should inherit setting be forced ON/OFF?</param>
        /// <param name="operationId">GUID assocaited with operation</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public void ReConfigureNtfsAuditAsync(AuditedPath auditedPath, bool forceInherit, Guid operationId)
        {
            fileAudit.ReConfigureNtfsAuditAsync(auditedPath, forceInherit, operationId);
        }

        /// <summary>
        /// Configures auditing inheritance on an existing folder
        /// </summary>
        /// <param name="auditedPath">Path to configure inhertance on</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public bool EnforceNtfsAuditInherit(AuditedPath auditedPath)
        {
            return fileAudit.EnforceNtfsAuditInherit(auditedPath);
        }

        /// <summary>
        /// Configures auditing inheritance on an existing folder
        /// </summary>
        /// <param name="auditedPath">Path to configure inhertance on</param>
        /// <param name="operationId">GUID assocaited with operation</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public void EnforceNtfsAuditInheritAsync(AuditedPath auditedPath, Guid operationId)
        {
            fileAudit.EnforceNtfsAuditInheritAsync(auditedPath, operationId);
        }

        /// <summary>
        /// Removes ntfs audit at selected path
        /// </summary>
        /// <param name="auditedPath">Path to remove audit from</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public void RemoveNTFSAudit(AuditedPath auditedPath, bool keepNotFileAuditConfig = false)
        {
            // As with ConfigureNtfsAuditEx, the optional argument's default applies only to
            // in-process callers.
            fileAudit.RemoveNTFSAudit(auditedPath, keepNotFileAuditConfig);
        }

        /// <summary>
        /// Removes ntfs audit at selected path (async)
        /// </summary>
        /// <param name="auditedPath">Path to remove auditing on</param>
        /// <param name="operationId">GUID assocaited with operation</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public void RemoveNTFSAuditAsync(AuditedPath auditedPath, Guid operationId)
        {
            fileAudit.RemoveNTFSAuditAsync(auditedPath, operationId);
        }

        /// <summary>
        /// Sets up a configured path object
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "AuditConfigurator")]
        public ConfiguredPath SetConfiguredPath(AuditedPath auditedPath)
        {
            return fileAudit.SetConfiguredPath(auditedPath);
        }

        #endregion

        #region Regular Scans

        /// <summary>
        /// Determines if a server is already scheduled for scanning
        /// </summary>
        /// <param name="serverName">Name of the server</param>
        /// <returns>True if already scheduled</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public bool IsServerScheduled(string serverName)
        {
            // Readable by Auditor, but changing the schedule through AddServerToSchedule or
            // RemoveServerFromSchedule requires ServerAdmin.
            return fileAudit.IsServerScheduled(serverName);
        }

        /// <summary>
        /// Adds a server to the scheduled server scan
        /// </summary>
        /// <param name="server">Server to add</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void AddServerToSchedule(ComputerItem server)
        {
            fileAudit.AddServerToSchedule(server);
        }

        #endregion

        /// <summary>
        /// Gets a list of monitor rules that match or relate to the given monitor rule path
        /// </summary>
        /// <param name="auditedPath">AuditedPath object to examine</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public List<MonitorRule> GetFilteredMonitorRules(AuditedPath auditedPath)
        {
            return fileAudit.GetFilteredMonitorRules(auditedPath);
        }

        /// <summary>
        /// Finds a monitor rule with a given name
        /// </summary>
        /// <param name="ruleName">Name of the rule</param>
        /// <returns>A MonitorRule object</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public MonitorRule FindMonitorRule(string ruleName)
        {
            return fileAudit.FindMonitorRule(ruleName);
        }

        /// <summary>
        /// Determines if monitor rule already exists
        /// </summary>
        /// <param name="ruleName">Name of monitor rule to search for</param>
        /// <returns>True if exists</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public bool DoesMonitorRuleExists(string ruleName)
        {
            return fileAudit.DoesMonitorRuleExists(ruleName);
        }

        /// <summary>
        /// Deletes an existing monitor rule
        /// </summary>
        /// <param name="ruleName">Name of the rule to delete</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void DeleteMonitorRule(string ruleName)
        {
            fileAudit.DeleteMonitorRule(ruleName);
        }

        /// <summary>
        /// Sets a monitor rule, updating or inserting based on the parameters set
        /// </summary>
        /// <param name="monitorRule">Monitor Rule to save</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void SetMonitorRule(MonitorRule monitorRule)
        {
            fileAudit.SetMonitorRule(monitorRule);
        }

        /// <summary>
        /// Renames a monitor rule
        /// </summary>
        /// <param name="oldName">Old name of the monitor rule</param>
        /// <param name="newName">New name of the monitor rule</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void RenameMonitorRule(string oldName, string newName)
        {
            fileAudit.RenameMonitorRule(oldName, newName);
        }

        /// <summary>
        /// Removes a server from the scheduled server scan
        /// </summary>
        /// <param name="server">Server to remove</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void RemoveServerFromSchedule(ComputerItem server)
        {
            fileAudit.RemoveServerFromSchedule(server);
        }

        /// <summary>
        /// Scans a group of servers
        /// </summary>
        /// <param name="servers">A list of servers to scan</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public void Scan(IList<string> servers)
        {
            fileAudit.Scan(servers);
        }

        /// <summary>
        /// Performs a selected server scan
        /// </summary>
        /// <param name="servers">A list of servers to scan</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public void ScanEx(IList<ComputerItem> servers)
        {
            fileAudit.ScanEx(servers);
        }

        /// <summary>
        /// Cleans events based on an operation type
        /// </summary>
        /// <param name="operation">Event clean operation</param>
        /// <param name="daysToKeep">Days to keep events for, events outside of this period will be removed</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void CleanEvents(EventCleanOperation operation, int daysToKeep)
        {
            fileAudit.CleanEvents(operation, daysToKeep);
        }

        /// <summary>
        /// Cleans events based on an operation type
        /// </summary>
        /// <param name="operation">Event clean operation</param>
        /// <param name="daysToKeep">Days to keep events for, events outside of this period will be removed</param>
        /// <param name="operationId">GUID assocaited with operation</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void CleanEventsAsync(EventCleanOperation operation, int daysToKeep, Guid operationId)
        {
            // The cleaning runs under the given operationId and reports no result to this caller
            // directly.
            fileAudit.CleanEventsAsync(operation, daysToKeep, operationId); 
        }

        /// <summary>
        /// Gets/sets scheduled cleaning
        /// </summary>
        public ScheduledCleaning ScheduledCleaning
        {
            // Reading and replacing the schedule both require ServerAdmin.
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.ScheduledCleaning; }
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            set { fileAudit.ScheduledCleaning = value; }
        }

        /// <summary>
        /// Gets database information (without calculations)
        /// </summary>
        public DatabaseInformation DatabaseInformation
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.DatabaseInformation; }
        }

        /// <summary>
        /// Gets database information, full calculations optionally
        /// </summary>
        /// <param name="full">Can be slow, perform full caclulations?</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public DatabaseInformation GetDatabaseInformation(bool full)
        {
            return fileAudit.GetDatabaseInformation(full);
        }

        /// <summary>
        /// Starts a real time view based on a real time view filter to query the database at intervals
        /// </summary>
        /// <param name="accessEventFilter">Filter to query the database with at intervals</param>
        /// <param name="clientId">Id of this specific client (GUID)</param>
        /// <param name="viewId">ID of the view, used to differentiate between different clients</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public void StartRealTimeView(RealTimeAccessEventFilter accessEventFilter, Guid clientId, int viewId)
        {
            fileAudit.StartRealTimeView(accessEventFilter, clientId, viewId);
        }

        /// <summary>
        /// Stops a real time view
        /// </summary>
        /// <param name="clientId">Id of this specific client (GUID)</param>
        /// <param name="viewId">ID of the view, used to differentiate between different clients</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public void StopRealTimeView(Guid clientId, int viewId)
        {
            fileAudit.StopRealTimeView(clientId, viewId);
        }

        /// <summary>
        /// Flushes cache to the database
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public void FlushToDatabase()
        {
            // The flush happens only when Options.RefreshWithFlushToDatabase is set. Otherwise the
            // call returns without doing anything and gives the caller no sign of that, although
            // the Auditor role is still demanded first.
            if (fileAudit.Options.RefreshWithFlushToDatabase)
                fileAudit.FlushToDatabase();
        }

        /// <summary>
        /// Gets events for a given filter
        /// </summary>
        /// <param name="accessEventFilter">Filter to apply to the query</param>
        /// <param name="limitReached">Outputs if the record limit has been reached or not</param>
        /// <returns>A list of AccessEvent objects</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public AccessEvent[] GetAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            // Asks FileAudit for at most 50000 events, and the flag below is computed from the
            // length of that array. The DataTable variant, GetFilteredAccessEvents, gets its flag
            // from FileAudit instead.
            var result = fileAudit.GetAccessEvents(accessEventFilter, 50000);
            // A batch of exactly 50000 rows also reports limitReached, even if no further rows
            // exist. For example, 50000 returned gives true and 49999 gives false. Both this
            // literal and the one on the line above must change together, or the flag will no
            // longer match the cap.
            limitReached = result.Length >= 50000;

            return result;
        }

        /// <summary>
        /// Gets filtered access events for a given request
        /// </summary>
        /// <param name="accessEventFilter">Access event filter</param>
        /// <param name="limitReached">Outputs if the record limit has been reached or not</param>
        /// <returns>A data table containing the requested event information</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public DataTable GetFilteredAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            // Unlike GetAccessEvents, the row cap and the limitReached flag both come from
            // FileAudit.
            return fileAudit.GetFilteredAccessEvents(accessEventFilter, out limitReached);
        }

        /// <summary>
        /// Gets a dataset from access events
        /// </summary>
        /// <param name="accessEventFilter">Access event filter</param>
        /// <returns>A data set of access events, with the filtered output </returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public DataSet GetDataSet(AccessEventFilter accessEventFilter)
        {
            return fileAudit.GetDataSet(accessEventFilter);
        }

        /// <summary>
        /// Gets a dataset of statistics from a given field
        /// </summary>
        /// <param name="accessEventFilter">Access event filter to apply</param>
        /// <param name="fieldName">Field name to select</param>
        /// <param name="topCount">Top count of items to select</param>
        /// <returns>A data set of statistics</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public DataSet GetStatistics(AccessEventFilter accessEventFilter, string fieldName, int topCount)
        {
            return fileAudit.GetStatistics(accessEventFilter, fieldName, topCount);
        }

        /// <summary>
        /// Gets sorted list of values with count in database
        /// </summary>
        /// <param name="accessEventFilter">Access event filter to apply</param>
        /// <param name="fieldName">Field name to select</param>
        /// <param name="separator">Parital string separator</param>
        /// <param name="topCount">Top count of items to select</param>
        /// <returns>A sorted list of filtered results</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public SortedList<string, int> GetPartialStatistics(AccessEventFilter accessEventFilter, string fieldName, char separator, int topCount)
        {
            return fileAudit.GetPartialStatistics(accessEventFilter, fieldName, separator, topCount);
        }

        /// <summary>
        /// Gets event count 
        /// </summary>
        /// <param name="accessEventFilter">Filter to use</param>
        /// <returns>Number of events</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public int GetEventCount(AccessEventFilter accessEventFilter)
        {
            return fileAudit.GetEventCount(accessEventFilter);
        }

        /// <summary>
        /// Gets count of values using count(distinct...)
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public int GetValuesCount(AccessEventFilter accessEventFilter, string field)
        {
            return fileAudit.GetValuesCount(accessEventFilter, field);
        }

        /// <summary>
        /// Gets configured path object based on a given UNC path
        /// </summary>
        /// <param name="uncPath">UNC path to check for</param>
        /// <returns>Relevant AuditedPath object</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public AuditedPath GetAuditedPath(string uncPath)
        {
            return fileAudit.GetAuditedPath(uncPath);
        }


        /// <summary>
        /// Determines if a path is within a configured folder
        /// </summary>
        /// <param name="uncPath">UNC path to check for</param>
        /// <returns>True if path is a child of a configured folder</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public bool IsPathInConfiguredFolder(string uncPath)
        {
            return fileAudit.IsPathInConfiguredFolder(uncPath);
        }

        /// <summary>
        /// Gets a ComputerItem from an address
        /// </summary>
        /// <param name="computerAddress">Computer address (server)</param>
        /// <returns>A computer item</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
        public ComputerItem GetComputerItem(string computerAddress)
        {
            return fileAudit.GetComputerItem(computerAddress);
        }

        #endregion

        #region I SqlConfigurationReader Implementation

        /// <summary>
        /// Loads settings from file
        /// </summary>
        public void LoadFromFile()
        {
            // This carries no role demand, while SaveToFile requires ServerAdmin.
            fileAudit.LoadFromFile();
        }

        /// <summary>
        /// Should exceptions in method execution be raised as SOAP faults
        /// </summary>
        public bool ExceptionMode
        {
            // Any caller can read this. There is no role demand.
            get { return fileAudit.ExceptionMode; }
            // There is no role demand on either accessor. The value is written to the shared
            // FileAudit, so it also applies to other sessions built by the parameterless
            // constructor.
            set { fileAudit.ExceptionMode = value; }
        }

        /// <summary>
        /// Last error generated by a method (valid only for ExceptionMode=false)
        /// </summary>
        public string LastError
        {
            // Read from the shared FileAudit, with no role demand.
            get { return fileAudit.LastError; }
        }

        /// <summary>
        /// Database connection string
        /// </summary>
        public string ConnectionString
        {
            // Readable with the Auditor role alone. The value is read straight from Options, not
            // through a FileAudit member.
            [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
            get { return fileAudit.Options.ConnectionString; }
        }

        /// <summary>
        /// Gets database provider to be used
        /// </summary>
        public string DatabaseProvider
        {
            // Like ConnectionString, this comes directly from Options under the Auditor role.
            [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
            get { return fileAudit.Options.DatabaseProvider; }
        }

        /// <summary>
        /// Gets database implementation to be used
        /// </summary>
        public DbImplementation DatabaseImplementation
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
            get { return fileAudit.DatabaseImplementation; }
        }

        #endregion

        #region IFileAudit Implementation

        /// <summary>
        /// Test database connection before saving it
        /// </summary>
        /// <param name="databaseProvider">Provider to use</param>
        /// <param name="connectionString">Connection string to test</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public DbImplementation TestDatabaseConnection(string databaseProvider, string connectionString, string databasePassword)
        {
            // The password is passed separately from the connection string, and both are handed to
            // FileAudit unchanged.
            return fileAudit.TestDatabaseConnection(databaseProvider, connectionString, databasePassword);
        }

        /// <summary>
        /// Determines which rights are assigned to my user
        /// </summary>
        public FileAuditRights GetMyRights()
        {
            // No role is demanded here, because callers use this to learn what they may do.
            // Without a CustomPrincipal the answer is None, not an exception.
            if (CustomPrincipal.Current == null)
                return FileAuditRights.None;

            // Roles are refreshed before AccessRights is read. Swapping the two lines would return
            // the rights held before the refresh.
            CustomPrincipal.Current.RefreshRoles();
            return CustomPrincipal.Current.AccessRights;
        }

        /// <summary>
        /// Name of file audit service
        /// </summary>
        public string ServerName
        {
            // No role demand is applied to the server name.
            get { return fileAudit.ServerName; }
        }

        /// <summary>
        /// Gets/sets file audit permissions
        /// </summary>
        public FileAuditPermissions Permissions
        {
            // Reading and replacing permissions both need the separate Permissions role, not
            // ServerAdmin.
            [PrincipalPermission(SecurityAction.Demand, Role = "Permissions")]
            get { return fileAudit.Permissions; }
            [PrincipalPermission(SecurityAction.Demand, Role = "Permissions")]
            set { fileAudit.Permissions = value; }
        }

        /// <summary>
        /// Keeps connection alive even if nothing is being done!
        /// </summary>
        public void KeepAlive()
        {
            // Has no role demand, so a session can be kept open by any caller.
            fileAudit.KeepAlive();
        }

        /// <summary>
        /// Provides access to the various configuration options needed for the file audit to run
        /// </summary>
        public OptionsConfig Options
        {
            // Replacing Options swaps the whole configuration object held by FileAudit, and only
            // for ServerAdmin.
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.Options; }
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            set { fileAudit.Options = value; }
        }

        /// <summary>
        /// The account list exposed through IAccounts. Both reading and replacing it require
        /// ServerAdmin.
        /// </summary>
        public List<Account> Accounts
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.Accounts; }
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            set { fileAudit.Accounts = value; }
        }

        #endregion

        #region IErrorHandler Members

        /// <summary>
        /// Handles a service error and logs it
        /// </summary>
        /// <param name="error">Error to be logged</param>
        public bool HandleError(Exception error)
        {
            System.Diagnostics.Trace.TraceError(error.ToString());
            // In WCF, returning true marks the error as handled. The session and its instance
            // context are then kept rather than aborted.
            return true;
        }

        /// <summary>
        /// Processes a service error and provides a fault message
        /// </summary>
        /// <param name="error">Error to be processed</param>
        /// <param name="version">SOAP version</param>
        /// <param name="fault">Outputs the SOAP fault </param>
        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            // Only error.Message goes into the fault, so the exception type and stack trace are
            // not placed in the reply built here.
            var socketError = new FaultException(error.Message);

            // The third argument is the fault action and is sent exactly as written. Clients that
            // match on the action must use the same string.
            fault = Message.CreateMessage(
              version,
              socketError.CreateMessageFault(),
              "Go");
        }

        #endregion

        /// <summary>
        /// Saves audit settings to file
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void SaveToFile()
        {
            fileAudit.SaveToFile();
        }

        #region IScheduler Implementation

        /// <summary>
        /// Determines if the scheduler is used as a service or windows application
        /// </summary>
        public bool UseService
        {
            // Always true for this class, because it is hosted as a service.
            get { return true;  }
        }

        /// <summary>
        /// Gets whether rows are to be flushed to the database whenever
        /// a client demands a refresh or only given interval checks
        /// </summary>
        public bool RefreshWithFlushToDatabase
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "Auditor")]
            get { return fileAudit.RefreshWithFlushToDatabase; }        
        }

        /// <summary>
        /// Gets a list of scheduler tasks used by the fileaudit scheduler
        /// </summary>
        public List<ScheduledTask> ScheduledTasks
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
            get { return fileAudit.ScheduledTasks; }
        }


        /// <summary>
        /// Gets a list of task names used by the fileaudit scheduler
        /// </summary>
        public List<string> TaskNames
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
            get { return fileAudit.TaskNames; }
        }


        /// <summary>
        /// Saves a scheduler task to a local or remote destination
        /// </summary>
        /// <param name="scheduledTask">Task to save</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void SetTask(ScheduledTask scheduledTask)
        {
            // Requires MonitorConfigurator. Running the task afterwards needs ServerAdmin.
            fileAudit.SetTask(scheduledTask);
        }

        /// <summary>
        /// Sets a task config (for generic tasks)
        /// </summary>
        /// <param name="taskName">Name of the task</param>
        /// <param name="xmlConfig">XML config to save</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void SetTaskConfig(string taskName, string xmlConfig)
        {
            fileAudit.SetTaskConfig(taskName, xmlConfig);
        }

        /// <summary>
        /// Gets an existing scheduler task
        /// </summary>
        /// <param name="taskName">Name of the task to get</param>
        /// <returns>A scheduler task</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public ScheduledTask GetTask(string taskName)
        {
            return fileAudit.GetTask(taskName);
        }
     
        /// <summary>
        /// Gets task config for generic task
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public string GetTaskConfig(string taskName)
        {
            return fileAudit.GetTaskConfig(taskName);
        }

        /// <summary>
        /// Sets task action display name for generic tasks
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void SetTaskActionDisplayName(string taskName, string actionName, string displayName)
        {
            fileAudit.SetTaskActionDisplayName(taskName, actionName, displayName);
        }

        /// <summary>
        /// Deletes task action from generic task
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void DeleteTaskAction(string taskName, string actionName)
        {
            fileAudit.DeleteTaskAction(taskName, actionName);
        }

        /// <summary>
        /// Renames a given task
        /// </summary>
        /// <param name="oldName">Old name of the task</param>
        /// <param name="newName">New name of the task</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void RenameTask(string oldName, string newName)
        {
            fileAudit.RenameTask(oldName, newName);
        }

        /// <summary>
        /// Deletes a given task
        /// </summary>
        /// <param name="taskName">Name of the task to delete</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void DeleteTask(string taskName)
        {
            fileAudit.DeleteTask(taskName);
        }

        /// <summary>
        /// Starts a scheduler task
        /// </summary>
        /// <param name="taskName">Name of the task to start</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void StartTask(string taskName)
        {
            // Starting, terminating and executing tasks require ServerAdmin, while editing them
            // only needs MonitorConfigurator.
            fileAudit.StartTask(taskName);
        }

        /// <summary>
        /// Terminates a scheduler task if running
        /// </summary>
        /// <param name="taskName">Name of the task to stop</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void TerminateTask(string taskName)
        {
            fileAudit.TerminateTask(taskName);
        }

        /// <summary>
        /// Executes a task
        /// </summary>
        /// <param name="taskName">Task to execute</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void ExecuteTask(string taskName)
        {
            fileAudit.ExecuteTask(taskName);
        }

        /// <summary>
        /// Displays control panel to edit task (not available in the service)
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void DisplayTaskForEdit(string taskName)
        {
            // The ServerAdmin demand runs before the body. A caller without that role gets a
            // SecurityException, and only ServerAdmin callers reach this NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Recreates a given task if it is missing
        /// </summary>
        /// <param name="taskName">Task name to recreate</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void CreateTaskIfNeeded(string taskName)
        {
            fileAudit.CreateTaskIfNeeded(taskName);
        }

        /// <summary>
        /// Creates a new scheduled task if it doesn't exist
        /// </summary>
        /// <param name="taskName">Name of task to create</param>
        /// <returns>A scheduled task object</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public ScheduledTask GetCreateTask(string taskName)
        {
            return fileAudit.GetCreateTask(taskName);
        }

        /// <summary>
        /// Reloads scheduled task
        /// </summary>
        /// <param name="taskName">Name of task to reload</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void ReloadScheduledTask(string taskName)
        {
            fileAudit.ReloadScheduledTask(taskName);
        }

        /// <summary>
        /// Sets a task account information
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void SetTaskAccountInformation(string taskName, string accountName, SecureString password)
        {
            // The password stays a SecureString all the way to FileAudit. The Unsafe overload
            // below takes the same value as a plain string.
            fileAudit.SetTaskAccountInformation(taskName, accountName, password);
        }

        /// <summary>
        /// Sets a task account information (unsafe version, prone to memory logging)
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void SetTaskAccountInformationUnsafe(string taskName, string accountName, string password)
        {
            // Same demand as the SecureString overload, so the choice between the two is not
            // enforced by role.
            fileAudit.SetTaskAccountInformationUnsafe(taskName, accountName, password);
        }

        /// <summary>
        /// Updates the scheduler task to run on a given account
        /// </summary>
        /// <param name="taskName">Name of the task to update</param>
        /// <param name="accountName">Account Name</param>
        /// <param name="domainName">Domain Name</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void SetTaskAccount(string taskName, string accountName, string domainName)
        {
            fileAudit.SetTaskAccount(taskName, accountName, domainName);
        }

        /// <summary>
        /// Finds an action anywhere in the task list based on a task type
        /// </summary>
        /// <param name="actionType">Type of the action to find</param>
        /// <param name="taskName">Outputs the task name</param>
        /// <param name="actionName">Outputs the action name</param>
        /// <returns>True if an action is found, false otherwise</returns>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public bool FindActionInTasks(string actionType, out string taskName, out string actionName)
        {
            // Both out values are set by FileAudit and travel back in the reply, whatever the
            // boolean result.
            return fileAudit.FindActionInTasks(actionType, out taskName, out actionName);
        }

        #region Scheduled Reports


        /// <summary>
        /// Gets a list of scheduled reports
        /// </summary>
        public List<ScheduledReport> ScheduledReports
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
            get { return fileAudit.ScheduledReports; }
        }

        /// <summary>
        /// Gets a list of report-related scheduled tasks
        /// </summary>
        public List<ScheduledTask> ReportScheduledTasks
        {
            [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
            get { return fileAudit.ReportScheduledTasks; }
        }

        /// <summary>
        /// Sets a scheduled report
        /// </summary>
        /// <param name="scheduledReport">Scheduled report to add to list</param>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void SetScheduledReport(ScheduledReport scheduledReport)
        {
            fileAudit.SetScheduledReport(scheduledReport);
        }

        /// <summary>
        /// Remove scheduled report from list
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "MonitorConfigurator")]
        public void RemoveScheduledReport(ScheduledReport scheduledReport)
        {
            fileAudit.RemoveScheduledReport(scheduledReport);
        }

        #endregion

        /// <summary>
        /// Gets/sets the tcp port that the service is to listen on
        /// </summary>
        public int TcpPort
        {
            // Both accessors require ServerAdmin. The getter and setter are protected separately.
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.TcpPort; }
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            set { fileAudit.TcpPort = value; }
        }

        /// <summary>
        /// Gets/sets whether the service is to allow remote connections
        /// </summary>
        public bool AllowRemoteConnections
        {
            // Both accessors require ServerAdmin. Each accessor carries its own demand.
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            get { return fileAudit.AllowRemoteConnections; }
            [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
            set { fileAudit.AllowRemoteConnections = value; }
        }

        /// <summary>
        /// Gets list of service events
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public ServiceEvent[] GetServiceEvents()
        {
            return fileAudit.GetServiceEvents();
        }

        /// <summary>
        /// Starts monitoring for service events (real-time)
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void StartRealTimeServiceEvents(Guid clientId)
        {
            fileAudit.StartRealTimeServiceEvents(clientId);
        }

        /// <summary>
        /// Stops monitoring for service events (real-time)
        /// </summary>
        [PrincipalPermission(SecurityAction.Demand, Role = "ServerAdmin")]
        public void StopRealTimeServiceEvents(Guid clientId)
        {
            fileAudit.StopRealTimeServiceEvents(clientId);
        }
        #endregion

        #region Members of the current IFileAudit, handed to FileAudit

        /// <summary>
        /// No member from here to the end of the class carries a PrincipalPermission demand. Any
        /// caller that can open a session reaches them, subject only to the endpoint's own security
        /// and anything FileAudit checks itself.
        /// </summary>
        public DataTable GetRawFileSystemObjects(FileSystemFilter fileSystemFilter, int maxRecords)
        {
            return fileAudit.GetRawFileSystemObjects(fileSystemFilter, maxRecords);
        }

        public DataTable GetRawPermissions(PermissionsFilter permissionsFilter, int maxRecords)
        {
            return fileAudit.GetRawPermissions(permissionsFilter, maxRecords);
        }

        public DataTable GetPermissions(PermissionsFilter permissionsFilter)
        {
            return fileAudit.GetPermissions(permissionsFilter);
        }

        public DataTable GetFileSystemObjects(FileSystemFilter fileSystemFilter)
        {
            return fileAudit.GetFileSystemObjects(fileSystemFilter);
        }

        public DataTable GetAlerts(Alerts.AlertFilter alertFilter)
        {
            return fileAudit.GetAlerts(alertFilter);
        }

        public int GetValuesCountEx(AccessEventFilter accessEventFilter, IList<string> fields)
        {
            return fileAudit.GetValuesCountEx(accessEventFilter, fields);
        }

        public List<TriggeredProcess> TriggeredProcess
        {
            get { return fileAudit.TriggeredProcess; }
        }

        public void SetTriggeredProcess(TriggeredProcess process)
        {
            fileAudit.SetTriggeredProcess(process);
        }

        public void DeleteTriggeredProcess(string processName)
        {
            fileAudit.DeleteTriggeredProcess(processName);
        }

        /// <summary>
        /// Revocation without the ServerAdmin demand that RevokeLicense carries.
        /// </summary>
        public void RevokeLicenseAsync(string serverName, Guid operationId)
        {
            fileAudit.RevokeLicenseAsync(serverName, operationId);
        }

        /// <summary>
        /// Revocation without the ServerAdmin demand that RevokeLicense carries.
        /// </summary>
        public void RevokeLicenseAndRemoveNtfsAuditAsync(string serverName, Guid operationId)
        {
            fileAudit.RevokeLicenseAndRemoveNtfsAuditAsync(serverName, operationId);
        }

        public DateTime CloudExpiration
        {
            get { return fileAudit.CloudExpiration; }
        }

        public int MaxLicensedOnPremiseUsers
        {
            get { return fileAudit.MaxLicensedOnPremiseUsers; }
        }

        public int MaxLicensedCloudUsers
        {
            get { return fileAudit.MaxLicensedCloudUsers; }
        }

        public bool IsCloudAllowed
        {
            get { return fileAudit.IsCloudAllowed; }
        }

        public bool IsSubscriptionLicense
        {
            get { return fileAudit.IsSubscriptionLicense; }
        }

        public bool IsMspLicense
        {
            get { return fileAudit.IsMspLicense; }
        }

        public int ActiveLicensedOnPremiseUsers
        {
            get { return fileAudit.ActiveLicensedOnPremiseUsers; }
        }

        public int ActiveLicensedCloudUsers
        {
            get { return fileAudit.ActiveLicensedCloudUsers; }
        }

        public void AddCloudProvider(Cloud.FileAuditProvider provider)
        {
            fileAudit.AddCloudProvider(provider);
        }

        public void ScanFolderSync(bool files, bool folders, bool getPermissions)
        {
            fileAudit.ScanFolderSync(files, folders, getPermissions);
        }

        public void ScanFolderAsync(bool files, bool folders, bool getPermissions, Guid operationId)
        {
            fileAudit.ScanFolderAsync(files, folders, getPermissions, operationId);
        }

        public void ScanFolder(int id, Scanner.ScanFolderConfig config)
        {
            fileAudit.ScanFolder(id, config);
        }

        public void RemoveSnapshots(IEnumerable<int> ids)
        {
            fileAudit.RemoveSnapshots(ids);
        }

        public IList<Scanner.SnapshotInfo> Snapshots
        {
            get { return fileAudit.Snapshots; }
        }

        /// <summary>
        /// A null argument is the default and is passed to FileAudit as is.
        /// </summary>
        public IList<Scanner.SnapshotInfo> GetSnapshots(DocumentLibrary.ArchiveDatabaseConnectionSettings archiveDbCnxSettings = null)
        {
            return fileAudit.GetSnapshots(archiveDbCnxSettings);
        }

        public void CleanEventsServer(EventCleanOperation operation, string serverName)
        {
            // Has no role demand here, unlike CleanEvents, which requires ServerAdmin.
            fileAudit.CleanEventsServer(operation, serverName);
        }

        public ScheduledArchiving ScheduledArchiving
        {
            get { return fileAudit.ScheduledArchiving; }
            // No role demand on either accessor. Changes go straight to the shared FileAudit.
            set { fileAudit.ScheduledArchiving = value; }
        }

        public ScheduledMaintenance ScheduledMaintenance
        {
            get { return fileAudit.ScheduledMaintenance; }
            // No role demand on either accessor. Changes go straight to the shared FileAudit.
            set { fileAudit.ScheduledMaintenance = value; }
        }

        public void GetDatabaseInformationAsync(bool full, Guid operationId)
        {
            fileAudit.GetDatabaseInformationAsync(full, operationId);
        }

        public DataTable GetFilteredAccessEventsLimited(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            return fileAudit.GetFilteredAccessEventsLimited(accessEventFilter, out limitReached);
        }

        public void MoveDatabase(DocumentLibrary.DatabaseConnectionSettings dbCnxSettingsDst, EventCleanOperation operation, int daysToKeep)
        {
            // Has no role demand here, unlike the event cleaning members, which require
            // ServerAdmin.
            fileAudit.MoveDatabase(dbCnxSettingsDst, operation, daysToKeep);
        }

        public void MoveDatabaseAsync(DocumentLibrary.DatabaseConnectionSettings dbCnxSettingsDst, Guid operationId, EventCleanOperation operation, int daysToKeep)
        {
            fileAudit.MoveDatabaseAsync(dbCnxSettingsDst, operationId, operation, daysToKeep);
        }

        public void DatabaseOperation(DocumentLibrary.DatabaseConnectionSettings dbCnxSettingsDst, EventCleanOperation operation, int daysToKeep, bool isArchiving)
        {
            // Has no role demand here, unlike the event cleaning members, which require
            // ServerAdmin.
            fileAudit.DatabaseOperation(dbCnxSettingsDst, operation, daysToKeep, isArchiving);
        }

        public void ArchiveDatabaseAsync(DocumentLibrary.DatabaseConnectionSettings dbCnxSettingsDst, Guid operationId, EventCleanOperation operation, int daysToKeep)
        {
            fileAudit.ArchiveDatabaseAsync(dbCnxSettingsDst, operationId, operation, daysToKeep);
        }

        public List<Alerts.Alert> Alerts
        {
            get { return fileAudit.Alerts; }
        }

        public void CleanAlerts(EventCleanOperation operation, int daysToKeep)
        {
            // Has no role demand here, unlike CleanEvents, which requires ServerAdmin.
            fileAudit.CleanAlerts(operation, daysToKeep);
        }

        public void CleanAlertsAsync(EventCleanOperation operation, int daysToKeep, Guid operationId)
        {
            fileAudit.CleanAlertsAsync(operation, daysToKeep, operationId);
        }

        public DataSet GetAccessEvolution(AccessEventFilter accessEventFilter)
        {
            return fileAudit.GetAccessEvolution(accessEventFilter);
        }

        public DatabaseHelper.SyncDatabaseConnectionSettings SyncDatabaseConnectionSettings
        {
            get { return fileAudit.SyncDatabaseConnectionSettings; }
        }

        public StateInfo TestFileAuditDatabaseConnection()
        {
            return fileAudit.TestFileAuditDatabaseConnection();
        }

        public bool InitFileAuditRights
        {
            get { return fileAudit.InitFileAuditRights; }
            // No role demand on either accessor. Changes go straight to the shared FileAudit.
            set { fileAudit.InitFileAuditRights = value; }
        }

        public int TcpPortStreaming
        {
            get { return fileAudit.TcpPortStreaming; }
            // No role demand on either accessor, unlike TcpPort, which requires ServerAdmin.
            set { fileAudit.TcpPortStreaming = value; }
        }

        public string AdminEmailAddress
        {
            get { return fileAudit.AdminEmailAddress; }
            // No role demand on either accessor. Changes go straight to the shared FileAudit.
            set { fileAudit.AdminEmailAddress = value; }
        }

        public string ServiceEmailNotificationLevels
        {
            get { return fileAudit.ServiceEmailNotificationLevels; }
            set { fileAudit.ServiceEmailNotificationLevels = value; }
        }

        public ClientServerCompatibility CheckCompatibility()
        {
            return fileAudit.CheckCompatibility();
        }

        public Version ServerCommandSetVersion
        {
            get { return fileAudit.ServerCommandSetVersion; }
        }

        public List<ScheduledScan> ScheduledScans
        {
            get { return fileAudit.ScheduledScans; }
        }

        public List<ScheduledReportBase> AllScheduledReports
        {
            get { return fileAudit.AllScheduledReports; }
        }

        public List<ScheduledTask> ScanScheduledTasks
        {
            get { return fileAudit.ScanScheduledTasks; }
        }

        public void SetScheduledScan(ScheduledScan scheduledScan)
        {
            fileAudit.SetScheduledScan(scheduledScan);
        }

        public void SetAnyScheduledReport(ScheduledReportBase scheduledReport)
        {
            fileAudit.SetAnyScheduledReport(scheduledReport);
        }

        public void RemoveScheduledScan(ScheduledScan scheduledScan)
        {
            fileAudit.RemoveScheduledScan(scheduledScan);
        }

        public void RemoveAnyScheduledReport(ScheduledReportBase scheduledReport)
        {
            fileAudit.RemoveAnyScheduledReport(scheduledReport);
        }

        public void RemoveServiceEvent(long idServiceEvent)
        {
            fileAudit.RemoveServiceEvent(idServiceEvent);
        }

        public ADServices.ADServicesObjects GetADServices()
        {
            return fileAudit.GetADServices();
        }

        public HashSet<ADServices.ADUser> GetGroupMembers(string groupname)
        {
            return fileAudit.GetGroupMembers(groupname);
        }

        public bool IsValidGroup(string sid)
        {
            return fileAudit.IsValidGroup(sid);
        }

        public System.Threading.Tasks.Task<bool> CloudConnectAsync(string sid)
        {
            return fileAudit.CloudConnectAsync(sid);
        }

        public System.Threading.Tasks.Task CloudSignoutAsync()
        {
            return fileAudit.CloudSignoutAsync();
        }

        public System.Threading.Tasks.Task<bool> CloudUnsubscribeAsync(CloudProvider provider)
        {
            return fileAudit.CloudUnsubscribeAsync(provider);
        }

        public Tuple<string, string, bool?> GetCloudAccount()
        {
            return fileAudit.GetCloudAccount();
        }

        public System.Threading.Tasks.Task<string> GetCloudSubscriptionUrlAsync(Cloud.FileAuditProvider provider, string internalId)
        {
            return fileAudit.GetCloudSubscriptionUrlAsync(provider, internalId);
        }

        public void RestartService()
        {
            // Has no role demand here.
            fileAudit.RestartService();
        }

        public string GetProcessOnPort(int port)
        {
            return fileAudit.GetProcessOnPort(port);
        }

        public bool CheckScheduledReportUncPath(string path)
        {
            return fileAudit.CheckScheduledReportUncPath(path);
        }

        public string AzureServiceStatus
        {
            get { return fileAudit.AzureServiceStatus; }
        }

        public string LoginStatus
        {
            get { return fileAudit.LoginStatus; }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<ConfiguredServer> OnPremiseServers
        {
            get { return fileAudit.OnPremiseServers; }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<CloudProvider> CloudProviders
        {
            get { return fileAudit.CloudProviders; }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<ConfiguredPath> OnPremisePaths
        {
            get { return fileAudit.OnPremisePaths; }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<ConfiguredPath> CloudPaths
        {
            get { return fileAudit.CloudPaths; }
        }

        public string ReportHeaderLogoPath
        {
            get { return fileAudit.ReportHeaderLogoPath; }
        }

        public string ReportFooterLogoPath
        {
            get { return fileAudit.ReportFooterLogoPath; }
        }

        public string ReportHeaderText
        {
            get { return fileAudit.ReportHeaderText; }
        }

        public bool NoReportHeaderLogo
        {
            get { return fileAudit.NoReportHeaderLogo; }
        }

        public bool NoReportFooterLogo
        {
            get { return fileAudit.NoReportFooterLogo; }
        }

        public bool NoHeaderText
        {
            get { return fileAudit.NoHeaderText; }
        }

        public bool EnableAutomaticSnapshotClean
        {
            get { return fileAudit.EnableAutomaticSnapshotClean; }
            // No role demand on either accessor. Changes go straight to the shared FileAudit.
            set { fileAudit.EnableAutomaticSnapshotClean = value; }
        }

        public int AutomaticSnapshotCleanDaysToKeep
        {
            get { return fileAudit.AutomaticSnapshotCleanDaysToKeep; }
            // No role demand on either accessor. Changes go straight to the shared FileAudit.
            set { fileAudit.AutomaticSnapshotCleanDaysToKeep = value; }
        }

        public string MspAccountId
        {
            get { return fileAudit.MspAccountId; }
        }

        public void AuditConfigurationCheckInBackground()
        {
            fileAudit.AuditConfigurationCheckInBackground();
        }

        public void MaintenanceAsync(Guid operationId)
        {
            fileAudit.MaintenanceAsync(operationId);
        }

        public Dictionary<string, string> GetColumnsNamesAndTypesFromFilter(FileSystemFilter fileSystemFilter)
        {
            return fileAudit.GetColumnsNamesAndTypesFromFilter(fileSystemFilter);
        }

        /// <summary>
        /// The default of true for selectAll applies only to direct calls. Remote callers state it
        /// explicitly.
        /// </summary>
        public void StreamingAccessEventDataAsync(AccessEventFilter filter, bool selectAll = true)
        {
            fileAudit.StreamingAccessEventDataAsync(filter, selectAll);
        }

        public void StreamingFileSystemDataAsync(FileSystemFilter filter)
        {
            fileAudit.StreamingFileSystemDataAsync(filter);
        }

        /// <summary>
        /// The chunk and the state flag both come from FileAudit. This class adds no paging of its
        /// own.
        /// </summary>
        public System.IO.MemoryStream GetAccessEventStreamDataChunk(out bool state)
        {
            return fileAudit.GetAccessEventStreamDataChunk(out state);
        }

        /// <summary>
        /// The chunk and the state flag both come from FileAudit. This class adds no paging of its
        /// own.
        /// </summary>
        public System.IO.MemoryStream GetFileSystemStreamDataChunk(out bool state)
        {
            return fileAudit.GetFileSystemStreamDataChunk(out state);
        }

        public List<DocumentLibrary.ArchiveDatabaseConnectionSettings> ArchiveConnections
        {
            get { return fileAudit.ArchiveConnections; }
            // Replaces the whole list held by FileAudit, with no role demand.
            set { fileAudit.ArchiveConnections = value; }
        }

        public StateInfo AddArchiveDatabaseConnection(DocumentLibrary.ArchiveDatabaseConnectionSettings connectionSettings, bool isFromArchiving = false)
        {
            return fileAudit.AddArchiveDatabaseConnection(connectionSettings, isFromArchiving);
        }

        public StateInfo RemoveArchiveDatabaseConnection(DocumentLibrary.ArchiveDatabaseConnectionSettings connectionSettings)
        {
            return fileAudit.RemoveArchiveDatabaseConnection(connectionSettings);
        }

        public StateInfo EditArchiveDatabaseConnection(DocumentLibrary.ArchiveDatabaseConnectionSettings oldConnectionSettings, DocumentLibrary.ArchiveDatabaseConnectionSettings newConnectionSettings)
        {
            return fileAudit.EditArchiveDatabaseConnection(oldConnectionSettings, newConnectionSettings);
        }

        public TriggeredProcess[] TemplateScripts
        {
            get { return fileAudit.TemplateScripts; }
        }

        public string GetDatabaseName(DocumentLibrary.DatabaseConnectionSettings connectionSettings)
        {
            return fileAudit.GetDatabaseName(connectionSettings);
        }

        public StateInfo IsDatabaseValid(string connectionString, string databaseProvider, string password)
        {
            // The password is passed apart from the connection string, as in
            // TestDatabaseConnection, but without that method's ServerAdmin demand.
            return fileAudit.IsDatabaseValid(connectionString, databaseProvider, password);
        }
        #endregion
    }
}
