/*
 * Wraps an IFileAudit implementation and a server name, and passes nearly every audit, licensing,
 * account and scheduling member straight to that object. Event queries for filtered events,
 * statistics and counts work differently: unless the server is remote with a SQL database, they
 * first read the database directly through the wrapped object's connection string and provider. On
 * any exception they clear a flag and fall back to the wrapped object's own query methods. That
 * flag and a cached rights value last across calls until Reconnect swaps in a new object and
 * server, which resets both. Task editing opens the task through the task scheduler on the stored
 * server, then asks the wrapped object to reload it.
 */
using System;
using System.Collections.Generic;
using ObtaTia.FileAuditLibrary;
using ObtaTia.FileAccessLibrary;
using NativeLibrary.Connection;
using NativeLibrary;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using System.Data;
using System.Collections;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using FileAuditNative;
using System.Security;
using ObtaTia.FileAuditLibrary.DatabaseHelper;

namespace ObtaTia.FileAuditLibrary
{
    /// <summary>
    /// Client-side facade over a single IFileAudit. It implements IAccounts and IScheduler by
    /// casting the wrapped object to those interfaces on each call, so the wrapped object must
    /// implement them too. Otherwise those members throw InvalidCastException.
    /// </summary>
    public class FileAuditClient
        : IFileAudit, IAccounts, IScheduler
    {
        #region Fields

        /// <summary>
        /// The object every member delegates to. Only Reconnect replaces it, and the constructor
        /// calls Reconnect.
        /// </summary>
        private IFileAudit _fileAudit;

        /// <summary>
        /// True while direct database reads are still worth trying. Any exception in a direct read
        /// sets it to false for good. After that, every event query goes through _fileAudit until
        /// Reconnect sets it back to true.
        /// </summary>
        bool tryAccessExtendedInformation = true;

        /// <summary>
        /// Cache for GetMyRights. Null means the rights are not fetched yet. Reconnect clears it so
        /// a new connection fetches its own rights.
        /// </summary>
        FileAuditRights? fileAuditRights = null;

        /// <summary>
        /// Server name for the current connection. A null or empty value makes Local true.
        /// DisplayTaskForEdit also hands it to the task scheduler.
        /// </summary>
        private string server;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Sets up the same state as Reconnect and then calls Reconnect. A new client therefore
        /// starts out ready to try direct database reads and holds no cached rights.
        /// </summary>
        public FileAuditClient(IFileAudit fileAudit, string server)
        {
            this.tryAccessExtendedInformation = true;
            this.fileAuditRights = null;

            Reconnect(fileAudit, server);
        }

        #endregion Construtors

        #region Public Methods

        /// <summary>
        /// Points the client at another IFileAudit and server. It resets the fallback flag and the
        /// rights cache, because both describe the old connection. A failed direct read or rights
        /// fetched on the previous server must not carry over.
        /// </summary>
        public void Reconnect(IFileAudit fileAudit, string server)
        {
            this.tryAccessExtendedInformation = true;
            this.fileAuditRights = null;

            _fileAudit = fileAudit;
            this.Server = server;
        }

        /// <summary>
        /// True when no server name is set, meaning a null or empty string. The event queries use
        /// it to choose between a direct database read and delegation.
        /// </summary>
        public bool Local
        {
            get { return string.IsNullOrEmpty(this.Server); }
        }

        /// <summary>
        /// True only when the wrapped object is a concrete FileAudit instance, not some other
        /// IFileAudit implementation.
        /// </summary>
        public bool InProcess
        {
            get { return this._fileAudit is FileAudit; }
        }

        #endregion Public Methods

        #region IFileAudit Members

        /// <summary>
        /// Read-only from outside. The private setter is used only by Reconnect, so the server name
        /// always changes together with the wrapped object.
        /// </summary>
        public string Server
        {
            get { return this.server; }
            private set { this.server = value; }
        }

        public string ExecutingAccount
        {
            get { return this._fileAudit.ExecutingAccount; }
        }

        public List<ConfiguredPath> ConfiguredPaths
        {
            get { return this._fileAudit.ConfiguredPaths; }
        }

        public List<MonitorRule> MonitorRules
        {
            get { return this._fileAudit.MonitorRules; }
        }

        public List<MailRecipient> Recipients
        {
            get { return this._fileAudit.Recipients; }
        }


        public ConfiguredServer[] ScheduledServers
        {
            get { return this._fileAudit.ScheduledServers; }
        }

        public List<ConfiguredServer> ConfiguredServers
        {
            get { return this._fileAudit.ConfiguredServers; }
        }


        public IList<string> LicensedServers
        {
            get { return this._fileAudit.LicensedServers; }
        }

        public bool LicenseAvailableForServer(string serverName)
        {
            return this._fileAudit.LicenseAvailableForServer(serverName);
        }

        public bool AddLicense(string serverName)
        {
            return this._fileAudit.AddLicense(serverName);
        }

        public void RevokeLicense(string serverName)
        {
            this._fileAudit.RevokeLicense(serverName);
        }

        public bool IsServerLicensed(string serverName)
        {
            return this._fileAudit.IsServerLicensed(serverName);
        }

        /// <summary>
        /// Passes reads and writes straight to the wrapped object. The property name is kept as the
        /// interface declares it.
        /// </summary>
        public string LicenseLey
        {
            get { return this._fileAudit.LicenseLey; }
            set { this._fileAudit.LicenseLey = value; }
        }

        public KeyStatus KeyStatus
        {
            get { return this._fileAudit.KeyStatus; }
        }

        public bool PermanentKey
        {
            get { return this._fileAudit.PermanentKey; }
        }

        public DateTime MaintenanceExpiration
        {
            get { return this._fileAudit.MaintenanceExpiration; }
        }

        public DateTime LicenseExpiration
        {
            get { return this._fileAudit.LicenseExpiration; }
        }

        public ObtaTia.Base.LicenseStatus LicenseStatus
        {
            get { return this._fileAudit.LicenseStatus; }
        }

        public int MaxLicensedServers
        {
            get { return this._fileAudit.MaxLicensedServers; }
        }

        public int RemainingLicenses
        {
            get { return this._fileAudit.RemainingLicenses; }
        }

        public bool IsLicenseOk
        {
            get { return this._fileAudit.IsLicenseOk; }
        }

        public bool IsLicenseEval
        {
            get { return this._fileAudit.IsLicenseEval; }
        }

        public bool CheckObjectAccessAudit(ComputerItem server)
        {
            return this._fileAudit.CheckObjectAccessAudit(server);
        }

        public bool EnableObjectAccessAudit(ComputerItem server, bool manual)
        {
            return this._fileAudit.EnableObjectAccessAudit(server, manual);
        }

        public void DisableObjectAccessAudit(ComputerItem computer)
        {
            this._fileAudit.DisableObjectAccessAudit(computer);
        }

        public bool CheckNtfsAudit(AuditedPath auditedPath)
        {
            return this._fileAudit.CheckNtfsAudit(auditedPath);
        }

        public NtfsAuditStatus CheckNtfsAuditFast(AuditedPath auditedPath)
        {
            return this._fileAudit.CheckNtfsAuditFast(auditedPath);
        }

        /// <summary>
        /// Passes the call through and copies the wrapped object's isInherited result back to the
        /// caller.
        /// </summary>
        public NtfsAuditStatus CheckNtfsAuditEx(AuditedPath auditedPath, NtfsAuditCheckLevel checkLevel, out bool isInherited)
        {
            return this._fileAudit.CheckNtfsAuditEx(auditedPath, checkLevel, out isInherited);
        }



        public bool ConfigureNtfsAudit(AuditedPath auditedPath, bool manual)
        {
            return this._fileAudit.ConfigureNtfsAudit(auditedPath, manual);
        }

        public bool ConfigureNtfsAuditEx(AuditedPath auditedPath, bool manual, bool forceInherit)
        {
            return this._fileAudit.ConfigureNtfsAuditEx(auditedPath, manual, forceInherit);
        }

        /// <summary>
        /// The Async forwarders return right away. The operationId is handed on unchanged, so the
        /// caller can match later progress or results to this request.
        /// </summary>
        public void ConfigureNtfsAuditAsync(AuditedPath auditedPath, Guid operationId)
        {
            this._fileAudit.ConfigureNtfsAuditAsync(auditedPath, operationId);
        }

        public void ConfigureNtfsAuditExAsync(AuditedPath auditedPath, bool forceInherit, Guid operationId)
        {
            this._fileAudit.ConfigureNtfsAuditExAsync(auditedPath, forceInherit, operationId);
        }


        public bool ReConfigureNtfsAudit(AuditedPath auditedPath, bool forceInherit)
        {
            return this._fileAudit.ReConfigureNtfsAudit(auditedPath, forceInherit);
        }

        public void ReConfigureNtfsAuditAsync(AuditedPath auditedPath, bool forceInherit, Guid operationId)
        {
            this._fileAudit.ReConfigureNtfsAuditAsync(auditedPath, forceInherit, operationId);
        }


        public bool EnforceNtfsAuditInherit(AuditedPath auditedPath)
        {
            return this._fileAudit.EnforceNtfsAuditInherit(auditedPath);
        }

        public void EnforceNtfsAuditInheritAsync(AuditedPath auditedPath, Guid operationId)
        {
            this._fileAudit.EnforceNtfsAuditInheritAsync(auditedPath, operationId);
        }

        public void RemoveNTFSAudit(AuditedPath auditedPath)
        {
            this._fileAudit.RemoveNTFSAudit(auditedPath);
        }

        public void RemoveNTFSAuditAsync(AuditedPath auditedPath, Guid operationId)
        {
            this._fileAudit.RemoveNTFSAuditAsync(auditedPath, operationId);
        }

        public ConfiguredPath SetConfiguredPath(AuditedPath auditedPath)
        {
            return this._fileAudit.SetConfiguredPath(auditedPath);
        }

        public bool IsServerScheduled(string serverName)
        {
            return this._fileAudit.IsServerScheduled(serverName);
        }

        public void AddServerToSchedule(ComputerItem server)
        {
            this._fileAudit.AddServerToSchedule(server);
        }

        public List<MonitorRule> GetFilteredMonitorRules(AuditedPath auditedPath)
        {
            return this._fileAudit.GetFilteredMonitorRules(auditedPath);
        }

        public MonitorRule FindMonitorRule(string ruleName)
        {
            return this._fileAudit.FindMonitorRule(ruleName);
        }

        public bool DoesMonitorRuleExists(string ruleName)
        {
            return this._fileAudit.DoesMonitorRuleExists(ruleName);
        }

        public void DeleteMonitorRule(string ruleName)
        {
            this._fileAudit.DeleteMonitorRule(ruleName);
        }

        public void SetMonitorRule(MonitorRule monitorRule)
        {
            this._fileAudit.SetMonitorRule(monitorRule);
        }

        public void RenameMonitorRule(string oldName, string newName)
        {
            this._fileAudit.RenameMonitorRule(oldName, newName);
        }


        public void RemoveServerFromSchedule(ComputerItem server)
        {
            this._fileAudit.RemoveServerFromSchedule(server);
        }

        /// <summary>
        /// Scan takes server names and ScanEx takes ComputerItem objects. Both go to the wrapped
        /// object unchanged.
        /// </summary>
        public void Scan(IList<string> servers)
        {
            this._fileAudit.Scan(servers);
        }

        public void ScanEx(IList<ComputerItem> servers)
        {
            this._fileAudit.ScanEx(servers);
        }

        public void CleanEvents(EventCleanOperation operation, int daysToKeep)
        {
            this._fileAudit.CleanEvents(operation, daysToKeep);
        }

        public void CleanEventsAsync(EventCleanOperation operation, int daysToKeep, Guid operationId)
        {
            this._fileAudit.CleanEventsAsync(operation, daysToKeep, operationId);
        }

        public ScheduledCleaning ScheduledCleaning
        {
            get { return this._fileAudit.ScheduledCleaning; }
            set { this._fileAudit.ScheduledCleaning = value; }
        }

        public DatabaseInformation DatabaseInformation
        {
            get { return this._fileAudit.DatabaseInformation; }
        }

        public DatabaseInformation GetDatabaseInformation(bool full)
        {
            return this._fileAudit.GetDatabaseInformation(full);
        }

        public void StartRealTimeView(RealTimeAccessEventFilter accessEventFilter, Guid clientId, int viewId)
        {
            this._fileAudit.StartRealTimeView(accessEventFilter, clientId, viewId);
        }


        public void StopRealTimeView(Guid clientId, int viewId)
        {
            this._fileAudit.StopRealTimeView(clientId, viewId);
        }       
        
        public void FlushToDatabase()
        {
            this._fileAudit.FlushToDatabase();
        }

        /// <summary>
        /// Always delegates, with no direct database attempt. It returns plain AccessEvent objects,
        /// unlike GetFilteredAccessEvents, which returns a DataTable.
        /// </summary>
        public AccessEvent[] GetAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            return this._fileAudit.GetAccessEvents(accessEventFilter, out limitReached);
        }

