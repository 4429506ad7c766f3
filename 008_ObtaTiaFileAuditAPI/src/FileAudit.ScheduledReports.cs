/*
 * Exposes the scheduled-task side of the FileAudit configuration: thin pass-throughs to
 * productScheduler, plus reading and writing scheduled reports and scans. Each report or scan is
 * stored as an ordered action sequence inside a scheduler task. Reading selects tasks by Tag
 * ("FileAuditReportSchedule" or "FileAuditScanSchedule"), walks each task's ActionSequence and
 * pairs the filter configs it meets with the EmailNotificationConfiguration that follows them.
 * Writing gets the task with GetCreateTask, rebuilds or patches its action list, then saves with
 * SetTask followed by SetTaskConfig using the sequence serialized to XML. The file also keeps the
 * service-event history and a lock-guarded table of real-time event clients.
 */
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Scheduler;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.FileAuditAPI.Scanner;
using Cloud.Audit.Client.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using System.Text.RegularExpressions;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Timers;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;

namespace ObtaTia.FileAuditAPI
{
    public partial class FileAudit : ConfigurationBase, IFileAudit, IAccounts, IScheduler, IFileAuditSerializer, ISimpleLogger
    {
        #region Public methods

        /// <summary>
        /// Pass-through to productScheduler; the public scheduler methods in this region add no
        /// logic of their own.
        /// </summary>
        public void CreateTaskIfNeeded(string taskName)
        {
            productScheduler.CreateTaskIfNeeded(taskName);
        }

        /// <summary>
        /// Every setter below calls this to get the task object that UpdateSchedule fills and
        /// SetTask later saves.
        /// </summary>
        public ScheduledTask GetCreateTask(string taskName)
        {
            return productScheduler.GetCreateTask(taskName);
        }

        public void ReloadScheduledTask(string taskName)
        {
            productScheduler.ReloadScheduledTask(taskName);
        }

        public void SetTaskAccountInformation(string taskName, string accountName, SecureString password)
        {
            productScheduler.SetTaskAccountInformation(taskName, accountName, password);
        }

        /// <summary>
        /// Counterpart of SetTaskAccountInformation that takes the password as a plain string and
        /// passes it through as is.
        /// </summary>
        public void SetTaskAccountInformationUnsafe(string taskName, string accountName, string password)
        {
            productScheduler.SetTaskAccountInformationUnsafe(taskName, accountName, password);
        }

        public void SetTaskAccount(string taskName, string accountName, string domainName)
        {
            productScheduler.SetTaskAccount(taskName, accountName, domainName);
        }

        /// <summary>
        /// Returns productScheduler's answer; taskName and actionName hold whatever it sets.
        /// </summary>
        public bool FindActionInTasks(string actionType, out string taskName, out string actionName)
        {
            return productScheduler.FindActionInTasks(actionType, out taskName, out actionName);
        }
        #endregion

        #region Internal methods
        /// <summary>
        /// Keeps only tasks whose Tag equals tag exactly (case-sensitive ordinal ==). A new list is
        /// built on each call, and it is empty when no task matches.
        /// </summary>
        private List<ScheduledTask> GetScheduledTasks(string tag)
        {
            var result = new List<ScheduledTask>();
            foreach (var task in ScheduledTasks)
            {
                if (task.Tag == tag)
                    result.Add(task);
            }
            return result;
        }
        #endregion

        #region Deprecated


        /// <summary>
        /// Each read re-filters ScheduledTasks, so every use of these properties inside a loop
        /// rebuilds the list.
        /// </summary>
        public List<ScheduledTask> ReportScheduledTasks { get { return GetScheduledTasks("FileAuditReportSchedule"); } }
        public List<ScheduledTask> ScanScheduledTasks { get { return GetScheduledTasks("FileAuditScanSchedule"); } }

