/*
 * Sets up the inherited access viewer with a status filter fixed to the text "False" and marked
 * disabled, while the access type filter stays enabled. It also keeps the calendar range for each
 * user. InitializeReport copies the calendar modes and date configs from metroCalendarViewer into
 * the filters before passing them to the base. LoadConfigDate and SaveConfigDate keep the date and
 * mode settings under a node named after the form, and the week period is chosen when that node
 * holds no text.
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
    public class DeniedAccessForm : FileAccessViewerForm
    {
        private System.ComponentModel.IContainer components = null;

        public DeniedAccessForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack,
            IFileAuditMainForm fileAuditMainForm)
            : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            InitializeComponent();
            IsChangedService = false;
        }

        /// <summary>
        /// false.ToString() gives "False". Every field is filled before base.InitializeReport, so
        /// the base receives these values.
        /// </summary>
        public override void InitializeReport(AccessFilters filters)
        {
            filters.AccessStatusEdit = false.ToString();
            filters.AccessStatusEnable = false;
            filters.AccessTypesEnable = true;
            // A selected mode maps to 0 and an unselected one to 1; both date config objects are
            // handed over as they are.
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
        /// Reads from the node named by the literal "DeniedAccessForm", which matches the Name that
        /// InitializeComponent sets and SaveConfigDate writes to; the section argument is unused.
        /// </summary>
        protected override void LoadConfigDate(XmlSection section)
        {
            XmlSection userSection = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode,
                "DeniedAccessForm"));
            metroCalendarViewer.BeginDateTimeConfig.LoadConfig(userSection.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.LoadConfig(userSection.Node, "dateTimeConfigTo");
            metroCalendarViewer.BeginModeConfig.LoadConfig(userSection.Node);
            metroCalendarViewer.EndModeConfig.LoadConfig(userSection.Node);
            // Whitespace-only or empty node text leads to the predefined week period.
            if (String.IsNullOrWhiteSpace(userSection.Node.InnerText))
            {
                metroCalendarViewer.SelectedPredefinedPeriod = PredefinedPeriod.Week;
            }
        }

        /// <summary>
        /// Writes the four settings under the same keys LoadConfigDate reads.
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
        /// Frees components only when disposing explicitly, then defers to the base.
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
        /// Designer layout; the Name set here must match the literal in LoadConfigDate for saved
        /// settings to be read back.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1084, 551);
            this.Name = "DeniedAccessForm";
            this.Text = "DeniedAccessForm";
            this.ResumeLayout(false);
        }
    }
}
