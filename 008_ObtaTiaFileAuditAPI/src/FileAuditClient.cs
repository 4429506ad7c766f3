/*
 * Presents one front end over an IFileAudit engine, which is either the in-process FileAudit
 * object or a remote proxy, and forwards nearly every member to it unchanged. Read queries for
 * events, permissions, file-system objects, alerts and statistics work differently. When the
 * client is local, or the engine's storage is something other than FileStorage or MongoDb, they
 * open the database directly with the filter's connection settings; otherwise, or after any
 * failure, they ask the engine instead. Streamed results arrive from the engine as tagged binary
 * chunks that this class pulls one after another and decodes into DataTables. One flag, shared by
 * all those read paths, switches direct database access off after the first failure until
 * Reconnect is called.
 */
using NativeLibrary;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAccessLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.FileAuditAPI.ADServices;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Scanner;
using ObtaTia.Base.TaskScheduler;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading.Tasks;
using ObtaTia.Base;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// Implements the audit, account and scheduler interfaces by delegating to the wrapped engine.
    /// Callers can swap the engine or the server at run time through Reconnect without creating a
    /// new client.
    /// </summary>
    public class FileAuditClient : IFileAudit, IAccounts, IScheduler
    {
        #region Fields & Properties

        /// <summary>
        /// Row cap for decoded file-system streams, and the threshold at which a direct database
        /// read reports limitReached. For example, 600000 streamed file-system rows leave 500000 in
        /// the returned table.
        /// </summary>
        private const int MaxRecords = 500000;

        /// <summary>
        /// Engine that every forwarding member calls. It is set only through Reconnect, so it is
        /// always replaced together with the server name and the cached rights.
        /// </summary>
        private IFileAudit fileAudit;
        /// <summary>
        /// Backing field for Server. Empty or null means Local, which keeps IsCloudOrRemote from
        /// routing reads to the engine just because of the storage type.
        /// </summary>
        private string server;
        /// <summary>
        /// Shared switch for the direct-database read paths. While it is true they may open the
        /// database themselves. Every catch block that falls back to the engine sets it to false,
        /// after which IsCloudOrRemote stays true and all such reads go to the engine until
        /// Reconnect sets it back to true.
        /// </summary>
        private bool realTimeViewSignalrConnected = true;

        /// <summary>
        /// Runs the same initialisation as Reconnect, so a fresh client and a reconnected one start
        /// in the same state.
        /// </summary>
        public FileAuditClient(IFileAudit fileAudit, string server)
        {
            this.Reconnect(fileAudit, server);
        }

        /// <summary>
        /// The four assignments belong together. The direct-database switch is turned back on, the
        /// cached rights are dropped so the next GetMyRights asks the new engine, and the engine
        /// and server are replaced.
        /// </summary>
        public void Reconnect(IFileAudit fileAudit, string server)
        {
            realTimeViewSignalrConnected = true;
            userFileAuditRights = null;
            this.fileAudit = fileAudit;
            Server = server;
        }

        /// <summary>
        /// True when no server name was given. Local clients try the database directly even when
        /// the storage is FileStorage or MongoDb.
        /// </summary>
        public bool Local
        {
            get { return String.IsNullOrEmpty(Server); }
        }

        /// <summary>
        /// Type test on the current engine. SaveToFile casts the engine to FileAudit, so that cast
        /// only succeeds when this is true.
        /// </summary>
        public bool InProcess
        {
            get { return fileAudit is FileAudit; }
        }

        /// <summary>
        /// In process only: the engine saves its configuration (Default.xml).
        /// </summary>
        public void SaveToFile()
        {
            ((FileAudit)fileAudit).SaveToFile();
        }

        /// <summary>
        /// Server name given to the constructor or Reconnect. It also names the machine whose task
        /// scheduler DisplayTaskForEdit opens.
        /// </summary>
        public string Server
        {
            get { return server; }
            private set { server = value; }
        }

        #endregion Fields & Properties

        /// <summary>
        /// Forwarded to the engine, like the plain properties and methods below unless a comment
        /// says otherwise. None of them add caching, checks or conversion in this class.
        /// </summary>
        public string ExecutingAccount
        {
            get { return fileAudit.ExecutingAccount; }
        }

        #region ScheduledPath

        public List<ConfiguredPath> ConfiguredPaths { get { return fileAudit.ConfiguredPaths; } }

        #endregion ScheduledPath

        #region Monitor rules

        public List<MonitorRule> MonitorRules { get { return fileAudit.MonitorRules; } }

        public List<MailRecipient> Recipients { get { return fileAudit.Recipients; } }

        public List<TriggeredProcess> TriggeredProcess { get { return fileAudit.TriggeredProcess; } }

        /// <summary>
        /// Process definitions are handed to the engine as given. DeleteTriggeredProcess identifies
        /// a process only by its name.
        /// </summary>
        public void SetTriggeredProcess(TriggeredProcess process)
        {
            fileAudit.SetTriggeredProcess(process);
        }

        public void DeleteTriggeredProcess(string processName)
        {
            fileAudit.DeleteTriggeredProcess(processName);
        }

        #endregion Monitor rules

        #region Servers monitoring and auditing

        /// <summary>
        /// Gets the scheduled servers.
        /// </summary>
        /// <value>The scheduled servers.</value>
        public ConfiguredServer[] ScheduledServers
        {
            get { return fileAudit.ScheduledServers; }
        }

        /// <summary>
        /// Gets the configured servers.
        /// </summary>
        /// <value>The configured servers.</value>
        public List<ConfiguredServer> ConfiguredServers
        {
            get { return fileAudit.ConfiguredServers; }
        }

        /// <summary>
        /// Gets the licensed servers.
        /// </summary>
        /// <value>The licensed servers.</value>
        public IList<string> LicensedServers
        {
            get { return fileAudit.LicensedServers; }
        }

        /// <summary>
        /// Per-server license questions are answered by the engine. This class neither counts
        /// licenses nor compares server names itself.
        /// </summary>
        public bool LicenseAvailableForServer(string serverName)
        {
            return fileAudit.LicenseAvailableForServer(serverName);
        }

        /// <summary>
        /// Adds a license for server.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <returns></returns>
        public bool AddLicense(string serverName)
        {
            return fileAudit.AddLicense(serverName);
        }

        /// <summary>
        /// Revokes the license for a server.
        /// </summary>
        /// <param name="serverName">The server name.</param>
        public void RevokeLicense(string serverName)
        {
            fileAudit.RevokeLicense(serverName);
        }

        /// <summary>
        /// The Async variants return nothing to the caller. The operationId Guid is handed to the
        /// engine unchanged alongside the other arguments.
        /// </summary>
        public void RevokeLicenseAsync(string serverName, Guid operationId)
        {
            fileAudit.RevokeLicenseAsync(serverName, operationId);
        }

        public void RevokeLicenseAndRemoveNtfsAuditAsync(string serverName, Guid operationId)
        {
            fileAudit.RevokeLicenseAndRemoveNtfsAuditAsync(serverName, operationId);
        }

        /// <summary>
        /// Determines whether a server has a FileAudit license.
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <returns>
        /// 	<c>true</c> if the server has a valid FileAudit license; otherwise, <c>false</c>.
        /// </returns>
        public bool IsServerLicensed(string serverName)
        {
            return fileAudit.IsServerLicensed(serverName);
        }

        #endregion Servers monitoring and auditing

        #region License

        /// <summary>
        /// Gets or sets the license ley.
        /// </summary>
        /// <value>The license ley.</value>
        public string LicenseLey
        {
            // Both accessors go straight to the engine, so a value set here is not kept in this
            // class. Later reads of KeyStatus and the other license members are the engine's.
            get
            { return fileAudit.LicenseLey; }
            set
            {
                fileAudit.LicenseLey = value;
            }
        }

        /// <summary>
        /// Gets the key status.
        /// </summary>
        /// <value>The key status.</value>
        public KeyStatus KeyStatus
        {
            get { return fileAudit.KeyStatus; }
        }

        public bool PermanentKey { get { return fileAudit.PermanentKey; } }
        public DateTime MaintenanceExpiration { get { return fileAudit.MaintenanceExpiration; } }
        public DateTime LicenseExpiration { get { return fileAudit.LicenseExpiration; } }
        public DateTime CloudExpiration { get { return fileAudit.CloudExpiration; } }

        public LicenseStatus LicenseStatus { get { return fileAudit.LicenseStatus; } }

        public int MaxLicensedServers
        {
            get { return fileAudit.MaxLicensedServers; }
        }

        public int RemainingLicenses
        {
            get { return fileAudit.RemainingLicenses; }
        }

        public int MaxLicensedOnPremiseUsers
        {
            get { return fileAudit.MaxLicensedOnPremiseUsers; }
        }

        public int MaxLicensedCloudUsers
        {
            get { return fileAudit.MaxLicensedCloudUsers; }
        }

        public bool IsLicenseOk
        {
            get { return fileAudit.IsLicenseOk; }
        }

        public bool IsCloudAllowed { get { return fileAudit.IsCloudAllowed; } }

        public bool IsSubscriptionLicense { get { return fileAudit.IsSubscriptionLicense; } }

        public bool IsMspLicense { get { return fileAudit.IsMspLicense; } }

        public int ActiveLicensedOnPremiseUsers { get { return fileAudit.ActiveLicensedOnPremiseUsers; } }

        public int ActiveLicensedCloudUsers { get { return fileAudit.ActiveLicensedCloudUsers; } }

        public bool IsLicenseEval { get { return fileAudit.IsLicenseEval; } }

        #endregion License

        #region DiskConfiguration

        /// <summary>
        /// The disk configuration calls below pass server, path and flag arguments to the engine
        /// untouched. Their bool and status results are the engine's own.
        /// </summary>
        public bool CheckObjectAccessAudit(ComputerItem server)
        {
            return fileAudit.CheckObjectAccessAudit(server);
        }

        public bool EnableObjectAccessAudit(ComputerItem server, bool manual)
        {
            return fileAudit.EnableObjectAccessAudit(server, manual);
        }

        public void DisableObjectAccessAudit(ComputerItem computer)
        {
            fileAudit.DisableObjectAccessAudit(computer);
        }

        /// <summary>
        /// Revisa si el path del servidor tiene SACL creada
        /// </summary>
        /// <param name="auditedPath"></param>
        /// <returns></returns>
        public bool CheckNtfsAudit(AuditedPath auditedPath)
        {
            return fileAudit.CheckNtfsAudit(auditedPath);
        }
        /// <summary>
        /// Checks the NTFS audit of a path, returning a detailed status.
        /// </summary>
        /// <param name="auditedPath"></param>
        /// <returns></returns>
        public NtfsAuditStatus CheckNtfsAuditFast(AuditedPath auditedPath)
        {
            return fileAudit.CheckNtfsAuditFast(auditedPath);
        }
        /// <summary>
        /// isInherited is filled by the engine's out parameter and passed back to the caller as it
        /// came.
        /// </summary>
        public NtfsAuditStatus CheckNtfsAuditEx(AuditedPath auditedPath, NtfsAuditCheckLevel checkLevel, out bool isInherited)
        {
            return fileAudit.CheckNtfsAuditEx(auditedPath, checkLevel, out isInherited);
        }

        public bool ConfigureNtfsAudit(AuditedPath auditedPath, bool manual)
        {
            return fileAudit.ConfigureNtfsAudit(auditedPath, manual);
        }

        /// <summary>
        /// keepNotFileAuditConfig defaults to false in this signature. A caller going through this
        /// class that omits it sends false to the engine.
        /// </summary>
        public bool ConfigureNtfsAuditEx(AuditedPath auditedPath, bool manual, bool forceInherit, bool keepNotFileAuditConfig = false)
        {
            return fileAudit.ConfigureNtfsAuditEx(auditedPath, manual, forceInherit, keepNotFileAuditConfig);
        }

        /// <summary>
        /// The async form takes no manual flag, unlike the synchronous ConfigureNtfsAudit. Only the
        /// path and the operationId reach the engine.
        /// </summary>
        public void ConfigureNtfsAuditAsync(AuditedPath auditedPath, Guid operationId)
        {
            fileAudit.ConfigureNtfsAuditAsync(auditedPath, operationId);
        }
        public void ConfigureNtfsAuditExAsync(AuditedPath auditedPath, bool forceInherit, Guid operationId)
        {
            fileAudit.ConfigureNtfsAuditExAsync(auditedPath, forceInherit, operationId);
        }
        /// <summary>
        /// Re-Configures NTFS audit for folder only, "fixup" on already configured Paths that were scheduled.
        /// </summary>
        /// <param name="auditedPath"></param>
        /// <param name="forceInherit"></param>
        /// <returns></returns>
        public bool ReConfigureNtfsAudit(AuditedPath auditedPath, bool forceInherit, bool keepNotFileAuditConfig = false)
        {
            return fileAudit.ReConfigureNtfsAudit(auditedPath, forceInherit, keepNotFileAuditConfig);
        }
        public void ReConfigureNtfsAuditAsync(AuditedPath auditedPath,bool forceInherit, Guid operationId)
        {
            fileAudit.ReConfigureNtfsAuditAsync(auditedPath, forceInherit, operationId);
        }
        
        /// <summary>
        /// Both the synchronous and the async inherit-enforcement calls forward the AuditedPath
        /// unchanged. The async one also forwards its operationId.
        /// </summary>
        public bool EnforceNtfsAuditInherit(AuditedPath auditedPath)
        {
            return fileAudit.EnforceNtfsAuditInherit(auditedPath);
        }

        public void EnforceNtfsAuditInheritAsync(AuditedPath auditedPath, Guid operationId)
        {
            fileAudit.EnforceNtfsAuditInheritAsync(auditedPath,operationId);
        }
        /// <summary>
        /// As with ConfigureNtfsAuditEx, omitting keepNotFileAuditConfig here means false is sent
        /// to the engine.
        /// </summary>
        public void RemoveNTFSAudit(AuditedPath auditedPath, bool keepNotFileAuditConfig = false)
        {
            fileAudit.RemoveNTFSAudit(auditedPath, keepNotFileAuditConfig);
        }
        public void RemoveNTFSAuditAsync(AuditedPath auditedPath, Guid operationId)
        {
            fileAudit.RemoveNTFSAuditAsync(auditedPath, operationId);
        }
        #endregion DiskConfiguration;

        #region Scanning

        public bool CheckScheduledReportUncPath(string path)
        {
            return fileAudit.CheckScheduledReportUncPath(path);
        }

        /// <summary>
        /// Returns the ConfiguredPath the engine produces for the audited path.
        /// </summary>
        public ConfiguredPath SetConfiguredPath(AuditedPath auditedPath)
        {
            return fileAudit.SetConfiguredPath(auditedPath);
        }

        public bool IsServerScheduled(string serverName)
        {
            return fileAudit.IsServerScheduled(serverName);
        }

        /// <summary>
        /// Adding and removing servers from the schedule pass the whole ComputerItem to the engine,
        /// not just a name.
        /// </summary>
        public void AddServerToSchedule(ComputerItem server)
        {
            fileAudit.AddServerToSchedule(server);
        }

        public void AddCloudProvider(FileAuditProvider provider)
        {
            fileAudit.AddCloudProvider(provider);
        }

        public List<MonitorRule> GetFilteredMonitorRules(AuditedPath auditedPath)
        {
            return fileAudit.GetFilteredMonitorRules(auditedPath);
        }

        /// <summary>
        /// Monitor rules are found, checked, renamed and deleted by name on the engine side. No
        /// name matching happens in this class.
        /// </summary>
        public MonitorRule FindMonitorRule(string ruleName)
        {
            return fileAudit.FindMonitorRule(ruleName);
        }

        public bool DoesMonitorRuleExists(string ruleName)
        {
            return fileAudit.DoesMonitorRuleExists(ruleName);
        }

        public void DeleteMonitorRule(string ruleName)
        {
            fileAudit.DeleteMonitorRule(ruleName);
        }

        public void SetMonitorRule(MonitorRule monitorRule)
        {
            fileAudit.SetMonitorRule(monitorRule);
        }

        public void RenameMonitorRule(string oldName, string newName)
        {
            fileAudit.RenameMonitorRule(oldName, newName);
        }

        public void RemoveServerFromSchedule(ComputerItem server)
        {
            fileAudit.RemoveServerFromSchedule(server);
        }

        /// <summary>
        /// Scan takes server names and ScanEx takes full ComputerItem objects. Both lists go to the
        /// engine unchanged.
        /// </summary>
        public void Scan(IList<string> servers)
        {
            fileAudit.Scan(servers);
        }
        public void ScanEx(IList<ComputerItem> servers)
        {
            fileAudit.ScanEx(servers);
        }

        public void ScanFolderSync(bool files, bool folders, bool getPermissions)
        {
            fileAudit.ScanFolderSync(files, folders, getPermissions);
        }

        /// <summary>
        /// Async folder scan. The three content flags and the operationId are forwarded, and
        /// nothing is returned here.
        /// </summary>
        public void ScanFolderAsync(bool files, bool folders, bool getPermissions, Guid operationId)
        {
            fileAudit.ScanFolderAsync(files, folders, getPermissions, operationId);
        }

        public void ScanFolder(int id, ScanFolderConfig config)
        {
            fileAudit.ScanFolder(id, config);
        }

        /// <summary>
        /// Snapshot ids are forwarded as the given sequence. An empty sequence still results in one
        /// engine call.
        /// </summary>
        public void RemoveSnapshots(IEnumerable<int> ids)
        {
            fileAudit.RemoveSnapshots(ids);
        }

        public IList<SnapshotInfo> Snapshots { get { return fileAudit.Snapshots; } }

        /// <summary>
        /// archiveDbCnxSettings defaults to null, and that null is passed to the engine as is.
        /// </summary>
        public IList<SnapshotInfo> GetSnapshots(ArchiveDatabaseConnectionSettings archiveDbCnxSettings = null)
        {
            return fileAudit.GetSnapshots(archiveDbCnxSettings);
        }

        #endregion Scanning

        #region Database management.

        /// <summary>
        /// Cleans the events, clean or archive.
        /// </summary>
        /// <param name="operation">The clean operation.</param>
        /// <param name="daysToKeep">The days to keep.</param>
        public void CleanEvents(EventCleanOperation operation, int daysToKeep)
        {
            fileAudit.CleanEvents(operation, daysToKeep);
        }

        public void CleanEventsServer(EventCleanOperation operation, string serverName)
        {
            fileAudit.CleanEventsServer(operation, serverName);
        }

        /// <summary>
        /// Async cleaning forwards the same operation and day count as CleanEvents, plus the
        /// operationId.
        /// </summary>
        public void CleanEventsAsync(EventCleanOperation operation, int daysToKeep, Guid operationId)
        {
            fileAudit.CleanEventsAsync(operation, daysToKeep, operationId);
        }

        /// <summary>
        /// Setters hand the new object to the engine; this class keeps no copy of the schedule. The
        /// archiving and maintenance schedules below work the same way.
        /// </summary>
        public ScheduledCleaning ScheduledCleaning
        {
            get { return fileAudit.ScheduledCleaning; }
            set { fileAudit.ScheduledCleaning = value; }
        }

        public ScheduledArchiving ScheduledArchiving
        {
            get { return fileAudit.ScheduledArchiving; }
            set { fileAudit.ScheduledArchiving = value; }
        }

        public ScheduledMaintenance ScheduledMaintenance
        {
            get { return fileAudit.ScheduledMaintenance; }
            set { fileAudit.ScheduledMaintenance = value; }
        }

        public DatabaseInformation DatabaseInformation { get { return fileAudit.DatabaseInformation; } }

        /// <summary>
        /// full is forwarded unchanged. DatabaseInformation above reads the engine's property
        /// instead of calling this method.
        /// </summary>
        public DatabaseInformation GetDatabaseInformation(bool full)
        {
            return fileAudit.GetDatabaseInformation(full);
        }

        public void GetDatabaseInformationAsync(bool full, Guid operationId)
        {
            fileAudit.GetDatabaseInformationAsync(full, operationId);
        }

        /* These three methods are for the 'real-time' access events viewer */
        public void StartRealTimeView(RealTimeAccessEventFilter accessEventFilter, Guid clientId, int viewId)
        {
            // Real-time view calls carry the clientId and viewId to the engine. Stopping uses the
            // same pair of values.
            fileAudit.StartRealTimeView(accessEventFilter, clientId, viewId);
        }
        public void StopRealTimeView(Guid clientId, int viewId)
        {
            fileAudit.StopRealTimeView(clientId, viewId);
        }
        public void FlushToDatabase()
        {
            fileAudit.FlushToDatabase();
        }

        /* this method gets events in memory instead of using the database. */
        public AccessEvent[] GetAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            // Returns events held by the engine in memory rather than read from a database.
            // limitReached is whatever the engine reports.
            return fileAudit.GetAccessEvents(accessEventFilter, out limitReached);
        }

        /*================ OLD ============================================================*/

        private DataTable __GetFilteredAccessEvents_implementation(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            /* this method gets events in memory instead of using the database. */
            AccessEvent[] eventsFromRam = fileAudit.GetAccessEvents(accessEventFilter, out limitReached);
            // Builds an empty table with the FA_Events schema and lets FileAccessFieldTranslator
            // adjust it before any rows exist. Each ae.ToRow then fills a row created from the
            // translated table.
            DataTable localResult = new FA_Events().GetTable();
            FileAccessFieldTranslator.TranslateFileAccessFields(localResult);
            // Adds one row per in-memory event. An empty array gives an empty table that still has
            // its schema.
            foreach (AccessEvent ae in eventsFromRam)
            {
                DataRow row = localResult.NewRow();
                ae.ToRow(row);
                localResult.Rows.Add(row);
            }

            return localResult;
        }
        /// <summary>
        /// Starts a file-system stream on the engine and pulls chunks until the engine reports no
        /// more. It decodes every tagged value into object arrays, then builds the columns from the
        /// filter and copies up to MaxRecords rows into the result.
        /// </summary>
        private DataTable GetFilteredStreamingFileSystemData(FileSystemFilter fileSystemFilter)
        {
            MemoryStream ms = new MemoryStream();
            List<Object[]> rowsResult = new List<object[]>();
            DataTable result = new DataTable();

            TraceLog.TraceInformation("Start streaming file system data...");
            // The stream is started before the try block, so a failure to start it is not traced
            // by the catch below.
            fileAudit.StreamingFileSystemDataAsync(fileSystemFilter);

            try
            {

                TraceLog.TraceInformation("Start processing streamed file system data chunks...");

                // The loop runs at least once. The engine's out parameter decides whether another
                // chunk follows.
                var moreDataToCollect = true;
                while (moreDataToCollect)
                {
                    // Each chunk replaces ms. A zero-length chunk is skipped, but the loop still
                    // ends if moreDataToCollect came back false with it.
                    ms = fileAudit.GetFileSystemStreamDataChunk(out moreDataToCollect);

                    if (ms.Length > 0)
                    {
                        // The row under construction starts empty for every chunk, so each row has
                        // to end with its 0x00 marker inside the same chunk it began in.
                        var createdRow = new List<Object>();
                        // leaveOpen is true, so disposing the reader does not close ms; the stream
                        // is disposed explicitly below.
                        using (BinaryReader br = new BinaryReader(ms, Encoding.UTF8, true))
                        {
                            // The format is one tag byte followed by a value whose size depends on
                            // the tag. For example, byte 06, four bytes of an Int32, byte 0C, a
                            // length-prefixed UTF-8 string, then byte 00 give one row holding an
                            // int and a string.
                            while (ms.Position < ms.Length)
                            {
                                switch (br.ReadByte())
                                {
                                    // Tag 0x00 closes the row: its values are copied to an array
                                    // and stored, and the list is cleared for the next row.
                                    case 0x00:
                                        rowsResult.Add(createdRow.ToArray());
                                        createdRow.Clear();
                                        break;
                                    // Tag 0x01 stands for a null value and carries no payload
                                    // bytes.
                                    case 0x01: createdRow.Add(null); break;
                                    case 0x02: createdRow.Add(br.ReadBoolean()); break;
                                    case 0x03: createdRow.Add(br.ReadChar()); break;
                                    case 0x04: createdRow.Add(br.ReadDouble()); break;
                                    case 0x05: createdRow.Add(br.ReadInt16()); break;
                                    case 0x06: createdRow.Add(br.ReadInt32()); break;
                                    case 0x07: createdRow.Add(br.ReadInt64()); break;
                                    case 0x08: createdRow.Add(br.ReadSingle()); break;
                                    case 0x09: createdRow.Add(br.ReadUInt16()); break;
                                    case 0x0A: createdRow.Add(br.ReadUInt32()); break;
                                    case 0x0B: createdRow.Add(br.ReadUInt64()); break;
                                    case 0x0C: createdRow.Add(br.ReadString()); break;
                                    // Tag 0x0D carries a DateTime as its Int64 tick count. The
                                    // DateTime built here has Unspecified kind.
                                    case 0x0D: createdRow.Add(new DateTime(br.ReadInt64())); break;
                                    // Any other tag byte stops decoding. The exception goes to the
                                    // catch below, which logs it and rethrows it.
                                    default: throw new DataException("Data not recognized");
                                }
                            }
                            // ms is set to null after disposal, so the check after the loop leaves
                            // an already disposed chunk alone.
                            if (ms != null)
                            {
                                ms.Dispose();
                                ms = null;
                            }
                        }
                    }
                }

                TraceLog.TraceInformation("End processing file system streamed data chunks");
                // ms is still non-null here only when the last chunk was empty, since every
                // decoded chunk was disposed and cleared above.
                if (ms != null)
                {
                    ms.Dispose();
                }

                // Column names and type names come from the engine for this filter, after all data
                // has been read. Each type string must be a name that Type.GetType can resolve.
                var columnsList = fileAudit.GetColumnsNamesAndTypesFromFilter(fileSystemFilter);

                if (result.Columns.Count == 0)
                {
                    // Columns are added in dictionary enumeration order, and decoded values are
                    // placed by position. That order has to match the order of values in each
                    // streamed row.
                    for (int i = 0; i < columnsList.Count; i++)
                    {
                        KeyValuePair<string, string> valuePair = columnsList.ElementAt(i);
                        result.Columns.Add(valuePair.Key, Type.GetType(valuePair.Value));
                    }
                }

                // Rows are copied until the table holds MaxRecords. For example, with 700000
                // decoded rows the loop stops after the 500000th is added and the rest are
                // dropped.
                foreach (var row in rowsResult)
                {
                    List<object> createdRow = new List<object>(row);
                    result.Rows.Add(createdRow.ToArray());

                    if (result.Rows.Count >= MaxRecords)
                        break;
                }
            }
            catch (Exception e)
            {
                // Only the message is traced; the exception then propagates to the caller.
                TraceLog.TraceError("Exception while getting streamed filtered file system {0}", e.Message);
                throw e;
            }

            return result;
        }

        public Dictionary<string, string> GetColumnsNamesAndTypesFromFilter(FileSystemFilter filter)
        {
            return fileAudit.GetColumnsNamesAndTypesFromFilter(filter);
        }

        /// <summary>
        /// Uses the same chunk protocol as the file-system stream, but for access events. The
        /// result schema comes from FA_Events up front, rows go straight into it, and the streamed
        /// Id value is removed from each row first.
        /// </summary>
        private DataTable GetFilteredStreamingAccessEvents(AccessEventFilter accessEventFilter, bool selectAll)
        {
            MemoryStream ms = new MemoryStream();

            TraceLog.TraceInformation("Start streaming access events data...");

            try
            {
                // selectAll is passed to the engine with the filter. The public overloads use true
                // for the full read and false for the limited one.
                fileAudit.StreamingAccessEventDataAsync(accessEventFilter, selectAll);

                DataTable result = new FA_Events().GetTable();

                // The Id column is streamed but is not part of the result table, so it has to be removed
                DbImplementation implementation = fileAudit.DatabaseImplementation;
                // SelectFieldList gives the streamed column order as one string joined by ", ".
                // Splitting it yields the names with their quoting, which is why the Id lookup
                // below uses the quoted form.
                List<string> resultColumnsNames = new FA_Events().SelectFieldList(implementation).Split(new[] { ", " }, StringSplitOptions.None).ToList();
                // MySQL quotes identifiers with backticks; every other implementation is searched
                // for with square brackets, that is [Id].
                string idColumnName = implementation == DbImplementation.MySQL ? "`Id`" : "[Id]";
                // Position of Id among the streamed values. For example, if the field list is
                // [Id], [Date], [User], indexId is 0 and each row loses its first value. The name
                // has to be in the list, because IndexOf returns -1 otherwise and RemoveAt would
                // throw.
                int indexId = resultColumnsNames.IndexOf(idColumnName);

                TraceLog.TraceInformation("Start processing streamed file system data chunks...");

                var moreDataToCollect = true;
                while (moreDataToCollect)
                {
                    ms = fileAudit.GetAccessEventStreamDataChunk(out moreDataToCollect);
                    if (ms.Length > 0)
                    {
                        var createdRow = new List<Object>();
                        using (BinaryReader br = new BinaryReader(ms, Encoding.UTF8, true))
                        {
                            while (ms.Position < ms.Length)
                            {
                                switch (br.ReadByte())
                                {
                                    // At the end of a row the Id value is dropped so the remaining
                                    // values line up with the FA_Events table columns, and then
                                    // the row is added.
                                    case 0x00:
                                        createdRow.RemoveAt(indexId);
                                        result.Rows.Add(createdRow.ToArray());
                                        createdRow.Clear();
                                        break;
                                    case 0x01: createdRow.Add(null); break;
                                    case 0x02: createdRow.Add(br.ReadBoolean()); break;
                                    case 0x03: createdRow.Add(br.ReadChar()); break;
                                    case 0x04: createdRow.Add(br.ReadDouble()); break;
                                    case 0x05: createdRow.Add(br.ReadInt16()); break;
                                    case 0x06: createdRow.Add(br.ReadInt32()); break;
                                    case 0x07: createdRow.Add(br.ReadInt64()); break;
                                    case 0x08: createdRow.Add(br.ReadSingle()); break;
                                    case 0x09: createdRow.Add(br.ReadUInt16()); break;
                                    case 0x0A: createdRow.Add(br.ReadUInt32()); break;
                                    case 0x0B: createdRow.Add(br.ReadUInt64()); break;
                                    case 0x0C: createdRow.Add(br.ReadString()); break;
                                    case 0x0D: createdRow.Add(new DateTime(br.ReadInt64())); break;
                                    // An unknown tag ends decoding with a plain Exception, which
                                    // is caught, traced and rethrown below.
                                    default: throw new Exception("Data not recognized");
                                }
                            }
                            if (ms != null)
                            {
                                ms.Dispose();
                                ms = null;
                            }
                        }
                    }
                }

                TraceLog.TraceInformation("End processing access events streamed data chunks");
                if (ms != null)
                {
                    ms.Dispose();
                }

                // Field translation runs after all rows are in, whereas the in-memory path
                // translates the empty table first.
                FileAccessFieldTranslator.TranslateFileAccessFields(result);

                return result;

            }
            catch (Exception e)
            {
                TraceLog.TraceError("Exception while getting streamed filtered access events {0}", e.Message);
                // The current chunk is disposed before the rethrow. If the failure happened while
                // decoding, ms still holds that chunk.
                if (ms != null)
                    ms.Dispose();
                throw e;
            }
        }

        /// <summary>
        /// Older read path. Remote or cloud setups, and a previously failed direct read, use the
        /// engine's in-memory events. Otherwise the filter queries the sync database with its
        /// connection string, provider and password, and any failure switches to the in-memory path
        /// and turns direct access off.
        /// </summary>
        public DataTable GetFilteredAccessEvents_Old(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            limitReached = false;

            if (IsCloudOrRemote())
                return __GetFilteredAccessEvents_implementation(accessEventFilter, out limitReached);
            try
            {
                var dbCnx = fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
                DataTable dt = accessEventFilter.GetDataSource(dbCnx.ConnectionString, dbCnx.DatabaseProvider, dbCnx.Password, true);
                // A direct result of 500000 rows or more counts as limited.
                limitReached = dt.Rows.Count >= MaxRecords;

                return dt;
            }
            catch
            {
                realTimeViewSignalrConnected = false;                                    //BBDD-DATOS-SERVIDORES
                return __GetFilteredAccessEvents_implementation(accessEventFilter, out limitReached);
            }
        }
        /*================ END OLD ============================================================*/

        /*================= NEW ===============================================================*/

        /* This method returns a filtered datatable, 
         * For use with the control loaded from the database
         * used for exploration of events */
        public DataTable GetFilteredAccessEventsLimited(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            // selectAll false marks the limited read. It only changes the stream request; the
            // direct database query is the same for both overloads.
            return GetFilteredAccessEvents(accessEventFilter, false, out limitReached);
        }

        public DataTable GetFilteredAccessEvents(AccessEventFilter accessEventFilter, out bool limitReached)
        {
            return GetFilteredAccessEvents(accessEventFilter, true, out limitReached);
        }

        /// <summary>
        /// Routes through AccessDataTable, with the locked streaming read as the engine path and
        /// the filter's own query as the direct path.
        /// </summary>
        private DataTable GetFilteredAccessEvents(AccessEventFilter accessEventFilter, bool selectAll, out bool limitReached)
        {
            // auxLimitReached is set only inside the direct-path lambda, before its query runs, so
            // a streamed result always reports false. A direct result of 500000 rows reports true.
            // If the direct query throws after setting it, the streamed fallback result is the one
            // compared with MaxRecords.
            bool auxLimitReached = false;
            DataTable result = AccessDataTable(accessEventFilter,
                () => { lock (__lock_GetFilteredAccessEvents) return GetFilteredStreamingAccessEvents(accessEventFilter, selectAll); },
                (con) => { auxLimitReached = true; return accessEventFilter.GetDataSource(con, true); });

            limitReached = auxLimitReached ? result.Rows.Count >= MaxRecords : false;
            return result;
        }

        /// <summary>
        /// True when a non-local client's engine uses FileStorage or MongoDb, or when an earlier
        /// direct read failed. For example, Server "srv" with MongoDb gives true, while an empty
        /// Server with MongoDb gives false and a direct attempt is made. For local clients the
        /// storage type is not even fetched.
        /// </summary>
        private bool IsCloudOrRemote()
        {
            return ((!Local && IsRemotedToFileStorage()) || !realTimeViewSignalrConnected);
        }

        private bool IsRemotedToFileStorage()
        {
            return DatabaseImplementation == DbImplementation.FileStorage
                || DatabaseImplementation == DbImplementation.MongoDb;
        }

        public DataSet GetDataSet(AccessEventFilter accessEventFilter)
        {
            return fileAudit.GetDataSet(accessEventFilter);
        }

        /// <summary>
        /// Mueve la DB actual a una DB específica
        /// </summary>
        /// <param name="dbCnxSettingsDst"></param>
        /// <param name="operation"></param>
        /// <param name="daysToKeep"></param>
        public void MoveDatabase(DatabaseConnectionSettings dbCnxSettingsDst, EventCleanOperation operation, int daysToKeep)
        {
            fileAudit.MoveDatabase(dbCnxSettingsDst, operation, daysToKeep);
        }

        public void MoveDatabaseAsync(DatabaseConnectionSettings dbCnxSettingsDst, Guid operationId, EventCleanOperation operation, int daysToKeep)
        {
            fileAudit.MoveDatabaseAsync(dbCnxSettingsDst, operationId, operation, daysToKeep);
        }

        /// <summary>
        /// isArchiving is handed to the engine with the other arguments; this class does not
        /// interpret it.
        /// </summary>
        public void DatabaseOperation(DatabaseConnectionSettings dbCnxSettingsDst, EventCleanOperation operation, int daysToKeep, bool isArchiving)
        {
            fileAudit.DatabaseOperation(dbCnxSettingsDst, operation, daysToKeep, isArchiving);
        }

        public void ArchiveDatabaseAsync(DatabaseConnectionSettings dbCnxSettingsDst, Guid operationId, EventCleanOperation operation, int daysToKeep)
        {
            fileAudit.ArchiveDatabaseAsync(dbCnxSettingsDst, operationId, operation, daysToKeep);
        }

        public List<Alert> Alerts
        {
            get { return fileAudit.Alerts; }
        }

        public void CleanAlerts(EventCleanOperation operation, int daysToKeep)
        {
            fileAudit.CleanAlerts(operation, daysToKeep);
        }

        public void CleanAlertsAsync(EventCleanOperation operation, int daysToKeep, Guid operationId)
        {
            fileAudit.CleanAlertsAsync(operation, daysToKeep, operationId);
        }

        /// <summary>
        /// Obtiene las estadísticas de los eventos de acceso.
        /// </summary>
        /// <param name="accessEventFilter">El filtro.</param>
        /// <param name="fieldName">El campo por el que agrupar.</param>
        /// <param name="topCount">El número máximo de valores.</param>
        public DataSet GetStatistics(AccessEventFilter accessEventFilter, string fieldName, int topCount)
        {
            // Follows the same routing as AccessDataTable, but no ValidateConnection call comes
            // first. The filter's settings go straight to GetPreferedConnection.
            DataSet ds;

            if (IsCloudOrRemote())
            {
                return fileAudit.GetStatistics(accessEventFilter, fieldName, topCount);
            }

            try
            {
                // The DataSet is named FileAuditDataset and holds the single statistics table from
                // the direct query.
                ds = new DataSet("FileAuditDataset");
                using (var cnx = GetPreferedConnection(accessEventFilter).GetConnectionEx())
                {
                    ds.Tables.Add(accessEventFilter.GetStatistics(cnx, fieldName, topCount));
                }
            }
            catch
            {
                // If something fails, just delegate the call to the FileAudit Service.
                realTimeViewSignalrConnected = false;                                    //BBDD-DATOS-SERVIDORES
                return fileAudit.GetStatistics(accessEventFilter, fieldName, topCount);
            }

            return ds;
        }

        /// <summary>
        /// Both paths receive identical arguments, and both produce a sorted list mapping each
        /// value to its count.
        /// </summary>
        public SortedList<string, int> GetPartialStatistics(AccessEventFilter accessEventFilter, string fieldName, char separator, int topCount)
        {
            return AccessDataTable(accessEventFilter,
                () => fileAudit.GetPartialStatistics(accessEventFilter, fieldName, separator, topCount),
                (con) => accessEventFilter.GetPartialStatistics(con, fieldName, separator, topCount));
        }

        /// <summary>
        /// Same inline routing as GetStatistics. The direct path builds a DataSet with the single
        /// evolution table, and any failure disables direct access before asking the engine.
        /// </summary>
        public DataSet GetAccessEvolution(AccessEventFilter accessEventFilter)
        {
            if (IsCloudOrRemote())
            {
                return fileAudit.GetAccessEvolution(accessEventFilter);
            }

            DataSet ds;
            try
            {
                using (var cnx = GetPreferedConnection(accessEventFilter).GetConnectionEx())
                {
                    ds = new DataSet("FileAuditDataset");
                    ds.Tables.Add(accessEventFilter.GetAccessEvolution(cnx));
                }
            }
            catch
            {
                realTimeViewSignalrConnected = false;                                    //BBDD-DATOS-SERVIDORES
                // If something fails, just delegate the call to the FileAudit Service.
                return fileAudit.GetAccessEvolution(accessEventFilter);
            }

            return ds;
        }

        /// <summary>
        /// Gets the entire result filtered events.
        /// </summary>
        /// <param name="accessEventFilter">The access event filter.</param>
        /// <returns></returns>
        public int GetEventCount(AccessEventFilter accessEventFilter)
        {

            // Goes through the shared router, so invalid filter database settings raise
            // UserException before either path runs.
            return AccessDataTable(accessEventFilter,
                () => fileAudit.GetEventCount(accessEventFilter),
                (con) => accessEventFilter.GetEventCount(con));
        }

        /// <summary>
        /// Gets the values grouped by the chosen field on the result filtered events.
        /// </summary>
        /// <returns></returns>
        public int GetValuesCount(AccessEventFilter accessEventFilter, string field)
        {
            // field is passed unchanged to whichever path runs. Validation and fallback behave as
            // for GetEventCount.
            return AccessDataTable(accessEventFilter,
                () => fileAudit.GetValuesCount(accessEventFilter, field),
                (con) => accessEventFilter.GetValuesCount(con, field));
        }

        /// <summary>
        /// maxRecords is the caller's limit here, unlike GetPermissions, which uses MaxRecords for
        /// its direct query.
        /// </summary>
        public DataTable GetRawPermissions(PermissionsFilter permissionsFilter, int maxRecords)
        {
            return AccessDataTable(permissionsFilter,
                () => fileAudit.GetRawPermissions(permissionsFilter, maxRecords),
                (con) => permissionsFilter.GetDataSource(con, maxRecords));
        }

        public DataTable GetRawFileSystemObjects(FileSystemFilter fileSystemFilter, int maxRecords)
        {
            return AccessDataTable(fileSystemFilter,
                () => fileAudit.GetRawFileSystemObjects(fileSystemFilter, maxRecords),
                (con) => fileSystemFilter.GetDataSource(con, maxRecords));
        }
        /// <summary>
        /// Shared by GetPermissions and GetFileSystemObjects. Both streamed reads pull chunks
        /// through the same chunk call, which takes no request identifier, so only one of them runs
        /// at a time on this client.
        /// </summary>
        private readonly Object __lock_GetPermissions = new Object();
        /// <summary>
        /// Separate lock for access-event streams, which use their own chunk call, so an
        /// access-event read can overlap a file-system read.
        /// </summary>
        private readonly Object __lock_GetFilteredAccessEvents = new Object();
        /// <summary>
        /// The direct path reads up to MaxRecords through the filter, and the streaming path
        /// decodes chunks. Either way, TranslateFields then adjusts the columns using the filter's
        /// simplified-mode setting.
        /// </summary>
        public DataTable GetPermissions(PermissionsFilter permissionsFilter)
        {
            DataTable result = AccessDataTable(permissionsFilter,
                () => { lock (__lock_GetPermissions) return GetFilteredStreamingFileSystemData(permissionsFilter); },
                (con) => permissionsFilter.GetDataSource(con, MaxRecords));
            PermissionsFilter.TranslateFields(result, permissionsFilter.UseSimplifiedMode);
            return result;
        }

        /// <summary>
        /// Uses the same lock and streaming decoder as GetPermissions, with FileSystemFilter's own
        /// field translation applied to the result.
        /// </summary>
        public DataTable GetFileSystemObjects(FileSystemFilter fileSystemFilter)
        {
            DataTable result = AccessDataTable(fileSystemFilter,
                () => { lock (__lock_GetPermissions) return GetFilteredStreamingFileSystemData(fileSystemFilter); },
                (con) => fileSystemFilter.GetDataSource(con, MaxRecords));
            FileSystemFilter.TranslateFields(result);
            return result;
        }

        /// <summary>
        /// Alerts follow the shared routing and receive no translation step after the result is
        /// built.
        /// </summary>
        public DataTable GetAlerts(AlertFilter alertFilter)
        {
            DataTable result = AccessDataTable(alertFilter,
                () => fileAudit.GetAlerts(alertFilter),
                (con) => alertFilter.GetFilteredAlertTable(con));
            return result;
        }

        /// <summary>
        /// Reads the data straight from the database when possible, otherwise through the service.
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="mainAction"></param>
        /// <param name="secondaryAction"></param>
        /// <returns></returns>
        private T AccessDataTable<T>(IFilter filter, Func<T> mainAction, Func<DbConnectionEx, T> secondaryAction)
        {
            // Validation comes first and sits outside the try block, so a UserException for bad
            // filter settings reaches the caller instead of triggering the engine fallback.
            ValidateConnection(filter);

            // Takes the engine path when remote storage or an earlier failure rules out direct
            // access.
            if (IsCloudOrRemote())
            {
                return mainAction();
            }

            try
            {
                DbConnectionEx cnx = null;
                // The connection comes from GetPreferedConnection and is disposed when the direct
                // action returns.
                using (cnx = GetPreferedConnection(filter).GetConnectionEx())
                {
                    return secondaryAction(cnx);
                } /* using */
            }
            catch
            {
                // Any exception, including one from the query rather than from opening the
                // connection, turns direct access off for every later read.
                realTimeViewSignalrConnected = false;                                    //BBDD-DATOS-SERVIDORES
                // If something fails, just delegate the call to the FileAudit Service.
                return mainAction();
            }
        }

        /// <summary>
        /// Multi-field value count with the inline routing. On the direct path it uses the filter's
        /// GetValuesCount overload that takes a field list.
        /// </summary>
        public int GetValuesCountEx(AccessEventFilter accessEventFilter, IList<string> fields)
        {
            if (IsCloudOrRemote())
            {
                return fileAudit.GetValuesCountEx(accessEventFilter, fields);
            }

            try
            {
                using (var cnx = GetPreferedConnection(accessEventFilter).GetConnectionEx())
                {
                    return accessEventFilter.GetValuesCount(cnx, fields);
                }
            }
            catch
            {
                realTimeViewSignalrConnected = false;                                    //BBDD-DATOS-SERVIDORES
                //If something fails, just delegate the call to the FileAudit Service.
                return fileAudit.GetValuesCountEx(accessEventFilter, fields);
            }
        }

        public AuditedPath GetAuditedPath(string uncPath)
        {
            // Client only has remote uses for this property
            AuditedPath.PreparePath(ref uncPath);
            // PreparePath may rewrite uncPath through its ref parameter, and the engine receives
            // the rewritten form.
            return fileAudit.GetAuditedPath(uncPath);
        }

        /// <summary>
        /// Unlike GetAuditedPath, the path is passed to the engine without PreparePath.
        /// </summary>
        public bool IsPathInConfiguredFolder(string uncPath)
        {
            // Client only has remote uses for this property
            return fileAudit.IsPathInConfiguredFolder(uncPath);
        }

        public ComputerItem GetComputerItem(string computerAddress)
        {
            // Client only has remote uses for this property
            return fileAudit.GetComputerItem(computerAddress);
        }

        #endregion Database management.

        #region Configuration

        /// <summary>
        /// Both accessors go to the engine, so every client of the same engine sees one
        /// ExceptionMode value.
        /// </summary>
        public bool ExceptionMode
        {
            get { return fileAudit.ExceptionMode; }
            set { fileAudit.ExceptionMode = value; }
        }

        public string LastError
        {
            get { return fileAudit.LastError; }
        }

        public SyncDatabaseConnectionSettings SyncDatabaseConnectionSettings
        {
            get { return fileAudit.SyncDatabaseConnectionSettings; }
        }

        /// <summary>
        /// Read from the engine on every access. A single IsCloudOrRemote check calls it up to
        /// twice.
        /// </summary>
        public DbImplementation DatabaseImplementation
        {
            get
            {
                return fileAudit.DatabaseImplementation;
            }
        }

        public StateInfo TestFileAuditDatabaseConnection()
        {
            return fileAudit.TestFileAuditDatabaseConnection();
        }

        /// <summary>
        /// The provider, connection string and password are tested by the engine, which returns the
        /// detected implementation.
        /// </summary>
        public DbImplementation TestDatabaseConnection(string databaseProvider, string connectionString, string databasePassword)
        {
            return fileAudit.TestDatabaseConnection(databaseProvider, connectionString, databasePassword);
        }

        /// <summary>
        /// Cached rights; null means they have not been fetched yet. Reconnect clears the cache.
        /// </summary>
        private FileAuditRights? userFileAuditRights;
        public FileAuditRights GetMyRights()
        {
            // Refetches when nothing is cached or the engine's InitFileAuditRights flag is set.
            // After fetching, the flag is cleared on the engine so later calls use the cache.
            if (userFileAuditRights == null || InitFileAuditRights)
            {
                userFileAuditRights = fileAudit.GetMyRights();

                InitFileAuditRights = false;
            }

            return userFileAuditRights.Value;
        }

        /// <summary>
        /// Backed by the engine, not this class, so setting it to true forces the next GetMyRights
        /// to refetch.
        /// </summary>
        public bool InitFileAuditRights
        {
            get => fileAudit.InitFileAuditRights;
            set
            {
                fileAudit.InitFileAuditRights = value;
            }
        }

        /// <summary>
        /// Gets the server.
        /// </summary>
        /// <value>The server.</value>
        public string ServerName
        {
            get { return fileAudit.ServerName; }
        }

        // These methods allow remote connections and specify what port to use.
        #region remote connection configuration

        public bool AllowRemoteConnections
        {
            // The engine's value is cast to bool on read; the setter passes the bool straight
            // through.
            get { return (bool)fileAudit.AllowRemoteConnections; }
            set { fileAudit.AllowRemoteConnections = value; }
        }

        /// <summary>
        /// Both port settings are stored by the engine; this class does not check their range.
        /// </summary>
        public int TcpPort
        {
            get { return fileAudit.TcpPort; }
            set { fileAudit.TcpPort = value; }
        }

        public int TcpPortStreaming
        {
            get => fileAudit.TcpPortStreaming;
            set { fileAudit.TcpPortStreaming = value; }
        }

        #endregion remote connection configuration

        public string AdminEmailAddress
        {
            get { return fileAudit.AdminEmailAddress; }
            set { fileAudit.AdminEmailAddress = value; }
        }
        public string ServiceEmailNotificationLevels
        {
            get { return fileAudit.ServiceEmailNotificationLevels; }
            set { fileAudit.ServiceEmailNotificationLevels = value; }
        }

        /// <summary>
        /// Permissions are read and replaced as a whole object on the engine.
        /// </summary>
        public FileAuditPermissions Permissions
        {
            get { return fileAudit.Permissions; }
            set { fileAudit.Permissions = value; }
        }

        public void KeepAlive()
        {
            fileAudit.KeepAlive();
        }

        public ClientServerCompatibility CheckCompatibility()
        {
            return fileAudit.CheckCompatibility();
        }

        public System.Version ServerCommandSetVersion
        {
            get { return fileAudit.ServerCommandSetVersion; }
        }


        #endregion Configuration

        #region IAccounts Members

        public OptionsConfig Options
        {
            get
            {
                return fileAudit.Options;
            }
            set
            {
                fileAudit.Options = value;
            }
        }

        public List<NativeLibrary.Connection.Account> Accounts
        {
            get
            {
                return fileAudit.Accounts;
            }
            set
            {
                fileAudit.Accounts = value;
            }
        }

        #endregion

        #region Scheduler

        /// <summary>
        /// Scheduler members below forward to the engine, except DisplayTaskForEdit, which opens
        /// the task scheduler itself.
        /// </summary>
        public bool UseService
        {
            get { return fileAudit.UseService; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [refresh with flush to database].
        /// </summary>
        /// <value>
        /// <c>true</c> if [refresh with flush to database]; otherwise, <c>false</c>.
        /// </value>
        public bool RefreshWithFlushToDatabase
        {
            get { return fileAudit.RefreshWithFlushToDatabase; }
        }

        /// <summary>
        /// Gets the scheduled tasks.
        /// </summary>
        /// <value>The scheduled tasks.</value>
        public List<ScheduledTask> ScheduledTasks
        {
            get { return fileAudit.ScheduledTasks; }
        }

        public List<string> TaskNames
        {
            get { return fileAudit.TaskNames; }
        }

        /// <summary>
        /// Sets the cleaning setup.
        /// </summary>
        /// <param name="scheduledTask">The scheduled task.</param>
        public void SetTask(ScheduledTask scheduledTask)
        {
            fileAudit.SetTask(scheduledTask);
        }

        /// <summary>
        /// Sets the task configuration information.
        /// </summary>
        /// <param name="taskName">Name of the task.</param>
        /// <param name="xmlConfig">The XML configuration.</param>
        public void SetTaskConfig(string taskName, string xmlConfig)
        {
            fileAudit.SetTaskConfig(taskName, xmlConfig);
        }

        public void SetTaskActionDisplayName(string taskName, string actionName, string displayName)
        {
            fileAudit.SetTaskActionDisplayName(taskName, actionName, displayName);
        }

        /// <summary>
        /// Task actions are addressed by task name and action name together.
        /// </summary>
        public void DeleteTaskAction(string taskName, string actionName)
        {
            fileAudit.DeleteTaskAction(taskName, actionName);
        }

        public ScheduledTask GetTask(string taskName)
        {
            return fileAudit.GetTask(taskName);
        }

        /// <summary>
        /// Gets the task configuration information.
        /// </summary>
        /// <param name="taskName">Name of the task.</param>
        /// <returns></returns>
        public string GetTaskConfig(string taskName)
        {
            return fileAudit.GetTaskConfig(taskName);
        }

        public void RenameTask(string oldName, string newName)
        {
            fileAudit.RenameTask(oldName, newName);
        }

        public void DeleteTask(string taskName)
        {
            fileAudit.DeleteTask(taskName);
        }

        public void StartTask(string taskName)
        {
            fileAudit.StartTask(taskName);
        }

        public void TerminateTask(string taskName)
        {
            fileAudit.TerminateTask(taskName);
        }

        public void ExecuteTask(string taskName)
        {
            fileAudit.ExecuteTask(taskName);
        }

        public void DisplayTaskForEdit(string taskName)
        {
            // Opens the task scheduler named by Server through TaskScheduler.ScheduledTasks
            // instead of through the engine. Both the scheduler and the task are disposed when the
            // edit call returns.
            using (TaskScheduler.ScheduledTasks scheduledTasks = new TaskScheduler.ScheduledTasks(Server))
            {
                using (TaskScheduler.Task task = scheduledTasks.OpenTask(taskName))
                {
                    task.DisplayForEdit();
                }
            }
            // After the edit call returns, the engine reloads the task so its copy matches what
            // was edited.
            ReloadScheduledTask(taskName);
        }

        public void CreateTaskIfNeeded(string taskName)
        {
            fileAudit.CreateTaskIfNeeded(taskName);
        }

        public ScheduledTask GetCreateTask(string taskName)
        {
            return fileAudit.GetCreateTask(taskName);
        }

        public void ReloadScheduledTask(string taskName)
        {
            fileAudit.ReloadScheduledTask(taskName);
        }

        /// <summary>
        /// Sets the task account information.
        /// </summary>
        /// <param name="taskName">Name of the task.</param>
        /// <param name="accountName">Name of the account.</param>
        /// <param name="password">The password.</param>
        public void SetTaskAccountInformation(string taskName, string accountName, SecureString password)
        {
            fileAudit.SetTaskAccountInformation(taskName, accountName, password);
        }


        /// <summary>
        /// Takes the password as a plain string instead of a SecureString; it is otherwise the same
        /// forwarding as SetTaskAccountInformation.
        /// </summary>
        public void SetTaskAccountInformationUnsafe(string taskName, string accountName, string password)
        {
            fileAudit.SetTaskAccountInformationUnsafe(taskName, accountName, password);
        }

        /// <summary>
        /// Sets the task account information.
        /// </summary>
        /// <param name="taskName">Name of the task.</param>
        public void SetTaskAccount(string taskName, string accountName, string domainName)
        {
            fileAudit.SetTaskAccount(taskName, accountName, domainName);
        }

        /// <summary>
        /// Attempts to find in the existing tasks for an action of the type provided.
        /// </summary>
        /// <param name="actionType">Type of the action.</param>
        /// <param name="taskName">Name of the task.</param>
        /// <param name="actionName">Name of the action.</param>
        /// <returns></returns>
        public bool FindActionInTasks(string actionType, out string taskName, out string actionName)
        {
            // Both out values come from the engine along with the result.
            return fileAudit.FindActionInTasks(actionType, out taskName, out actionName);
        }

        #endregion

        #region ScheduledReports

        /// <summary>
        /// Obsolete members still forward to the engine. The attribute only warns callers to move
        /// to the ScheduledReportBase members.
        /// </summary>
        [Obsolete("This property is obsolete. Use AllScheduledReports instead.")]
        public List<ScheduledReport> ScheduledReports
        {
            get { return fileAudit.ScheduledReports; }
        }

        public List<ScheduledScan> ScheduledScans { get { return fileAudit.ScheduledScans; } }

        public List<ScheduledReportBase> AllScheduledReports
        {
            get { return fileAudit.AllScheduledReports; }
        }

        public List<ScheduledTask> ReportScheduledTasks { get { return fileAudit.ReportScheduledTasks; } }
        public List<ScheduledTask> ScanScheduledTasks { get { return fileAudit.ScanScheduledTasks; } }

        [Obsolete("This method is obsolete. Call SetAnyScheduledReport instead.")]
        public void SetScheduledReport(ScheduledReport scheduledReport)
        {
            fileAudit.SetScheduledReport(scheduledReport);
        }

        public void SetScheduledScan(ScheduledScan scheduledScan)
        {
            fileAudit.SetScheduledScan(scheduledScan);
        }

        public void SetAnyScheduledReport(ScheduledReportBase scheduledReport)
        {
            fileAudit.SetAnyScheduledReport(scheduledReport);
        }

        [Obsolete("This method is obsolete. Call RemoveAnyscheduledReport instead.")]
        public void RemoveScheduledReport(ScheduledReport scheduledReport)
        {
            fileAudit.RemoveScheduledReport(scheduledReport);
        }

        /// <summary>
        /// Scans are removed through their own call, while RemoveAnyScheduledReport takes the
        /// shared base type.
        /// </summary>
        public void RemoveScheduledScan(ScheduledScan scheduledScan)
        {
            fileAudit.RemoveScheduledScan(scheduledScan);
        }

        public void RemoveAnyScheduledReport(ScheduledReportBase scheduledReport)
        {
            fileAudit.RemoveAnyScheduledReport(scheduledReport);
        }

        #endregion


        // Manage the Service's log
        #region ServiceEvents

        public ServiceEvent[] GetServiceEvents()
        {
            return fileAudit.GetServiceEvents();
        }

        public void RemoveServiceEvent(long idServiceEvent)
        {
            fileAudit.RemoveServiceEvent(idServiceEvent);
        }

        /// <summary>
        /// Real-time service events are started and stopped per clientId.
        /// </summary>
        public void StartRealTimeServiceEvents(Guid clientId)
        {
            fileAudit.StartRealTimeServiceEvents(clientId);
        }

        public void StopRealTimeServiceEvents(Guid clientId)
        {
            fileAudit.StopRealTimeServiceEvents(clientId);
        }

        #endregion ServiceEvents




        #region ADServices

        public ADServicesObjects GetADServices()
        {
            return fileAudit.GetADServices();
        }

        /// <summary>
        /// Group membership and group validity are resolved by the engine; a group is passed by
        /// name, and IsValidGroup receives a sid.
        /// </summary>
        public HashSet<ADUser> GetGroupMembers(string groupname)
        {
            return fileAudit.GetGroupMembers(groupname);
        }

        public bool IsValidGroup(string sid)
        {
            return fileAudit.IsValidGroup(sid);
        }
        #endregion ADServices


        //Cloud Connect:
        #region Cloud Connect

        public async Task<bool> CloudConnectAsync(string sid)
        {
            // Awaits the engine without resuming on the caller's context, then waits a further 1
            // ms before returning the result. The other cloud calls below follow the same pattern.
            Boolean result = await fileAudit.CloudConnectAsync(sid).ConfigureAwait(false);
            await Task.Delay(1).ConfigureAwait(false);
            return result;
        }
        public async Task CloudSignoutAsync()
        {
            await fileAudit.CloudSignoutAsync().ConfigureAwait(false);
            await Task.Delay(1).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the engine's tuple unchanged; this class gives its three parts no meaning.
        /// </summary>
        public Tuple<string, string, bool?> GetCloudAccount()
        {
            return fileAudit.GetCloudAccount();
        }
        public async Task<string> GetCloudSubscriptionUrlAsync(FileAuditProvider provider, string internalId)
        {
            var result = await fileAudit.GetCloudSubscriptionUrlAsync(provider, internalId).ConfigureAwait(false);
            await Task.Delay(1).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// provider is forwarded as given, and the bool result is returned after the extra delay.
        /// </summary>
        public async Task<bool> CloudUnsubscribeAsync(CloudProvider provider)
        {
            var result =  await fileAudit.CloudUnsubscribeAsync(provider).ConfigureAwait(false);
            await Task.Delay(1).ConfigureAwait(false);
            return result;
        }

        /// <summary>
        /// Restarts the service.
        /// </summary>
        public void RestartService()
        {
            fileAudit.RestartService();
        }

        public string GetProcessOnPort(int port)
        {
            return fileAudit.GetProcessOnPort(port);
        }

        public string AzureServiceStatus { get { return fileAudit.AzureServiceStatus; } }

        public string LoginStatus { get { return fileAudit.LoginStatus; } }

        public ReadOnlyCollection<ConfiguredServer> OnPremiseServers { get { return fileAudit.OnPremiseServers; } }

        public ReadOnlyCollection<CloudProvider> CloudProviders { get { return fileAudit.CloudProviders; } }

        public ReadOnlyCollection<ConfiguredPath> OnPremisePaths { get { return fileAudit.OnPremisePaths; } }

        public ReadOnlyCollection<ConfiguredPath> CloudPaths { get { return fileAudit.CloudPaths; } }

        #endregion

        #region Report settings

        public string ReportHeaderLogoPath { get { return fileAudit.ReportHeaderLogoPath; } }

        public string ReportFooterLogoPath { get { return fileAudit.ReportFooterLogoPath; } }

        public string ReportHeaderText { get { return fileAudit.ReportHeaderText; } }

        public bool NoReportHeaderLogo { get { return fileAudit.NoReportHeaderLogo; } }

        public bool NoReportFooterLogo { get { return fileAudit.NoReportFooterLogo; } }

        public bool NoHeaderText { get { return fileAudit.NoHeaderText; } }

        #endregion

        public bool EnableAutomaticSnapshotClean
        {
            get { return fileAudit.EnableAutomaticSnapshotClean; }
            set { fileAudit.EnableAutomaticSnapshotClean = value; }
        }

        /// <summary>
        /// Both automatic snapshot cleaning settings are stored on the engine; the day count is not
        /// checked here.
        /// </summary>
        public int AutomaticSnapshotCleanDaysToKeep
        {
            get { return fileAudit.AutomaticSnapshotCleanDaysToKeep; }
            set { fileAudit.AutomaticSnapshotCleanDaysToKeep = value; }
        }

        public string MspAccountId { get { return fileAudit.MspAccountId; } }

        public void AuditConfigurationCheckInBackground()
        {
            this.fileAudit.AuditConfigurationCheckInBackground();
        }

        #region MaintenanceSP


        /// <summary>
        /// Maintenance runs under the given operationId, and nothing is returned to the caller.
        /// </summary>
        public void MaintenanceAsync(Guid operationId)
        {
            fileAudit.MaintenanceAsync(operationId);
        }

        #endregion


        #region Streaming
        /// <summary>
        /// selectAll defaults to true here. The private readers above call one of these
        /// Streaming...Async methods first and then the matching chunk call until its out value is
        /// false; direct callers need the same order.
        /// </summary>
        public void StreamingAccessEventDataAsync(AccessEventFilter filter, bool selectAll = true)
        {
            fileAudit.StreamingAccessEventDataAsync(filter, selectAll);
        }

        public void StreamingFileSystemDataAsync(FileSystemFilter filter)
        {
            fileAudit.StreamingFileSystemDataAsync(filter);
        }

        public MemoryStream GetAccessEventStreamDataChunk(out bool state)
        {
            return fileAudit.GetAccessEventStreamDataChunk(out state);
        }
        /// <summary>
        /// Forwards to the service's file-system chunk call.
        /// </summary>
        public MemoryStream GetFileSystemStreamDataChunk(out bool state)
        {
            return fileAudit.GetFileSystemStreamDataChunk(out state);
        }
        #endregion
        #region MoveToArchive
        /// <summary>
        /// isFromArchiving is passed to the engine, and the StateInfo result is the engine's.
        /// </summary>
        public StateInfo AddArchiveDatabaseConnection(ArchiveDatabaseConnectionSettings connectionSettings, bool isFromArchiving)
        {
            return fileAudit.AddArchiveDatabaseConnection(connectionSettings, isFromArchiving);
        }
        public StateInfo RemoveArchiveDatabaseConnection(ArchiveDatabaseConnectionSettings connectionSettings)
        {
            return fileAudit.RemoveArchiveDatabaseConnection(connectionSettings);
        }
        /// <summary>
        /// The engine receives both the old and the new connection settings, so the old entry can
        /// be identified there.
        /// </summary>
        public StateInfo EditArchiveDatabaseConnection(ArchiveDatabaseConnectionSettings oldConnectionSettings, ArchiveDatabaseConnectionSettings newConnectionSettings)
        {
            return fileAudit.EditArchiveDatabaseConnection(oldConnectionSettings, newConnectionSettings);
        }
        public List<ArchiveDatabaseConnectionSettings> ArchiveConnections
        {
            get { return fileAudit.ArchiveConnections; }
            set { fileAudit.ArchiveConnections = value; }
        }
        #endregion

        /// <summary>
        /// Provides the connection to the proper database based on the connection string sent in the Filter parameter.
        /// </summary>
        /// <param name="filter">Specific Database Connection settings (coming from the IFilter object).</param>
        /// <returns>Returns a valid connection to the database.</returns>
        private DatabaseConnectionSettings GetPreferedConnection(IFilter filter = null)
        {
            // For example, a filter whose settings share the sync database's connection string
            // gets the sync settings object itself, with its provider and password. A filter
            // naming another database gets its own settings.
            if (filter == null)                                                                 //if the parameter is null, sends the same FileAudit database connection settings
                return fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            else
            {
                if (filter.DatabaseConnectionSettings == null)                              //if the parameter is not null but the database connection settings object is null, sends the same FileAudit database connection settings
                    return fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
                else
                {
                    if (filter.DatabaseConnectionSettings.ConnectionString == SyncDatabaseConnectionSettings.DatabaseConnectionSettings.ConnectionString) //if the Database Connection Settings object of the filter object is the same one as the one in the FileAudit database connection settings, sends this database connection settings
                        return fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
                    else                                                                                                                //if nothing of the above occurs, sends the Database Connection Settings object of the filter parameter
                        return filter.DatabaseConnectionSettings;
                }
            }
        }

        /// <summary>
        /// Validates the database connection settings carried by the filter, if any.
        /// Throws a UserException when the service reports that database as not valid.
        /// </summary>        
        private bool ValidateConnection(IFilter filter)
        {
            // filter must not be null, since its settings are read without a check. A null
            // DatabaseConnectionSettings means the sync database and skips validation.
            DatabaseConnectionSettings cnx = filter.DatabaseConnectionSettings;

            if (cnx != null)
            {
                // Asks the engine to check the filter's database. A false State aborts with the
                // engine's Detail text.
                var isValid = fileAudit.IsDatabaseValid(cnx.ConnectionString, cnx.DatabaseProvider, cnx.Password);
                if (!isValid.State)
                {
                    throw new UserException(isValid.Detail);
                }
            }

            // Never returns false: an invalid database throws instead.
            return true;
        }

        public StateInfo IsDatabaseValid(string connectionString, string databaseProvider, string password)
        {
            return fileAudit.IsDatabaseValid(connectionString, databaseProvider, password);
        }

        // Funcion para obtener plantillas disponibles, se usa principalmente
        // en la ventana de monitoreo para la adicion del proceso con plantilla
        public TriggeredProcess[] TemplateScripts
        {
            get { return fileAudit.TemplateScripts; }
        }
        public string GetDatabaseName(DatabaseConnectionSettings connectionSettings)
        {
            // The engine works out the database name from the given settings.
            return fileAudit.GetDatabaseName(connectionSettings);
        }
    }
}
