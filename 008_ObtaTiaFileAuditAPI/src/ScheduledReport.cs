/*
 * Holds the settings of a scheduled file-access report and converts them to and from stored task
 * objects. The settings are an access-event filter plus a schedule, an output folder and mail
 * settings. The third constructor rebuilds a report from a FileAccessFilterConfig, a ScheduledTask
 * and an EmailNotificationConfiguration. UpdateSchedule, GetFileAccessFilterConfig and
 * GetNotificationConfig write the same values back out. Both directions share the single-trigger
 * rule and the AutoScheduleName naming, so a change on one side needs the matching change on the
 * other.
 */
namespace ObtaTia.FileAuditAPI
{
    using ObtaTia.Base.TaskScheduler;
    using ObtaTia.DocumentConfigurations;
    using ObtaTia.DocumentConfigurations.ConfigurationSections;
    using ObtaTia.DocumentConfigurations.DocumentConfigurations;
    using ObtaTia.DocumentLibrary;
    using ObtaTia.DocumentLibrary.DocumentConfigurations;
    using ObtaTia.FileAuditAPI.DocumentConfigurations;
    using ObtaTia.FileAuditAPI.MonitorRules;
    using ObtaTia.FileAuditAPI.Properties;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;

    [DataContract]
    public class ScheduledReport : AccessEventFilter, IRecipients, IMailTemplate, ISimplifiedSchedule
    {
        /// <summary>
        /// Maps a file extension to an export format, ignoring case: "Weekly.Xls" gives ".XLS" and
        /// so Xls, while a name with no extension or an unlisted one falls back to Pdf.
        /// </summary>
        private static ExportFormat GetFormat(string filePath)
        {
            switch(Path.GetExtension(filePath).ToUpper())
            {
                case ".PDF": return ExportFormat.Pdf;
                case ".XLS": return ExportFormat.Xls;
                case ".CSV": return ExportFormat.Csv;
                case ".HTM": return ExportFormat.Htm;
                case ".MHT": return ExportFormat.Mht;
                case ".RTF": return ExportFormat.Rtf;
                case ".TXT": return ExportFormat.Txt;
                default: return ExportFormat.Pdf;
            }
        }
        public ScheduledReport()
        {
            // Defaults for a new report: events of the last 7 days, exported as PDF, run daily at
            // 9:00 on Monday to Friday.
            this.TimeFrameMode = ObtaTia.DocumentConfigurations.DocumentConfigurations.TimeFrameSelectionMode.LastSpecifiedDays;
            this.NumberOfDays = 7;
            this.Format = ExportFormat.Pdf;
            this.Name = Resources.NewScheduledReport;
            ScheduleType = TriggerType.RunDaily;
            this.WeekDays = DaysOfTheWeek.Monday | DaysOfTheWeek.Tuesday | DaysOfTheWeek.Wednesday | DaysOfTheWeek.Thursday | DaysOfTheWeek.Friday;
            this.StartHour = 9;
            this.MailBodyTemplate = ObtaTia.DocumentConfigurations.Properties.Resources.DocumentsInAttachment;
            this.MailSubjectTemplate = string.Format(ObtaTia.DocumentConfigurations.Properties.Resources.ApplicationDocuments, Global.ApplicationName);
            KeepHistory = false;
            string reportDocumentPath = Global.CommonReportsFolder;
            // The common reports folder is passed by reference, so PreparePath can rewrite it
            // before it becomes the default output folder.
            AuditedPath.PreparePath(ref reportDocumentPath);
            this.FilePath = reportDocumentPath;
        }

        public ScheduledReport(AccessEventFilter accessEventFilter)
            : this()
        {
            // This runs after the parameterless constructor, so whatever CloneTo copies from the
            // filter replaces the defaults set there.
            accessEventFilter.CloneTo(this);
            // Recipients starts empty here; through the parameterless constructor it stays null,
            // and To treats a null list as having no recipients.
            this.Recipients = new List<ObtaTia.FileAuditAPI.MonitorRules.MailRecipient>();
        }

