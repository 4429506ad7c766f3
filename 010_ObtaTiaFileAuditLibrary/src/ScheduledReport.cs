/*
 * Turns an access-event filter into a scheduled, mailed report definition that is persisted
 * through data-contract serialization. The constructors fill in defaults or copy an existing
 * filter. UpdateSchedule writes the stored schedule fields into a task-scheduler task.
 * GetFileAccessFilterConfig and GetNotificationConfig turn the same state into the
 * report-generation and mail settings. Both read Name, RawData and Recipients, so these must be
 * set before either is called.
 */
using System; 
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary
{
    [DataContract]
    public class ScheduledReport : FileAccessLibrary.AccessEventFilter, IRecipients, IMailTemplate, ISimplifiedSchedule
    {
        /// <summary>
        /// Defaults give a report on the preceding 7 days, run daily on weekdays at 09:00.
        /// StartMinute keeps its default of 0.
        /// </summary>
        public ScheduledReport()
        {
            TimeFrameMode = TimeFrameSelectionMode.Preceeding;
            NumberOfDays = 7;
            Format = ExportFormat.pdf;
            Name = Resources.NewScheduledReport;
            ScheduleType = TriggerType.Daily;
            WeekDays = DaysOfTheWeek.Monday | DaysOfTheWeek.Tuesday | DaysOfTheWeek.Wednesday | DaysOfTheWeek.Thursday | DaysOfTheWeek.Friday;
            StartHour = 9;

            MailBodyTemplate = ObtaTia.DocumentConfigurations.Properties.Resources.DocumentsInAttachment;
            MailSubjectTemplate = string.Format(ObtaTia.DocumentConfigurations.Properties.Resources.ApplicationDocuments, DocumentLibrary.Global.ApplicationName);
        }
        /// <summary>
        /// this() sets the defaults first, and CloneTo then copies the filter's state over them.
        /// Recipients gets an empty list here, which the parameterless constructor does not do.
        /// </summary>
        public ScheduledReport(FileAccessLibrary.AccessEventFilter accessEventFilter) : this()
        {
            accessEventFilter.CloneTo(this);
            Recipients = new List<MailRecipient>();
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



        /// <summary>
        /// Matching ignores case because it compares the upper-cased extension, so "a.Xls" gives
        /// xls. An unknown extension or no extension gives pdf. A null argument throws at ToUpper.
        /// </summary>
        private static ExportFormat GetFormatByFormat(string format)
        {
            string extension = Path.GetExtension(format);
            switch (extension.ToUpper())
            {
                case ".PDF":
                    return ExportFormat.pdf;
                case ".XLS":
                    return ExportFormat.xls;
                case ".CSV":
                    return ExportFormat.csv;
                case ".HTM":
                    return ExportFormat.html;
                case ".MHT":
                    return ExportFormat.mht;
                case ".RTF":
                    return ExportFormat.rtf;
                case ".TXT":
                    return ExportFormat.txt;
                default:
                    return ExportFormat.pdf;
            }
        }

        [DataMember]
        public string NotificationName { get; set; }
        [DataMember]
        public string ScheduleName { get; set; }
        /// <summary>
        /// Not a data member, so it is recomputed on each read. With ScheduleName empty and Name
        /// "Weekly" it returns "FileAudit task for Weekly".
        /// </summary>
        public string AutoScheduleName
        {
            get
            {
                if (!string.IsNullOrEmpty(ScheduleName))
                    return ScheduleName;

                return "FileAudit task for " + Name;
            }
        }

        [DataMember]
        public string[] ScheduleList { get; set; }

        public void UpdateSchedule(ScheduledTask scheduledTask)
        {
            // Clearing first leaves the task with exactly one trigger built from this report's
            // fields, however many it had before.
            scheduledTask.Triggers.Clear();
            Trigger trigger = new Trigger { TaskTriggerType = ScheduleType, StartHour = StartHour, StartMinute = StartMinute, WeekDays = WeekDays, WhichWeeks = (short)WhichWeeks, Days = Days };
            scheduledTask.Triggers.Add(trigger);
            scheduledTask.Tag = "FileAuditReportSchedule";
            scheduledTask.Flags = Disabled ? TaskFlags.Disabled : TaskFlags.Empty;
        }

        /// <summary>
        /// Throws if Recipients is null. Each recipient's ToString text is merged with ";" as the
        /// separator.
        /// </summary>
        public string To
        {
            get
            {
                DocumentLibrary.StringMerger merger = new DocumentLibrary.StringMerger();
                foreach(MailRecipient mailRecipient in Recipients)
                    merger.MergeWithSeparator(mailRecipient.ToString(), ";");
                return merger.String;
            }
        }

        /// <summary>
        /// Depends only on RawData: "csv" when true, otherwise "pdf".
        /// </summary>
        public string Extension
        {
            get
            {
                if (RawData)
                    return ExportFormat.csv.ToString();
                return ExportFormat.pdf.ToString();
            }
        }

        public FileAccessFilterConfig GetFileAccessFilterConfig(FileAudit fileAudit)
        {
            FileAccessFilterConfig filterConfig = new FileAccessFilterConfig(this) { DisplayName = Name, InternalName = InternalName };
            filterConfig.FileToGenerate1.Enabled = true;
            // Example: Name "Weekly" with RawData true gives the file Reports\Weekly.csv under the
            // common application data folder. The same Name gives the same file on every run.
            filterConfig.FileToGenerate1.Value = Path.Combine(DocumentLibrary.Global.CommonApplicationDataFolder, string.Format(@"Reports\{0}.{1}", Name, Extension));            
            filterConfig.DateTimeBegin = FromDateTime;
            filterConfig.DateTimeEnd = ToDateTime;
            filterConfig.BeginMode = BeginModeEx;
            filterConfig.EndMode = EndModeEx;
            filterConfig.TimeFrameMode = TimeFrameMode;
            // Connection settings come from the passed FileAudit and not from the report, so the
            // same report can target whichever database that instance uses.
            filterConfig.DatabaseProvider = fileAudit.DatabaseProvider;
            filterConfig.ConnectionString = fileAudit.ConnectionString;
            filterConfig.RawData = RawData;
            return filterConfig;
        }

        public FileAuditNotificationConfig GetNotificationConfig()
        {
            FileAuditNotificationConfig notificationConfig = new FileAuditNotificationConfig { To = To, SendEmail = true, Subject = MailSubjectTemplate, Body = MailBodyTemplate };
            // InternalName is replaced only when NotificationName has text. Otherwise the config
            // keeps the value it was constructed with.
            if (!string.IsNullOrEmpty(NotificationName))
                notificationConfig.InternalName = NotificationName;
            return notificationConfig;
        }
    }
}