        [Obsolete("This method is obsolete. Call GetAllScheduledReports instead.")]
        public List<ScheduledReport> GetScheduledReports()
        {
            // Collects the names of all report-tagged tasks; each ScheduledReport built below
            // receives this whole array, not only its own task's name.
            var scanScheduledTaskNames = new string[ReportScheduledTasks.Count];
            for (int i = 0; i < ReportScheduledTasks.Count; i++)
            {
                scanScheduledTaskNames[i] = ReportScheduledTasks[i].Name;
            }

            var result = new List<ScheduledReport>();
            foreach (var task in ReportScheduledTasks)
            {
                // Loads the ordered actions stored in this task's configuration.
                var seq = new ActionSequence(this, task.Name);
                
                // This list is not cleared inside the task, so each notification pairs with every
                // FileAccessFilterConfig that precedes it. For example, [F1, E1, F2, E2] yields
                // (F1,E1), (F1,E2) and (F2,E2).
                var fileAccessConfigList = new List<FileAccessFilterConfig>();
                
                foreach (var item in seq.DocumentConfigurations)
                {
                    if (item is FileAccessFilterConfig)
                    {
                        // Compatibility Hack for old reports with report type = PermissionsChangesForm.
                        if (((FileAccessFilterConfig)item).ReportInternalType == "PermissionsChangesForm")
                        {
                            ((FileAccessFilterConfig)item).ReportInternalType = "FileAccessViewerForm";
                        }

                        // The rewritten ReportInternalType lives only on the in-memory object
                        // handed to ScheduledReport; nothing here saves it back to the task.
                        fileAccessConfigList.Add((FileAccessFilterConfig)item);

                    }
                    else if (item is EmailNotificationConfiguration)
                    {
                        // One ScheduledReport per pending filter config. A filter config with no
                        // notification after it produces no report.
                        foreach (var fileAccessConfig in fileAccessConfigList)
                        {
                            result.Add(new ScheduledReport(
                                fileAccessConfig, task, scanScheduledTaskNames, (EmailNotificationConfiguration)item));
                        }
                    }
                }
                
            }


            return result;
        }

        /// <summary>
        /// One ScheduledScan per scan-tagged task that holds a ScanFolderConfig.
        /// GetActionFromSequence returning null skips the task.
        /// </summary>
        public List<ScheduledScan> GetScheduledScans()
        {
            var scanScheduledTaskNames = new string[ScanScheduledTasks.Count];
            for (int i = 0; i < ScanScheduledTasks.Count; i++)
            {
                scanScheduledTaskNames[i] = ScanScheduledTasks[i].Name;
            }

            var result = new List<ScheduledScan>();
            foreach (var task in ScanScheduledTasks)
            {
                var seq = new ActionSequence(this, task.Name);
                
                var action = (ScanFolderConfig)seq.GetActionFromSequence(typeof(ScanFolderConfig));
                if (action != null)
                {
                    result.Add(new ScheduledScan(action, task));
                }
                
            }

            return result;
        }

