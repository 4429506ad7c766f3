/*
 * Maps between the program's task model (ScheduledTask, Trigger, an XML action configuration) and
 * the task service wrapped by TaskScheduler.ScheduledTasks. Construction scans a task folder once.
 * Each file name is opened as a scheduler task, tasks whose executable file name differs from this
 * program's are skipped, and each kept task gets that file's XML and an ActionSequence that points
 * back at this scheduler. The in-memory ScheduledTasks list answers name and XmlConfig lookups,
 * while saves go both to the scheduler task and to a "<name>.xml" file in the folder. Action
 * helpers parse that XML, edit child nodes and store it back through SetTaskConfig.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using NativeLibrary;
using Trigger = ObtaTia.Base.TaskScheduler.Trigger;

namespace ObtaTia.DocumentLibrary.Scheduler
{
    public partial class ProductScheduler : IScheduler, IDisposable
    {
        /// <summary>
        /// Written as ApplicationName of every task saved here. Its file name alone decides which
        /// scheduler tasks this instance loads.
        /// </summary>
        private string _executablePath;

        /// <summary>
        /// The folder scanned by LoadScheduledTasks and the folder where each task's configuration
        /// file is written.
        /// </summary>
        private string _tasksFullPath;

        private TaskScheduler.ScheduledTasks _scheduledTasks;

        /// <summary>
        /// Taken only inside the ScheduledTasks getter. The other members use the list without it.
        /// </summary>
        private readonly object lockObject;

        /// <summary>
        /// Filled by LoadScheduledTasks, which the constructor calls, so from construction on it is
        /// normally non-null.
        /// </summary>
        private List<ScheduledTask> _scheduledTasksConfigurations;

        /// <summary>
        /// Created on the first read of DefaultInstance.
        /// </summary>
        private static IScheduler _defaultInstance;

        public ProductScheduler(string executablePath)
        {
            LicenseDocLib.BeginUseProduct();

            _scheduledTasks = new TaskScheduler.ScheduledTasks();

            lockObject = new object();

            _executablePath = executablePath;

            // Both paths are set before LoadScheduledTasks, which needs the folder to scan and the
            // executable path to filter by.
            _tasksFullPath = TaskSchedulerHelper.GetFolder();

            LoadScheduledTasks();
        }

        /// <summary>
        /// Lazily loaded under the lock; callers get the live list, so changes they make show up in
        /// every lookup.
        /// </summary>
        /// <summary>
        /// The scheduler of the running program's own tasks.
        /// </summary>
        public ProductScheduler()
            : this(System.Windows.Forms.Application.ExecutablePath)
        {
        }

        public List<ScheduledTask> ScheduledTasks
        {
            get
            {
                lock (lockObject)
                {
                    if (_scheduledTasksConfigurations == null)
                    {
                        LoadScheduledTasks();
                    }

                    return _scheduledTasksConfigurations;
                }
            }
        }

        /// <summary>
        /// Builds a new list on each read, in the order of ScheduledTasks.
        /// </summary>
        public List<string> TaskNames
        {
            get
            {
                List<string> taskNames = new List<string>();

                foreach (ScheduledTask scheduledTask in ScheduledTasks)
                {
                    taskNames.Add(scheduledTask.Name);
                }
                return taskNames;
            }
        }

        /// <summary>
        /// The shared fields are copied first, then subtype fields through independent type checks
        /// rather than else-if. A trigger matching several checks gets every matching field set,
        /// and fields that do not apply keep the Trigger defaults.
        /// </summary>
        private static Trigger GetTrigger(TaskScheduler.Trigger microsoftTrigger)
        {
            Trigger trigger = new Trigger
            {
                TaskTriggerType = GetTriggerType(microsoftTrigger),
                BeginDate = microsoftTrigger.BeginDate,
                Disabled = microsoftTrigger.Disabled,
                DurationMinutes = microsoftTrigger.DurationMinutes,
                EndDate = microsoftTrigger.EndDate,
                HasEndDate = microsoftTrigger.HasEndDate,
                KillAtDurationEnd = microsoftTrigger.KillAtDurationEnd,
                IntervalMinutes = microsoftTrigger.IntervalMinutes
            };

            if (microsoftTrigger is TaskScheduler.StartableTrigger startableTrigger)
            {
                trigger.StartHour = startableTrigger.StartHour;
                trigger.StartMinute = startableTrigger.StartMinute;
            }

            if (microsoftTrigger is TaskScheduler.DailyTrigger dailyTrigger)
            {
                trigger.DaysInterval = dailyTrigger.DaysInterval;
            }

            if (microsoftTrigger is TaskScheduler.MonthlyTrigger monthlyTrigger)
            {
                trigger.Months = monthlyTrigger.Months;
                trigger.Days = monthlyTrigger.Days;
            }

            if (microsoftTrigger is TaskScheduler.WeeklyTrigger weeklyTrigger)
            {
                trigger.WeekDays = weeklyTrigger.WeekDays;
            }

            if (microsoftTrigger is TaskScheduler.MonthlyDOWTrigger monthlyDOWTrigger)
            {
                trigger.Months = monthlyDOWTrigger.Months;
                trigger.WhichWeeks = monthlyDOWTrigger.WhichWeeks;
                trigger.WeekDays = monthlyDOWTrigger.WeekDays;
            }

            return trigger;
        }

        private static TriggerType GetTriggerType(TaskScheduler.Trigger microsoftTrigger)
        {
            // Starts as RunDaily, so a trigger of a kind not listed below is reported as a daily
            // trigger.
            TriggerType triggerType = TriggerType.RunDaily;

            if (microsoftTrigger is TaskScheduler.DailyTrigger)
            {
                triggerType = TriggerType.RunDaily;
            }
            else if (microsoftTrigger is TaskScheduler.WeeklyTrigger)
            {
                triggerType = TriggerType.RunWeekly;
            }
            else if (microsoftTrigger is TaskScheduler.MonthlyTrigger)
            {
                triggerType = TriggerType.RunMonthly;
            }
            else if (microsoftTrigger is TaskScheduler.MonthlyDOWTrigger)
            {
                triggerType = TriggerType.RunMonthlyDOW;
            }
            else if (microsoftTrigger is TaskScheduler.RunOnceTrigger)
            {
                triggerType = TriggerType.RunOnce;
            }
            else if (microsoftTrigger is TaskScheduler.OnSystemStartTrigger)
            {
                triggerType = TriggerType.OnSystemStart;
            }
            else if (microsoftTrigger is TaskScheduler.OnLogonTrigger)
            {
                triggerType = TriggerType.OnLogon;
            }
            else if (microsoftTrigger is TaskScheduler.OnIdleTrigger)
            {
                triggerType = TriggerType.OnIdle;
            }

            return triggerType;
        }

        /// <summary>
        /// Builds the matching scheduler trigger from the model's type. WhichWeeks goes through int
        /// into the Base WhichWeek enum, so the two enums are matched by numeric value. A type not
        /// listed returns null.
        /// </summary>
        private static TaskScheduler.Trigger GetTrigger(Trigger triggerConfig)
        {
            switch (triggerConfig.TaskTriggerType)
            {
                case TriggerType.RunOnce:
                    return new TaskScheduler.RunOnceTrigger(triggerConfig.BeginDate);
                case TriggerType.RunDaily:
                    return new TaskScheduler.DailyTrigger(triggerConfig.StartHour, triggerConfig.StartMinute,
                        triggerConfig.DaysInterval);
                case TriggerType.RunWeekly:
                    return new TaskScheduler.WeeklyTrigger(triggerConfig.StartHour, triggerConfig.StartMinute,
                        triggerConfig.WeekDays);
                case TriggerType.RunMonthly:
                    return new TaskScheduler.MonthlyTrigger(triggerConfig.StartHour, triggerConfig.StartMinute,
                        triggerConfig.Days, triggerConfig.Months);
                case TriggerType.RunMonthlyDOW:
                    return new TaskScheduler.MonthlyDOWTrigger(triggerConfig.StartHour, triggerConfig.StartMinute,
                        triggerConfig.WeekDays, (ObtaTia.Base.TaskScheduler.WhichWeek)(int)triggerConfig.WhichWeeks,
                        triggerConfig.Months);
                case TriggerType.OnIdle:
                    return new TaskScheduler.OnIdleTrigger();
                case TriggerType.OnSystemStart:
                    return new TaskScheduler.OnSystemStartTrigger();
                case TriggerType.OnLogon:
                    return new TaskScheduler.OnLogonTrigger();
            }

            return null;
        }

        private TaskScheduler.Trigger GetMicrosoftTrigger(Trigger triggerConfig)
        {
            // If the type is unmapped, this returns null and the assignment below throws
            // NullReferenceException.
            TaskScheduler.Trigger microsoftTrigger = GetTrigger(triggerConfig);

            microsoftTrigger.BeginDate = triggerConfig.BeginDate;
            microsoftTrigger.Disabled = triggerConfig.Disabled;
            microsoftTrigger.DurationMinutes = triggerConfig.DurationMinutes;
            microsoftTrigger.EndDate = triggerConfig.EndDate;
            microsoftTrigger.HasEndDate = triggerConfig.HasEndDate;
            microsoftTrigger.KillAtDurationEnd = triggerConfig.KillAtDurationEnd;
            microsoftTrigger.IntervalMinutes = triggerConfig.IntervalMinutes;

            return microsoftTrigger;
        }

        /// <summary>
        /// Copies the scheduler task into a new model object. Tag is kept only when it is a string,
        /// otherwise it becomes null. XmlConfig and Sequence are left unset here, and the callers
        /// fill them.
        /// </summary>
        private static ScheduledTask ScheduledTaskFromMsTask(TaskScheduler.Task microsoftTask)
        {
            var config = new ScheduledTask(microsoftTask.Name);

            config.Comment = microsoftTask.Comment;
            config.Creator = microsoftTask.Creator;
            config.ExitCode = microsoftTask.ExitCode;
            config.Flags = microsoftTask.Flags;
            config.Hidden = microsoftTask.Hidden;
            config.IdleWaitDeadlineMinutes = microsoftTask.IdleWaitDeadlineMinutes;
            config.IdleWaitMinutes = microsoftTask.IdleWaitMinutes;
            config.MaxRunTime = microsoftTask.MaxRunTime;
            config.MaxRunTimeLimited = microsoftTask.MaxRunTimeLimited;
            config.MostRecentRunTime = microsoftTask.MostRecentRunTime;
            config.NextRunTime = microsoftTask.NextRunTime;
            config.StartError = microsoftTask.StartError;
            config.Status = microsoftTask.Status;
            config.AccountName = microsoftTask.AccountName;
            config.Tag = microsoftTask.Tag as string;

            foreach (TaskScheduler.Trigger microsoftTrigger in microsoftTask.Triggers)
            {
                Trigger trigger = GetTrigger(microsoftTrigger);

                config.Triggers.Add(trigger);
            }

            return config;
        }

        /// <summary>
        /// Writes the model onto the scheduler task and saves it. Run-state fields such as
        /// ExitCode, Status and NextRunTime are only read from the scheduler and are never written
        /// back.
        /// </summary>
        private void ScheduledTaskToMsTask(ScheduledTask config, TaskScheduler.Task microsoftTask)
        {
            //Settings
            microsoftTask.Comment = config.Comment;
            microsoftTask.Creator = config.Creator;
            microsoftTask.Flags = config.Flags;
            microsoftTask.Hidden = config.Hidden;
            microsoftTask.IdleWaitDeadlineMinutes = config.IdleWaitDeadlineMinutes;
            microsoftTask.IdleWaitMinutes = config.IdleWaitMinutes;
            microsoftTask.MaxRunTime = config.MaxRunTime;
            microsoftTask.MaxRunTimeLimited = config.MaxRunTimeLimited;
            microsoftTask.Tag = config.Tag;
            // Every task saved here launches this program. For a task named Nightly the arguments
            // become /EXECUTETASK "Nightly".
            microsoftTask.ApplicationName = _executablePath;

            microsoftTask.Parameters = $"/EXECUTETASK \"{config.Name}\"";

            // Cleared first, so the model's triggers replace the stored ones instead of being
            // appended to them.
            microsoftTask.Triggers.Clear();
            foreach (Trigger triggerTaskConfig in config.Triggers)
            {
                microsoftTask.Triggers.Add(GetMicrosoftTrigger(triggerTaskConfig));
            }

            // Reading AccountName is only a probe. If it throws FileNotFoundException, the account
            // is set to an empty name with a null password before Save. Any other exception
            // propagates.
            try
            {
                string testAccountName = microsoftTask.AccountName;
            }
            catch (FileNotFoundException)
            {
                microsoftTask.SetAccountInformation(string.Empty, (string)null);
            }

            microsoftTask.Save();
        }

        /// <summary>
        /// Refreshes one listed entry from the scheduler while keeping its XmlConfig. It returns
        /// without changes if the list was never loaded, the task cannot be opened, or the task
        /// runs another executable. A task that is not in the list is not added.
        /// </summary>
        public void ReloadScheduledTask(string taskName)
        {
            if (_scheduledTasksConfigurations == null)
            {
                return;
            }

            using (TaskScheduler.Task microsoftTask = _scheduledTasks.OpenTask(taskName))
            {
                if (microsoftTask == null)
                {
                    return;
                }

                // Compares file names only, case-insensitively through ToUpper, so C:\A\prog.exe
                // and D:\B\PROG.EXE count as the same program.
                if (Path.GetFileName(microsoftTask.ApplicationName).ToUpper() != Path.GetFileName(_executablePath).ToUpper())
                {
                    return;
                }

                int taskConfigurationIndex = GetScheduledTaskIndex(taskName);

                if (taskConfigurationIndex != -1)
                {
                    string documentConfigurationXml = _scheduledTasksConfigurations[taskConfigurationIndex].XmlConfig;

                    _scheduledTasksConfigurations[taskConfigurationIndex] = ScheduledTaskFromMsTask(microsoftTask);
                    _scheduledTasksConfigurations[taskConfigurationIndex].XmlConfig = documentConfigurationXml;
                    // The new entry gets a fresh ActionSequence, so any action list cached on the
                    // old entry is dropped.
                    _scheduledTasksConfigurations[taskConfigurationIndex].Sequence = new ActionSequence(this, taskName);
                }
            }
        }

        private void LoadScheduledTasks()
        {
            // Replaces the list as a whole. Directory.GetFiles throws if the folder does not
            // exist, and then no task is loaded.
            _scheduledTasksConfigurations = new List<ScheduledTask>();
            foreach (string filePath in Directory.GetFiles(_tasksFullPath))
            {
                // The file name without its extension is used as the task name, so "Nightly.xml"
                // opens task "Nightly".
                string fileName = Path.GetFileNameWithoutExtension(filePath);

                using (TaskScheduler.Task microsoftTask = _scheduledTasks.OpenTask(fileName))
                {
                    if (microsoftTask == null)
                    {
                        TraceLog.TraceError("Error loading scheduled task {0} on Microsoft Task Scheduler", fileName);
                        continue;
                    }

                    if (Path.GetFileName(microsoftTask.ApplicationName).ToUpper() != Path.GetFileName(_executablePath).ToUpper())
                    {
                        TraceLog.TraceError("Error loading scheduled task {0} with executable path {1} on Microsoft Task Scheduler", fileName, 
                            microsoftTask.ApplicationName);
                        continue;
                    }

                    TraceLog.TraceInformation("Loading scheduled task {0} with executable path {1}", fileName, microsoftTask.ApplicationName);

                    // The file name matched but the full path differs. For example, the task
                    // points at C:\Old\Prog.exe while this program runs from C:\New\Prog.exe. The
                    // task is then re-pointed to the current path, deleted and saved again under
                    // the same name with a cleared account.
                    if (microsoftTask.ApplicationName.ToUpper() != _executablePath.ToUpper())
                    {
                        TraceLog.TraceInformation("Upgrading scheduled report {0}", fileName);
                        microsoftTask.ApplicationName = _executablePath;
                        _scheduledTasks.DeleteTask(fileName);
                        microsoftTask.SetAccountInformation(string.Empty, (string)null);
                        microsoftTask.Save(fileName);
                    }

                    ScheduledTask config = ScheduledTaskFromMsTask(microsoftTask);

                    XmlDocument xmlDocument = new XmlDocument();

                    // Any parse error is swallowed. The document stays empty, OuterXml is then "",
                    // and the task is still listed with an empty XmlConfig.
                    try
                    {
                        xmlDocument.Load(filePath);
                    }
                    catch
                    {
                        //cannot load
                    }

                    config.XmlConfig = xmlDocument.OuterXml;
                    config.Sequence = new ActionSequence(this, fileName);
                    

                    _scheduledTasksConfigurations.Add(config);
                }
            }
        }

        /// <summary>
        /// Adds or replaces by case-insensitive name. The caller's object replaces the existing
        /// entry or is appended, gets a new Sequence, is written to the scheduler, and then its
        /// XmlConfig is written to the task's file.
        /// </summary>
        public void SetTask(ScheduledTask scheduledTask)
        {
            int index = GetScheduledTaskIndex(scheduledTask.Name);

            TaskScheduler.Task microsoftTask;

            if (index != -1)
            {
                this.ScheduledTasks[index] = scheduledTask;
                microsoftTask = _scheduledTasks.OpenTask(scheduledTask.Name);
            }
            else
            {
                this.ScheduledTasks.Add(scheduledTask);
                microsoftTask = _scheduledTasks.CreateTask(scheduledTask.Name);
            }

            scheduledTask.Sequence = new ActionSequence(this, scheduledTask.Name);

            ScheduledTaskToMsTask(scheduledTask, microsoftTask);

            // A null or empty XmlConfig writes a document holding only the configuration node.
            SaveTaskConfig(scheduledTask.Name, scheduledTask.XmlConfig);
        }

        /// <summary>
        /// Creates a task with default model settings in three places: the list, the scheduler and
        /// an initial configuration file.
        /// </summary>
        private ScheduledTask CreateScheduledTask(string taskName)
        {
            ScheduledTask scheduledTask = new ScheduledTask(taskName);

            scheduledTask.Sequence = new ActionSequence(this, taskName);

            this.ScheduledTasks.Add(scheduledTask);

            using (var microsoftTask = _scheduledTasks.CreateTask(taskName))
            {
                ScheduledTaskToMsTask(scheduledTask, microsoftTask);
            }

            SaveTaskConfig(taskName, scheduledTask.XmlConfig);

            return scheduledTask;
        }

        /// <summary>
        /// The existence check ignores case, so "nightly" counts as existing when "Nightly" is
        /// listed.
        /// </summary>
        public void CreateTaskIfNeeded(string taskName)
        {
            if (GetScheduledTaskIndex(taskName) == -1)
            {
                this.CreateScheduledTask(taskName);
            }
        }

        public ScheduledTask GetCreateTask(string taskName)
        {
            ScheduledTask task = GetTask(taskName);

            if (task == null)
            {
                task = this.CreateScheduledTask(taskName);
            }

            return task;
        }

        /// <summary>
        /// Returns the listed object itself, so changes to it show up in later lookups without any
        /// save.
        /// </summary>
        public ScheduledTask GetTask(string taskName)
        {
            int index = GetScheduledTaskIndex(taskName);

            if (index == -1)
            {
                return null;
            }

            return this.ScheduledTasks[index];
        }

        private string GetTaskConfigFilePathFromTaskName(string taskName)
        {
            // The name is used as is, for example folder + "\Nightly.xml", so it must be valid as
            // a file name.
            return $"{_tasksFullPath}\\{taskName}.xml";
        }

        private void SaveTaskConfig(string task, string xmlConfig)
        {
            var xmlDocument = new XmlDocument();

            if (string.IsNullOrEmpty(xmlConfig))
            {
                XmlDataHelper.GetCreateConfigurationNode(xmlDocument);
            }
            else
            {
                xmlDocument.LoadXml(xmlConfig);
            }

            xmlDocument.Save(GetTaskConfigFilePathFromTaskName(task));
        }

        /// <summary>
        /// The file is written first, then the in-memory copy is updated. A task name that is not
        /// in the list still gets a file but no list entry.
        /// </summary>
        public void SetTaskConfig(string taskName, string xmlConfig)
        {
            SaveTaskConfig(taskName, xmlConfig);
            int index = GetScheduledTaskIndex(taskName);

            if (index != -1)
            {
                this.ScheduledTasks[index].XmlConfig = xmlConfig;
            }
        }

        /// <summary>
        /// An unknown task gives string.Empty. Callers here that pass the result to LoadXml then
        /// throw XmlException.
        /// </summary>
        public string GetTaskConfig(string taskName)
        {
            ScheduledTask config = GetTask(taskName);

            if (config != null)
            {
                return config.XmlConfig;
            }

            return string.Empty;
        }

        /// <summary>
        /// Static, so it works with any IScheduler. Every child of the configuration node whose
        /// element name equals InternalName is overwritten. With no match, the XML is stored back
        /// unchanged.
        /// </summary>
        public static void SetTaskAction(IScheduler scheduler, string taskName, DocumentConfiguration documentConfiguration)
        {
            string documentConfigurationXml = scheduler.GetTaskConfig(taskName);
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(documentConfigurationXml);

            XmlNode xmlNode = XmlDataHelper.GetConfigurationNode(xmlDocument);
            foreach (XmlNode childNode in xmlNode.ChildNodes)
            {
                if (childNode.Name == documentConfiguration.InternalName)
                {
                    documentConfiguration.Save(childNode);
                }
            }

            scheduler.SetTaskConfig(taskName, xmlDocument.OuterXml);
        }

        /// <summary>
        /// Writes a DisplayName value into each action node named actionName, then stores the whole
        /// document through SetTaskConfig.
        /// </summary>
        public void SetTaskActionDisplayName(string taskName, string actionName, string displayName)
        {
            string documentConfigurationXml = GetTaskConfig(taskName);
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(documentConfigurationXml);

            XmlNode xmlNode = XmlDataHelper.GetConfigurationNode(xmlDocument);
            foreach (XmlNode childNode in xmlNode.ChildNodes)
            {
                if (childNode.Name == actionName)
                {
                    XmlDataHelper.WriteString(childNode, "DisplayName", displayName);
                }
            }

            SetTaskConfig(taskName, xmlDocument.OuterXml);
        }

        public void DeleteTaskAction(string taskName, string actionName)
        {
            string documentConfigurationXml = GetTaskConfig(taskName);
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(documentConfigurationXml);

            XmlNode xmlNode = XmlDataHelper.GetConfigurationNode(xmlDocument);
            XmlNode nodeToRemove = null;
            // The loop does not stop at a match, so with duplicate node names only the last one is
            // removed. With no match the XML is stored back unchanged.
            foreach (XmlNode childNode in xmlNode.ChildNodes)
            {
                if (childNode.Name == actionName)
                {
                    nodeToRemove = childNode;
                }
            }
            if (nodeToRemove != null)
            {
                xmlNode.RemoveChild(nodeToRemove);
            }

            SetTaskConfig(taskName, xmlDocument.OuterXml);
        }

        public void SetTaskAction(string taskName, DocumentConfiguration documentConfiguration)
        {
            SetTaskAction(this, taskName, documentConfiguration);
        }

        /// <summary>
        /// Parses the stored XML on each call. The returned object is not tied to any saver or
        /// cached sequence.
        /// </summary>
        public static DocumentConfiguration GetTaskAction(IScheduler scheduler, string taskName, string actionName)
        {
            List<DocumentConfiguration> configurations = ActionSequence.GetSequenceFromXml(scheduler.GetTaskConfig(taskName));
            foreach (DocumentConfiguration documentConfiguration in configurations)
            {
                if (documentConfiguration.InternalName == actionName)
                {
                    return documentConfiguration;
                }
            }

            return null;
        }

        public DocumentConfiguration GetTaskAction(string taskName, string actionName)
        {
            return GetTaskAction(this, taskName, actionName);
        }

        /// <summary>
        /// Updates the listed entry's name and Sequence first. It then saves the scheduler task
        /// under the new name with a cleared account and new arguments, and finally deletes the old
        /// configuration file and the old scheduler task.
        /// </summary>
        public void RenameTask(string oldName, string newName)
        {
            ScheduledTask config = this.GetTask(oldName);

            if (config != null)
            {
                config.Name = newName;
                config.Sequence = new ActionSequence(this, newName);
            }

            using (TaskScheduler.Task microsoftTask = _scheduledTasks.OpenTask(oldName))
            {
                microsoftTask.SetAccountInformation(string.Empty, (string)null);
                microsoftTask.Parameters = $"/EXECUTETASK \"{newName}\"";
                microsoftTask.Save(newName);
            }

            File.Delete(GetTaskConfigFilePathFromTaskName(oldName));
            _scheduledTasks.DeleteTask(oldName);
        }

        /// <summary>
        /// Removes the task from the list, its configuration file and the scheduler, in that order.
        /// File.Delete does not throw when the file is absent.
        /// </summary>
        public void DeleteTask(string taskName)
        {
            int index = GetScheduledTaskIndex(taskName);

            if (index != -1)
            {
                this.ScheduledTasks.RemoveAt(index);
            }

            File.Delete(GetTaskConfigFilePathFromTaskName(taskName));

            _scheduledTasks.DeleteTask(taskName);
        }

        public void StartTask(string taskName)
        {
            // Opens the scheduler task by name and starts it immediately, outside its triggers.
            using (TaskScheduler.Task task = _scheduledTasks.OpenTask(taskName))
            {
                task.Run();
            }
        }

        public void TerminateTask(string taskName)
        {
            using (TaskScheduler.Task task = _scheduledTasks.OpenTask(taskName))
            {
                task.Terminate();
            }
        }

        /// <summary>
        /// A linear scan comparing names in upper case. It returns the first match, or -1 if none
        /// matches.
        /// </summary>
        private int GetScheduledTaskIndex(string name)
        {
            for (int i = 0; i < this.ScheduledTasks.Count; i++)
            {
                if (this.ScheduledTasks[i].Name.ToUpper() == name.ToUpper())
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// An unknown name throws UserException. A known task runs through Sequence.Execute, which
        /// reloads the stored XML rather than using any cached actions.
        /// </summary>
        public void ExecuteTask(string taskName)
        {
            ScheduledTask task = this.GetTask(taskName);
            TraceLog.TraceInformation($"Executing {taskName}");
            if (task == null)
            {
                throw new UserException("The task doesn't exist");
            }

            TraceLog.TraceInformation($"Sequencing {taskName}");
            task.Sequence.Execute();
            TraceLog.TraceInformation($"{taskName} executed");
        }

        public void DisplayTaskForEdit(string taskName)
        {
            using (TaskScheduler.Task microsoftTask = _scheduledTasks.OpenTask(taskName))
            {
                microsoftTask.DisplayForEdit();
            }
        }

        /// <summary>
        /// Appends the action at the end of the stored list. Unlike AddAction, it does not fill an
        /// empty InternalName.
        /// </summary>
        public static void ScheduleAction(IScheduler scheduler, string taskName, DocumentConfiguration documentConfiguration)
        {
            List<DocumentConfiguration> configurations = ActionSequence.GetSequenceFromXml(scheduler.GetTaskConfig(taskName));
            configurations.Add(documentConfiguration);
            scheduler.SetTaskConfig(taskName, ActionSequence.GetXmlFromSequence(configurations));
        }

        public void ScheduleAction(string taskName, DocumentConfiguration documentConfiguration)
        {
            ScheduleAction(this, taskName, documentConfiguration);
        }

        public void Dispose()
        {
            _scheduledTasks.Dispose();
            _scheduledTasks = null;
        }

        /// <summary>
        /// Takes the password as a SecureString. The overload below takes a plain string, and both
        /// save the task right away.
        /// </summary>
        public void SetTaskAccountInformation(string taskName, string accountName, System.Security.SecureString password)
        {
            using (TaskScheduler.Task microsoftTask = _scheduledTasks.OpenTask(taskName))
            {
                microsoftTask.SetAccountInformation(accountName, password);
                microsoftTask.Save();
            }
        }

        public void SetTaskAccountInformationUnsafe(string taskName, string accountName, string password)
        {
            using (TaskScheduler.Task microsoftTask = _scheduledTasks.OpenTask(taskName))
            {
                microsoftTask.SetAccountInformation(accountName, password);
                microsoftTask.Save();
            }
        }

        public void SetTaskAccount(string taskName, string accountName, string domainName)
        {
#pragma warning disable 618
            string encryptedPassword = Connection.GetPassword(domainName, accountName);
#pragma warning restore 618
            using (TaskScheduler.Task microsoftTask = _scheduledTasks.OpenTask(taskName))
            {
                microsoftTask.SetAccountInformation($"{domainName}\\{accountName}", encryptedPassword);
                microsoftTask.Save();
            }
        }

        /// <summary>
        /// Creation is not synchronised, so concurrent first reads could each build an instance.
        /// </summary>
        public static IScheduler DefaultInstance
        {
            get
            {
                if (_defaultInstance == null)
                {
                    _defaultInstance = new ProductScheduler();
                }

                return _defaultInstance;
            }
        }

        /// <summary>
        /// Builds a fresh ActionSequence per task, so actions are parsed from the stored XML. It
        /// matches the full type name, for example "Namespace.ClassName", and reports the first hit
        /// in list order.
        /// </summary>
        public bool FindActionInTasks(string actionType, out string taskName, out string actionName)
        {
            taskName = null;
            actionName = null;
            foreach (ScheduledTask scheduledTask in ScheduledTasks)
            {
                ActionSequence sequence = new ActionSequence(this, scheduledTask.Name);
                foreach (DocumentConfiguration documentConfiguration in sequence.DocumentConfigurations)
                {
                    if (documentConfiguration.GetType().FullName == actionType)
                    {
                        taskName = scheduledTask.Name;
                        actionName = documentConfiguration.InternalName;
                        return true;
                    }
                }
            }

            return false;
        }

    }
}
