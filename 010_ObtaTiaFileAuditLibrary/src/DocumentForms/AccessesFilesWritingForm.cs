/*
 * Builds a file-access report form that pins both the access type and the access status before
 * handing the filters to the base report, so neither can be edited. The calendar's begin and end
 * modes and date settings go into the filters on each initialization. The range is saved to and
 * restored from a per-user XML node keyed by the form's name, and it defaults to today when that
 * node holds nothing. Save reaches the node through base.Name and load reaches it through nameof,
 * and both give "AccessesFilesWritingForm".
 */
using static ObtaTia.ConfigurationItems.MetroCalendarControl;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using System.ComponentModel;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    /// <summary>
    /// Summary description for AccessesFilesWritingForm.
    /// </summary>
    public class AccessesFilesWritingForm : FileAccessViewerForm
    {
        /// <summary>
        /// Backing store for IsChangedService, with no side effects when it is set.
        /// </summary>
        private bool _isChanged = false;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public AccessesFilesWritingForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm)
            : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Resets the change flag once the designer setup is done, so the form opens as
            // unchanged.
            IsChangedService = false;
        }

        #region Protected Methods
        public override void InitializeReport(AccessFilters filters)
        {
            // Fixes the access-type filter to the text "3".
            filters.AccessTypesEdit = 3.ToString();
            // Sets the status filter to "True" and, on the next two lines, locks it and the type
            // filter.
            filters.AccessStatusEdit = bool.TrueString;
            filters.AccessStatusEnable = false;
            filters.AccessTypesEnable = false;
            // The calendar's true/false mode becomes index 0 or 1 in the filters.
            filters.BeginModeSelected = metroCalendarViewer.BeginModeSelected ? 0 : 1;
            filters.EndModeSelected = metroCalendarViewer.EndModeSelected ? 0 : 1;
            filters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
            filters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;
            base.InitializeReport(filters);
        }

        protected override void LoadConfigDate(XmlSection section)
        {
            // Ignores the passed section and reads from a node under the user config node that is
            // named after the class.
            XmlSection section1 = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, nameof(AccessesFilesWritingForm)));
            metroCalendarViewer.BeginDateTimeConfig.LoadConfig(section1.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.LoadConfig(section1.Node, "dateTimeConfigTo");
            ((ConfigurationControl)metroCalendarViewer.BeginModeConfig).LoadConfig(section1.Node);
            ((ConfigurationControl)metroCalendarViewer.EndModeConfig).LoadConfig(section1.Node);
            // An empty node means no range was stored, so the Today period is applied in place of
            // the defaults just loaded.
            if (string.IsNullOrWhiteSpace(section1.Node.InnerText))
            {
                metroCalendarViewer.SelectedPredefinedPeriod = PredefinedPeriod.Today;
            }
        }
        protected override void SaveConfigDate(XmlSection section)
        {
            // Name is set to "AccessesFilesWritingForm" by InitializeComponent, which keeps this
            // node the same as the one LoadConfigDate uses.
            XmlSection section1 = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, base.Name));
            // The key strings here must stay identical to those in LoadConfigDate.
            metroCalendarViewer.BeginDateTimeConfig.SaveConfig(section1.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.SaveConfig(section1.Node, "dateTimeConfigTo");
            ((ConfigurationControl)metroCalendarViewer.BeginModeConfig).SaveConfig(section1.Node);
            ((ConfigurationControl)metroCalendarViewer.EndModeConfig).SaveConfig(section1.Node);
        }
        #endregion

        #region Properties
        public override bool IsChangedService
        {
            get { return _isChanged; }
            set { _isChanged = value; }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AccessesFilesWritingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1084, 551);
            this.Name = "AccessesFilesWritingForm";
            this.Text = "AccessesFilesWritingForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
