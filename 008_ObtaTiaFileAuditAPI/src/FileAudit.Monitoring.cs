/*
 * Partial FileAudit logic that evaluates access events against monitor rules and runs each
 * matching rule's actions: email, database alert and triggered processes. It also pushes events to
 * real-time client views and manages the worker pools, scheduled servers and scan or monitor
 * engines. SubmitAccessEvent is the entry point: it sends each event to the real-time display pool
 * and then to the alert pool, whose worker ends in ManageAlertExecution. The rule list is guarded
 * by objMonitorRules, the configured servers by configuredServersLock, and scans and monitor
 * restarts by ScanEngineLock. Start and Stop bring the pools up and down as a set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.Alerts;
using NativeLibrary;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.FileAuditAPI.Scanner;
using ObtaTia.FileAuditAPI.Cloud;


namespace ObtaTia.FileAuditAPI
{
    public partial class FileAudit : ObtaTia.DocumentLibrary.DocumentConfigurations.ConfigurationBase, IFileAudit
                                                                                   , ObtaTia.DocumentConfigurations.ConfigurationSections.IAccounts
                                                                                   , ObtaTia.Base.TaskScheduler.IScheduler
                                                                                   , IFileAuditSerializer
                                                                                   , global::Cloud.Audit.Client.Interfaces.ISimpleLogger
    {

        #region Automatic Actions

        /// <summary>
        /// Runs every alert action for one access event. It first fills the derived
        /// PermissionsChanges, NewOwner and NewFileName fields, so rule validation and argument
        /// templates see them. For ChangePermission only the permissions string is set and NewOwner
        /// becomes empty; for ChangeOwner it is the reverse; other access types get both as empty
        /// strings. A failure anywhere outside the inner try blocks, such as the database insert,
        /// is logged by the outer catch and skips the remaining matching rules.
        /// </summary>
        public void ManageAlertExecution(AccessEvent accessEvent)
        {
            try
            {
                accessEvent.PermissionsChanges = accessEvent.AccessType == AccessType.ChangePermission ? GetStringForPermissions(accessEvent) : string.Empty;
                accessEvent.NewOwner = accessEvent.AccessType == AccessType.ChangeOwner ? GetNewOwnerForTakeOwnership(accessEvent) : string.Empty;
                if (accessEvent.NewFileName == null) accessEvent.NewFileName = string.Empty;
                // Matching enabled rules are copied out under the lock and processed after it is
                // released. Notifications, database writes and process launches therefore never
                // run while objMonitorRules is held.
                List<MonitorRule> monitorRuleList = new List<MonitorRule>();
                lock (objMonitorRules)
                {
                    foreach (MonitorRule monitorRule in monitorRules)
                    {
                        if (!monitorRule.Disabled)
                        {
                            if (monitorRule.Validate(accessEvent))
                            {
                                monitorRuleList.Add(monitorRule);
                            }
                        }
                    }

                }
                foreach (var rule in monitorRuleList)
                {
                        // ProcessAccessEvent returns the BaseEvent used to fill in alert text and
                        // process arguments. The email step below is still attempted when it is
                        // null, but the database alert and triggered processes run only when it is
                        // non-null.
                        BaseEvent encodingTable = rule.ProcessAccessEvent(accessEvent, this);

                    // send the notification, according to the options
                    try
                    {
                        // SendToBoth matches both this check and the database check further down.
                        // SendAlertsByEmail gets only email and SendAlertsToReport only the
                        // database row. Email failures are caught here, so they do not stop the
                        // database alert or the processes.
                        if (this.Options.AlertSendingMode == AlertSendingMode.SendToBoth ||
                            this.Options.AlertSendingMode == AlertSendingMode.SendAlertsByEmail)
                            SendNotification(rule, encodingTable);
                    }
                    catch (Exception ex)
                    {
                        TraceLog.TraceError("Unable to send notifications: {0}", ex);
                    }

                    // Triggered processes are not gated by AlertSendingMode; they run for every
                    // matching rule whose ProcessAccessEvent returned a non-null event.
                    if (encodingTable != null)
                    {
                        if (this.Options.AlertSendingMode == AlertSendingMode.SendToBoth ||
                            this.Options.AlertSendingMode == AlertSendingMode.SendAlertsToReport)
                        {
                            Alert sensitiveInformationAlert = new Alert(rule, encodingTable);
                            sensitiveInformationAlert.SendToDatabase(GetDbConnectionEx());
                        }

                        foreach (TriggeredProcess itemProcess in rule.ProcessList)
                        {
                            // Entries with an empty Executable are skipped silently. Each
                            // remaining entry gets its own Process object, disposed at the end of
                            // the using block.
                            if (!string.IsNullOrEmpty(itemProcess.Executable))
                            {
                                using (var t = new Process())
                                {

                                    // Scripts ending in .ps1 are run through powershell.exe when
                                    // it can be found. Otherwise the script path itself is used as
                                    // the executable. The extension check is case-sensitive, so
                                    // ".PS1" takes the plain-executable branch.
                                    if (itemProcess.Executable.EndsWith(".ps1"))
                                    {
                                        string powerShellPath = null;
                                        // The Sysnative folder is visible to 32-bit processes on
                                        // 64-bit Windows and maps to the 64-bit System32. The
                                        // 64-bit PowerShell is therefore preferred when it exists,
                                        // with the System folder used otherwise.
                                        if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Windows) + "\\Sysnative"))
                                        {
                                            powerShellPath = Environment.GetFolderPath(Environment.SpecialFolder.Windows) +
                                                    "\\Sysnative\\WindowsPowerShell\\v1.0\\powershell.exe";
                                        }
                                        else
                                        {
                                            powerShellPath =
                                                Environment.GetFolderPath(Environment.SpecialFolder.System) +
                                                    "\\WindowsPowerShell\\v1.0\\powershell.exe";
                                        }

                                        if (File.Exists(powerShellPath))
                                        {
                                            t.StartInfo.FileName = powerShellPath;
                                            // The doubled braces are literal braces in
                                            // string.Format. Unless the current policy is
                                            // AllSigned, the command sets a process-scope Bypass
                                            // policy and then invokes the script with the call
                                            // operator. Example: Executable C:\s\a.ps1 with a
                                            // non-empty Arguments template becomes & 'C:\s\a.ps1'
                                            // followed by a space and the formatted arguments.
                                            // With empty Arguments, neither the space nor an
                                            // argument string is appended.
                                            t.StartInfo.Arguments = string.Format(
                                                "-Command \"if((Get-ExecutionPolicy) -ne 'AllSigned'){{Set-ExecutionPolicy -Scope Process Bypass}}; & '{0}'{1}{2}\"",
                                                itemProcess.Executable,
                                                string.IsNullOrEmpty(itemProcess.Arguments) ? string.Empty : " ",
                                                string.IsNullOrEmpty(itemProcess.Arguments) ? string.Empty : encodingTable.ToString(itemProcess.Arguments));

                                        }
                                        else
                                        {
                                            t.StartInfo.FileName = itemProcess.Executable;
                                            // The Arguments template is turned into the final
                                            // argument string by the event's ToString overload.
                                            // The same conversion is used in the non-PowerShell
                                            // branch below.
                                            t.StartInfo.Arguments = encodingTable.ToString(itemProcess.Arguments);
                                        }

                                    }
                                    else
                                    {
                                        t.StartInfo.FileName = itemProcess.Executable;
                                        t.StartInfo.Arguments = encodingTable.ToString(itemProcess.Arguments);
                                    }

                                    
                                    t.StartInfo.WorkingDirectory = itemProcess.WorkingFolder;


                                    // Standard error redirection only works with UseShellExecute
                                    // set to false. Each stderr line is routed to
                                    // StderrOutputHandler, and EnableRaisingEvents lets the
                                    // Process raise its events.
                                    t.StartInfo.RedirectStandardError = true;
                                    t.ErrorDataReceived += StderrOutputHandler;
                                    t.EnableRaisingEvents = true;
                                    t.StartInfo.UseShellExecute = false;
                                    // The quoted file name plus arguments forms the single command
                                    // line passed to the impersonation call. It is also the text
                                    // logged on success or failure.
                                    string info = $"\"{t.StartInfo.FileName}\" {t.StartInfo.Arguments}";
                                    try
                                    {
                                        // Impersonation is used only when Domain, UserName and
                                        // Password are all non-empty. In that branch the Process
                                        // object t is never started, so the stderr handler
                                        // configured above does not apply. Success is logged only
                                        // when CreateProccessImpersonated returns true.
                                        if (!string.IsNullOrEmpty(itemProcess.Domain) &&
                                            !string.IsNullOrEmpty(itemProcess.UserName) &&
                                            !string.IsNullOrEmpty(itemProcess.Password))
                                        {
                                            if (
                                                ImpersonateEngine.CreateProccessImpersonated(info,
                                                    itemProcess.WorkingFolder, itemProcess.UserName,
                                                    itemProcess.Domain, itemProcess.Password))
                                            {
                                                TraceLog.TraceInformation(
                                                    "Triggered process {0} as user {1}", info,
                                                    (itemProcess.Domain + @"\" + itemProcess.UserName));
                                            }
                                        }
                                        else
                                        {
                                            // Without credentials the process starts under the
                                            // service's own account. BeginErrorReadLine must
                                            // follow Start for the asynchronous stderr reads to
                                            // begin.
                                            t.Start();
                                            t.BeginErrorReadLine();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A launch failure is logged and the loop moves on to the
                                        // next TriggeredProcess of the same rule.
                                        TraceLog.TraceError("Unable to trigger the process {0}: {1}", info, ex);
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                TraceLog.TraceError("Unable to manage the alert: {0}", ex);
            }
        }

        /// <summary>
        /// Receives stderr lines from directly started alert processes. Null or empty Data is
        /// skipped; a null value marks the end of the stream.
        /// </summary>
        void StderrOutputHandler(object sendingProcess, DataReceivedEventArgs outLine)
        {
            if (!string.IsNullOrEmpty(outLine.Data))
            {
                TraceLog.TraceError("Error in process triggered by alert, error: {0}", outLine.Data);
            }
        }

        #endregion Automatic Actions

        #region SubmitAccessEvent

        /// <summary>
        /// Real-time views receive the event before alert evaluation is queued, so both paths get
        /// the same AccessEvent instance.
        /// </summary>
        public void SubmitAccessEvent(AccessEvent accessEvent)
        {

            GetServerNameIncludingFileExtensions(accessEvent.ServerName);
            

            SubmitDisplayInRealTime(accessEvent);

            SubmitManageAlert(accessEvent);
        }




        #endregion

        #region Alert




        /// <summary>
        /// When the alert pool does not exist, the event is dropped with an error log, unlike
        /// SubmitDisplayInRealTime, which falls back to handling the event inline.
        /// </summary>
        public void SubmitManageAlert(AccessEvent accessEvent)
        {
            if (manageAlertThreadPool == null)
            {
                TraceLog.TraceError("Unable to manage alert: Thread pool not started");
                return;
            }

            manageAlertThreadPool.Produce(accessEvent);
        }

        /// <summary>
        /// The pool is built by StartThreadPool, which infers the concrete pool type from the
        /// manageAlertThreadPool field.
        /// </summary>
        private void StartManageAlertThreadPool()
        {
            this.StartThreadPool(out manageAlertThreadPool, "Manage Alert");
        }


        private void StopManageAlertThreadPool()
        {
            this.StopThreadPool(manageAlertThreadPool, "Manage Alert");
        }

        #endregion

        /// <summary>
        /// Four mail and OAuth2 notification handlers are attached before the pool starts;
        /// StopMailThreadPool detaches the same four. This pool is constructed directly rather than
        /// through StartThreadPool.
        /// </summary>
        private void StartMailThreadPool()
        {
            EmailNotificationConfiguration.MailError += NotifyMailError;
            EmailNotificationConfiguration.MailSuccess += NotifyMailSuccess;
            OAuth2.OAuth2RefreshTokenFail += NotifyOAuth2RefreshTokenFail;
            OAuth2.OAuth2Restablished += NotifyOAuth2TokenRestablishment;
            TraceLog.TraceInformation("Starting the mail thread pool");
            mailThreadPool = new FileAuditMailThreadPool(this);
            mailThreadPool.Start();
        }

        private void StopMailThreadPool()
        {
            // The null check and the reset of mailThreadPool at the end make a second call, or a
            // call before Start, a no-op. This also keeps handlers from being removed twice.
            if(mailThreadPool == null)
            {
                return; // No need to destroy if not created.
            }
            

            EmailNotificationConfiguration.MailError -= NotifyMailError;
            EmailNotificationConfiguration.MailSuccess -= NotifyMailSuccess;

            OAuth2.OAuth2RefreshTokenFail -= NotifyOAuth2RefreshTokenFail;
            OAuth2.OAuth2Restablished -= NotifyOAuth2TokenRestablishment;
            TraceLog.TraceInformation("Stopping the mail thread pool");
            mailThreadPool.Stop();
            mailThreadPool.WaitStopped(10000);
            mailThreadPool = null;

        }


        #region RealTimeMonitorRecord

        /// <summary>
        /// Events are queued to the display pool when it exists; otherwise they are displayed
        /// inline on the caller's thread. Any exception is logged and not rethrown, so the caller's
        /// alert step still runs.
        /// </summary>
        public void SubmitDisplayInRealTime(AccessEvent accessEvent)
        {
            try
            {
                if (realTimeDisplayThreadPool != null)
                    realTimeDisplayThreadPool.Produce(accessEvent);
                else DisplayInRealTime(accessEvent);
            }
            catch (Exception ex)
            {
                TraceLog.TraceError("Unable to display in real time: {0}", ex);
            }
        }

        /// <summary>
        /// Sends one event to every real-time client view whose AccessEventFilter accepts it.
        /// Matching views are collected under the realTimeViews lock and called back outside it, so
        /// a slow client does not hold the lock.
        /// </summary>
        public void DisplayInRealTime(AccessEvent accessEvent)
        {
            try
            {
                List<RealTimeView> views = new List<RealTimeView>();
                lock (realTimeViews)
                {
                    foreach (var item in realTimeViews)
                    {
                        if (item.Value.AccessEventFilter.Validate(accessEvent))
                        {
                            views.Add(item.Value);
                        }
                    }
                }
                foreach (var view in views)
                {
                    try
                    {
                        view.ClientCallBack.UpdateClientView(view.ViewId, accessEvent);
                    }
                    catch (Exception ex)
                    {
                        // This is the standard approach according to MSDN Documentation, when the client closes the connection, 
                        // the incoming exception depends on the transport, the incoming exception may vary
                        System.Diagnostics.Trace.TraceWarning("Dirty client, call back instances will ne cleaned: {0}", ex);
                        // A view whose callback throws is removed by its UniqueId, so each later
                        // event skips that client. The lock is taken again only for the removal.
                        lock (realTimeViews)
                        {
                            realTimeViews.Remove(view.UniqueId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceLog.TraceError(string.Format("Exception while displaying events in real time {0}", ex));
            }
        }

        private void StartRealTimeDisplayThreadPool()
        {
            this.StartThreadPool(out realTimeDisplayThreadPool, "real time display");
        }

        private void StopRealTimeDisplayThreadPool()
        {
            this.StopThreadPool(realTimeDisplayThreadPool, "real time display");
        }

        #endregion RealTimeMonitorRecord



        #region Asynchronous Operations

        /// <summary>
        /// With a pool, the operation is queued. Without one, it runs at once on the calling
        /// thread, so operations still execute when the pool field is null.
        /// </summary>
        private void ProduceAsyncOperation(WorkerThreadPool workerThreadPool, AsyncOperation operation)
        {
            if (workerThreadPool != null)
            {
                workerThreadPool.Produce(operation);
            }
            else
            {

                // this can happen if the service is stopping, we need to always execute the async operations
                operation.ExecuteOperation();
            }

        }
        /// <summary>
        /// The out parameter's declared type decides which pool class is built. Activator passes
        /// this FileAudit instance to the pool's constructor, so TThreadPool needs a public
        /// constructor that accepts it, or creation throws at runtime.
        /// </summary>
        private void StartThreadPool<TThreadPool>(out TThreadPool threadPool, string threadPoolName)
                                                            where TThreadPool : WorkerThreadPool
        {
            TraceLog.TraceInformation(string.Format("Starting the async {0} thread pool", threadPoolName));
            threadPool = (TThreadPool)Activator.CreateInstance(typeof(TThreadPool), this);
            threadPool.Start();
        }
        /// <summary>
        /// The pool is passed by value, so the caller's field still references the stopped pool
        /// afterwards; only StopMailThreadPool clears its own field. A null pool, for example one
        /// never started, returns at once.
        /// </summary>
        private void StopThreadPool(WorkerThreadPool threadPool, string threadPoolName)
        {
            if (threadPool == null) return;
            TraceLog.TraceInformation(string.Format("Stopping the async {0} thread pool", threadPoolName));
            threadPool.Stop();
            threadPool.WaitStopped(10000);
        }

        private void QueueAsyncOperation(AsyncOperation operation)
        {
            ProduceAsyncOperation(asyncOperationThreadPool, operation);
        }

        private void StartAsyncOperationThreadPool()
        {
            // The empty name yields the log text "Starting the async  thread pool", with two
            // spaces where a name would go.
            this.StartThreadPool(out asyncOperationThreadPool, string.Empty);
        }

        private void StopAsyncOperationThreadPool()
        {
            this.StopThreadPool(asyncOperationThreadPool, string.Empty);
        }

        private void QueueAsyncDatabaseOperation(AsyncOperation operation)
        {
            ProduceAsyncOperation(asyncDatabaseOperationThreadPool, operation);
        }

        private void StartAsyncDatabaseOperationThreadPool()
        {
            this.StartThreadPool(out asyncDatabaseOperationThreadPool, "database operations");
        }

        private void StopAsyncDatabaseOperationThreadPool()
        {
            this.StopThreadPool(asyncDatabaseOperationThreadPool, "database operations");
        }

        private void QueueAsyncScanFolderOperation(AsyncOperation operation)
        {
            ProduceAsyncOperation(asyncScanFolderThreadPool, operation);
        }

        private void StartAsyncScanFolderThreadPool()
        {
            this.StartThreadPool(out asyncScanFolderThreadPool, "scan folder");
        }

        private void StopAsyncScanFolderThreadPool()
        {
            this.StopThreadPool(asyncScanFolderThreadPool, "scan folder");
        }
        #endregion Asynchronous Operations

        #region StartStop

        /// <summary>
        /// Background services, the scheduler and the event, mail, display and alert pools start
        /// before the three async operation pools. Passwords are then tested, and the service-start
        /// event is recorded last.
        /// </summary>
        public void Start()
        {

            this.StartBackgroundServices();
            this.StartScheduler();
            this.StartMailThreadPool();
            this.StartRealTimeDisplayThreadPool();
            this.StartManageAlertThreadPool();
            this.StartEventProcessing();
            this.StartMonitoringPerformance();
            this.StartAsyncOperationThreadPool();
            this.StartAsyncDatabaseOperationThreadPool();
            this.StartAsyncScanFolderThreadPool();
            Connection.TestPasswords();
            InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.ServiceStart, Resources.FileAuditServiceStarted);
        }

        /// <summary>
        /// Only records the stopping event; callers still need Stop to tear anything down.
        /// </summary>
        public void NotifyStop()
        {

            InsertServiceEvent(ServiceEventLevel.Information, ServiceEventId.ServiceStop, Resources.FileAuditServiceStopping);
        }

        /// <summary>
        /// Components stop in the same order Start created them. The database connection is
        /// disposed last and set to null.
        /// </summary>
        public void Stop()
        {
            this.StopBackgroundServices();
            this.StopScheduler();
            this.StopMailThreadPool();
            this.StopRealTimeDisplayThreadPool();
            this.StopManageAlertThreadPool();
            this.StopEventProcessing();
            this.StopMonitoringPerformance();
            this.StopAsyncOperationThreadPool();
            this.StopAsyncDatabaseOperationThreadPool();
            this.StopAsyncScanFolderThreadPool();
            if (databaseConnection != null)
                databaseConnection.Dispose();
            databaseConnection = null;
        }

        #endregion StartStop

        #region MonitorRules

        /// <summary>
        /// Gets the list of filtered monitor rules.
        /// </summary>
        /// <param name="auditedPath">The audited path to search in each monitor rules filters.</param>
        /// <returns>The list of filtered monitor rules.</returns>
        public List<MonitorRule> GetFilteredMonitorRules(AuditedPath auditedPath)
        {
            // Disabled rules are included. The break stops after the first matching filter, so a
            // rule with several filters on the same path is added only once.
            List<MonitorRule> result = new List<MonitorRule>();
            lock (objMonitorRules)
            {
                foreach (MonitorRule rule in this.monitorRules)
                {
                    foreach (AuditedPath path in rule.PathFilters)
                    {
                        if (path.UniqueId == auditedPath.UniqueId)
                        {
                            result.Add(rule);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Find a MonitorRule by its name.
        /// </summary>
        /// <param name="ruleName">The name of the rule.</param>
        /// <returns>The MonitorRule if exists, else null.</returns>
        public MonitorRule FindMonitorRule(string ruleName)
        {
            // Returns the first rule whose Name equals ruleName, using ordinal, case-sensitive
            // string equality; otherwise returns null. The lock is released on either return.
            lock (objMonitorRules)
            {
                foreach (MonitorRule rule in this.monitorRules)
                {
                    if (rule.Name == ruleName)
                    {
                        return rule;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Check if the MonitorRule exists.
        /// </summary>
        /// <param name="ruleName">The name of the rule.</param>
        /// <returns>True if the rule exists, false otherwise.</returns>
        public bool DoesMonitorRuleExists(string ruleName)
        {
            return FindMonitorRule(ruleName) != null;
        }

        /// <summary>
        /// Delete the specified MonitorRule.
        /// </summary>
        /// <param name="ruleName">The Name of the MonitorRule to delete.</param>
        public void DeleteMonitorRule(string ruleName)
        {
            // The engine entry is removed even when no rule has that name. FindMonitorRule takes
            // the same lock again, which is allowed because C# Monitor locks are reentrant on the
            // same thread.
            lock (objMonitorRules)
            {
                MonitorRule rule = this.FindMonitorRule(ruleName);
                if (rule != null)
                {
                    this.monitorRules.Remove(rule);
                }
                this.MonitorEngines.Remove(ruleName);
            }
        }

        /// <summary>
        /// Set the MonitorRule, update it if already exists or add it to the collection.
        /// </summary>
        /// <param name="monitorRule">The MonitorRule to set.</param>
        public void SetMonitorRule(MonitorRule monitorRule)
        {
            // Recipients and triggered processes are registered outside the rule lock, before the
            // rule itself is stored.
            foreach (var recipient in monitorRule.Recipients)
            {
                this.AddRecipientIfNew(recipient);
            }
            foreach (var processInformation in monitorRule.ProcessList)
            {
                this.AddTriggeredProcessIfNew(processInformation);
            }
            lock (objMonitorRules)
            {
                // A rule with the same Name is replaced in place, keeping its position in the
                // list. Its engine is rebuilt only when IsNewEngineNeeded reports a change;
                // otherwise the existing engine stays.
                for (int i = 0; i < monitorRules.Count; i++)
                {
                    if (monitorRules[i].Name == monitorRule.Name)
                    {
                        // check if we need to recreate an engine
                        bool needNewEngine = monitorRule.IsNewEngineNeeded(monitorRules[i]);
                        monitorRules[i] = monitorRule;
                        if (needNewEngine)
                            MonitorEngines[monitorRule.Name] = monitorRule.GetNewMonitorRuleEngine();
                        return;
                    }
                }
                // A new rule is appended, and its engine is stored only when
                // GetNewMonitorRuleEngine returns a non-null value.
                monitorRules.Add(monitorRule);
                MonitorRuleEngine engine = monitorRule.GetNewMonitorRuleEngine();
                if (engine != null)
                {
                    MonitorEngines[monitorRule.Name] = engine;
                }
            }
        }

        /// <summary>
        /// Rename a MonitorRule, if the rule does not exists returns without result.
        /// </summary>
        /// <param name="oldName">The old name of the rule.</param>
        /// <param name="newName">The new name of the rule.</param>
        public void RenameMonitorRule(string oldName, string newName)
        {
            // The rule and its engine entry are renamed independently. An engine keyed by oldName
            // is moved to newName even when no rule with oldName exists. Any engine already under
            // newName is overwritten.
            lock (objMonitorRules)
            {
                MonitorRule rule = this.FindMonitorRule(oldName);
                if (rule != null)
                {
                    rule.Name = newName;
                }

                MonitorRuleEngine engine;
                if (this.MonitorEngines.TryGetValue(oldName, out engine))
                {
                    this.MonitorEngines.Remove(oldName);
                    this.MonitorEngines[newName] = engine;
                }
            }
        }

        #endregion MonitorRules

        #region Scheduling

        /// <summary>
        /// Add the specified server to the list of the ScheduledServers.
        /// </summary>
        /// <param name="serverAddress">The address of the server.</param>
        public void AddServerToSchedule(string serverAddress)
        {
            // The address is resolved to a ComputerItem by GetComputerItem and then goes through
            // the same path as the ComputerItem overload.
            this.AddServerToSchedule(this.GetComputerItem(serverAddress));
        }

        /// <summary>
        /// Add the cloud provider to the list of the ScheduledServers.
        /// </summary>
        /// <param name="provider">The FileAuditProvider.</param>
        public void AddCloudProvider(FileAuditProvider provider)
        {
            // Cloud providers skip the database flush in AddServerToSchedule. The provider's
            // server name is also registered as a configured path.
            this.AddServerToSchedule(new CloudProvider(provider));
            var serverName = CloudProvider.GetServerName(provider);
            this.SetConfiguredPath(new AuditedPath(serverName));
        }

        /// <summary>
        /// Add the cloud provider subscription to the list of the ScheduledServers.
        /// </summary>
        /// <param name="subscription">The <see cref="CloudSubscription"/>.</param>
        public void AddCloudProvider(CloudSubscription subscription)
        {
            // CompanyName is filled from the subscription's DisplayName as well. The configured
            // path comes from the provider alone, so two subscriptions of one provider give the
            // same server name.
            CloudProvider provider = new CloudProvider(subscription.Provider)
                                         {
                                             SubscriptionId = subscription.Id,
                                             DisplayName = subscription.DisplayName,
                                             CompanyName = subscription.DisplayName
                                         };

            this.AddServerToSchedule(provider);
            var serverName = CloudProvider.GetServerName(subscription.Provider);
            this.SetConfiguredPath(new AuditedPath(serverName));
        }

        /// <summary>
        /// Add the specified computer to the list of the ScheduledServers.
        /// </summary>
        /// <param name="server">The computer to schedule.</param>
        public void AddServerToSchedule(ComputerItem server)
        {
            // An existing entry with the same UniqueId is reused, and only its IsScheduled flag is
            // set, so repeated calls never add duplicates. A new CloudProvider is stored as
            // itself, while other computers are wrapped in a new ConfiguredServer. The IsLicensed
            // flag is set only at creation time.
            lock (configuredServersLock)
            {
                ConfiguredServer configuredServer = this.FindConfiguredServer(server);
                if (configuredServer == null)
                {
                    configuredServer = server is CloudProvider ? server as CloudProvider : new ConfiguredServer(server);

                    if (IsServerLicensed(configuredServer.NetBIOSName))
                    {
                        configuredServer.IsLicensed = true;
                    }

                    this.ConfiguredServers.Add(configuredServer);
                }
                configuredServer.IsScheduled = true;
            }
            
            // For non-cloud servers this stops monitoring and signals the scheduler through
            // FlushToDatabase; cloud providers are added without that restart.
            if ((server is CloudProvider) == false)
            {
                this.FlushToDatabase();
            }
            
        }

        /// <summary>
        /// Linear search returning the first server with the given UniqueId, or null. It is safe to
        /// call while configuredServersLock is already held, because the lock is reentrant.
        /// </summary>
        private ConfiguredServer FindConfiguredServer(string uniqueId)
        {
            ConfiguredServer result = null;
            lock (configuredServersLock)
            {
                foreach (ConfiguredServer item in this.ConfiguredServers)
                {
                    if (item.UniqueId == uniqueId)
                    {
                        result = item;
                        break;
                    }
                }
            }
            return result;
        }

        private ConfiguredServer FindConfiguredServer(ComputerItem computerItem)
        {
            return this.FindConfiguredServer(computerItem.UniqueId);
        }

        /// <summary>
        /// Remove the specified computer from the ScheduledServers list.
        /// </summary>
        /// <param name="server">The server to remove.</param>
        public void RemoveServerFromSchedule(ComputerItem server)
        {
            // The server stays in ConfiguredServers with IsScheduled cleared, and no flush or
            // monitor restart follows.
            ConfiguredServer configuredServer = this.FindConfiguredServer(server);
            if (configuredServer != null)
            {
                configuredServer.IsScheduled = false;
            }
        }

        #endregion Scheduling

        #region ScanAudit

        private ScanAuditConfig CreateScanAuditConfigFromNetworkItems(NetworkItem[] items)
        {
            ScanAuditConfig result = this.CreateScanAuditConfig();

            // One thread per target item. For example, three servers give ThreadCount 3, and an
            // empty list gives 0.
            result.ThreadCount = items.Length;
            NetworkItem[] listOfItemsForScan = items;
            result.TargetItems = listOfItemsForScan;
            return result;
        }

        /// <summary>
        /// Copies database settings and filter options into a new scan configuration.
        /// DisableDebugPopup is always true, and RealTime is left as the new object has it.
        /// </summary>
        private ScanAuditConfig CreateScanAuditConfig()
        {
            ScanAuditConfig result = new ScanAuditConfig();

            DocumentLibrary.DatabaseConnectionSettings cs = this.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;

            result.ConnectionString = cs.ConnectionString;
            result.DatabaseProvider = cs.DatabaseProvider;
            result.DatabasePassword = cs.Password;

            result.ExcludedExecutables = options.ExcludedExecutables;
            result.ExcludedExtensions = options.ExcludedExtensions;
            result.ExcludedFilePatterns = options.ExcludedFilePatterns;
            // Only one leading dot is stripped from each extension. For example, ".tmp" becomes
            // "tmp" and "..bak" becomes ".bak". A null array is left as null.
            if (result.ExcludedExtensions != null)
            {
                for (int i = 0; i < result.ExcludedExtensions.Length; i++)
                {
                    if (result.ExcludedExtensions[i].StartsWith("."))
                        result.ExcludedExtensions[i] = result.ExcludedExtensions[i].Substring(1);
                }
            }
            result.ExcludedAccounts = options.ExcludedAccounts;
            result.IgnoreReadExe = options.IgnoreReadExe;
            result.AuditWriteAttributes = options.AuditWriteAttributes;
            result.Booster = options.Booster;
            result.DisableDebugPopup = true;
            result.DatabaseFlushTriggerTransactionsCount = options.DatabaseFlushTriggerTransactionsCount;
            result.IgnoreReadFolderDenied = options.IgnoreReadFolderDenied;
            result.IgnoreNoAuditedLocations = options.IgnoreNoAuditedLocations;
            result.ConfiguredPaths = ConfiguredPaths;
            result.AccessEventAnalyzerGap = options.AccessEventAnalyzerGap;
            return result;
        }

        private ScanAuditConfig CreateScanAuditConfigFromServerNames(IList<string> servers)
        {
            // Each name becomes a new NetComputerItem. The NetComputerItem array passes as
            // NetworkItem[] through array covariance.
            NetComputerItem[] items = new NetComputerItem[servers.Count];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = new NetComputerItem(servers[i]);
            }
            return this.CreateScanAuditConfigFromNetworkItems(items);
        }

        private ScanAuditConfig CreateScanAuditConfigFromComputers(IList<ComputerItem> computers)
        {
            // Each ComputerItem supplies its own NetComputerItem through GetNetComputerItem.
            NetComputerItem[] items = new NetComputerItem[computers.Count];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = computers[i].GetNetComputerItem();
            }
            return CreateScanAuditConfigFromNetworkItems(items);
        }

        /// <summary>
        /// Runs a one-off scan that blocks until it finishes. The license is checked before any
        /// lock is taken, so an unlicensed call throws UserException without touching monitoring.
        /// Holding ScanEngineLock keeps scans and StartMonitor from overlapping.
        /// </summary>
        private void Scan(ScanAuditConfig scanAuditConfig)
        {
            if (!IsLicenseOk)
            {
                throw new UserException(Resources.LicenseProblem);
            }

            TraceLog.TraceInformation("Scan - Client requested a scan - Acquiring ScanEngine Lock.");
            lock (ScanEngineLock)
            {
                IList<string> computerList = null;
                TraceLog.TraceInformation("Scan - ScanEngine Lock Acquired - Stop background monitoring");
                // StopMonitor returns the computers being monitored, or null. That list is used in
                // the finally block to restart monitoring on exactly those computers.
                computerList = this.StopMonitor(false);
                // The scan engine is a local variable here, so the scanAuditEngine field used by
                // real-time monitoring is not replaced by a scan.
                ScanAuditEngine scanEngine = new ScanAuditEngine(scanAuditConfig, new ScanTrace(), new AccessEventDispatcher(this));
                this.AllowDatabaseModificationConnection(false);

                try
                {
                    TraceLog.TraceInformation("Scan - Start Client Scan");
                    scanEngine.StartScan();
                    TraceLog.TraceInformation("Scan - Wait for Client Scan to finish");
                    scanEngine.WaitScan();
                    TraceLog.TraceInformation("Scan - Client Scan Finished");
                }
                finally
                {
                    // Database modification connections are re-allowed and monitoring restarted
                    // even when the scan throws.
                    this.AllowDatabaseModificationConnection(true);
                    if (computerList != null)
                    {
                        TraceLog.TraceInformation("Scan - Restarting background monitoring");
                        this.StartMonitor(computerList);
                    }
                }
            }
            TraceLog.TraceInformation("Scan - ScanEngine Lock Released.");
        }

        public void Scan(IList<string> servers)
        {
            ScanAuditConfig scanAuditConfig = CreateScanAuditConfigFromServerNames(servers);
            Scan(scanAuditConfig);
        }

        public void ScanEx(IList<ComputerItem> servers)
        {
            ScanAuditConfig scanAuditConfig = CreateScanAuditConfigFromComputers(servers);
            Scan(scanAuditConfig);
        }

        /// <summary>
        /// Replaces any running monitor with a new real-time engine held in the scanAuditEngine
        /// field. It uses the same license check and ScanEngineLock as Scan.
        /// </summary>
        private void StartMonitor(ScanAuditConfig scanAuditConfig)
        {
            if (!IsLicenseOk)
            {
                throw new UserException(Resources.LicenseProblem);
            }


            TraceLog.TraceInformation("StartMonitor - Acquiring ScanEngine Lock.");
            lock (ScanEngineLock)
            {
                TraceLog.TraceInformation("StartMonitor - ScanEngine Lock Acquired.");
                this.StopMonitor(false);
                // this is really important
                scanAuditConfig.RealTime = true;

                // Unlike Scan, this path leaves database modification connections disallowed after
                // the engine starts.
                this.AllowDatabaseModificationConnection(false);
                scanAuditEngine = new ScanAuditEngine(scanAuditConfig, new ScanTrace(), new AccessEventDispatcher(this));
                scanAuditEngine.StartScan();
                TraceLog.TraceInformation("StartMonitor - Security logs monitoring has started");

                try
                {
                    // When no cloud monitor exists, the null-conditional skips the whole call.
                    // Otherwise the thread blocks on Wait while still holding ScanEngineLock. A
                    // failure is stored in LastError and logged without rethrowing, so the
                    // on-premises engine keeps running.
                    cloudAccessEventsMonitor?.StartAsync(scanAuditConfig).Wait();
                }
                catch (Exception ex)
                {
                    LastError = ex.Message;
                    TraceLog.TraceError("StartMonitor - {0} : {1}.\r\n{2}", ex.GetType().Name, ex.Message, ex);
                }
            }

            TraceLog.TraceInformation("StartMonitor - ScanEngine Lock Released.");
        }

        public void StartMonitor(IList<ComputerItem> servers)
        {
            ScanAuditConfig scanAuditConfig = CreateScanAuditConfigFromComputers(servers);
            StartMonitor(scanAuditConfig);
        }

        public void StartMonitor(IList<string> servers)
        {
            ScanAuditConfig scanAuditConfig = CreateScanAuditConfigFromServerNames(servers);
            StartMonitor(scanAuditConfig);
        }

        private void ScanLocalMachine()
        {
            // Starts real-time monitoring of the ScheduledServers list, replacing whatever monitor
            // is running.
            this.StartMonitor(this.ScheduledServers);
        }

        #endregion

        

        #region SchedulerThread

        /// <summary>
        /// Stops the current monitor and then sets the FlushingUpdatesAreFinished handle; nothing
        /// is flushed directly here.
        /// </summary>
        public void FlushToDatabase()
        {
            this.StopMonitor(false);
            this.ReleaseMonitorAndFlushDatabase();
        }

        private void ReleaseMonitorAndFlushDatabase()
        {
            TraceLog.TraceInformation("Triggering Scheduler Routine");
            // When the handle has not been created, nothing is signalled and only the log line is
            // written.
            if (FlushingUpdatesAreFinished != null)
                FlushingUpdatesAreFinished.Set();
        }

        #endregion SchedulerThread
    }
}