        /// <summary>
        /// Rebuilds a report from its stored task: the filter and files of its file-access step,
        /// the schedule of the task (the reverse of UpdateSchedule) and its mail step.
        /// </summary>
        public ScheduledReport(FileAccessFilterConfig fileAccessConfig, ScheduledTask scheduleTask, string[] scheduleList,
            EmailNotificationConfiguration mailNotification)
            : this(fileAccessConfig.GetAccessEventFilter())
        {
            Name = fileAccessConfig.DisplayName;
            InternalName = fileAccessConfig.InternalName;
            ReportInternalType = fileAccessConfig.ReportInternalType;
            ExpandedData = fileAccessConfig.ExpandedData;
            IsExpandedRelationBasic = fileAccessConfig.IsExpandedRelationBasic;
            RawData = fileAccessConfig.RawData;
            KeepHistory = fileAccessConfig.KeepHistory;
            // Only the folder of the stored file is kept, because GetFileAccessFilterConfig
            // rebuilds the file name from Name and Extension; "C:\Reports\Weekly.pdf" keeps
            // "C:\Reports". A disabled or empty file setting leaves the default folder.
            if (fileAccessConfig.FileToGenerate1.Enabled && !string.IsNullOrEmpty(fileAccessConfig.FileToGenerate1.Value))
                FilePath = Path.GetDirectoryName(fileAccessConfig.FileToGenerate1.Value);
            ScheduleList = scheduleList;

            // Name is already set here, so unless ScheduleName was filled, AutoScheduleName yields
            // "FileAudit task for " plus Name. A task named by that pattern leaves ScheduleName
            // empty, so the schedule name keeps following Name. Any other task name is stored as a
            // custom name.
            if (scheduleTask.Name != AutoScheduleName)
                ScheduleName = scheduleTask.Name;
            // Only a flag value exactly equal to Disabled counts as disabled; UpdateSchedule
            // writes either Disabled or None.
            Disabled = scheduleTask.Flags == TaskFlags.Disabled;
            // Only the first trigger is read, matching UpdateSchedule, which stores exactly one; a
            // task without triggers keeps the daily 9:00 defaults.
            if (scheduleTask.Triggers.Count > 0)
            {
                Trigger trigger = scheduleTask.Triggers[0];
                ScheduleType = trigger.TaskTriggerType;
                StartHour = trigger.StartHour;
                StartMinute = trigger.StartMinute;
                WeekDays = trigger.WeekDays;
                // The task stores the weeks as a short; this cast reverses the one in
                // UpdateSchedule.
                WhichWeeks = (WhichWeek)trigger.WhichWeeks;
                Days = trigger.Days;
            }

            NotificationName = mailNotification.InternalName;
            MailBodyTemplate = mailNotification.Body;
            MailSubjectTemplate = mailNotification.Subject;
            // A null or empty To adds no recipients; the list is non-null here because the filter
            // constructor created it.
            string[] recipients = !string.IsNullOrEmpty(mailNotification.To) ? EmailNotificationConfiguration.Split(mailNotification.To) : new string[0];
            foreach (string recipient in recipients)
                Recipients.Add(new MailRecipient(recipient));
        }

        [DataMember]
        public bool Disabled { get; set; }
        [DataMember]
        public ExportFormat Format { get; set; }
        [DataMember]
        public bool RawData { get; set; }

        [DataMember]
        public string InternalName { get; set; }
        [DataMember]
        public string ReportInternalType { get; set; }

        [DataMember]
        public List<MailRecipient> Recipients { get; set; }
        [DataMember]
        public string MailBodyTemplate { get; set; }
        [DataMember]
        public string MailSubjectTemplate { get; set; }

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
        public int[] Days { get; set; }

        [DataMember]
        public string NotificationName { get; set; }
        [DataMember]
        public string ScheduleName { get; set; }
        /// <summary>
        /// Falls back to a name built from Name when no custom name is set: Name "Weekly" with an
        /// empty ScheduleName gives "FileAudit task for Weekly".
        /// </summary>
        public string AutoScheduleName
        {
            get
            {
                if (string.IsNullOrEmpty(this.ScheduleName))
                    return "FileAudit task for " + this.Name;
                else
                    return this.ScheduleName;
            }
        }
        [DataMember]
        public string[] ScheduleList { get; set; }
        [DataMember]
        public bool KeepHistory { get; set; }
        [DataMember]
        public string FilePath { get; set; }
        [DataMember]
        public bool ExpandedData { get; set; }
        [DataMember]
        public bool IsExpandedRelationBasic { get; set; }