        /// <summary>
        /// Fallback path for GetFilteredAccessEvents. The wrapped object runs the query, and the
        /// resulting events are turned into a DataTable with the same schema the direct read would
        /// produce. Callers then get the same table shape whichever path ran.
        /// </summary>
        private DataTable GetAccessEventsOverDataTableOnDatabaseMachine(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            DataTable result;

            // limitReached comes from the wrapped object here, not from the row-count rule used on
            // the direct path.
            AccessEvent[] eventList = this._fileAudit.GetAccessEvents(accessEventFilter, out limitReached);

            // The empty table comes from the FA_Events schema, so its columns match what
            // AccessEvent.ToRow fills in.
            FA_Events fileEvents = new FA_Events();

            result = fileEvents.GetTable();

            // Field translation runs on the empty table before any rows are added.
            FileAccessLibrary.DatabaseHelper.FileAccessFieldTranslator.TranslateFileAccessFields(result);

            // Each event fills one new row from the table's own schema, in the order the wrapped
            // object returned them. An empty event array gives a table with columns but no rows.
            foreach (AccessEvent obj in eventList)
            {
                DataRow row = result.NewRow();
                obj.ToRow(row);

                result.Rows.Add(row);

            }

            return result;
        }

        /// <summary>
        /// Returns the filtered events as a DataTable. It either queries the database directly
        /// through the filter or delegates through GetAccessEventsOverDataTableOnDatabaseMachine,
        /// and the first direct failure switches this client to delegation.
        /// </summary>
        public DataTable GetFilteredAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            // Set up front so the out parameter has a value before either branch runs. Both
            // branches overwrite it.
            limitReached = false;

