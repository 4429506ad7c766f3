/*
 * An e-mail section for scheduled reports built on EmailSectionBase, which sets report-specific
 * recipient and Slack text. The IFileAudit constructor finds the open
 * AutomaticReportConfigurationControl document, and UpdateButtonSave uses it to mark the
 * recipients tab as modified or current. The parameterless constructor only passes a null file
 * audit and themes the control, so it never finds that control and UpdateButtonSave changes only
 * the base state.
 */
using System.Drawing;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections
{
    /// <summary>
    /// Section to configure automatic report e-mail properties that are not covered by EmailSectionBase
    /// </summary>
    public class ScheduledReportEmailSection : EmailSectionBase
    {
        /// <summary>
        /// Null when built with the parameterless constructor or when the found document holds
        /// another control type.
        /// </summary>
        private AutomaticReportConfigurationControl automaticReportCC;
        private System.ComponentModel.IContainer components;

        public ScheduledReportEmailSection()
            : base(null)
        {
            ObtaTia.Theme.AppThemeHelper.SetStyles(this);
        }

        public ScheduledReportEmailSection(IFileAudit fileAudit)
            : base(fileAudit)
        {
			ObtaTia.Theme.AppThemeHelper.SetStyles(this);

			InitializeComponent();

            AdditionalRecipientText = Resources.Report_AdditionalRecipientText;

            SlackText = Resources.SlackReports;

            // The lookup uses the control class name as the document key.
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document = FileAuditMetroHelper.FindDocument(typeof(AutomaticReportConfigurationControl).Name);
            automaticReportCC = document.Control as AutomaticReportConfigurationControl;
        }

        /// <summary>
        /// Runs the base update first so IsModified and RecipientCount are current before the
        /// recipients tab state is derived from them.
        /// </summary>
        public override void UpdateButtonSave()
        {
            base.UpdateButtonSave();
            if (automaticReportCC != null)
                automaticReportCC.TabRecipientsState = IsModified && RecipientCount >= 0 
                    ? FileAuditConfigurationControl.TabState.CurrentModified 
                    : FileAuditConfigurationControl.TabState.Current;
        }


        #region From the .Designer.cs

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion From the .Designer.cs
    }
}