        public void UpdateSchedule(ScheduledTask scheduledTask)
        {
            // Clearing first leaves exactly one trigger on the task, the one the stored-task
            // constructor reads back.
            scheduledTask.Triggers.Clear();
            Trigger trigger = new Trigger();
            trigger.TaskTriggerType = this.ScheduleType;
            trigger.StartHour = StartHour;
            trigger.StartMinute = StartMinute;
            trigger.WeekDays = WeekDays;
            trigger.WhichWeeks = (short)WhichWeeks;
            trigger.Days = Days;
            scheduledTask.Triggers.Add(trigger);
            // Every task this method updates gets the same fixed tag.
            scheduledTask.Tag = @"FileAuditReportSchedule";
            scheduledTask.Flags = Disabled ? TaskFlags.Disabled : TaskFlags.None;
        }

        public string To
        {
            get
            {
                // Each recipient's ToString is merged with ";" as the separator;
                // GetNotificationConfig sends the result and tests it for emptiness.
                StringMerger to = new StringMerger();
                if (Recipients != null)
                    foreach(MailRecipient recipient in Recipients)
                        to.MergeWithSeparator(recipient.ToString(), ";");
                return to.String;
            }
        }

        /// <summary>
        /// The extension comes from RawData alone, not from Format: raw data gives csv, anything
        /// else gives pdf.
        /// </summary>
        public string Extension => this.RawData ? @"csv" : @"pdf";

        public FileAccessFilterConfig GetFileAccessFilterConfig(FileAudit fileAudit)
        {
            var documentInfo = new FileAccessFilterConfig((AccessEventFilter)this, string.Empty)
            {
                DisplayName = Name,
                InternalName = this.InternalName,
                ReportInternalType = this.ReportInternalType,
                ExpandedData = this.ExpandedData,
                IsExpandedRelationBasic = this.IsExpandedRelationBasic
            };
            documentInfo.FileToGenerate1.Enabled = true;
            // The output file is FilePath plus Name and Extension: FilePath "C:\Reports", Name
            // "Weekly" and RawData false give "C:\Reports\Weekly.pdf".
            documentInfo.FileToGenerate1.Value = Path.Combine(FilePath, string.Format(@"{0}.{1}", this.Name, this.Extension));
            documentInfo.DateTimeBegin = this.FromDateTime;
            documentInfo.DateTimeEnd = this.ToDateTime;
            documentInfo.BeginMode = this.BeginModeEx;
            documentInfo.EndMode = this.EndModeEx;
            documentInfo.TimeFrameMode = this.TimeFrameMode;
            // The database provider, connection string and password come from the FileAudit
            // instance, not from the report, so each generated config carries the current database
            // settings.
            var databaseConnectionSettings = fileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings;
            documentInfo.DatabaseProvider = databaseConnectionSettings.DatabaseProvider;
            documentInfo.ConnectionString = databaseConnectionSettings.ConnectionString;
            documentInfo.Password = databaseConnectionSettings.Password;
            documentInfo.RawData = this.RawData;
            documentInfo.KeepHistory = this.KeepHistory;
            return documentInfo;
        }

        public FileAuditNotificationConfig GetNotificationConfig()
        {
            // SendEmail is true only when To is non-empty, so a report without recipients yields a
            // config that sends no mail.
            var fileAuditConfig = new FileAuditNotificationConfig()
            {
                To = To,
                SendEmail = !string.IsNullOrEmpty(To),
                Subject = this.MailSubjectTemplate,
                Body = this.MailBodyTemplate
            };
            // A report without a NotificationName leaves the config with whatever internal name it
            // already has; an existing report reuses its stored name.
            if(!string.IsNullOrEmpty(this.NotificationName))
                fileAuditConfig.InternalName = this.NotificationName;
            return fileAuditConfig;
        }
    }
}
