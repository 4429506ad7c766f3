/*
 * Sets up the inherited access viewer with both filters fixed: the access type is the Write value
 * and the status is the text "False", and both are marked disabled. InitializeReport fills the
 * filters from metroCalendarViewer before handing them to the base. LoadConfigDate and
 * SaveConfigDate hold the date and mode settings under a node named after the form, using the week
 * period when that node holds no text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Properties;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using static ObtaTia.ConfigurationItems.MetroCalendarControl;


namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public class FailedFileWritingForm : FileAccessViewerForm
    {
        private System.ComponentModel.IContainer components = null;

        public FailedFileWritingForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack,
            IFileAuditMainForm fileAuditMainForm)
            : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            InitializeComponent();
            IsChangedService = false;
        }

        public override void InitializeReport(AccessFilters filters)
        {
            // The access type filter holds the decimal text of AccessType.Write's numeric value,
            // and the status holds "False"; both are marked disabled.
            filters.AccessTypesEdit = ((int)AccessType.Write).ToString();
            filters.AccessStatusEdit = false.ToString();
            filters.AccessStatusEnable = false;
            filters.AccessTypesEnable = false;
            // Selected modes give 0 and unselected ones 1; the date configs are copied before the
            // base receives the filters.
            filters.BeginModeSelected = metroCalendarViewer.BeginModeSelected ? 0 : 1;
            filters.EndModeSelected = metroCalendarViewer.EndModeSelected ? 0 : 1;
            filters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
            filters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;
            base.InitializeReport(filters);
        }

        /// <summary>
        /// Overridden auto-property, stored by this class.
        /// </summary>
        public override bool IsChangedService { get; set; }

        /// <summary>
        /// Ignores the section argument and reads the node named by the literal
        /// "FailedFileWritingForm". InitializeComponent gives Name the same text, and
        /// SaveConfigDate writes under that Name.
        /// </summary>
        protected override void LoadConfigDate(XmlSection section)
        {
            XmlSection userSection = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode,
                "FailedFileWritingForm"));
            metroCalendarViewer.BeginDateTimeConfig.LoadConfig(userSection.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.LoadConfig(userSection.Node, "dateTimeConfigTo");
            metroCalendarViewer.BeginModeConfig.LoadConfig(userSection.Node);
            metroCalendarViewer.EndModeConfig.LoadConfig(userSection.Node);
            // A node with no text leads to the predefined week period.
            if (String.IsNullOrWhiteSpace(userSection.Node.InnerText))
            {
                metroCalendarViewer.SelectedPredefinedPeriod = PredefinedPeriod.Week;
            }
        }

        /// <summary>
        /// Saves the four settings under the same keys LoadConfigDate reads.
        /// </summary>
        protected override void SaveConfigDate(XmlSection section)
        {
            XmlSection userSection =
                new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, this.Name));
            metroCalendarViewer.BeginDateTimeConfig.SaveConfig(userSection.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.SaveConfig(userSection.Node, "dateTimeConfigTo");
            metroCalendarViewer.BeginModeConfig.SaveConfig(userSection.Node);
            metroCalendarViewer.EndModeConfig.SaveConfig(userSection.Node);
        }

        /// <summary>
        /// Frees components only when disposing explicitly, then calls the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; this Name keys the saved settings and must stay equal to
        /// LoadConfigDate's literal.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1084, 551);
            this.Name = "FailedFileWritingForm";
            this.Text = "FailedFileWritingForm";
            this.ResumeLayout(false);
        }
    }
}
