/*
 * Wraps one monitor rule for editing in a PropertyForm. The constructor stores the audit service,
 * the callback and the rule, and takes the display name from the rule. It then registers the
 * pages, which read those fields. PropertyObject exposes the rule, and SaveProperties hands it
 * back to the audit service. The useEmailSection flag decides whether an Email page or a
 * Recipients page is added.
 */
using System;
using System.Collections.Generic;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.ConfigurationSections;
using ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
   class MonitorRuleDocumentConfiguration : DocumentConfiguration
    {

        #region Constructor
   private bool m_UseEmailSection;
        /// <summary>
        /// Without the flag, no Email page is built, and the Recipients page is used instead.
        /// </summary>
        public MonitorRuleDocumentConfiguration(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, MonitorRule rule)
            : this(fileAudit, fileAuditCallBack, rule, false)
        {

        }

        public MonitorRuleDocumentConfiguration(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, MonitorRule rule, bool useEmailSection)
        {
            // Every field is set before AddConfigurationPages runs, because that method reads the
            // flag, FileAudit and the callback.
            m_UseEmailSection = useEmailSection;
            FileAudit = fileAudit;
            m_FileAuditCallBack = fileAuditCallBack;
            monitorRule = rule;
            // The rule must be a RealTimeAccessEventFilter, or the cast throws. A null rule passes
            // the cast and then fails on Name.
            _DisplayName = ((RealTimeAccessEventFilter)rule).Name;
            AddConfigurationPages();
        }
        #endregion
        #region ConfigurationPages 
        IFileAudit m_FileAudit;

        public IFileAudit FileAudit
        {
            get { return m_FileAudit; }
            set { m_FileAudit = value; }
        }
      FileAuditCallBack m_FileAuditCallBack;
       MonitorRule monitorRule;

        public MonitorRule GetMonitorRule()
        {
            return monitorRule;
        }

         /// <summary>
         /// This only replaces the rule held here. Nothing reaches the audit service until
         /// SaveProperties, and the display name set in the constructor stays as it was.
         /// </summary>
         public void SetMonitorRule(MonitorRule monitorRule)
        {
            this.monitorRule = monitorRule;
        }
        public override object PropertyObject
        {
            get { return GetMonitorRule(); }
        }

        public override void SaveProperties()
        {
            FileAudit.SetMonitorRule(GetMonitorRule());
        }

        protected void AddConfigurationPages()
        {
            // Pages go in as Main, MonitoredPaths, HoursTemplate, Email or Recipients, then
            // ExecutionTemplate. Only MonitoredPaths receives the callback, and HoursTemplate gets
            // no extra argument.
            this.AddPage("Main", Properties.Resources.Main, typeof(MonitorRuleMainSection), FileAudit);
            this.AddPage("MonitoredPaths", Properties.Resources.MonitoredPaths, typeof(MonitoredPathsSection), FileAudit, m_FileAuditCallBack);
            this.AddPage("HoursTemplate", Properties.Resources.Hours, typeof(HoursSection));
                if (m_UseEmailSection)
            {
               this.AddPage("Email", "Email", typeof(MonitorEmailSection), FileAudit);
            }
            else{
               this.AddPage("Recipients", Properties.Resources.Recipients, typeof(RecipientsSection), FileAudit); 
            }
            this.AddPage("ExecutionTemplate", Properties.Resources.Execution, typeof(MonitorExecutionSection), FileAudit);

        }


        /// <summary>
        /// Left empty, because this class registers its pages from the constructor through
        /// AddConfigurationPages instead.
        /// </summary>
        protected override void AddPages()
        {
        }

        public override object GetDocument()
        {
            throw new NotImplementedException();
        }

        public override void GenerateDocuments(ref List<string> generatedDocuments)
        {
            throw new NotImplementedException();
        }

        public override System.Type GetDocumentFormType()
        {
            return typeof(DocumentLibrary.DocumentForms.PropertyForm);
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