        public List<ScheduledReportBase> GetAllScheduledReports()
        {
            // Names of every scheduled task, tagged or not, are handed to each access-event and
            // alert report built below.
            var scanScheduledTaskNames = new string[ScheduledTasks.Count];
            for (int i = 0; i < ScheduledTasks.Count; i++)
            {
                scanScheduledTaskNames[i] = ScheduledTasks[i].Name;
            }

            var result = new List<ScheduledReportBase>();
            foreach (var task in ScheduledTasks)
            {
                var tag = task.Tag;
                // Only tasks carrying one of the two FileAudit tags are read; all others are
                // skipped.
                if ((tag != "FileAuditReportSchedule")&& (tag != "FileAuditScanSchedule"))
                    continue;
                // Holds the InternalName of the latest ScanFolderConfig seen in this task. It
                // stays empty until one is seen, so a file-system filter placed before the scan
                // action is recorded with an empty scan name.
                string scanInteralName = string.Empty;

                var seq = new ActionSequence(this, task.Name);

                // Filter configs waiting for their notification. The list is cleared after each
                // notification, so a notification pairs only with the filters since the previous
                // one. For example, [Scan S, FS1, E1, FA2, E2] gives a file-system report FS1 on S
                // with E1, then an access-event report FA2 with E2.
                var fileAccessLikeConfigList = new List<DocumentConfiguration>();
                
                
                foreach (var item in seq.DocumentConfigurations)
                {

                    if (item is ScanFolderConfig)
                    {
                        scanInteralName = ((ConfigurationBase)item).InternalName;
                    }
                    else if ((item is FileAccessFilterConfig) || 
                        (item is FileSystemFilterConfig) || 
                        (item is FilePermissionsFilterConfig)||
                        (item is AlertFilterConfig))
                    {
                        // Compatibility Hack for old reports with report type = PermissionsChangesForm.
                        if (((ConfigurationBase)item).ReportInternalType == "PermissionsChangesForm")
                        {
                            ((ConfigurationBase)item).ReportInternalType = "FileAccessViewerForm";
                        }
                        fileAccessLikeConfigList.Add(item);

                    }
                    else if (item is EmailNotificationConfiguration)
                    {
                        foreach (var fileAccessLikeConfig in fileAccessLikeConfigList)
                        {
                            // Access-event and alert configs become one report per occurrence in a
                            // task.
                            if (fileAccessLikeConfig is FileAccessFilterConfig)
                            {
                                result.Add(new ScheduledAccessEventReport(
                                    (FileAccessFilterConfig) fileAccessLikeConfig, task, scanScheduledTaskNames, (EmailNotificationConfiguration) item));
                            }
                            else if (fileAccessLikeConfig is AlertFilterConfig)
                            {
                                result.Add(new ScheduledAlertReport(
                                    (AlertFilterConfig)fileAccessLikeConfig, task, scanScheduledTaskNames, (EmailNotificationConfiguration)item));

                            }
                            else if (fileAccessLikeConfig is FileSystemFilterConfig ||
                                     fileAccessLikeConfig is FilePermissionsFilterConfig)
                            {
                                // The same file-system or permissions filter can sit in several
                                // scan tasks under one InternalName. The first occurrence creates
                                // the report and later ones only append their scan's name. For
                                // example, FS1 in scan tasks A and B yields one
                                // ScheduledFileSystemReport whose ScheduledScanInternalNames holds
                                // both scans, with task and notification from the first.
                                var index = FindItem(result, fileAccessLikeConfig.InternalName,
                                    x => x.InternalName);
                                if (index == -1)
                                {
                                    if (fileAccessLikeConfig is FileSystemFilterConfig)
                                    {
                                        result.Add(new ScheduledFileSystemReport(
                                            (FileSystemFilterConfig) fileAccessLikeConfig, task,
                                            scanInteralName,
                                            (EmailNotificationConfiguration) item));
                                    }
                                    else
                                    {
                                        result.Add(new ScheduledFileSystemReport(
                                            (FilePermissionsFilterConfig)fileAccessLikeConfig, task,
                                            scanInteralName,
                                            (EmailNotificationConfiguration)item));
                                    }
                                }
                                else
                                {
                                    ((ScheduledFileSystemReport)result[index]).ScheduledScanInternalNames.Add(
                                        scanInteralName);
                                }
                            }
                        }

                        // Starts a fresh group so the next notification does not pick up these
                        // filters again.
                        fileAccessLikeConfigList.Clear();
                    }
                }
                
            }


            return result;
        }

        /// <summary>
        /// Linear search returning the first index whose accessor value equals itemName by ordinal
        /// ==. Returns -1 when nothing matches or the list is empty.
        /// </summary>
        private int FindItem<T>(List<T> items, string itemName, Func<T, string> accessor)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (accessor(items[i]) == itemName)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Each read rebuilds the list from the scheduler; nothing is cached.
        /// </summary>
        [Obsolete("This property is obsolete. Use AllScheduledReports instead.")]
        public List<ScheduledReport> ScheduledReports
        {
            get
            {
                return GetScheduledReports();
            }
        }
        public List<ScheduledScan> ScheduledScans
        {
            get
            {
                return GetScheduledScans();
            }
        }

        public List<ScheduledReportBase> AllScheduledReports
        {
            get
            {
                return GetAllScheduledReports();
            }
        }

