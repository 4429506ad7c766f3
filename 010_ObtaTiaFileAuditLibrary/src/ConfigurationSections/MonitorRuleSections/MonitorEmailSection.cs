/*
 * Provides the email alert settings section for monitor rules, building on the shared email
 * section base and adding alert-specific recipient and Slack captions. With a file-audit instance,
 * it finds the alert configuration document once and keeps its control, so each save-button
 * refresh can also set that control's recipients tab state.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections
{
    public class MonitorEmailSection : EmailSectionBase
    {
        private AlertConfigurationControl alertConfigurationControl;
        private IContainer components;

        /// <summary>
        /// Passes a null file-audit instance to the base and sets no captions or control link, so
        /// alertConfigurationControl stays null and UpdateButtonSave runs only the base logic.
        /// </summary>
        public MonitorEmailSection()
            : base(null)
        {
            InitializeComponent();
        }

        public MonitorEmailSection(IFileAudit fileAudit)
            : base(fileAudit)
        {
            InitializeComponent();
            AdditionalRecipientText = Resources.Alert_AdditionalRecipientText;
            SlackText = Resources.SlackAlerts;

            var alertConfiguration = FileAuditMetroHelper.FindDocument("AlertConfigurationControl");
            // The as cast leaves the field null when the document's control is another type, which
            // UpdateButtonSave checks before using it.
            alertConfigurationControl = alertConfiguration.Control as AlertConfigurationControl;
        }

        public override void UpdateButtonSave()
        {
            base.UpdateButtonSave();

            if (alertConfigurationControl != null)
            {
                // The recipients tab shows CurrentModified only when there are unsaved edits and at least
                // one recipient; otherwise it reverts to Current.
                alertConfigurationControl.TabRecipientsState = base.IsModified && RecipientCount > 0
                    ? FileAuditConfigurationControl.TabState.CurrentModified
                    : FileAuditConfigurationControl.TabState.Current;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
