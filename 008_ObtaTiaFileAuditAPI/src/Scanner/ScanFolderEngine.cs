/*
 * Drives one scan. StartScan picks the next snapshot number, starts a one-thread database pool,
 * and starts a ScanFolderThreadPool that hands its results to that pool. It then feeds the scan
 * pool with computers taken from the configured items: single computers, IP ranges, domains and
 * OUs. The shared counter started is raised for each computer queued and lowered by Notify as each
 * one finishes or is cancelled. When it returns to zero after population is over, the scan is
 * stopped. Progress, errors and titles are forwarded to an optional IScanProgressForm, and
 * exceptions raised by that form are swallowed.
 */
using System;
using System.Collections.Generic;
namespace ObtaTia.FileAuditAPI.Scanner
{
    class ScanFolderEngine
    {
        public delegate void InsertErrorRoutine(string item, string step, string message);
        public delegate void SetTitleRoutine(string title);
        /// <summary>
        /// Snapshot number used for this scan. StartScan sets it to the stored value plus one; for
        /// example, 5 becomes 6. If the lookup throws, it becomes 2.
        /// </summary>
        private int snapshot = 0;
        /// <summary>
        /// Next scan id: the highest id_scan in Scans plus one. It stays at its previous value if
        /// that query throws.
        /// </summary>
        private int batchSnapshot = 0;

        private DataBaseThreadPool2 db = null;
        private FileAuditAPI.Scanner.ScanFolderThreadPool ths = null;
        private DatabaseHelper.DatabaseDefinition def = new DatabaseHelper.DatabaseDefinition();
        /// <summary>
        /// Computers queued but not yet reported finished. It is changed under lock(this) and is
        /// volatile so StartedScans can read it without the lock.
        /// </summary>
        private volatile int started = 0;
        private volatile int errors = 0;
        /// <summary>
        /// Computers that were not scanned: either skipped because IsNew rejected their NetBIOS
        /// name, or reported in state Finished2.
        /// </summary>
        private volatile int avoided = 0;
        private DateTime startTime;
        private ScanFolderConfig config;
        private IScanProgressForm statusForm;


        private const string getNewestEventTime =
        "SELECT ET_Events.EventTime, MAX(RecordNumber) AS RecordNumber, ET_Events.[Computer], ET_Events.LogName\r\n" +
        "FROM ET_Events,\r\n" +
        "(SELECT MAX( ET_Events.EventTime) AS EventTime, [Computer], LogName FROM ET_Events GROUP BY [Computer], LogName) AS NewestEventTime\r\n" +
        "WHERE ET_Events.EventTime = NewestEventTime.EventTime AND ET_Events.[Computer] = NewestEventTime.Computer AND ET_Events.LogName = NewestEventTime.LogName\r\n" +
        "GROUP BY ET_Events.EventTime, ET_Events.[Computer],ET_Events.LogName";

        private const string getServersQuery = "SELECT server_name, OsLevel WHERE id_snapshot = {0}";