            DataTable result;

            // The && binds tighter than the ||. Delegation happens when the server is remote and
            // the database is SQL, or after an earlier direct read failed. Example: Server ""
            // means Local is true, so with the flag still true the code reads directly. Server "X"
            // with SQL delegates. Server "X" with another implementation still reads directly. The
            // same test guards all the statistics and count methods below.
            if (!Local && this.DatabaseImplementation == DbImplementation.SQL || ! tryAccessExtendedInformation)
            {
                result = GetAccessEventsOverDataTableOnDatabaseMachine(accessEventFilter, out limitReached);
            }
            else
            {
                try
                {
                    // Direct read. The filter builds and runs its own query against the connection
                    // string and provider that the wrapped object reports.
                    result = accessEventFilter.GetDataSource(this._fileAudit.ConnectionString, this._fileAudit.DatabaseProvider);
                    
                    // On this path the limit is inferred from the row count: 500000 rows or more
                    // counts as reaching the limit. For example, 499999 rows gives false and
                    // 500000 gives true.
                    limitReached = result.Rows.Count >= 500000;
                }
                catch
                {
                    // Any exception, whatever its kind, disables direct reads for this client
                    // until Reconnect. The same filter is then answered through the wrapped
                    // object, so the caller never sees the error.
                    this.tryAccessExtendedInformation = false;
                    result = GetAccessEventsOverDataTableOnDatabaseMachine(accessEventFilter, out limitReached);
                }
            }

