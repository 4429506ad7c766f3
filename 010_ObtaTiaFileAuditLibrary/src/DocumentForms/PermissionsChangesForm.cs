/*
 * Report form for permission changes built on the file access viewer. InitializeReport pins the
 * access-type filter and copies the calendar's date range into the filters before the base builds
 * the report. LoadConfigDate and SaveConfigDate keep that date range in a per-user config node.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;

using IFileAudit = ObtaTia.FileAuditAPI.IFileAudit;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public class PermissionsChangesForm : FileAccessViewerForm
    {
        #region Поля и свойства
        private bool _isChangedService;
        private IContainer components;

        public override bool IsChangedService
        {
            get { return _isChangedService; }
            set { _isChangedService = value; }
        }
        #endregion

        #region Конструкторы
        public PermissionsChangesForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm) : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            InitializeComponent();
            IsChangedService = false;
        }
        #endregion

        #region Методы
        /// <summary>
        /// The access type is fixed to "2" and locked against editing. The mode flags are inverted,
        /// so a selected calendar mode becomes 0 and an unselected one becomes 1.
        /// </summary>
        public override void InitializeReport(AccessFilters filters)
        {
            filters.AccessTypesEdit = 2.ToString();
            filters.AccessTypesEnable = false;
            filters.BeginModeSelected = !metroCalendarViewer.BeginModeSelected ? 1 : 0;
            filters.EndModeSelected = !metroCalendarViewer.EndModeSelected ? 1 : 0;
            filters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
            filters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;

            base.InitializeReport(filters);
        }
        protected override void LoadConfigDate(XmlSection section)
        {
            // Reads from the user node named PermissionsChangesForm, while SaveConfigDate writes
            // to the node named after Name. InitializeComponent sets Name to the same text, so
            // both use one node only while Name is unchanged.
            XmlSection sectionUser = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, nameof(PermissionsChangesForm)));

            metroCalendarViewer.BeginDateTimeConfig.LoadConfig(sectionUser.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.LoadConfig(sectionUser.Node, "dateTimeConfigTo");
            metroCalendarViewer.BeginModeConfig.LoadConfig(sectionUser.Node);
            metroCalendarViewer.EndModeConfig.LoadConfig(sectionUser.Node);

            // An empty node, as on first use, makes the calendar default to today.
            if (string.IsNullOrWhiteSpace(sectionUser.Node.InnerText))
                metroCalendarViewer.SelectedPredefinedPeriod = ObtaTia.ConfigurationItems.MetroCalendarControl.PredefinedPeriod.Today;
        }
        protected override void SaveConfigDate(XmlSection section)
        {
            XmlSection sectionUser = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, Name));

            metroCalendarViewer.BeginDateTimeConfig.SaveConfig(sectionUser.Node, @"dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.SaveConfig(sectionUser.Node, @"dateTimeConfigTo");
            metroCalendarViewer.BeginModeConfig.SaveConfig(sectionUser.Node);
            metroCalendarViewer.EndModeConfig.SaveConfig(sectionUser.Node);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Same designer size as the advanced form, but scaling is inherited from the parent.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Inherit;
            ClientSize = new Size(1084, 551);
            Name = "PermissionsChangesForm";
            Text = "PermissionsChangesForm";
            ResumeLayout(false);
        }
        #endregion
    }
}