        private static string defaultIniConfiguration =
        "Version=WinReporter v1.0\r\nprocessors=1\r\nmemory=1\r\nBIOS=1\r\nvideo=1\r\nnetcards=1\r\npartitions=1\r\nprinters=1\r\n" +
        "PrintersPermissions=0\r\nManufacturer=1\r\nDevices=1\r\nhotfixes=1\r\nscheduler=1\r\nservices=1\r\nsam=1\r\nSharedFolders=1\r\n" +
        "acls=1\r\nSwapFiles=1\r\nLogSettings=0\r\nProcesses=0\r\nDNSServers=1\r\nIISServers=0\r\nADServers=1\r\nScanComputerADPath=1\r\n" +
        "Applications=1\r\nfiles=0\r\nfolders=0\r\nhidden=1\r\nversions=0\r\nFilesPermissions=0\r\neventlogs=0\r\nLogApplication=1\r\n" +
        "LogSecurity=0\r\nLogSystem=1\r\nLogDirectory=1\r\nLogDns=1\r\nLogFileReplication=1\r\nTypeError=1\r\nTypeWarning=1\r\n" +
        "TypeSuccess=1\r\nTypeFailure=1\r\nTypeInformation=1\r\n" +
        "REGVALUETOSCAN=HKEY_LOCAL_MACHINE\\SOFTWARE\\ObtaTia\\EvenTrigger\r\n" +
        "REGVALUETOSCAN=HKEY_LOCAL_MACHINE\\SOFTWARE\\ObtaTia\\WinReporter\\LicenseKey\r\n" +
        "REGVALUETOSCAN=HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Time Zones\\Pacific Standard Time\\Dynamic DST\r\n" +
        "REGVALUETOSCAN=HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon\\GinaDLL\r\n" +
        "REGVALUETOSCAN=HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Winlogon\\Shell\r\n" +
        "REGVALUETOSCAN=HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\Browser\\Parameters\\IsDomainMaster\r\n" +
        "REGVALUETOSCAN=HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\Browser\\Parameters\\MaintainServerList\r\n" +
        "REGVALUETOSCAN=HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\SharedAccess\\Parameters\\FirewallPolicy\\DomainProfile\\EnableFirewall\r\n";


        public int CurrentSnapshot
        {
            [System.Diagnostics.DebuggerHidden]
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return snapshot;
            }
        }

