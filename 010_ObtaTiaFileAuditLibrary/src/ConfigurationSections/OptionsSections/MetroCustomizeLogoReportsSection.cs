/*
 * Builds the report logo and header settings section on top of an inherited base section, and
 * saves after every edit. Each overridden handler first runs the base handler and then asks the
 * parent SettingsConfigForm to save the current section, so the save sees whatever the base
 * handler changed.
 */
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditAPI;
using System;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
    public class MetroCustomizeLogoReportsSection : global::ObtaTia.DocumentConfigurations.ConfigurationSections.CustomizeLogoReportsSection
    {
        IFileAudit fileAudit;

        private System.ComponentModel.IContainer components = null;

        #region public methods

        public MetroCustomizeLogoReportsSection()
        {
            InitializeComponent();
            // Each of the three labels gets its existing text wrapped in bold tags once per
            // instance.
            labelControl1.Text = "<b>" + labelControl1.Text + "</b>";
            labelControl2.Text = "<b>" + labelControl2.Text + "</b>";
            labelControl3.Text = "<b>" + labelControl3.Text + "</b>";
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the components are set up and the labels
        /// bolded before the fileAudit field is assigned.
        /// </summary>
        public MetroCustomizeLogoReportsSection(IFileAudit fileAudit) : this()
        {
            this.fileAudit = fileAudit;
        }

        #endregion

        #region event handlers

        /// <summary>
        /// The cast throws if ParentForm is null or is not a SettingsConfigForm.
        /// </summary>
        protected override void metroCheckBoxNoHeaderLogo_MetroCkeckBoxClick(object sender, EventArgs e)
        {
            base.metroCheckBoxNoHeaderLogo_MetroCkeckBoxClick(sender, e);
            ((SettingsConfigForm)this.ParentForm).SaveCurrentSection();
        }

        protected override void metroCheckBoxNoFooterLogo_MetroCkeckBoxClick(object sender, EventArgs e)
        {
            base.metroCheckBoxNoFooterLogo_MetroCkeckBoxClick(sender, e);
            ((SettingsConfigForm)this.ParentForm).SaveCurrentSection();
        }

        protected override void metroCheckBoxNoHeaderText_MetroCkeckBoxClick(object sender, EventArgs e)
        {
            base.metroCheckBoxNoHeaderText_MetroCkeckBoxClick(sender, e);
            ((SettingsConfigForm)this.ParentForm).SaveCurrentSection();
        }

        /// <summary>
        /// TextChanged fires on each edit, so every keystroke in the path triggers a save.
        /// </summary>
        protected override void ReportHeaderLogoPath_TextChanged(object sender, EventArgs e)
        {
            base.ReportHeaderLogoPath_TextChanged(sender, e);
            ((SettingsConfigForm)this.ParentForm).SaveCurrentSection();
        }

        protected override void ReportHeaderText_EditValueChanged(object sender, EventArgs e)
        {
            base.ReportHeaderText_EditValueChanged(sender, e);
            ((SettingsConfigForm)this.ParentForm).SaveCurrentSection();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit pairs and SuspendLayout/ResumeLayout bracket the property changes
        /// on the inherited style controllers and on this control.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.SuspendLayout();
            // 
            // MetroCustomizeLogoReportsSection
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "MetroCustomizeLogoReportsSection";
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
