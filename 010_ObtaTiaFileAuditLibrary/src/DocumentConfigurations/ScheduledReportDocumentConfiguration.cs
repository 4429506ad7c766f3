/*
 * Wraps one scheduled report for editing in a PropertyForm. The constructor stores the audit
 * service, the callback, the email flag and the report before it registers the pages, because page
 * registration reads them. PropertyObject exposes the report object, and SaveProperties passes it
 * to FileAudit.SetAnyScheduledReport. The email flag chooses either an Email page or the
 * Recipients page taken from the monitor-rule sections.
 */
using System;
using System.Collections.Generic;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.ConfigurationSections;
using ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections;
using ObtaTia.DocumentLibrary.DocumentForms;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
   class ScheduledReportDocumentConfiguration : DocumentConfiguration
    {
        private bool m_UseEmailSection;

        #region ConfigurationPages 
        FileAuditAPI.IFileAudit m_FileAudit;

        public FileAuditAPI.IFileAudit FileAudit
        {
            get { return m_FileAudit; }
            set { m_FileAudit = value; }
        }
         FileAuditAPI.FileAuditCallBack m_FileAuditCallBack;
    FileAuditAPI.ScheduledReportBase m_ScheduledReport;
        /// <summary>
        /// The report is kept as given. Page registration comes last, since it uses FileAudit, the
        /// callback and the flag.
        /// </summary>
        public ScheduledReportDocumentConfiguration(FileAuditAPI.IFileAudit fileAudit, FileAuditAPI.FileAuditCallBack fileAuditCallBack, FileAuditAPI.ScheduledReportBase scheduledReport, bool useEmailSection)
        {
            FileAudit = fileAudit;
            m_FileAuditCallBack = fileAuditCallBack;
            m_UseEmailSection = useEmailSection;
            m_ScheduledReport = scheduledReport;
            AddConfigurationPages();
        }

        public override object PropertyObject
        {
            get
            {
                return m_ScheduledReport;
            }
        }

        public override void SaveProperties()
        {
            // Sends the same object that PropertyObject returns, in whatever state it is in when
            // this is called.
            FileAudit.SetAnyScheduledReport(m_ScheduledReport);
        }

        /// <summary>
        /// Left empty, because pages come from AddConfigurationPages in the constructor.
        /// </summary>
        protected override void AddPages()
        {
        }
        protected void AddConfigurationPages()
        {

            // Pages go in as Main, MonitoredPaths, Email or Recipients, File, then Schedule. Only
            // MonitoredPaths receives the callback, and unlike the monitor-rule pages there is no
            // hours page.
            AddPage("Main", Properties.Resources.Main, typeof(ScheduledReportMainSection), FileAudit);
            AddPage("MonitoredPaths", Properties.Resources.MonitoredPaths, typeof(ScheduledReportMonitoredPathsSection), FileAudit, m_FileAuditCallBack);
            if (m_UseEmailSection)
            {
                AddPage("Email", "Email", typeof(ScheduledReportEmailSection), FileAudit);
            }
            else
            {
                // This Recipients section type is the one from the monitor-rule sections, used
                // here for scheduled reports as well.
                AddPage("Recipients", Properties.Resources.Recipients, typeof(ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections.RecipientsSection), FileAudit);
            }
            AddPage("File", "File", typeof(ScheduledReportFileSection), FileAudit);
            AddPage("Schedule", Properties.Resources.Schedule, typeof(ScheduledReportScheduleSection), FileAudit);

        }

        public override object GetDocument()
        {
            throw new NotImplementedException();
        }

        public override void GenerateDocuments(ref List<string> generatedDocuments)
        {
            throw new NotImplementedException();
        }

        public override Type GetDocumentFormType()
        {
            return typeof(PropertyForm);
        }

        #endregion

        public override string Description
        {
            get { throw new NotImplementedException(); }
        }

        public override string DescriptionReportFooter
        {
            get { throw new NotImplementedException(); }
        }
    }
}
