/*
 * Holds data-contract definitions of scheduled reports that move between task-scheduler entries
 * and report document configurations, plus a service event record. Each report class has a
 * constructor that builds it from a saved report configuration and a ScheduledTask, taking the
 * output folder from the configured output file path. UpdateSchedule writes the report's schedule
 * back into a task. GetFilterConfig rebuilds a configuration, adding the current database
 * connection from FileAudit. The access-event and alert reports keep flattened copies of one
 * trigger's fields, while the file-system report leaves scheduling to its base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows.Forms;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.Base.TaskScheduler;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// Access-event report whose schedule fields mirror a single task trigger, so the task-based
    /// constructor and UpdateSchedule convert between the two field by field.
    /// </summary>
    [DataContract]
    public class ScheduledAccessEventReport : ScheduledReportBase, ISimplifiedSchedule
    {
        #region Data Members
        [DataMember]
        public AccessEventFilter AccessEventFilter { get; set; }
        /// <summary>
        /// ScheduleType through Days are copied to and from a Trigger; WhichWeeks is the WhichWeek
        /// enum here but a short on the trigger, so it is cast in both directions.
        /// </summary>
        [DataMember]
	    public TriggerType ScheduleType { get; set; }
        [DataMember]
	    public short StartHour { get; set; }
        [DataMember]
        public short StartMinute { get; set; }
        [DataMember]
    	public DaysOfTheWeek WeekDays { get; set; }
        [DataMember]
	    public WhichWeek WhichWeeks { get; set; }
        [DataMember]
	    public Int32[] Days { get; set; }
        [DataMember]
        public string[] ScheduleList { get; set; }

        #endregion Data Members
      
        #region Constructors

        /// <summary>
        /// Defaults cover the last 7 days and run weekly, Monday to Friday, at 9:00 (StartMinute
        /// stays 0). DataContractSerializer does not run constructors, so deserialized instances
        /// take their values from the data, not from here.
        /// </summary>
        public ScheduledAccessEventReport()
        {
            AccessEventFilter = new AccessEventFilter();
            AccessEventFilter.TimeFrameMode = TimeFrameSelectionMode.LastSpecifiedDays;
            AccessEventFilter.NumberOfDays = 7;
            ScheduleType = TriggerType.RunWeekly;
            WeekDays = DaysOfTheWeek.Monday | DaysOfTheWeek.Tuesday | DaysOfTheWeek.Wednesday | DaysOfTheWeek.Thursday | DaysOfTheWeek.Friday;
            StartHour = 9;
            ExpandedData = false;
            IsExpandedRelationBasic = true;
        }

        /// <summary>
        /// Chains to the defaults, then copies the caller's filter into the filter created there
        /// through CloneTo instead of storing the caller's reference.
        /// </summary>
        public ScheduledAccessEventReport(AccessEventFilter accessEventFilter)
            : this()
        {
            accessEventFilter.CloneTo(AccessEventFilter);
        }

        /// <summary>
        /// Chains to base rather than this(), so none of the parameterless defaults apply. Every
        /// schedule field comes from the task's first trigger, so the task must have at least one
        /// trigger for indexing Triggers[0] to succeed.
        /// </summary>
        public ScheduledAccessEventReport(FileAccessFilterConfig fileAccessFilterConfig,
            ScheduledTask scheduleTask, string[] scheduleList, EmailNotificationConfiguration mailNotification)
            : base(scheduleTask, mailNotification)
        {
            AccessEventFilter = fileAccessFilterConfig.GetAccessEventFilter();

            Name = fileAccessFilterConfig.DisplayName;
            InternalName = fileAccessFilterConfig.InternalName;
            ReportInternalType = fileAccessFilterConfig.ReportInternalType;
            var trigger = scheduleTask.Triggers[0];
            ScheduleType = trigger.TaskTriggerType;
            WeekDays = trigger.WeekDays;
            StartHour = trigger.StartHour;
            StartMinute = trigger.StartMinute;
            WhichWeeks = (WhichWeek)trigger.WhichWeeks;
            Days = trigger.Days;
            ScheduleList = scheduleList;

            RawData = fileAccessFilterConfig.RawData;
            Format = GetFileType(fileAccessFilterConfig.FileToGenerate1.Value);
            KeepHistory = fileAccessFilterConfig.KeepHistory;

            // Only the folder of the configured output file is kept. For example,
            // "C:\Reports\Weekly.pdf" gives "C:\Reports", which then ends in a backslash if
            // PreparePath leaves it unchanged. The file name is rebuilt from Name and Extension in
            // GetFilterConfig.
            var filePath = System.IO.Path.GetDirectoryName(fileAccessFilterConfig.FileToGenerate1.Value);
            AuditedPath.PreparePath(ref filePath);
            FilePath = filePath;
            if (!FilePath.EndsWith(@"\"))
                FilePath += @"\";

            ExpandedData = fileAccessFilterConfig.ExpandedData;
            IsExpandedRelationBasic = fileAccessFilterConfig.IsExpandedRelationBasic;
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Clears every trigger on the task and adds one built from this report's fields, so a task
        /// that had several triggers ends with exactly one. The tag is set before
        /// base.UpdateSchedule runs, so the base sees it.
        /// </summary>
        public override void UpdateSchedule(ScheduledTask scheduledTask)
        {
            scheduledTask.Triggers.Clear();
            var triggerItem = new Trigger();
            triggerItem.TaskTriggerType = ScheduleType;
            triggerItem.StartHour = StartHour;
            triggerItem.StartMinute = StartMinute;
            triggerItem.WeekDays = WeekDays;
            triggerItem.WhichWeeks = (short)WhichWeeks;
            triggerItem.Days = Days;
            scheduledTask.Triggers.Add(triggerItem);
            scheduledTask.Tag = "FileAuditReportSchedule";
            base.UpdateSchedule(scheduledTask);
        }

        /// <summary>
        /// Rebuilds a configuration from the stored filter and report fields. The output path
        /// combines FilePath, Name and Extension; for example, "C:\Reports\" with "Weekly" and
        /// "pdf" gives "C:\Reports\Weekly.pdf". The database provider, connection string and
        /// password are read from fileAudit on every call, not kept in the report.
        /// </summary>
        public override DocumentConfiguration GetFilterConfig(FileAudit fileAudit)
        {
            var fileAccessConfig = new FileAccessFilterConfig(AccessEventFilter, "")
            {
                DisplayName = Name,
                InternalName = InternalName,
                ReportInternalType = ReportInternalType,

                ExpandedData= ExpandedData,
                IsExpandedRelationBasic = IsExpandedRelationBasic
            };

            fileAccessConfig.FileToGenerate1.Enabled = true;
            fileAccessConfig.FileToGenerate1.Value = System.IO.Path.Combine(FilePath, String.Format("{0}.{1}", Name, Extension));
            // Time-frame settings are copied from the filter onto the configuration's own begin,
            // end and mode fields.
            fileAccessConfig.DateTimeBegin = AccessEventFilter.FromDateTime;
            fileAccessConfig.DateTimeEnd = AccessEventFilter.ToDateTime;
            fileAccessConfig.BeginMode = AccessEventFilter.BeginModeEx;
            fileAccessConfig.EndMode = AccessEventFilter.EndModeEx;
            fileAccessConfig.TimeFrameMode = AccessEventFilter.TimeFrameMode;
            var databaseConnection = fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            fileAccessConfig.DatabaseProvider = databaseConnection.DatabaseProvider;
            fileAccessConfig.ConnectionString = databaseConnection.ConnectionString;
            fileAccessConfig.Password = databaseConnection.Password;
            fileAccessConfig.RawData = RawData;
            fileAccessConfig.KeepHistory = KeepHistory;

            return fileAccessConfig;
        }
        #endregion Methods
    }

    /// <summary>
    /// File-system or permissions report with no trigger fields of its own; its schedule is handled
    /// entirely by the base class.
    /// </summary>
    [DataContract]
    public class ScheduledFileSystemReport : ScheduledReportBase
    {
        #region Data Members

        /// <summary>
        /// Holds either a plain FileSystemFilter or a PermissionsFilter. GetFilterConfig chooses
        /// the configuration type from the exact runtime type of this value.
        /// </summary>
        [DataMember]
        public FileSystemFilter FileSystemFilter;
        /// <summary>
        /// Internal names of scheduled scans tied to this report; each task-based constructor
        /// appends one name.
        /// </summary>
        [DataMember]
        public List<string> ScheduledScanInternalNames;

        #endregion Data Members

        #region Constructors

        public ScheduledFileSystemReport()
        {
            FileSystemFilter = new FileSystemFilter();
            ScheduledScanInternalNames = new List<string>();
        }

        /// <summary>
        /// Stores the given filter by reference after the defaults have created an empty list.
        /// </summary>
        public ScheduledFileSystemReport(FileSystemFilter fileSystemFilter)
            : this()
        {
            FileSystemFilter = fileSystemFilter;
        }

        /// <summary>
        /// Chains to base rather than this(), so ScheduledScanInternalNames starts out null and is
        /// created below. FileSystemFilter is left unset until one of the typed constructors
        /// assigns it. ScheduleName is copied only when the task's name differs from
        /// AutoScheduleName.
        /// </summary>
        public ScheduledFileSystemReport(DatabaseReportConfiguration fileSystemFilterConfig,
            ScheduledTask scheduleTask, string scheduledScan, EmailNotificationConfiguration mailNotification)
            : base(scheduleTask, mailNotification)
        {
            Name = fileSystemFilterConfig.DisplayName;
            InternalName = fileSystemFilterConfig.InternalName;
            ReportInternalType = fileSystemFilterConfig.ReportInternalType;
            if (scheduleTask.Name != AutoScheduleName)
                ScheduleName = scheduleTask.Name;

            if (ScheduledScanInternalNames == null)
                ScheduledScanInternalNames = new List<string>();
            ScheduledScanInternalNames.Add(scheduledScan);

            RawData = fileSystemFilterConfig.RawData;
            Format = GetFileType(fileSystemFilterConfig.FileToGenerate1.Value);
            KeepHistory = fileSystemFilterConfig.KeepHistory;

            var filePath = System.IO.Path.GetDirectoryName(fileSystemFilterConfig.FileToGenerate1.Value);          
            AuditedPath.PreparePath(ref filePath);            
            FilePath = filePath;

            if (!FilePath.EndsWith(@"\"))
                FilePath += @"\";
        }

        /// <summary>
        /// The cast to DatabaseReportConfiguration selects the general constructor above instead of
        /// this one, and this constructor then sets the file-system filter.
        /// </summary>
        public ScheduledFileSystemReport(FileSystemFilterConfig fileSystemFilterConfig,
            ScheduledTask scheduleTask, string scheduledScan, EmailNotificationConfiguration mailNotification)
            : this(fileSystemFilterConfig as DatabaseReportConfiguration, scheduleTask, scheduledScan, mailNotification)
        {
            FileSystemFilter = fileSystemFilterConfig.FileSystemFilter;
        }

        /// <summary>
        /// Same as above, but it stores the permissions filter from the configuration in the
        /// FileSystemFilter field.
        /// </summary>
        public ScheduledFileSystemReport(FilePermissionsFilterConfig fileSystemFilterConfig,
            ScheduledTask scheduleTask, string scheduledScan, EmailNotificationConfiguration mailNotification)
            : this(fileSystemFilterConfig as DatabaseReportConfiguration, scheduleTask, scheduledScan, mailNotification)
        {
            FileSystemFilter = fileSystemFilterConfig.PermissionsFilter;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Adds nothing to the base behaviour, so the task's existing triggers are left as the base
        /// class handles them.
        /// </summary>
        public override void UpdateSchedule(ScheduledTask scheduledTask)
        {
            base.UpdateSchedule(scheduledTask);
        }

        public override DocumentConfiguration GetFilterConfig(FileAudit fileAudit)
        {
            DatabaseReportConfiguration config = null;
            // Exact GetType comparisons are used because a PermissionsFilter is stored in the
            // FileSystemFilter field, and it must get a FilePermissionsFilterConfig, not a
            // FileSystemFilterConfig.
            if (FileSystemFilter.GetType() == typeof(FileSystemFilter))
            {
                config = new FileSystemFilterConfig(FileSystemFilter, "");
            }
            else if (FileSystemFilter.GetType() == typeof(PermissionsFilter))
            {
                config = new FilePermissionsFilterConfig((PermissionsFilter)FileSystemFilter, "");
            }
            config.DisplayName = Name;
            config.InternalName = InternalName;
            config.ReportInternalType = ReportInternalType;

            // Builds the output path the same way as the access-event report: FilePath combined
            // with "Name.Extension".
            config.FileToGenerate1.Enabled = true;
            config.FileToGenerate1.Value = System.IO.Path.Combine(FilePath, String.Format("{0}.{1}", Name, Extension));
            var databaseConnection = fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            config.DatabaseProvider = databaseConnection.DatabaseProvider;
            config.ConnectionString = databaseConnection.ConnectionString;
            config.Password = databaseConnection.Password;
            config.RawData = RawData;
            config.KeepHistory = KeepHistory;

            return config;
        }
        #endregion Methods
    }

    /// <summary>
    /// Alert report that follows the same schedule round-trip as the access-event report but
    /// carries no ExpandedData settings.
    /// </summary>
    [DataContract]
    public class ScheduledAlertReport : ScheduledReportBase, ISimplifiedSchedule
    {
        #region Data Members
        [DataMember]
        public AlertFilter AlertFilter { get; set; }
        [DataMember]
        public TriggerType ScheduleType { get; set; }
        [DataMember]
        public short StartHour { get; set; }
        [DataMember]
        public short StartMinute { get; set; }
        [DataMember]
        public DaysOfTheWeek WeekDays { get; set; }
        [DataMember]
        public WhichWeek WhichWeeks { get; set; }
        [DataMember]
        public Int32[] Days { get; set; }
        [DataMember]
        public string[] ScheduleList { get; set; }

        #endregion Data Members

        #region Constructors

        /// <summary>
        /// Same defaults as the access-event report: last 7 days, weekly on weekdays at 9:00.
        /// </summary>
        public ScheduledAlertReport()
        {
            AlertFilter = new AlertFilter();
            AlertFilter.TimeFrameMode = TimeFrameSelectionMode.LastSpecifiedDays;
            AlertFilter.NumberOfDays = 7;
            ScheduleType = TriggerType.RunWeekly;
            WeekDays = DaysOfTheWeek.Monday | DaysOfTheWeek.Tuesday | DaysOfTheWeek.Wednesday | DaysOfTheWeek.Thursday | DaysOfTheWeek.Friday;
            StartHour = 9;
        }

        /// <summary>
        /// This constructor chains to the parameterless one, so the weekly 9:00 defaults are
        /// set. The given filter is stored by reference, not cloned.
        /// </summary>
        public ScheduledAlertReport(AlertFilter alertFilter)
            : this()
        {
            AlertFilter = alertFilter;
        }

        /// <summary>
        /// Like the access-event constructor, it skips the parameterless defaults and reads every
        /// schedule field from Triggers[0], so the task must contain at least one trigger.
        /// </summary>
        public ScheduledAlertReport(AlertFilterConfig config,
                                    ScheduledTask scheduledTask, string[] scheduleList, EmailNotificationConfiguration mailNotification)
            : base(scheduledTask, mailNotification)
        {
            AlertFilter = config.GetAlertFilter();
            Name = config.DisplayName;
            InternalName = config.InternalName;
            ReportInternalType = config.ReportInternalType;
            var trigger = scheduledTask.Triggers[0];
            ScheduleType = trigger.TaskTriggerType;
            WeekDays = trigger.WeekDays;
            StartHour = trigger.StartHour;
            StartMinute = trigger.StartMinute;
            WhichWeeks = (WhichWeek)trigger.WhichWeeks;
            Days = trigger.Days;
            ScheduleList = scheduleList;

            RawData = config.RawData;
            Format = GetFileType(config.FileToGenerate1.Value);
            KeepHistory = config.KeepHistory;

            // The output folder gets a trailing backslash; the file name is dropped and rebuilt
            // later from Name and Extension.
            var filePath = System.IO.Path.GetDirectoryName(config.FileToGenerate1.Value);
            AuditedPath.PreparePath(ref filePath);
            FilePath = filePath;

            if (!FilePath.EndsWith(@"\"))
                FilePath += @"\";
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Replaces all triggers with one built from this report's fields and tags the task before
        /// the base update.
        /// </summary>
        public override void UpdateSchedule(ScheduledTask scheduledTask)
        {
            scheduledTask.Triggers.Clear();
            var triggerItem = new Trigger();
            triggerItem.TaskTriggerType = ScheduleType;
            triggerItem.StartHour = StartHour;
            triggerItem.StartMinute = StartMinute;
            triggerItem.WeekDays = WeekDays;
            triggerItem.WhichWeeks = (short)WhichWeeks;
            triggerItem.Days = Days;
            scheduledTask.Triggers.Add(triggerItem);
            scheduledTask.Tag = "FileAuditReportSchedule";
            base.UpdateSchedule(scheduledTask);
        }

        /// <summary>
        /// Rebuilds an AlertFilterConfig with the alert filter's time frame and the current
        /// database connection from fileAudit.
        /// </summary>
        public override DocumentConfiguration GetFilterConfig(FileAudit fileAudit)
        {
            var alertConfig = new AlertFilterConfig(AlertFilter, "")
                                  {
                                      DisplayName = Name,
                                      InternalName = InternalName,
                                      ReportInternalType = ReportInternalType
                                  };
            alertConfig.FileToGenerate1.Enabled = true;
            alertConfig.FileToGenerate1.Value = System.IO.Path.Combine(FilePath, String.Format("{0}.{1}", Name, Extension)); ;
            alertConfig.DateTimeBegin = AlertFilter.FromDateTime;
            alertConfig.DateTimeEnd = AlertFilter.ToDateTime;
            alertConfig.BeginMode = AlertFilter.BeginModeEx;
            alertConfig.EndMode = AlertFilter.EndModeEx;
            alertConfig.TimeFrameMode = AlertFilter.TimeFrameMode;
            var databaseConnection = fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            alertConfig.DatabaseProvider = databaseConnection.DatabaseProvider;
            alertConfig.ConnectionString = databaseConnection.ConnectionString;
            alertConfig.Password = databaseConnection.Password;
            alertConfig.RawData = RawData;
            alertConfig.KeepHistory = KeepHistory;

            return alertConfig;
        }
        #endregion Methods
    }

    /// <summary>
    /// Serializable service event record: an id, a level, a length-capped message, a time and a
    /// sequence number.
    /// </summary>
    [DataContract]
    public class ServiceEvent
    {
        [DataMember]
        [SerializeProperty]
        public ServiceEventId Id { get; set; }
        [DataMember]
        [SerializeProperty]
        public ServiceEventLevel Level { get; set; }
        /// <summary>
        /// Messages shorter than 32768 characters are kept as they are; longer ones are cut to
        /// their first 32767. For example, 40000 characters become 32767 and 32767 characters stay
        /// unchanged. The setter reads Length, so the value must not be null.
        /// </summary>
        [DataMember]
        [SerializeProperty]
        public string Message
        { get { return _message; } set { _message = value.Length<32768?value:value.Substring(0,32767); } }
        [DataMember]
        [SerializeProperty]
        public DateTime EventTime { get; set; }
        [DataMember]
        [SerializeProperty]
        public long EventNumber { get; set; }

        /// <summary>
        /// Backing field for Message, so the length cap is applied on every assignment.
        /// </summary>
        private string _message;
    }
}