        [Obsolete("This method is obsolete. Call FindAnyScheduledReport instead.")]
        public int FindScheduledReport(string scheduledReportInternalName)
        {
            // The index refers to a list rebuilt inside this call. Callers then index a new
            // ScheduledReports read, which is built the same way from the same tasks.
            return FindItem(ScheduledReports, scheduledReportInternalName,
                p => p.InternalName);
        }

        public int FindScheduledScan(string scheduledScanInternalName)
        {
            return FindItem(ScheduledScans, scheduledScanInternalName,
                p => p.InternalName);
        }
        public int FindAnyScheduledReport(string scheduledReportInternalName)
        {
            return FindItem(AllScheduledReports, scheduledReportInternalName,
                p => p.InternalName);
        }

        /// <summary>
        /// Gets the index through func, which builds its own list, and then indexes the reports
        /// passed in. Both lists must come from the same source for the index to line up. Returns
        /// default(T), null for these reference types, when func gives -1.
        /// </summary>
        private T FindReport<T>(List<T> reports, string reportInternalName, Func<string, int> func)
        {
            var index = func(reportInternalName);
            if (index == -1)
            {
                return default(T);
            }
            return reports[index];
        }



        [Obsolete("This method is obsolete. Call GetAnyScheduledReport instead.")]
        private ScheduledReport GetScheduledReport(string reportInternalName)
        {
            return FindReport<ScheduledReport>(ScheduledReports, reportInternalName, FindScheduledReport);
        }

        private ScheduledScan GetScheduledScan(string reportInternalName)
        {
            return FindReport(ScheduledScans, reportInternalName, FindScheduledScan);
        }
        private ScheduledReportBase GetAnyScheduledReport(string reportInternalName)
        {
            return FindReport(AllScheduledReports, reportInternalName, FindAnyScheduledReport);
        }