        /// <summary>
        /// These three return 0 before StartScan has created the pools. Remaining and Scanned also
        /// return 0 after WaitScan clears ths.
        /// </summary>
        public int Remaining { get { return ths == null ? 0 : ths.QueuedItems; } }
        public int Scanned { get { return ths == null ? 0 : ths.CompletedItems; } }
        public int Inserted { get { return db == null ? 0 : db.CompletedItems; } }
        /// <summary>
        /// Every item offered to AddComputerToScan is counted here, including skipped ones.
        /// PopulateComputers resets it to 0.
        /// </summary>
        private int networkItems = 0;
        public int NetworkItemCount { get { return networkItems; } }
        public int StartedScans { get { return started; } }
        public int Errors { get { return errors; } }
        public int Avoided { get { return avoided; } }
        public DateTime StartTime { get { return startTime; } set { startTime = value; } }
        public ScanFolderConfig ScanConfig { get { return config; } set { config = value; } }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        public ScanFolderEngine(ScanFolderConfig scanConfig)
            : this(scanConfig, null)
        {
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        public ScanFolderEngine(ScanFolderConfig scanConfig, IScanProgressForm scanProgressControl)
        {
            // These values are assigned on NativeLibrary.Connection before the passwords are
            // loaded.
            NativeLibrary.Connection.LauncherName = "FileAuditAgent.exe";
            NativeLibrary.Connection.LauncherService = "FALauncherService";
            NativeLibrary.Connection.CommunicationPipe = "FileAuditData";
            NativeLibrary.Connection.LoadPasswords();
            config = scanConfig;
            statusForm = scanProgressControl;
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        private void AddComputerToScan(NativeLibrary.NetComputerItem c)
        {
            // A computer with a NetBIOS name goes through the IsNew check. Computers built from an
            // IP range have none, so they are always queued.
            networkItems++;
            if (!string.IsNullOrEmpty(c.NetBIOSName))
            {
                if (!ths.IsNew(c.NetBIOSName, false))
                {
                    avoided++;
                    return;
                }
            }

            // started is raised before Produce, so a fast completion notification cannot drop it
            // below the real number of running scans.
            lock (this)
            {
                started++;
            }
            ths.Produce(c);
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        private void DatabaseNotification(PooledDataBaseThread2 sender, ObtaTia.DocumentLibrary.PooledWorkerThread.NotifyLevel level, object param)
        {
            if (statusForm != null)
            {
                statusForm.DatabaseNotification(sender, level, param);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        private void DatabasePoolNotification(DocumentLibrary.WorkerThreadPool sender, DocumentLibrary.WorkerThreadPool.Action action)
        {
            if (statusForm != null)
            {
                statusForm.DatabasePoolNotification(sender, action);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        private void Notify(ObtaTia.DocumentLibrary.ConnectionItem c, DocumentLibrary.PooledWorkerThread.NotifyLevel level)
        {
            // A failure inside the progress form is swallowed so that the accounting below still
            // runs.
            try
            {
                if (statusForm != null)
                {
                    statusForm.ProgressNotification(c, level);
                }
            }
            catch
            {
            }
            bool stopScan = false;
            lock (this)
            {
                // A Completed level ends a running scan unless its state already did. A Finished2
                // state is counted as avoided.
                if (level == ObtaTia.DocumentLibrary.PooledWorkerThread.NotifyLevel.Completed)
                {
                    if (c.State != ObtaTia.DocumentLibrary.PooledConnectionThread.State.Finished &&
                        c.State != ObtaTia.DocumentLibrary.PooledConnectionThread.State.Finished2)
                    {
                        started--;
                    }
                }
                else if (level == ObtaTia.DocumentLibrary.PooledWorkerThread.NotifyLevel.Cancelled)
                {
                    started--;
                }

                // A Finished state lowers the count whatever the level. So Completed with Finished
                // lowers it once, but Cancelled with Finished lowers it twice. Example: Completed
                // with Finished2 gives started −1 and avoided +1.
                if (c.State == ObtaTia.DocumentLibrary.PooledConnectionThread.State.Finished)
                {
                    started--;
                }
                else if (c.State == ObtaTia.DocumentLibrary.PooledConnectionThread.State.Finished2)
                {
                    started--;
                    avoided++;
                }

                // scanStarted stays false while PopulateComputers is still queueing. This keeps
                // the first computer from stopping the scan when it finishes before the others are
                // added. StopScan is called outside the lock.
                stopScan = (started == 0) && scanStarted;
            }
            if (stopScan)
            {
                StopScan();
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        public void InsertError(string item, string step, string message)
        {
            try
            {
                // No-op once AbortScan has cleared statusForm.
                if (statusForm != null)
                {
                    statusForm.InsertProgressError(item, step, message);
                }

            }
            catch
            {
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        public void SetProgressTitle(string title)
        {
            try
            {
                if (statusForm != null)
                {
                    statusForm.SetProgressTitle(title);
                }
            }
            catch
            {
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        private void AddDomainComputers(string domain)
        {
            List<string> names = new List<string>();
            // Each returned name is used as both the host name and the NetBIOS name. Exceptions
            // from the browse reach the caller; AddADComputers handles DomainException.
            NativeLibrary.ComputerBrowser.RetrieveComputerFromDomain(domain, names);
            foreach (string name in names)
            {
                NativeLibrary.NetComputerItem p = new NativeLibrary.NetComputerItem(name, name);
                AddComputerToScan(p);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        private void AddADComputers(string ldapPath, bool ou)
        {
            try
            {
                System.DirectoryServices.DirectorySearcher dirSearch = new System.DirectoryServices.DirectorySearcher(
                    new System.DirectoryServices.DirectoryEntry()
                    {
                        Path = string.Format("LDAP://{0}", ldapPath)
                    });
                // Matches computer objects but excludes disabled accounts. Bit 2 of
                // userAccountControl is tested with the LDAP bitwise-AND matching rule
                // 1.2.840.113556.1.4.803.
                dirSearch.Filter = "(&(objectCategory=Computer)(!(userAccountControl:1.2.840.113556.1.4.803:=2)))";
                // Setting a page size makes the searcher page through results, so large
                // directories are read past the server's per-query limit.
                dirSearch.PageSize = 100;
                dirSearch.CacheResults = false;
                dirSearch.PropertiesToLoad.Add("sAMAccountName");
                dirSearch.PropertiesToLoad.Add("dNSHostName");
                dirSearch.SearchScope = System.DirectoryServices.SearchScope.Subtree;
                foreach (System.DirectoryServices.SearchResult item in dirSearch.FindAll())
                {
                    System.DirectoryServices.DirectoryEntry entry = item.GetDirectoryEntry();
                    string dns = (string)entry.Properties["dNSHostName"].Value;
                    // Computer sAMAccountName values end in $, so "PC01$" becomes "PC01". The DNS
                    // host name is used for the connection when present; otherwise the NetBIOS
                    // name is.
                    string netBios = entry.Properties["sAMAccountName"].Value.ToString().Replace("$", "");
                    NativeLibrary.NetComputerItem c = new NativeLibrary.NetComputerItem(string.IsNullOrEmpty(dns) ? netBios : dns, netBios);
                    AddComputerToScan(c);
                }
            }
            catch (Exception ex)
            {
                // A domain given by NetBIOS name falls back to browsing the domain when the LDAP
                // search fails. Any computers already queued by the search stay queued.
                if (!ou)
                {
                    try
                    {
                        AddDomainComputers(ldapPath);
                        return;
                    }
                    catch (NativeLibrary.DomainException dex)
                    {
                        // Step 0 means no domain controller was found, and step 1 means the
                        // listing failed. Any other step, and any exception that is not
                        // DomainException, leaves this method.
                        if (dex.Step == 0)
                        {
                            InsertError(ldapPath, "Domain controller not found", string.Empty);
                        }
                        else if (dex.Step == 1)
                        {
                            this.InsertError(ldapPath, "Failed to retrieve computers", string.Format("Domain controller : {0} Error: {1}  {2}", dex.Info, dex.Error, dex.ErrorDescription));
                        }
                        else
                        {
                            throw;
                        }
                        return;
                    }
                }
                System.Diagnostics.Trace.WriteLine(ex.Message, "GetComputerList");
                InsertError(ldapPath, "Failed to retrieve computers", ex.Message);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        private void PopulateComputers()
        {
            // Enumerate networks
            networkItems = 0;
            // With more than one item, or a single item that is not a computer, the native debug
            // popup is turned off. An empty ScanItems array makes the index throw, and StartScan
            // turns that into an abort and rethrow.
            if (config.ScanItems.Length > 1 || !(config.ScanItems[0] is NativeLibrary.NetComputerItem))
            {
                NativeLibrary.Connection.DisableDebugPopup = true;
            }
            foreach (NativeLibrary.NetworkItem n in config.ScanItems)
            {
                if (n is NativeLibrary.NetComputerItem)
                {
                    AddComputerToScan((NativeLibrary.NetComputerItem)n);
                }
                else if (n is NativeLibrary.NetIpRangeItem)
                {
                    NativeLibrary.NetIpRangeItem ip = (NativeLibrary.NetIpRangeItem)n;
                    // The bounds are inclusive, so From = To gives one address, and To = From + 3
                    // gives four. If From is greater than To, nothing is added.
                    for (int ti = ip.Ipv4From; ti <= ip.Ipv4To; ti++)
                    {
                        NativeLibrary.NetComputerItem compItem = new NativeLibrary.NetComputerItem(NativeLibrary.NetIpRangeItem.Ipv4ToString(ti));
                        compItem.FromIpRange = true;
                        AddComputerToScan(compItem);
                    }
                }
                else if (n is NativeLibrary.NetDomainItem)
                {
                    string domain = ((NativeLibrary.NetDomainItem)n).NetBIOSName;
                    // The domain's NetBIOS name serves as the LDAP path and, on failure, as the
                    // domain to browse.
                    AddADComputers(domain, false);
                }
                else if (n is NativeLibrary.NetOuItem)
                {
                    NativeLibrary.NetOuItem ou = (NativeLibrary.NetOuItem)n;
                    AddADComputers(ou.DistinguishName, true);
                }
            }
        }
        /// <summary>
        /// Becomes true only after population, under lock(this). It tells Notify whether a zero
        /// count really means the scan has ended.
        /// </summary>
        bool scanStarted;
        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        public void StartScan()
        {
            // Reset first so that notifications from a previous run, or from this one during
            // population, cannot trigger StopScan.
            scanStarted = false;
            try
            {
                startTime = DateTime.Now;

                DocumentLibrary.DatabaseConnectionSettings dbc = new DocumentLibrary.DatabaseConnectionSettings(config.ConnectionString, config.DatabaseProvider);
                try
                {
                    snapshot = DocumentLibrary.DatabaseHelper.CommonQueries.GetSnapshot(config.DatabaseProvider, config.ConnectionString, 1);
                }
                catch (Exception)
                {
                    snapshot = 1;
                }
                // Get next batch/group
                try
                {
                    this.batchSnapshot = DocumentLibrary.DatabaseHelper.CommonQueries.GetSnapshot(config.DatabaseProvider, config.ConnectionString, 1, 0, "Scans", "id_scan") + 1;
                }
                catch { }
                snapshot++;
                // A single database thread writes everything for the new snapshot.
                db = new DataBaseThreadPool2(dbc, 1, snapshot, this.ScanConfig);
                db.Notifications += new PooledDataBaseThread2.Notification(DatabaseNotification);
                db.PoolNotifications += new DocumentLibrary.WorkerThreadPool.PoolNotification(this.DatabasePoolNotification);
                db.Start();

                ths = new ScanFolderThreadPool(config.ThreadCount, db, config.ScanMode);
                ths.IniConfiguration = config.AgentConfiguration;
                // For Complete and Update modes, computers already stored under this snapshot are
                // preloaded. An OsLevel above 0 marks a server, anything else a workstation, and
                // every name also goes into AlreadyDone. The values are null because only the keys
                // are used.
                if (this.ScanConfig.ScanMode == ScanFolderConfig.SnapshotMode.Complete ||
                    this.ScanConfig.ScanMode == ScanFolderConfig.SnapshotMode.Update)
                {
                    DocumentLibrary.DatabaseHelper.QueryDataTable t = new DocumentLibrary.DatabaseHelper.QueryDataTable(dbc, string.Format("SELECT server_name, OsLevel FROM servers WHERE id_snapshot = {0}", snapshot));
                    foreach (System.Data.DataRow dr in t.Rows)
                    {
                        string sName = (string)dr[0];
                        if ((int)dr[1] > 0)
                        {
                            ths.ServersAlreadyDone[sName] = null;
                        }
                        else
                        {
                            ths.WorkstationsAlreadyDone[sName] = null;
                        }
                        ths.AlreadyDone[sName] = null;
                    }
                }
                ths.Start();
                // Subscribed before PopulateComputers queues any computer, so no completion for a
                // queued item goes unseen.
                ths.Notifications += new ObtaTia.DocumentLibrary.PooledConnectionThread.Notification(this.Notify);

                PopulateComputers();
                bool allDone;
                // Population is over here. If every queued computer already reported back, Notify
                // did not stop the scan because scanStarted was false, so it is stopped below.
                lock (this)
                {
                    scanStarted = true;
                    allDone = (started == 0);
                }
                // When nothing was submitted, for example because every computer was skipped or
                // the domain lookups failed, the scan is aborted instead of stopped.
                if (ths.SubmitedItems == 0)
                {
                    AbortScan();
                }
                else if (allDone)
                {
                    StopScan();
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Both pools are aborted before the abort is rethrown, so no worker thread is left
                // running.
                this.AbortScan();
                throw;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.Message);
                System.Diagnostics.Trace.WriteLine(string.Empty);
                AbortScan();
                throw;
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        public void WaitScan()
        {
            if (db != null)
            {
                // Blocks until the database pool has stopped. The scan pool is then released and
                // cleared, so Remaining and Scanned read 0.
                db.WaitStopped();
            }
            if (ths != null)
            {
                ths.Release();
                ths = null;
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        public void StopScan()
        {
            // The null checks let this run before StartScan or after a partial start. The scan
            // pool is stopped before the database pool.
            if (ths != null)
                ths.Stop();
            if (db != null)
                db.Stop();
        }

        [System.Diagnostics.DebuggerHidden]
        [System.Diagnostics.DebuggerStepThrough]
        public void AbortScan()
        {
            // Cleared first so that Notify, InsertError and SetProgressTitle stop calling the form
            // while the pools abort.
            statusForm = null;
            if (ths != null)
                ths.Abort();
            if (db != null)
                db.Abort();
        }
    }
}
