/*
 * Loads, saves and validates the engine configuration and manages its database connection. The XML
 * configuration is read with two fallback copies and written with a backup. Option values are
 * clamped before they take effect. Statistics queries go to filter objects over short-lived
 * connections. A cached engine connection is rebuilt on demand under databaseConnectionLock, while
 * the flags that allow a rebuild (new request, renewal allowed, last known validity) are kept
 * under updateDatabaseConnectionPropertiesLock. Applying new options flags a reconnect when the
 * connection string or provider changes, then swaps the options and retargets the shared
 * connection settings together under dbLock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using static ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using ObtaTia.FileAuditAPI.DatabaseInformationProvider;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using NativeLibrary;

namespace ObtaTia.FileAuditAPI
{
    public partial class FileAudit
    {
        // migration method
        void MigrateSnapshots(DbConnectionEx cnxSrc, DbConnectionEx cnxDst)
        {
            // start header log
            TraceLog.TraceInformation("[MigrateSnapshots] - Starting migration of snapshots DataTable");

            // definition of the behavioral rules to use
            var definition = new DatabaseHelper.TableDefinitions.DatabaseDefinition();
            // get information from the source datatable
            var snapshotsDatatable = new FillDataTable(cnxSrc, cnxSrc.DatabaseProvider, String.Format("SELECT * FROM snapshots"));
            // preparation of lists to memorize useful data
            List<int> snapshotsId = new List<int>();
            Dictionary<DateTime, int> snapshotsIdTimestamp = new Dictionary<DateTime, int>();
            // Collects the id from the first column of each snapshot row, and maps each shot_time
            // to that row's id_snapshot value.
            foreach (DataRow row in snapshotsDatatable.Rows)
            {
                snapshotsId.Add(Convert.ToInt32(row[0]));
                // Dictionary.Add throws on a repeated key, so two snapshots with the same
                // shot_time stop the migration here, before anything is transferred.
                snapshotsIdTimestamp.Add((DateTime)row.ItemArray[snapshotsDatatable.Columns["shot_time"].Ordinal], Convert.ToInt32(row.ItemArray[snapshotsDatatable.Columns["id_snapshot"].Ordinal]));
            }
            // Built once and passed unchanged to TransferSnapshots; an empty snapshots table gives
            // an empty array.
            int[] ids = snapshotsId.ToArray();

            // origin and destination version determination
            var databaseSrcVersion = DatabaseHelper.DatabaseDefinition.GetDatabaseVersion(cnxSrc);
            var databaseDstVersion = DatabaseHelper.DatabaseDefinition.GetDatabaseVersion(cnxDst);
            // Takes the lower of the two schema versions for the transfer rules; for example a
            // source at 5 and a destination at 7 gives 5, and equal versions give that version.
            definition.DatabaseVersion = databaseSrcVersion > databaseDstVersion ? databaseDstVersion : databaseSrcVersion;

            // perform migration
            definition.TransferSnapshots(cnxSrc, cnxSrc.DatabaseProvider, cnxDst, cnxDst.DatabaseProvider, ids);

            // end header log
            TraceLog.TraceInformation("[MigrateSnapshots] - snapshots DataTable migration ended up successfully");
        }

        /// <summary>
        /// Only queues the work: the move runs later as a MoveDatabaseAsyncOperation that receives
        /// operationId and fileAuditCallBack, so nothing about its outcome is returned here.
        /// </summary>
        public void MoveDatabaseAsync(DatabaseConnectionSettings dbCnxSettingsDst, System.Guid operationId, ObtaTia.DocumentConfigurations.DatabaseManager.EventCleanOperation operation, int daysToKeep)
        {
            QueueAsyncDatabaseOperation(new MoveDatabaseAsyncOperation(this, operationId, fileAuditCallBack, dbCnxSettingsDst, operation, daysToKeep));
        }

        #region Database archive

        /// <summary>
        /// Same queuing pattern as MoveDatabaseAsync, with an ArchiveDatabaseAsyncOperation doing
        /// the work later.
        /// </summary>
        public void ArchiveDatabaseAsync(DatabaseConnectionSettings dbCnxSettingsDst, System.Guid operationId, ObtaTia.DocumentConfigurations.DatabaseManager.EventCleanOperation operation, int daysToKeep)
        {
            QueueAsyncDatabaseOperation(new ArchiveDatabaseAsyncOperation(this, operationId, fileAuditCallBack, dbCnxSettingsDst, operation, daysToKeep));
        }

        #endregion Database archive

        #region Statistics

        /// <summary>
        /// Opens a connection chosen from the filter's own database settings, lets the filter build
        /// the table from fieldName and topCount, and wraps it in a DataSet named FileAuditDataset;
        /// the connection is disposed before the DataSet is returned.
        /// </summary>
        public DataSet GetStatistics(AccessEventFilter accessEventFilter, string fieldName, int topCount)
        {
            DataSet dataSet = new DataSet("FileAuditDataset");

            using (var db = GetDbConnectionEx(accessEventFilter))
            {
                dataSet.Tables.Add(accessEventFilter.GetStatistics(db, fieldName, topCount));
            }

            return dataSet;
        }

        public DataSet GetAccessEvolution(AccessEventFilter accessEventFilter)
        {
            // The collection initializer runs inside the using statement, so the filter's query
            // finishes before the connection is disposed.
            using (var db = GetDbConnectionEx(accessEventFilter))
                return new DataSet("FileAuditDataset")
                {
                    Tables = 
                    { 
                        accessEventFilter.GetAccessEvolution(db)
                    }
                };
        }

        /// <summary>
        /// Same connection pattern as the other statistics calls; fieldName, separator and topCount
        /// go to the filter unchanged.
        /// </summary>
        public SortedList<string, int> GetPartialStatistics(AccessEventFilter accessEventFilter, string fieldName, char separator, int topCount)
        {
            using (var db = GetDbConnectionEx(accessEventFilter))
            {
                return accessEventFilter.GetPartialStatistics(db, fieldName, separator, topCount);
            }
        }

        public int GetEventCount(AccessEventFilter accessEventFilter)
        {
            using (var db = GetDbConnectionEx(accessEventFilter))
            {
                return accessEventFilter.GetEventCount(db);
            }
        }

        public int GetValuesCount(AccessEventFilter accessEventFilter, string field)
        {
            using (var db = GetDbConnectionEx(accessEventFilter))
            {
                return accessEventFilter.GetValuesCount(db, field);
            }
        }

        /// <summary>
        /// Differs from GetValuesCount only by passing a list of fields to the filter's list
        /// overload.
        /// </summary>
        public int GetValuesCountEx(AccessEventFilter accessEventFilter, IList<string> fields)
        {
            using (var db = GetDbConnectionEx(accessEventFilter))
            {
                return accessEventFilter.GetValuesCount(db, fields);
            }
        }

        #endregion

        #region Audited file system

        /// <summary>
        /// Parses uncPath into an AuditedPath without checking it against the configured folders;
        /// IsPathInConfiguredFolder does that check.
        /// </summary>
        public AuditedPath GetAuditedPath(string uncPath)
        {
            return new AuditedPath(uncPath);
        }

        public bool IsPathInConfiguredFolder(string uncPath)
        {
            var auditedPath = new AuditedPath(uncPath);
            // Returns true at the first configured path whose Contains accepts the parsed path;
            // with no configured paths the loop never runs and the result is false.
            foreach (var configuredPath in this.ConfiguredPaths)
            {
                if (configuredPath.Contains(auditedPath))
                    return true;
            }
            return false;
        }

        public ComputerItem GetComputerItem(string computerAddress)
        {
            string hostName;
            string address;
            string protocol;
            // The leading double backslash makes the address parse as a UNC path, so PathManager
            // can split it into host name and address.
            PathManager.GetlocalPathFromUnc(@"\\" + computerAddress, out hostName, out address, out protocol);

            return new ComputerItem(hostName, address);
        }

        #endregion

        /// <summary>
        /// Load the configuration from the given file.
        /// </summary>
        /// <param name="fileName">path name of the file</param>
        /// <returns>true if the load is successfull, false if not</returns>
        private bool LoadFileNamed(string fileName)
        {
            // Any exception from base.Load is logged as a warning and turned into false, which
            // lets LoadFromFile move on to the next candidate file.
            try
            {
                base.Load(fileName);
                TraceLog.TraceInformation(String.Format("Configuration file {0} successfully loaded.", fileName));
            }
            catch (Exception x)
            {
                TraceLog.TraceWarning(String.Format("Failed to load the configuration file {0}! Error: {1}", fileName, x.Message));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Load the File Audit 6 configuration from “{CommonApplicationDataFolder}\Default.xml”
        /// If unable to do that, load it from “{CommonApplicationDataFolder}\Default.old.xml”
        /// If unable to do that, load it from “{CommonApplicationDataFolder}\Default.lastknowngood.xml”
        /// </summary>
        public void LoadFromFile()
        {
            // Read before any file, so it is set even when every file fails and the defaults are
            // used.
            this.licensedServers = PathManager.GetLicensedServers();
            bool success = false; // no file read succeed

            try
            {
                string fileName = String.Format(@"{0}\{1}.xml", Global.CommonApplicationDataFolder, "Default");
                string fileNameGood = String.Format(@"{0}\{1}.lastknowngood.xml", Global.CommonApplicationDataFolder, "Default");
                string fileNameOld = String.Format(@"{0}\{1}.old.xml", Global.CommonApplicationDataFolder, "Default");

                // try to load main configuration file : Default.xml
                success = LoadFileNamed(fileName);
                // Attempts go Default.xml, then Default.old.xml, and Default.lastknowngood.xml
                // only if both fail; fileName is reassigned so the backup below copies whichever
                // file actually loaded.
                if (!success)
                {
                    // try to load main configuration file old : Default.old.xml
                    fileName = fileNameOld;
                    success = LoadFileNamed(fileName);
                }

                // Only a load from the main or old file refreshes the last-known-good copy; a load
                // that needed that copy leaves it as it was. File.Copy is called without
                // overwrite, hence the delete first, and a failed backup is logged without undoing
                // the successful load.
                if (success)
                {
                    // backup to the last known good configuration file
                    try
                    {
                        // delete process
                        if (File.Exists(fileNameGood))
                            File.Delete(fileNameGood);

                        // copy process
                        File.Copy(fileName, fileNameGood);
                    }
                    catch (Exception ex)
                    {
                        TraceLog.TraceWarning(String.Format("Unable to backup to last known good configuration file : {0}", ex.Message));
                    }
                }
                else
                {
                    // try to load configuration file : Default.lastknowngood.xml
                    success = LoadFileNamed(fileNameGood);
                }
            }
            catch (Exception x)
            {
                TraceLog.TraceWarning(String.Format("Exception when loading the configuration file : {0}", x.Message));
                success = false;
            }

            // Reached when all three files fail or an unexpected exception escaped above; the
            // properties are then reset to their defaults.
            if (!success)
            {
                TraceLog.TraceInformation("Init default settings");

                base.InitProperties();
            }

            // An empty server list, whether loaded or defaulted, is seeded from the licensed
            // servers; a non-empty list is kept as loaded.
            if (this.ConfiguredServers.Count == 0)
            {
                InitializeConfiguredServersFromLicensedServers();
            }

            // Licensing is recomputed by NetBIOS name on every load, overwriting whatever
            // IsLicensed held after loading.
            foreach (ConfiguredServer configuredServer in this.ConfiguredServers)
            {
                configuredServer.IsLicensed = IsServerLicensed(configuredServer.NetBIOSName);
            }
        }

        private void InitializeConfiguredServersFromLicensedServers()
        {
            foreach (string licensedServer in LicensedServers)
            {
                // Each server is tried on its own, so a failing one is logged and the rest are
                // still processed. If CheckObjectAccessAudit throws, the object already created
                // keeps IsLicensed true and ObjectAuditEnabled is not assigned.
                try
                {
                    if (!IsServerConfigured(licensedServer))
                    {
                        // The licensed name serves as both host name and address.
                        ConfiguredServer configuredServer = CreateConfiguredServer(new ComputerItem(licensedServer, licensedServer));

                        configuredServer.IsLicensed = true;
                        configuredServer.ObjectAuditEnabled = CheckObjectAccessAudit(licensedServer);
                    }
                }
                catch (Exception x)
                {
                    TraceLog.TraceWarning("Unable to verify object access audit for the licensed server {0}! Error : {1}", licensedServer, x.Message);
                }
            }
        }

        /// <summary>
        /// Save the File Audit 6 configuration to “{CommonApplicationDataFolder}\Default.xml”
        /// Backup the previous version of “{CommonApplicationDataFolder}\Default.xml” to “{CommonApplicationDataFolder}\Default.old.xml” before saving
        /// </summary>
        public void SaveToFile()
        {
            try
            {
                TraceLog.TraceInformation("Saving configuration");

                // Default.xml is moved, not copied, to Default.old.xml before saving, so the
                // previous configuration stays available as the second file LoadFromFile tries.
                // File.Move fails when the target exists, hence the delete first; if the backup
                // fails, the save still goes ahead over Default.xml.
                string fileName = String.Format(@"{0}\{1}.xml", Global.CommonApplicationDataFolder, "Default");
                string fileNameOld = String.Format(@"{0}\{1}.old.xml", Global.CommonApplicationDataFolder, "Default");

                // pre-save backup process
                if (File.Exists(fileName))
                {
                    // backup the previous configuration file : Default.xml to Default.old.xml 
                    try
                    {
                        // delete process
                        if (File.Exists(fileNameOld))
                            File.Delete(fileNameOld);
                        
                        // move process to old file 
                        File.Move(fileName, fileNameOld);
                    }
                    catch (Exception ex)
                    {
                        TraceLog.TraceWarning(String.Format("Unable to backup the previous configuration file : {0}", ex.Message));
                    }
                }

                // save current configuration to Default.xml
                base.Save(String.Format(@"{0}\{1}.xml", Global.CommonApplicationDataFolder, "Default"));
                TraceLog.TraceInformation("Configuration saved");

                // Updated only after base.Save returns; an exception from the save is logged as an
                // error and swallowed, leaving lastSaveTime unchanged.
                this.lastSaveTime = DateTime.Now;
            }
            catch (Exception x)
            {
                TraceLog.TraceError(x.ToString());
            }
        }

        /// <summary>
        /// The base properties are read first, then the email settings and the options from the
        /// same node, and only then are servers flagged IsComputerName removed. Options.Load fills
        /// the current options object directly, so the clamping and side effects of the Options
        /// setter do not run during this load.
        /// </summary>
        public override void Load(XmlNode xmlNode)
        {
            base.Load(xmlNode);

            LoadEmailSettings(xmlNode);

            Options.Load(xmlNode);

            CleanConfiguredServers();
        }

        private void CleanConfiguredServers()
        {
            // ToList copies the matching servers first, so RemoveConfiguredServer is not called
            // while the Where query is still enumerating ConfiguredServers.
            ConfiguredServers.Where(c => c.IsComputerName).ToList().ForEach(RemoveConfiguredServer);
        }

        private void LoadEmailSettings(XmlNode xmlNode)
        {
            try
            {
                XmlNodeList nodes = xmlNode.SelectNodes(EmailSettings.XPath);
                // Values change only when exactly one node matches; zero or several matches leave
                // them as they were. A missing child element makes InnerText throw and the empty
                // catch swallows it, so AdminEmailAddress may already be updated while
                // ServiceEmailNotificationLevels is not.
                if (nodes.Count == 1)
                {
                    AdminEmailAddress = nodes.Item(0).SelectSingleNode("AdminEmailAddress").InnerText;
                    ServiceEmailNotificationLevels = nodes.Item(0).SelectSingleNode("ServiceEmailNotificationLevels").InnerText;
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the base properties first, then the options under the same node, matching the
        /// read order of Load.
        /// </summary>
        public override void Save(XmlNode xmlNode)
        {
            TraceLog.TraceInformation("Saving configuration to XML");
            base.Save(xmlNode);

            Options.Save(xmlNode);
        }        

        public void LoadFromServer(string serverName)
        {
            string xml = string.Empty;
            //Update the configuration (as XML) of this class from a string of XML
            base.LoadXml(xml);
        }

        public void SaveToServer(string serverName)
        {
            string xml;
            //Retreive the configuration (as XML) of this class into a string
            base.SaveXml(out xml);
        }

        /// <summary>
        /// Gets the options.
        /// </summary>
        /// <value>The options.</value>
        public OptionsConfig Options
        {
            get { return options; }
            set
            {
                // The timeout reaches QueryHelper at once, before the rest of the value is
                // validated.
                QueryHelper.CommandTimeout = value.CommandTimeout;

                bool requireNewDataBaseConnection = false;
                // Compared against the still-current options, since that difference can no longer
                // be seen once options is replaced below; a changed connection string or provider
                // later flags a reconnect.
                if (options.ConnectionString != value.ConnectionString || options.DatabaseProvider != value.DatabaseProvider)
                    requireNewDataBaseConnection = true;

                // The NTFS audit mode is changed only when the flag differs from the current
                // options.
                if (options.AuditWriteAttributes != value.AuditWriteAttributes)
                    PathManager.SetNtfsAuditMode(value.AuditWriteAttributes);

                EngineManager.NoFileSystemAccess = value.NoFileSystemAccess;
                // DnsMode is capped from above only, so 5 becomes 2 and a negative value passes
                // through. The clamps that follow write back into value itself, so the caller's
                // object is corrected too: ServerInactivityDetectionThreshold goes to 0–30 (45
                // becomes 30), and ActiveDirectoryQueriesLatency stays 0 when it is 0 and
                // otherwise goes to 30–86400 (10 becomes 30, 100000 becomes 86400).
                EngineManager.DnsMode = value.DnsMode > 2 ? 2 : value.DnsMode;

                // server inactivity detections threshold
                value.ServerInactivityDetectionThreshold = value.ServerInactivityDetectionThreshold < 0 ? 0 :
                    value.ServerInactivityDetectionThreshold > 30 ? 30 :
                    value.ServerInactivityDetectionThreshold;

                // active directory threshold
                value.ActiveDirectoryQueriesLatency = value.ActiveDirectoryQueriesLatency == 0 ? 0 :
                    value.ActiveDirectoryQueriesLatency < 30 ? 30 :
                    value.ActiveDirectoryQueriesLatency > 86400 ? 86400 :
                    value.ActiveDirectoryQueriesLatency;

                // active directory enumeration mode (returns the default value (enhanced mode) for something else than the resource mode).
                value.ActiveDirectoryEnumerationMode = value.ActiveDirectoryEnumerationMode == 0 ? 0 : 1;
               
                // ActiveDirectoryEnumerationMode was reduced to 0 or 1 just above (7 becomes 1),
                // so the cast only sees those two values; the AD manager is changed only when it
                // exists and its mode differs.
                var searchMode = (ADServices.SearchMode)value.ActiveDirectoryEnumerationMode;
                if (aDServicesManager != null && aDServicesManager.SearchMode != searchMode)
                {
                    aDServicesManager.SearchMode = searchMode;
                }

                // check database flush trigger user config and sets it correctly if not
                value.DatabaseFlushTriggerTimeout = CheckAndCorrectDatabaseFlushTriggerTimeoutLimits(value.DatabaseFlushTriggerTimeout);
                // Both flush triggers are clamped to the OptionsConfig bounds by the helpers
                // below. The next three clamps follow the same pattern: AccessEventAnalyzerGap to
                // 0–60, ServiceMemoryThreshold to 2–8 (1 becomes 2) and
                // SystemRemainingMemoryThreshold to 0–2.
                value.DatabaseFlushTriggerTransactionsCount = CheckAndCorrectDatabaseFlushTriggerTransactionsCountLimits(value.DatabaseFlushTriggerTransactionsCount);   

                // Check and correct boundaries of access event analyzer gap
                value.AccessEventAnalyzerGap = value.AccessEventAnalyzerGap < 0 ? 0 : value.AccessEventAnalyzerGap > 60 ? 60 : value.AccessEventAnalyzerGap;

                // Check and correct boundaries of configured service memory threshold
                value.ServiceMemoryThreshold = value.ServiceMemoryThreshold < 2 ? 2 : value.ServiceMemoryThreshold > 8 ? 8 : value.ServiceMemoryThreshold;

                // Check and correct boundaries of configured system remaining physical memory threshold
                value.SystemRemainingMemoryThreshold = value.SystemRemainingMemoryThreshold < 0 ? 0 : value.SystemRemainingMemoryThreshold > 2 ? 2 : value.SystemRemainingMemoryThreshold;

                // The reconnect is flagged before dbLock is taken; the next GetDatabaseConnection
                // call rebuilds if renewal is allowed, and EstablishDatabaseConnection retries
                // because of the flag.
                if (requireNewDataBaseConnection)
                {
                    TraceLog.TraceInformation("Options validation - Require a new database connection");
                    FlagNewDatabaseConnectionRequest(true);
                }

                TraceLog.TraceInformation("Options validation - Acquiring _DBLock.");
                // Replacing options, retargeting the shared connection settings and pushing
                // service settings all happen under dbLock, which GetDatabaseInformationSync also
                // takes, so a locked information read runs wholly before or wholly after the
                // switch.
                lock (dbLock)
                {
                    TraceLog.TraceInformation("Options validation - _DBLock Acquired.");
                    options = value;
                    // The database the engine's connections are made from follows the options at
                    // once (a transfer or an edit), not at the next licensed scheduler pass only
                    SyncDatabaseConnectionSettings?.UpdateDatabaseConnectionSettings(value.ConnectionString, value.DatabaseProvider, value.DatabasePassword);

                    PushServiceSettings();
                }
            }
        }

        public string ReportHeaderLogoPath
        {
            get { return options.ReportHeaderLogoPath; }
        }

        public string ReportFooterLogoPath
        {
            get { return options.ReportFooterLogoPath; }
        }

        public string ReportHeaderText
        {
            get { return options.ReportHeaderText; }
        }

        public bool NoReportHeaderLogo
        {
            get { return options.NoReportHeaderLogo; }
        }

        public bool NoReportFooterLogo
        {
            get { return options.NoReportFooterLogo; }
        }

        public bool NoHeaderText
        {
            get { return options.NoHeaderText; }
        }

        /// <summary>
        /// Values below the lower bound in minutes return that bound and values above the upper
        /// bound return the upper bound; anything in between is returned unchanged.
        /// </summary>
        private int CheckAndCorrectDatabaseFlushTriggerTimeoutLimits(int value)
        {
            return value < OptionsConfig.DATABASE_FLUSH_TRIGGER_TIMEOUT_LOWER_BOUND_IN_MINUTES
                ? OptionsConfig.DATABASE_FLUSH_TRIGGER_TIMEOUT_LOWER_BOUND_IN_MINUTES
                : value > OptionsConfig.DATABASE_FLUSH_TRIGGER_TIMEOUT_UPPER_BOUND_IN_MINUTES
                    ? OptionsConfig.DATABASE_FLUSH_TRIGGER_TIMEOUT_UPPER_BOUND_IN_MINUTES
                    : value;
        }

        /// <summary>
        /// Same clamp as the timeout helper, using the transactions count bounds.
        /// </summary>
        private int CheckAndCorrectDatabaseFlushTriggerTransactionsCountLimits(int value)
        {
            return value < OptionsConfig.DATABASE_FLUSH_TRIGGER_TRANSACTIONS_COUNT_LOWER_BOUND
                ? OptionsConfig.DATABASE_FLUSH_TRIGGER_TRANSACTIONS_COUNT_LOWER_BOUND
                : value > OptionsConfig.DATABASE_FLUSH_TRIGGER_TRANSACTIONS_COUNT_UPPER_BOUND
                    ? OptionsConfig.DATABASE_FLUSH_TRIGGER_TRANSACTIONS_COUNT_UPPER_BOUND
                    : value;
        }

        #region Common

        /// <summary>
        /// Get or set the exception mode.
        /// </summary>
        public bool ExceptionMode
        {
            get { return exceptionMode; }
            set { exceptionMode = value; }
        }

        /// <summary>
        /// Get or set the last exception ().
        /// </summary>
        public string LastError
        {
            get { return lastError; }
            private set { lastError = value; }
        }

        /// <summary>
        /// Set an exception
        /// </summary>
        /// <param name="exceptionMessage"></param>
        private void SetLastExceptionOrThrow(string exceptionMessage)
        {
            // With ExceptionMode on, the message is thrown and LastError keeps its previous value;
            // otherwise the message is only recorded in LastError.
            if (ExceptionMode)
            {
                throw new Exception(exceptionMessage);
            }
            this.LastError = exceptionMessage;
        }

        /// <summary>
        /// Gets or sets the default instance.
        /// </summary>
        /// <value>The default instance.</value>
        public static FileAudit DefaultInstance
        {
            get
            {
                // Created lazily on first read. The setter takes effect only while no instance
                // exists, so once a read has created the default, any later assignment is ignored.
                if (defaultInstance == null)
                    defaultInstance = new FileAudit();
                return defaultInstance;
            }
            set { if (defaultInstance == null) { defaultInstance = value; } }
        }
        #endregion

        #region Database

        public SyncDatabaseConnectionSettings SyncDatabaseConnectionSettings
        {
            get { return syncDatabaseConnectionSettings; }
            set { syncDatabaseConnectionSettings = value; }
        }

        public DbImplementation DatabaseImplementation
        {
            get
            {
                // Goes through GetDatabaseConnection, so reading this property may rebuild the
                // cached connection and may throw when the database is unavailable.
                var db = this.GetDatabaseConnection();

                return db.DbImplementation;
            }
        }

        private string GetAccessDatabasePath()
        {
            var settings = this.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;

            return MsAccessDatabaseInformationProvider.GetDatabasePath(settings.DatabaseProvider, settings.ConnectionString);
        }

        private void CheckMsAccessDatabaseSize()
        {
            // Reports transitions only: an event is inserted when the size falls into a different
            // band than msAccessDatabaseSizeEvent records, so repeated checks in the same band
            // insert nothing. For example 1700000000 bytes lies between 1610612736 and 2147418112
            // and gives one warning, and a later 1000000000 records OK with an information event.
            if (this.DatabaseImplementation == DbImplementation.MsAccess)
            {
                var settings = this.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;

                var databaseSize = MsAccessDatabaseInformationProvider.GetDatabaseSize(settings.DatabaseProvider, settings.ConnectionString);

                if (databaseSize >= 2147418112)
                {
                    if (this.msAccessDatabaseSizeEvent != MsAccessDatabaseSizeEvent.Error)
                    {
                        this.msAccessDatabaseSizeEvent = MsAccessDatabaseSizeEvent.Error;
                        InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.DatabaseSize, Properties.Resources.MSAccessDatabaseSizeError);
                    }
                }
                else if (databaseSize > 1610612736)
                {
                    if (this.msAccessDatabaseSizeEvent != MsAccessDatabaseSizeEvent.Warning)
                    {
                        this.msAccessDatabaseSizeEvent = MsAccessDatabaseSizeEvent.Warning;
                        InsertServiceEvent(ServiceEventLevel.Warning, ServiceEventId.DatabaseSize, Properties.Resources.MSAccessDatabaseSizeWarning);
                    }
                }
                else if (databaseSize >= 0 && databaseSize <= 1610612736)
                {
                    // Entering the lowest band from Initial is not announced, so the first check
                    // on a small database inserts no event and the state stays Initial; a negative
                    // size matches no branch and changes nothing.
                    if ((this.msAccessDatabaseSizeEvent != MsAccessDatabaseSizeEvent.OK) && (this.msAccessDatabaseSizeEvent != MsAccessDatabaseSizeEvent.Initial))
                    {
                        this.msAccessDatabaseSizeEvent = MsAccessDatabaseSizeEvent.OK;
                        InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.DatabaseSize, Properties.Resources.MSAccessDatabaseSizeOK);
                    }
                }
            }
        }

        private DatabaseInformation GetDatabaseInformationWithoutLock(bool full)
        {
            // Uses a connection from the shared settings rather than the cached
            // databaseConnection, and disposes it once the provider for its implementation has
            // produced the information.
            using (var db = SyncDatabaseConnectionSettings.GetConnectionEx())
            {
                return DatabaseInformationProviderFactory.Create(db.DbImplementation, db).Get(full);
            }
        }

        public DatabaseInformation GetDatabaseInformationSync(bool full)
        {
            try
            {
                TraceLog.TraceInformation("GetDatabaseInformation - Acquiring DBLock.");

                // Holding dbLock serializes this read with the Options setter; failures are traced
                // and then rethrown to the caller.
                lock (dbLock)
                {
                    TraceLog.TraceInformation("GetDatabaseInformation - DBLock Acquired.");

                    return GetDatabaseInformationWithoutLock(full);
                }
            }
            catch (Exception x)
            {
                TraceLog.TraceException(x);
                throw x;
            }
            finally
            {
                TraceLog.TraceInformation("GetDatabaseInformation - DBLock Released.");
            }
        }

        public DatabaseInformation GetDatabaseInformation(bool full)
        {
            try
            {
                // Unlike GetDatabaseInformationSync, takes no lock and turns any failure into null
                // after tracing it, so callers must check for null.
                return GetDatabaseInformationWithoutLock(full);
            }
            catch (Exception x)
            {
                TraceLog.TraceException(x);
            }
            return null;
        }

        public void GetDatabaseInformationAsync(bool full, System.Guid operationId)
        {
            // Queued like the move and archive operations, so the result arrives later through the
            // operation rather than as a return value.
            QueueAsyncDatabaseOperation(new DataBaseInfoAsyncOperation(this, operationId, fileAuditCallBack, full));
        }

        public DatabaseInformation DatabaseInformation
        {
            // Always asks for the full information and returns null on failure, as
            // GetDatabaseInformation does.
            get { return GetDatabaseInformation(true); }
        }

        #endregion

        #region Users
        public string ExecutingAccount
        {
            get { return System.Security.Principal.WindowsIdentity.GetCurrent().Name; }
        }

        public FileAuditRights GetMyRights()
        {
            return FileAuditRights.All;
        }

        public bool InitFileAuditRights
        {
            get { return initFileAuditRights; }
            set { initFileAuditRights = value; }
        }
        #endregion
        #region Service
        public string ServerName
        {
            get { return Environment.MachineName; }
        }

        public void KeepAlive()
        {
            // Only an Incompatible result throws; any other compatibility value lets the call
            // return normally.
            if (ServerCompatibility == ClientServerCompatibility.Incompatible)
            {
                throw new UserException(Properties.Resources.CommandSetNotCompatible);
            }
        }

        public ClientServerCompatibility CheckCompatibility()
        {
            return ServerCompatibility;
        }

        public bool UseService
        {
            get { return false; }
        }
        #endregion

        #region Database connection

        public bool RefreshWithFlushToDatabase { get { return this.options.RefreshWithFlushToDatabase;} }

        private DbConnectionEx EstablishDatabaseConnectionWithoutLock()
        {
            DbConnectionEx dbConnection;

            try
            {
                dbConnection = this.SyncDatabaseConnectionSettings.GetConnectionEx();

                TraceLog.TraceInformation("The database has been reconnected");

                // For MS Access the lock file sits next to the database with an .ldb extension;
                // for example C:\Data\audit.mdb gives C:\Data\audit.ldb, whose permissions are
                // then changed. An empty or whitespace path skips this step.
                if (dbConnection.DbImplementation == DbImplementation.MsAccess)
                {
                    string databasePath = GetAccessDatabasePath();
                    if (!String.IsNullOrWhiteSpace(databasePath))
                    {
                        string ldbFilePath = Path.Combine(Path.GetDirectoryName(databasePath), Path.GetFileNameWithoutExtension(databasePath)) + ".ldb";

                        SystemRoutines.ChangeLdbPermissions(ldbFilePath);
                    }
                }
            }
            catch (Exception x)
            {
                // The failure time feeds the five-minute retry window in
                // EstablishDatabaseConnection. The error event is inserted only on the first
                // failure after a valid state, so repeated failures do not repeat it, and the
                // exception is rethrown unchanged.
                lastDatabaseConnectionFailure = DateTime.Now;

                if (IsDatabaseConnectionValid())
                {
                    InsertServiceEvent(ServiceEventLevel.Error, ServiceEventId.DatabaseConnection, x.Message);
                    SetDatabaseConnectionValid(false);
                }

                throw;
            }

            // Mirrors the failure path: the restored event is written only when the previous state
            // was invalid.
            if (!IsDatabaseConnectionValid())
            {
                InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.DatabaseConnection, Properties.Resources.DatabaseConnectionRestored);
                SetDatabaseConnectionValid(true);
            }

            return dbConnection;
        }

        private DbConnectionEx GetDatabaseConnection()
        {
            lock (databaseConnectionLock)
            {
                // The cached connection is reused unless it is missing, no longer open, or a new
                // one was requested while renewal is allowed; a pending request with renewal
                // disallowed keeps the open connection. databaseConnectionLock is held while the
                // flag locks are taken inside.
                if (databaseConnection == null || IsDatabaseConnectionOpen() == false || (IsNewDatabaseConnectionRequested() && CanRenewDatabaseModificationConnection()))
                {
                    this.EstablishDatabaseConnection(false);
                }

                return this.databaseConnection;
            }
        }

        private bool IsDatabaseConnectionOpen()
        {
            lock (databaseConnectionLock)
            {
                return databaseConnection != null && databaseConnection.DbConnection.State == System.Data.ConnectionState.Open;
            }
        }

        /// <summary>
        /// Returns new database connection.
        /// </summary>
        public DbConnectionEx EstablishDatabaseConnection(bool doForceConnection)
        {
            lock (databaseConnectionLock)
            {
                TraceLog.TraceInformation("New database connection requested.");

                // close the connection if exists
                if (databaseConnection != null)
                    databaseConnection.Dispose();

                // The old connection is disposed and cleared first, so if the checks below throw,
                // databaseConnection stays null and the next GetDatabaseConnection call tries
                // again.
                databaseConnection = null;

                // check for connection errors
                if (this.IsNewDatabaseConnectionRequested() || this.isDatabaseConnectionValid || doForceConnection || (DateTime.Now - this.lastDatabaseConnectionFailure) >= new TimeSpan(0, 5, 0))
                {
                    // establish a new connection
                    this.FlagNewDatabaseConnectionRequest(false);
                    // An attempt is made when a new connection was requested, the last state was
                    // valid, the caller forces it, or five minutes have passed since the last
                    // failure; otherwise DatabaseNotAvailable is thrown without contacting the
                    // database. For example, after a failure at 10:00 an unforced call at 10:03
                    // throws, while one at 10:05 tries again. The request flag is cleared before
                    // the attempt, so a failed attempt does not leave it set.
                    databaseConnection = this.EstablishDatabaseConnectionWithoutLock();
                }
                else
                {
                    throw new UserException(Properties.Resources.DatabaseNotAvailable);
                }

                TraceLog.TraceInformation("Database connection established.");
                
                return databaseConnection;
            }
        }

        public void FlagNewDatabaseConnectionRequest(bool ask)
        {
            TraceLog.TraceInformation("AskForNewDatabaseConnection - Acquiring _updateDatabaseConnectionPropertiesLock.");

            // Written under the same lock that IsNewDatabaseConnectionRequested reads it with.
            lock (updateDatabaseConnectionPropertiesLock)
            {
                TraceLog.TraceInformation("Acquired _updateDatabaseConnectionPropertiesLock for Write - ask = {0}.", ask);

                this.newDatabaseRequest = ask;
            }

            TraceLog.TraceInformation("AskForNewDatabaseConnection - _updateDatabaseConnectionPropertiesLock Released.");
        }

        private bool IsNewDatabaseConnectionRequested()
        {
            try
            {
                TraceLog.TraceInformation("IsNewDatabaseConnectionRequested - Acquiring _updateDatabaseConnectionPropertiesLock.");

                lock (updateDatabaseConnectionPropertiesLock)
                {
                    TraceLog.TraceInformation("Acquired _updateDatabaseConnectionPropertiesLock for Read - _newDatabaseRequest is {0}.", newDatabaseRequest);

                    return newDatabaseRequest;
                }
            }
            finally
            {
                TraceLog.TraceInformation("IsNewDatabaseConnectionRequested - _updateDatabaseConnectionPropertiesLock Released.");
            }
        }

        /// <summary>
        /// Decides only whether GetDatabaseConnection may act on a pending new-connection request;
        /// EstablishDatabaseConnection does not read this flag.
        /// </summary>
        public void AllowDatabaseModificationConnection(bool allow)
        {
            TraceLog.TraceInformation("AllowDatabaseModificationConnection - Acquiring _updateDatabaseConnectionPropertiesLock.");

            lock (updateDatabaseConnectionPropertiesLock)
            {
                TraceLog.TraceInformation("Acquired _updateDatabaseConnectionPropertiesLock for Write.");

                this.canRenewDatabaseConnection = allow;
            }

            TraceLog.TraceInformation("AllowDatabaseModificationConnection - _updateDatabaseConnectionPropertiesLock Released.");
        }

        private bool CanRenewDatabaseModificationConnection()
        {
            try
            {
                TraceLog.TraceInformation("CanRenewDatabaseModificationConnection - Acquiring _updateDatabaseConnectionPropertiesLock.");

                lock (updateDatabaseConnectionPropertiesLock)
                {
                    TraceLog.TraceInformation("Acquired _updateDatabaseConnectionPropertiesLock for Read - _canRenewDatabaseConnection is {0}.", canRenewDatabaseConnection);

                    return canRenewDatabaseConnection;
                }
            }
            finally
            {
                TraceLog.TraceInformation("CanRenewDatabaseModificationConnection - _updateDatabaseConnectionPropertiesLock Released.");
            }
        }

        /// <summary>
        /// The stored value drives the transition events in EstablishDatabaseConnectionWithoutLock
        /// and the retry gate in EstablishDatabaseConnection.
        /// </summary>
        public void SetDatabaseConnectionValid(bool isValid)
        {
            TraceLog.TraceInformation("SetDatabaseConnectionValid - Acquiring _updateDatabaseConnectionPropertiesLock.");

            lock (updateDatabaseConnectionPropertiesLock)
            {
                TraceLog.TraceInformation("Acquired _updateDatabaseConnectionPropertiesLock for Write - isValid = {0}.", isValid);

                this.isDatabaseConnectionValid = isValid;
            }

            TraceLog.TraceInformation("SetDatabaseConnectionValid - _updateDatabaseConnectionPropertiesLock Released.");
        }

        private bool IsDatabaseConnectionValid()
        {
            try
            {
                TraceLog.TraceInformation("IsDatabaseConnectionValid - Acquiring _updateDatabaseConnectionPropertiesLock.");

                lock (updateDatabaseConnectionPropertiesLock)
                {
                    TraceLog.TraceInformation("Acquired _updateDatabaseConnectionPropertiesLock for Read - _isDatabaseConnectionValid is {0}.", isDatabaseConnectionValid);

                    return isDatabaseConnectionValid;
                }
            }
            finally
            {
                TraceLog.TraceInformation("IsDatabaseConnectionValid - _updateDatabaseConnectionPropertiesLock Released.");
            }
        }

        private DbConnectionEx GetDbConnectionEx(IFilter filter = null)
        {
            // Picks the database a query runs on. No filter, a filter without its own settings, or
            // one whose connection string equals the engine's all use the shared engine settings;
            // only a different connection string opens the filter's own database. Callers here
            // dispose the result with using.
            if (filter == null)
                return this.SyncDatabaseConnectionSettings.GetConnectionEx();

            if (filter.DatabaseConnectionSettings == null)
                return this.SyncDatabaseConnectionSettings.GetConnectionEx();

            if (filter.DatabaseConnectionSettings.ConnectionString == this.SyncDatabaseConnectionSettings.DatabaseConnectionSettings.ConnectionString)
                return this.SyncDatabaseConnectionSettings.GetConnectionEx();

            return filter.DatabaseConnectionSettings.GetConnectionEx();
        }

        #endregion
    }
}