        /// <summary>
        /// Edits a report stored in a named schedule task (ScheduleName) rather than its own
        /// auto-named task. If the schedule changed, the report's action is first removed from the
        /// old task. The target task is then loaded, the filter and notification are patched in,
        /// and the task is saved.
        /// </summary>
        private void SetScheduleUserReport(ScheduledReport scheduledReport, ScheduledReport currentScheduledReport)
        {
            if ((currentScheduledReport != null) && (scheduledReport.ScheduleName != currentScheduledReport.ScheduleName))
            {
                DeleteTaskAction(currentScheduledReport.ScheduleName, scheduledReport.InternalName);
            }
            // Schedule settings are copied onto the task object only; they persist once SetTask
            // runs at the end.
            var task = GetCreateTask(scheduledReport.ScheduleName);
            scheduledReport.UpdateSchedule(task);
            var seq = new ActionSequence(this, task.Name);

            // The notification changed. An existing action whose InternalName equals the new
            // NotificationName gets its To replaced; the cast assumes that action is a
            // FileAuditNotificationConfig.
            if ((currentScheduledReport!=null) && (currentScheduledReport.NotificationName != scheduledReport.NotificationName))
            {
                DeleteTaskAction(currentScheduledReport.ScheduleName, scheduledReport.InternalName);
                bool notificationFound = false;
                for (int i = 0; i < seq.DocumentConfigurations.Count; i++)
                {
                    if (seq.DocumentConfigurations[i].InternalName == scheduledReport.NotificationName)
                    {
                        ((FileAuditNotificationConfig)seq.DocumentConfigurations[i]).To = scheduledReport.To;
                        notificationFound = true;
                    }
                }
                // When the new notification is not in the task yet, the filter and notification
                // are appended as a pair. This keeps the filter ahead of its notification, which
                // the readers above depend on when pairing.
                if (!notificationFound)
                {
                    seq.AddAction(scheduledReport.GetFileAccessFilterConfig(this));
                    seq.AddAction(scheduledReport.GetNotificationConfig());
                }
                else
                {
                    // Places the filter config using the existing notification's name as the
                    // anchor.
                    seq.InsertAction(scheduledReport.GetFileAccessFilterConfig(this), scheduledReport.NotificationName);
                }
            } else
            {
                // Same notification: the first matching notification action is replaced in place
                // or appended, then the filter config with the report's InternalName is replaced
                // or inserted against the notification.
                bool found = false;
                for (int i = 0; i < seq.DocumentConfigurations.Count; i++)
                {
                    if (seq.DocumentConfigurations[i].InternalName == scheduledReport.NotificationName)
                    {
                        seq.DocumentConfigurations[i] = scheduledReport.GetNotificationConfig();
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    seq.AddAction(scheduledReport.GetNotificationConfig());
                }


                found = false;
                for (int i = 0; i < seq.DocumentConfigurations.Count; i++)
                {
                    if (seq.DocumentConfigurations[i].InternalName == scheduledReport.InternalName)
                    {
                        seq.DocumentConfigurations[i] = scheduledReport.GetFileAccessFilterConfig(this);
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    seq.InsertAction(scheduledReport.GetFileAccessFilterConfig(this), scheduledReport.NotificationName);
                }
            }

            // The task (schedule and account) is saved first, then the action list as XML task
            // config; a change that skips either call is not persisted.
            SetTask(task);
            SetTaskConfig(task.Name, ActionSequence.GetXmlFromSequence(seq.DocumentConfigurations));
        }

        /// <summary>
        /// Writes a report into its own auto-named task. After the rename, the whole sequence is
        /// replaced with exactly this report's filter config followed by its notification config.
        /// </summary>
        private void SetScheduledReport(ScheduledReport scheduledReport,
            ScheduledReport currentScheduledReport)
        {
            // A name must be one or more word characters, hyphens, periods, spaces or parentheses.
            // "Weekly (HR)-v2.1" passes, while "a/b" or an empty name throws UserException.
            if (!Regex.IsMatch(scheduledReport.Name,"^[\\w\\-. ()]+$"))
            {
                throw new UserException(Resources.InvalidCharacterInReportName);
            }
            // Renaming before GetCreateTask lets the lookup below find the existing task under its
            // new auto name.
            if ((currentScheduledReport != null) && (scheduledReport.Name != currentScheduledReport.Name))
            {
                RenameTask(currentScheduledReport.AutoScheduleName, scheduledReport.AutoScheduleName);
            }
            var task = GetCreateTask(scheduledReport.AutoScheduleName);
            scheduledReport.UpdateSchedule(task);
            var seq = new ActionSequence(this, task.Name);
            // Clearing drops any other actions stored in the task, so the task ends holding only
            // this report's two actions.
            seq.DocumentConfigurations.Clear();
            seq.AddAction(scheduledReport.GetFileAccessFilterConfig(this));
            seq.AddAction(scheduledReport.GetNotificationConfig());
            SetTask(task);
            SetTaskConfig(task.Name, ActionSequence.GetXmlFromSequence(seq.DocumentConfigurations));
        }

        [Obsolete("This method is obsolete. Call SetAnyScheduledReport instead.")]
        public void SetScheduledReport(ScheduledReport scheduledReport)
        {
            // Each recipient is registered through AddRecipientIfNew before the report is saved.
            foreach (var mailRecipient in scheduledReport.Recipients)
            {
                AddRecipientIfNew(mailRecipient);
            }
            // This allows old reports to still be edited.
            var currentReportIndex = FindScheduledReport(scheduledReport.InternalName);
            // The lookup is by InternalName, so a report whose Name changed is still matched to
            // its stored version.
            var currentReport = (currentReportIndex == -1) ? null : ScheduledReports[currentReportIndex];
            

            // A stored report with a non-empty ScheduleName lives in a named schedule task and is
            // patched there. New reports and those without a ScheduleName are rewritten in their
            // auto-named task.
            if ((currentReport != null) && (!String.IsNullOrEmpty(currentReport.ScheduleName)))
            {
                SetScheduleUserReport(scheduledReport, currentReport);
            }
            else
            {
                SetScheduledReport(scheduledReport, currentReport);
            }
            return;
        }

        /// <summary>
        /// Scans are saved by ScheduleName. The task's whole action list is replaced by the single
        /// ScanFolderConfig, so after this call the task holds only that action.
        /// </summary>
        public void SetScheduledScan(ScheduledScan scheduledScan)
        {
            var currentReportIndex = FindScheduledScan(scheduledScan.InternalName);
            // ReSharper disable once UnusedVariable
            var currentReport = (currentReportIndex == -1) ? null : ScheduledScans[currentReportIndex];

            // This is the same method that is called by scheduled scans, so it should validate the same.
            if (!Regex.IsMatch(scheduledScan.ScheduleName, "^[\\w\\-. ()]+$"))
            {
                throw new UserException(Resources.InvalidCharacterInReportName);
            }
            ScheduledTask task = GetCreateTask(scheduledScan.ScheduleName);
            scheduledScan.UpdateToTask(task);
            var seq = new ActionSequence(this, task.Name);
            seq.DocumentConfigurations.Clear();
            seq.AddAction(scheduledScan.GetScanFolderConfig(this));
            SetTask(task);
            SetTaskConfig(task.Name, ActionSequence.GetXmlFromSequence(seq.DocumentConfigurations));
        }


        public void SetAnyScheduledReport(ScheduledReportBase scheduledReport)
        {
            // Index into a freshly built AllScheduledReports; -1 means a new report.
            var currentReportIndex = FindAnyScheduledReport(scheduledReport.InternalName);
            var currentReport = (currentReportIndex == -1) ? null : AllScheduledReports[currentReportIndex];

            // This is the same method that is called by scheduled scans, so it should validate the same.
            if (!Regex.IsMatch(scheduledReport.Name, "^[\\w\\-. ()]+$"))
            {
                throw new UserException(Resources.InvalidCharacterInReportName);
            }
            // ReSharper disable once TooWideLocalVariableScope
            ScheduledTask task = null;
            // Access-event and alert reports own an auto-named task. On rename, ScheduleName is
            // cleared first and the old auto task is renamed to the new AutoScheduleName. The task
            // is then rewritten with only the filter and notification.
            if ((scheduledReport is ScheduledAccessEventReport) || (scheduledReport is ScheduledAlertReport))
            {
                if ((currentReport != null) && (scheduledReport.Name != currentReport.Name))
                {
                    scheduledReport.ScheduleName = null;
                    RenameTask(currentReport.AutoScheduleName, scheduledReport.AutoScheduleName);
                }
                task = GetCreateTask(scheduledReport.AutoScheduleName);
                scheduledReport.UpdateSchedule(task);
                var seq = new ActionSequence(this, task.Name);
                seq.DocumentConfigurations.Clear();
                seq.AddAction(scheduledReport.GetFilterConfig(this));
                seq.AddAction(scheduledReport.GetNotificationConfig());
                SetTask(task);
                SetTaskConfig(task.Name, ActionSequence.GetXmlFromSequence(seq.DocumentConfigurations));
            }
            else if (scheduledReport is ScheduledFileSystemReport)
            {
                // A file-system report has no task of its own; its filter and notification are
                // written into the task of each scan it lists.
                var report = scheduledReport as ScheduledFileSystemReport;
                // Add file system stuff to scheduled scans.
                foreach (var scheduledScanInternalName in report.ScheduledScanInternalNames)
                {
                    // Scan names that no longer match a scheduled scan are skipped without error.
                    var index = FindScheduledScan(scheduledScanInternalName);
                    var scheduledScan = (index == -1) ? null : ScheduledScans[index];
                    if (scheduledScan != null)
                    {
                        task = GetCreateTask(scheduledScan.ScheduleName);
                        var seq = new ActionSequence(this, task.Name);
                        var found = false;
                        for (index = 0; index < seq.DocumentConfigurations.Count; index++)
                        {
                            if (seq.DocumentConfigurations[index].InternalName ==
                                scheduledReport.InternalName)
                            {
                                seq.DocumentConfigurations[index] = scheduledReport.GetFilterConfig(this);
                                found = true;
                                break;
                            }
                        }
                        // After AddAction, the InternalName carried by the last element is copied
                        // back onto the report. Later scans in this loop and later edits then find
                        // and replace that action instead of appending another.
                        if (!found)
                        {
                            seq.AddAction(scheduledReport.GetFilterConfig(this));
                            scheduledReport.InternalName =
                                seq.DocumentConfigurations[seq.DocumentConfigurations.Count - 1].InternalName;
                        }
                        found = false;
                        for (index = 0; index < seq.DocumentConfigurations.Count; index++)
                        {
                            if (seq.DocumentConfigurations[index].InternalName ==
                                scheduledReport.NotificationName)
                            {
                                seq.DocumentConfigurations[index] = scheduledReport.GetNotificationConfig();
                                found = true;
                                break;
                            }
                        }
                        // Same copy-back for the notification, so later loop passes and edits
                        // locate it by NotificationName.
                        if (!found)
                        {
                            seq.AddAction(scheduledReport.GetNotificationConfig());

                            scheduledReport.NotificationName =
                                seq.DocumentConfigurations[seq.DocumentConfigurations.Count - 1].InternalName;
                        }
                        SetTask(task);
                        SetTaskConfig(task.Name, ActionSequence.GetXmlFromSequence(seq.DocumentConfigurations));
                    }
                }

                // Scans that were on the stored report but are missing from the new list have the
                // report's filter and notification removed from their tasks.
                if (currentReport != null)
                {
                    foreach (var scheduledScanInternalName in (currentReport as ScheduledFileSystemReport).ScheduledScanInternalNames)
                    {
                        if (!report.ScheduledScanInternalNames.Contains(scheduledScanInternalName))
                        {
                            var index = FindScheduledScan(scheduledScanInternalName);
                            var scheduledScan = (index == -1) ? null : ScheduledScans[index];
                            if (scheduledScan != null)
                            {
                                DeleteTaskAction(scheduledScan.ScheduleName, scheduledReport.InternalName);
                                // The notification action name comes from GetNotificationConfig
                                // rather than NotificationName.
                                DeleteTaskAction(scheduledScan.ScheduleName, scheduledReport.GetNotificationConfig().InternalName);
                            }
                        }
                    }
                }

            }

            return;
        }

        [Obsolete("This method is obsolete. Call RemoveAnyscheduledReport instead.")]
        public void RemoveScheduledReport(ScheduledReport scheduledReport)
        {
            DeleteTaskAction(scheduledReport.AutoScheduleName, scheduledReport.InternalName);
            bool found = false;
            var seq = new ActionSequence(this, scheduledReport.AutoScheduleName);
            foreach (var item in seq.DocumentConfigurations)
            {
                if (item is FileAccessFilterConfig)
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                DeleteTask(scheduledReport.AutoScheduleName);
            }
        }

        /// <summary>
        /// Before deleting the scan task, removes the action pair of every file-system report that
        /// lists this scan, then the scan's own action, then the task itself.
        /// </summary>
        public void RemoveScheduledScan(ScheduledScan scheduledScan)
        {
            // Make sure to delete instances of the scan from scheduled reports.
            foreach (var report in AllScheduledReports)
            {
                var fileSystemReport = report as ScheduledFileSystemReport;
                if ((fileSystemReport != null) && fileSystemReport.ScheduledScanInternalNames.Contains(scheduledScan.InternalName))
                {
                    DeleteTaskAction(scheduledScan.ScheduleName, fileSystemReport.InternalName);
                    DeleteTaskAction(scheduledScan.ScheduleName, fileSystemReport.GetNotificationConfig().InternalName);
                }
            }


            DeleteTaskAction(scheduledScan.ScheduleName, scheduledScan.InternalName);
            DeleteTask(scheduledScan.ScheduleName);
        }


        /// <summary>
        /// For access-event and alert reports, removes the filter action and deletes the auto task
        /// once no FileAccessFilterConfig or AlertFilterConfig remains in it. For file-system
        /// reports, strips the actions from each listed scan task and leaves those tasks in place.
        /// </summary>
        public void RemoveAnyScheduledReport(ScheduledReportBase scheduledReport)
        {
            if ((scheduledReport is ScheduledAccessEventReport) || (scheduledReport is ScheduledAlertReport))
            {
                DeleteTaskAction(scheduledReport.AutoScheduleName, scheduledReport.InternalName);
                var found = false;
                var seq = new ActionSequence(this, scheduledReport.AutoScheduleName);
                foreach (var item in seq.DocumentConfigurations)
                {
                    if ((item is FileAccessFilterConfig)||(item is AlertFilterConfig))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    DeleteTask(scheduledReport.AutoScheduleName);
                }
            } else if (scheduledReport is ScheduledFileSystemReport)
            {
                foreach (var scheduledScanInternalName in (scheduledReport as ScheduledFileSystemReport).ScheduledScanInternalNames)
                {
                    var index = FindScheduledScan(scheduledScanInternalName);
                    var scheduledScan = (index == -1) ? null : ScheduledScans[index];
                    if (scheduledScan != null)
                    {
                        DeleteTaskAction(scheduledScan.ScheduleName, scheduledReport.InternalName);
                        DeleteTaskAction(scheduledScan.ScheduleName, scheduledReport.GetNotificationConfig().InternalName);
                    }
                }
            }
        }

        /// <summary>
        /// Matches the signature of the .NET RemoteCertificateValidationCallback delegate. Returns
        /// true only when sslPolicyErrors is SslPolicyErrors.None.
        /// </summary>
        public static bool RemoteCertificateValidationCallback(Object sender, X509Certificate certificate,
            X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return (sslPolicyErrors == SslPolicyErrors.None);
        }
        #endregion

        #region Non-Deprecated

        /// <summary>
        /// Serialized through SerializeProperty; the setter is private, so only this class replaces
        /// the list.
        /// </summary>
        [SerializeProperty]
        public List<ServiceEvent> ServiceEvents
        {
            get { return serviceEvents; }
            private set { serviceEvents = value; }
        }
        /// <summary>
        /// Passing -1 selects the branch that returns every event.
        /// </summary>
        public ServiceEvent[] GetServiceEvents()
        {
            return GetServiceEvents(-1);
        }

        /// <summary>
        /// A negative start returns all events. A non-negative start keeps events with EventNumber
        /// &gt;= start in list order. For example, start 5 over events numbered 3, 5 and 7 returns
        /// 5 and 7.
        /// </summary>
        private ServiceEvent[] GetServiceEvents(long startingEventNumber)
        {
            var result = new List<ServiceEvent>();
            if (startingEventNumber >= 0)
            {
                foreach (var item in serviceEvents)
                {
                    if (item.EventNumber >= startingEventNumber)
                    {
                        result.Add(item);
                    }
                }
                return result.ToArray();
            }
            return serviceEvents.ToArray();
        }

        /// <summary>
        /// Keyed by the Guid's string form, so registering the same client twice overwrites its
        /// entry. Every client gets the same fileAuditCallBack.
        /// </summary>
        public void StartRealTimeServiceEvents(Guid clientId)
        {
            lock (realTimeServiceEventClients)
            {
                realTimeServiceEventClients[clientId.ToString()] = new RealTimeServiceEvent()
                {
                    ClientId = clientId,
                    ClientCallBack = fileAuditCallBack
                };
            }
        }

        /// <summary>
        /// Removes the entry under the same lock used when registering, so the two never
        /// interleave.
        /// </summary>
        public void StopRealTimeServiceEvents(Guid clientId)
        {
            lock (realTimeServiceEventClients)
            {
                realTimeServiceEventClients.Remove(clientId.ToString());
            }
        }
        
        /// <summary>
        /// Serialized with the other properties and publicly settable.
        /// </summary>
        [SerializeProperty]
        public long LastEventNumber
        {
            get { return lastEventNumber; }
            set { lastEventNumber = value; }
        }
        #endregion
    }
    
}
