/*
 * Shared base for scheduled reports, serialized as a data contract, with ScheduledAlertReport,
 * ScheduledAccessEventReport and ScheduledFileSystemReport declared as known types. It keeps the
 * output folder, the format flags, the mail recipients and templates, and the enabled state and
 * name of the schedule. Filters and triggers are left to overrides of GetFilterConfig and
 * UpdateSchedule. The base versions of those two methods only return null and set the task flags.
 */
namespace ObtaTia.FileAuditAPI
{
    using Base.TaskScheduler;
    using DocumentConfigurations;
    using ObtaTia.DocumentConfigurations.DocumentConfigurations;
    using DocumentLibrary;
    using DocumentLibrary.DocumentConfigurations;
    using FileAccessLibrary;
    using Properties;
    using FileAuditAPI.DocumentConfigurations;
    using FileAuditAPI.MonitorRules;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;

    [KnownType(typeof(ScheduledAlertReport))]
    [KnownType(typeof(ScheduledAccessEventReport))]
    [KnownType(typeof(ScheduledFileSystemReport))]
    [DataContract]
    public class ScheduledReportBase : IRecipients, IMailTemplate
    {
        public ScheduledReportBase()
        {
            // Defaults for a new report; Recipients starts as an empty list, which To relies on
            // because it enumerates the list without a null check.
            this.Name = Resources.NewScheduledReport;
            this.Format = ExportFormat.Pdf;
            this.MailBodyTemplate = ObtaTia.DocumentConfigurations.Properties.Resources.DocumentsInAttachment;
            this.MailSubjectTemplate = string.Format(ObtaTia.DocumentConfigurations.Properties.Resources.ApplicationDocuments, Global.ApplicationName);
            this.Recipients = new List<ObtaTia.FileAuditAPI.MonitorRules.MailRecipient>();
            KeepHistory = false;
            string reportDocumentPath = Global.CommonReportsFolder;
            AuditedPath.PreparePath(ref reportDocumentPath);
            this.FilePath = reportDocumentPath;
        }

        public ScheduledReportBase(
            ScheduledTask scheduleTask,
            EmailNotificationConfiguration mailNotification)
            : this()
        {
            // This runs before any derived constructor body, so AutoScheduleName uses the Name set
            // by this() unless a derived type overrides Name. A task whose name equals that value
            // leaves ScheduleName empty.
            if(scheduleTask.Name != this.AutoScheduleName)
                ScheduleName = scheduleTask.Name;
            // Only flags exactly equal to Disabled mark the report disabled, matching the two
            // values UpdateSchedule writes.
            this.Disabled = scheduleTask.Flags == TaskFlags.Disabled;
            this.NotificationName = mailNotification.InternalName;
            this.MailBodyTemplate = mailNotification.Body;
            this.MailSubjectTemplate = mailNotification.Subject;
            // A null or empty To adds no recipients; otherwise each split entry becomes one
            // MailRecipient.
            string[] recipients = !string.IsNullOrEmpty(mailNotification.To) ? EmailNotificationConfiguration.Split(mailNotification.To) : new string[0];
            foreach(string recipient in recipients)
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
        public string NotificationName { get; set; }
        [DataMember]
        public virtual string Name { get; set; }
        [DataMember]
        public string ScheduleName { get; set; }
        /// <summary>
        /// For example, Name "Daily alerts" with no ScheduleName gives "FileAudit task for Daily
        /// alerts".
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
        public bool KeepHistory { get; set; }
        [DataMember]
        public string FilePath { get; set; }
        [DataMember]
        public bool ExpandedData { get; set; }
        [DataMember]
        public bool IsExpandedRelationBasic { get; set; }

        protected static ExportFormat GetFileType(string fileName)
        {
            // The mapping ignores case; a file with no extension or an unknown one is treated as
            // Pdf.
            switch(Path.GetExtension(fileName).ToUpper())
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

        /// <summary>
        /// Sets only the enabled state; any triggers already on the task are left untouched here.
        /// </summary>
        public virtual void UpdateSchedule(ScheduledTask scheduledTask)
        {
            scheduledTask.Flags = this.Disabled ? TaskFlags.Disabled : TaskFlags.None;
        }

        public string To
        {
            get
            {
                StringMerger to = new StringMerger();
                // Each recipient's ToString is merged with ";" as the separator, in list order.
                foreach(MailRecipient recipient in Recipients)
                    to.MergeWithSeparator(recipient.ToString(), ";");
                return to.String;
            }
        }

        /// <summary>
        /// Depends on RawData only: "csv" for raw data, otherwise "pdf", whatever Format holds.
        /// </summary>
        public string Extension => this.RawData ? @"csv" : @"pdf";

        public FileAuditNotificationConfig GetNotificationConfig()
        {
            // SendEmail is true only when the joined recipient string is non-empty.
            var fileAuditConfig = new FileAuditNotificationConfig()
            {
                To = To,
                SendEmail = !string.IsNullOrEmpty(To),
                Subject = this.MailSubjectTemplate,
                Body = this.MailBodyTemplate
            };
            // InternalName is set only for a report that already has a stored notification;
            // otherwise the config keeps its own value.
            if(!string.IsNullOrEmpty(this.NotificationName))
                fileAuditConfig.InternalName = this.NotificationName;
            return fileAuditConfig;
        }

        /// <summary>
        /// The base has no filter of its own and returns null, so a non-null configuration can come
        /// only from an override.
        /// </summary>
        public virtual DocumentConfiguration GetFilterConfig(FileAudit fileAudit)
        {
            return null;
        }
    }
}
