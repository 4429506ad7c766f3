/*
 * Builds a file-access report form that is fixed to one access type. Before the base report is
 * built, it locks the access-type filter and passes the calendar's begin and end settings into the
 * filters. The calendar range is loaded from and saved to a per-user XML node. When that node is
 * empty after loading, the range falls back to today's period. Load finds the node by the class
 * name and save finds it by the form's Name, which InitializeComponent sets to the same string, so
 * both use one node.
 */
using static ObtaTia.ConfigurationItems.MetroCalendarControl;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using System.ComponentModel;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    /// <summary>
    /// Summary description for AccessesFilesRenameForm.
    /// </summary>
    public class AccessesFilesRenameForm : FileAccessViewerForm
    {
        /// <summary>
        /// Backing store for IsChangedService; only that property reads or writes it.
        /// </summary>
        bool _isChanged = false;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public AccessesFilesRenameForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm)
            : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Cleared after the designer setup, so a newly built form starts out unchanged.
            IsChangedService = false;
        }

        #region Protected Methods
        public override void InitializeReport(AccessFilters filters)
        {
            // Pins the access-type filter to the text "11" and locks it, so the user cannot choose
            // another type on this form.
            filters.AccessTypesEdit = 11.ToString();
            filters.AccessTypesEnable = false;
            // Maps the calendar's boolean mode to the index the filters expect: true gives 0 and
            // false gives 1.
            filters.BeginModeSelected = metroCalendarViewer.BeginModeSelected ? 0 : 1;
            filters.EndModeSelected = metroCalendarViewer.EndModeSelected ? 0 : 1;
            filters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
            filters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;
            base.InitializeReport(filters);
        }

        protected override void LoadConfigDate(XmlSection section)
        {
            // The section argument is ignored. The node comes from the user config node, keyed by
            // the class name, so the settings are kept per form type.
            XmlSection section1 = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, nameof(AccessesFilesRenameForm)));
            metroCalendarViewer.BeginDateTimeConfig.LoadConfig(section1.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.LoadConfig(section1.Node, "dateTimeConfigTo");
            ((ConfigurationControl)metroCalendarViewer.BeginModeConfig).LoadConfig(section1.Node);
            ((ConfigurationControl)metroCalendarViewer.EndModeConfig).LoadConfig(section1.Node);
            // Runs after all four loads. If the node has no text, nothing was saved, and the range
            // is set to Today.
            if (string.IsNullOrWhiteSpace(section1.Node.InnerText))
            {
                metroCalendarViewer.SelectedPredefinedPeriod = PredefinedPeriod.Today;
            }
        }
        protected override void SaveConfigDate(XmlSection section)
        {
            // Must reach the node that LoadConfigDate reads; this holds only while Name stays
            // "AccessesFilesRenameForm".
            XmlSection section1 = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, this.Name));
            // The keys "dateTimeConfigFrom" and "dateTimeConfigTo" must match the ones
            // LoadConfigDate reads, or saved ranges will not come back.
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
            // AccessesFilesRenameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1084, 551);
            this.Name = "AccessesFilesRenameForm";
            this.Text = "AccessesFilesRenameForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
