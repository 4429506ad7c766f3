/*
 * Edits the mail subject and body templates of an IMailTemplate in a configuration panel.
 * LoadProperties copies the two template strings into the subject text box and the body memo box,
 * and ApplyProperties writes the edited text back to the object it is given. While loading,
 * isLoaded is held true so the change handler shared by both editors returns at once. On
 * construction the section also looks up the open alert and automatic report configuration
 * documents and keeps their controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.Properties;
using DevExpress.XtraEditors;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections
{
	public class MailTemplateSection : PropertySection
	{
		#region Init

		/// <summary>
		/// Service passed to the constructor; it is null when the parameterless constructor is
		/// used.
		/// </summary>
		protected IFileAudit _FileAudit;
	    private AlertConfigurationControl _AlertConfigurationControl;
	    private AutomaticReportConfigurationControl _AutomaticReportConfigurationControl;
	    /// <summary>
	    /// True only while LoadProperties runs, so edit events raised by filling the editors are
	    /// ignored.
	    /// </summary>
	    private bool isLoaded;

        public MailTemplateSection()
			: this(null)
		{
		}

		public MailTemplateSection(IFileAudit fileAudit)
		{
			InitializeComponent();

            textEditSubjectTemplate.ToolTip = Resources.ToolTip_SubjectEmail;
		    memoEditMailTemplate.ToolTip = Resources.ToolTip_ContentEmail;
            _FileAudit = fileAudit;
		    FindAllOpenDocumentControlsById();
		}
		
		#endregion

		#region Protect functions

		/// <summary>
		/// The cast throws InvalidCastException when the object is not an IMailTemplate; the typed
		/// overload then copies both editor texts into it.
		/// </summary>
		public sealed override void ApplyProperties(object propertyObject)
		{
            IMailTemplate monitoredPathsSection = (IMailTemplate)propertyObject;
			ApplyProperties(monitoredPathsSection);
		}

		public sealed override void LoadProperties(object propertyObject)
		{
		    // Set before the editors are filled and cleared afterwards, so the EditValueChanged
		    // events raised by the two text assignments in the typed overload see it as true.
		    isLoaded = true;

			IMailTemplate monitoredPathsSection = (IMailTemplate)propertyObject;
			LoadProperties(monitoredPathsSection);

		    isLoaded = false;
		}
		
		private void LoadProperties(IMailTemplate properties)
		{

            textEditSubjectTemplate.Text = properties.MailSubjectTemplate;
		    memoEditMailTemplate.Text = properties.MailBodyTemplate;
		}

        private void ApplyProperties(IMailTemplate Mailproperties)
        {
            Mailproperties.MailSubjectTemplate = textEditSubjectTemplate.Text;
            Mailproperties.MailBodyTemplate = memoEditMailTemplate.Text;
        }

        #endregion
        /// <summary>
        /// Wired to EditValueChanged of both the subject and the body editor in
        /// InitializeComponent.
        /// </summary>
        public virtual void mailTemplate_EditValueChanged(object sender, EventArgs e)
        {
            if (isLoaded) return;
        }
        #region Find All Open Controls

        /// <summary>
        /// Looks up each document by its control name; the as cast yields null instead of throwing
        /// when the document holds a control of another type.
        /// </summary>
        private void FindAllOpenDocumentControlsById()
        {
            Document docAlertConfigurationControl = FileAuditMetroHelper.FindDocument("AlertConfigurationControl");
            Document docAutomaticReportConfigurationControl = FileAuditMetroHelper.FindDocument("AutomaticReportConfigurationControl");

            _AlertConfigurationControl = docAlertConfigurationControl.Control as AlertConfigurationControl;
            _AutomaticReportConfigurationControl = docAutomaticReportConfigurationControl.Control as AutomaticReportConfigurationControl;
        }
        #endregion

        #region Component Designer generated code

        private IContainer components = null;
        private MemoEdit memoEditMailTemplate;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit textEditSubjectTemplate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MailTemplateSection));
            this.memoEditMailTemplate = new MemoEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.textEditSubjectTemplate = new TextEdit();
            ((ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((ISupportInitialize)(this.memoEditMailTemplate.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditSubjectTemplate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEditMailTemplate
            // 
            resources.ApplyResources(this.memoEditMailTemplate, "memoEditMailTemplate");
            this.memoEditMailTemplate.Name = "memoEditMailTemplate";
            this.memoEditMailTemplate.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("memoEditMailTemplate.Properties.Appearance.ForeColor")));
            this.memoEditMailTemplate.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditMailTemplate.UseOptimizedRendering = true;
            this.memoEditMailTemplate.EditValueChanged += new EventHandler(this.mailTemplate_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = ((Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = ((Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // textEditSubjectTemplate
            // 
            resources.ApplyResources(this.textEditSubjectTemplate, "textEditSubjectTemplate");
            this.textEditSubjectTemplate.Name = "textEditSubjectTemplate";
            this.textEditSubjectTemplate.Properties.Appearance.ForeColor = ((Color)(resources.GetObject("textEditSubjectTemplate.Properties.Appearance.ForeColor")));
            this.textEditSubjectTemplate.Properties.Appearance.Options.UseForeColor = true;
            this.textEditSubjectTemplate.EditValueChanged += new EventHandler(this.mailTemplate_EditValueChanged);
            // 
            // MailTemplateSection
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.memoEditMailTemplate);
            this.Controls.Add(this.textEditSubjectTemplate);
            this.Controls.Add(this.labelControl1);
            this.Name = "MailTemplateSection";
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((ISupportInitialize)(this.memoEditMailTemplate.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditSubjectTemplate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