            return result;
        }

        /// <summary>
        /// Always delegates. No direct database read is attempted.
        /// </summary>
        public DataSet GetDataSet(AccessEventFilter accessEventFilter)
        {
            return this._fileAudit.GetDataSet(accessEventFilter);
        }

        /// <summary>
        /// Builds statistics for one field, limited to topCount entries. It uses the same
        /// direct-read-or-delegate rule and exception fallback as GetFilteredAccessEvents.
        /// </summary>
        public DataSet GetStatistics(AccessEventFilter accessEventFilter, string fieldName, int topCount)
        {
            DataSet result;

            if (!Local && this.DatabaseImplementation == DbImplementation.SQL || !tryAccessExtendedInformation)
            {
                result = this._fileAudit.GetStatistics(accessEventFilter, fieldName, topCount);
            }
            else
            {
                try
                {
                    // On the direct path the result is a new DataSet named "FileAuditDataset"
                    // holding the single table the filter returns.
                    result = new DataSet("FileAuditDataset");
                    // The connection is disposed when the using block ends, whether the table was
                    // added or an exception left the block.
                    using (DbConnectionEx dbConnection = new DbConnectionEx(this._fileAudit.ConnectionString, this._fileAudit.DatabaseProvider))
                    {
                        result.Tables.Add(accessEventFilter.GetStatistics(dbConnection, fieldName, topCount));
                    }
                }
                catch
                {
                    // A partly built DataSet from the failed attempt is dropped. The wrapped
                    // object's result replaces it completely.
                    this.tryAccessExtendedInformation = false;
                    result = this._fileAudit.GetStatistics(accessEventFilter, fieldName, topCount);
                }
            }

            return result;
        }

        /// <summary>
        /// Same routing as GetStatistics. The separator is passed through unchanged to whichever
        /// side computes the result.
        /// </summary>
        public SortedList<string, int> GetPartialStatistics(AccessEventFilter accessEventFilter, string fieldName, char separator, int topCount)
        {
            if (!Local && this.DatabaseImplementation == DbImplementation.SQL || !tryAccessExtendedInformation)
            {
                return this._fileAudit.GetPartialStatistics(accessEventFilter, fieldName, separator, topCount);
            }
            else
            {
                try
                {
                    // The return inside the using still disposes the connection before the sorted
                    // list reaches the caller.
                    using (DbConnectionEx dbConnection = new DbConnectionEx(this._fileAudit.ConnectionString, this._fileAudit.DatabaseProvider))
                    {
                        return accessEventFilter.GetPartialStatistics(dbConnection, fieldName, separator, topCount);
                    }
                }
                catch
                {
                    // The fallback runs the identical query through the wrapped object, so the
                    // caller gets a result of the same type from either path.
                    this.tryAccessExtendedInformation = false;
                    return this._fileAudit.GetPartialStatistics(accessEventFilter, fieldName, separator, topCount);
                }
            }
        }

        /// <summary>
        /// Counts events matching the filter. The count comes from a direct query when the routing
        /// test allows it, otherwise from the wrapped object.
        /// </summary>
        public int GetEventCount(AccessEventFilter accessEventFilter)
        {
            if (!Local && this.DatabaseImplementation == DbImplementation.SQL || !tryAccessExtendedInformation)
            {
                return this._fileAudit.GetEventCount(accessEventFilter);
            }
            else
            {
                try
                {
                    using (DbConnectionEx dbConnection = new DbConnectionEx(this._fileAudit.ConnectionString, this._fileAudit.DatabaseProvider))
                    {
                        return accessEventFilter.GetEventCount(dbConnection);
                    }
                }
                catch
                {
                    // The flag is cleared before delegating. Later count and statistics calls then
                    // skip the direct attempt entirely.
                    this.tryAccessExtendedInformation = false;
                    return this._fileAudit.GetEventCount(accessEventFilter);
                }
            }
        }



        /// <summary>
        /// Returns the filter's value count for one field, with the same routing and the same
        /// one-way fallback as GetEventCount.
        /// </summary>
        public int GetValuesCount(AccessEventFilter accessEventFilter, string field)
        {
            if (!Local && this.DatabaseImplementation == DbImplementation.SQL || !tryAccessExtendedInformation)
            {
                return this._fileAudit.GetValuesCount(accessEventFilter, field);
            }
            else
            {
                try
                {
                    using (DbConnectionEx dbConnection = new DbConnectionEx(this._fileAudit.ConnectionString, this._fileAudit.DatabaseProvider))
                    {
                        return accessEventFilter.GetValuesCount(dbConnection, field);
                    }
                }
                catch
                {
                    this.tryAccessExtendedInformation = false;
                    return this._fileAudit.GetValuesCount(accessEventFilter, field);
                }
            }
        }

        /// <summary>
        /// The path is prepared before the lookup, so the wrapped object receives the prepared form
        /// rather than the caller's raw string.
        /// </summary>
        public AuditedPath GetAuditedPath(string uncPath)
        {
            // PreparePath takes the string by ref and may replace it. The local copy changes and
            // the caller's variable does not.
            AuditedPath.PreparePath(ref uncPath);
            return this._fileAudit.GetAuditedPath(uncPath);
        }

        public bool IsPathInConfiguredFolder(string uncPath)
        {
            return this._fileAudit.IsPathInConfiguredFolder(uncPath);
        }

        public ComputerItem GetComputerItem(string computerAddress)
        {
            return this._fileAudit.GetComputerItem(computerAddress);
        }

        public void LoadFromFile()
        {
            this._fileAudit.LoadFromFile();
        }

        public bool ExceptionMode
        {
            get { return this._fileAudit.ExceptionMode; }
            set { this._fileAudit.ExceptionMode = value; }
        }

        public string LastError
        {
            get { return this._fileAudit.LastError; }
        }

        public string ConnectionString
        {
            get { return this._fileAudit.ConnectionString; }
        }

        public string DatabaseProvider
        {
            get { return this._fileAudit.DatabaseProvider; }
        }

        public DbImplementation DatabaseImplementation
        {
            get { return this._fileAudit.DatabaseImplementation; }
        }

        public DbImplementation TestDatabaseConnection(string databaseProvider, string connectionString)
        {
            return this._fileAudit.TestDatabaseConnection(databaseProvider, connectionString);
        }

        /// <summary>
        /// Caches the rights from the first call and returns them on every later call without
        /// contacting the wrapped object. Only Reconnect clears the cache.
        /// </summary>
        public FileAuditRights GetMyRights()
        {
            // The wrapped object is asked only while the cache is empty. A second call returns the
            // stored value even if the rights have changed since.
            if (!fileAuditRights.HasValue)
            {
                fileAuditRights = this._fileAudit.GetMyRights();
            }

            return fileAuditRights.Value;

        }

        public string ServerName
        {
            get { return this._fileAudit.ServerName; }
        }

        public bool AllowRemoteConnections
        {
            get { return this._fileAudit.AllowRemoteConnections; }
            set { this._fileAudit.AllowRemoteConnections = value; }
        }

        public int TcpPort
        {
            get { return this._fileAudit.TcpPort; }
            set { this._fileAudit.TcpPort = value; }
        }

        public FileAuditPermissions Permissions
        {
            get { return this._fileAudit.Permissions; }
            set { this._fileAudit.Permissions = value; }
        }

        /// <summary>
        /// Forwarded as is. Any lifetime handling belongs to the wrapped object.
        /// </summary>
        public void KeepAlive()
        {
            this._fileAudit.KeepAlive();
        }


        public DocumentConfigurations.OptionsConfig Options
        {
            get { return this._fileAudit.Options; }
            set { this._fileAudit.Options = value; }
        }


        #endregion

        #region IAccounts Members
        
        /// <summary>
        /// Both get and set cast the wrapped object to IAccounts each time. If it does not
        /// implement IAccounts, the cast throws.
        /// </summary>
        public List<Account> Accounts
        {
            get { return ((IAccounts)this._fileAudit).Accounts; }
            set { ((IAccounts)this._fileAudit).Accounts = value; }
        }

        /// <summary>
        /// Forwarded through the IFileAudit reference, not through the IAccounts cast.
        /// </summary>
        public void SaveToFile()
        {
            this._fileAudit.SaveToFile();
        }

        #endregion

        #region IFileAudit Members


        public bool UseService
        {
            get { return this._fileAudit.UseService; }
        }

        public bool RefreshWithFlushToDatabase
        {
            get { return this._fileAudit.RefreshWithFlushToDatabase; }
        }

        #endregion

        #region IScheduler Members

        /// <summary>
        /// Every IScheduler member below casts the wrapped object to IScheduler on each call. The
        /// cast throws InvalidCastException if that object does not implement the interface.
        /// </summary>
        public List<ScheduledTask> ScheduledTasks
        {
            get { return ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).ScheduledTasks; }
        }

        public List<String> TaskNames
        {
            get { return ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).TaskNames; }
        }

        public void SetTask(ScheduledTask scheduledTask)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).SetTask(scheduledTask);
        }

        public void SetTaskConfig(string taskName, string xmlConfig)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).SetTaskConfig(taskName, xmlConfig);
        }

        public void SetTaskActionDisplayName(string taskName, string actionName, string displayName)
        {
            ((IScheduler)this._fileAudit).SetTaskActionDisplayName(taskName, actionName, displayName);
        }

        public void DeleteTaskAction(string taskName, string actionName)
        {
            ((IScheduler)this._fileAudit).DeleteTaskAction(taskName, actionName);
        }

        public ScheduledTask GetTask(string taskName)
        {
            return ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).GetTask(taskName);
        }

        public String GetTaskConfig(string taskName)
        {
            return ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).GetTaskConfig(taskName);
        }

        public void RenameTask(string oldName, string newName)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).RenameTask(oldName, newName);
        }

        public void DeleteTask(String taskName)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).DeleteTask(taskName);
        }

        public void StartTask(string taskName)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).StartTask(taskName);
        }

        public void TerminateTask(string taskName)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).TerminateTask(taskName);
        }

        public void ExecuteTask(String taskName)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).ExecuteTask(taskName);
        }

        /// <summary>
        /// Opens the named task in the task scheduler on the stored server, shows the edit dialog,
        /// and then reloads that task in the wrapped object. Without the reload, edits made in the
        /// dialog would not show up in what the wrapped object reports for the task.
        /// </summary>
        public void DisplayTaskForEdit(string taskName)
        {
            // Both the task collection and the task are disposed by their using blocks before the
            // reload runs.
            using (TaskScheduler.ScheduledTasks tasks = new TaskScheduler.ScheduledTasks(this.Server))
            {
                using (TaskScheduler.Task task = tasks.OpenTask(taskName))
                {
                    task.DisplayForEdit();
                }
            }

            // Runs only after the dialog call returns. If opening or displaying the task throws,
            // no reload happens.
            this.ReloadScheduledTask(taskName);
        }

        public void CreateTaskIfNeeded(string taskName)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).CreateTaskIfNeeded(taskName);
        }

        public ScheduledTask GetCreateTask(string taskName)
        {
            return ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).GetCreateTask(taskName);
        }

        public void ReloadScheduledTask(string taskName)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).ReloadScheduledTask(taskName);
        }

        /// <summary>
        /// The SecureString is passed on unchanged. The Unsafe variant below takes the password as
        /// a plain string instead.
        /// </summary>
        public void SetTaskAccountInformation(string taskName, string accountName, SecureString password)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).SetTaskAccountInformation(taskName, accountName, password);
        }

        public void SetTaskAccountInformationUnsafe(string taskName, string accountName, string password)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).SetTaskAccountInformationUnsafe(taskName, accountName, password);
        }

        public void SetTaskAccount(string taskName, string accountName, string domainName)
        {
            ((ObtaTia.Base.TaskScheduler.IScheduler)this._fileAudit).SetTaskAccount(taskName, accountName, domainName);
        }

        /// <summary>
        /// The wrapped object fills both out values, which report the task and action that hold the
        /// given action type.
        /// </summary>
        public bool FindActionInTasks(string actionType, out string taskName, out string actionName)
        {
            return  ((IScheduler)this._fileAudit).FindActionInTasks(actionType, out taskName, out actionName);
        }

        #endregion

        #region IFileAudit Members

        /// <summary>
        /// Report members come from the IFileAudit interface itself, so they need no cast.
        /// </summary>
        public List<ScheduledReport> ScheduledReports
        {
            get { return this._fileAudit.ScheduledReports; }
        }

        public List<ScheduledTask> ReportScheduledTasks
        {
            get { return this._fileAudit.ReportScheduledTasks; }
        }

        public void SetScheduledReport(ScheduledReport scheduledReport)
        {
            this._fileAudit.SetScheduledReport(scheduledReport);
        }

        public void RemoveScheduledReport(ScheduledReport scheduledReport)
        {
            this._fileAudit.RemoveScheduledReport(scheduledReport);
        }

        #endregion

        #region IFileAudit Members


        /// <summary>
        /// Returns whatever service event array the wrapped object supplies.
        /// </summary>
        public ServiceEvent[] GetServiceEvents()
        {
            return this._fileAudit.GetServiceEvents();
        }

        /// <summary>
        /// Real-time service events are keyed by clientId. A caller that starts them should stop
        /// them with the same id.
        /// </summary>
        public void StartRealTimeServiceEvents(Guid clientId)
        {
            this._fileAudit.StartRealTimeServiceEvents(clientId);
        }

        public void StopRealTimeServiceEvents(Guid clientId)
        {
            this._fileAudit.StopRealTimeServiceEvents(clientId);
        }

        #endregion
    }
}
