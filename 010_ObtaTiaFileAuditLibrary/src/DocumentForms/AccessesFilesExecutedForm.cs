/*
 * Shows a file-access report restricted to AC_OPEN_X accesses. The status filter is fixed to
 * "True", and the user cannot edit the type or status filter. InitializeReport copies the
 * calendar's begin and end state into the filters together with these fixed values, then passes
 * them to the base class. The calendar configuration persists in a node under the user
 * configuration named after the form.
 */
using ObtaTia.DocumentLibrary;
using System;
using static ObtaTia.ConfigurationItems.MetroCalendarControl;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public partial class AccessesFilesExecutedForm : FileAccessViewerForm
    {
        /// <summary>
        /// Backing field for IsChangedService; the constructor also sets it to false.
        /// </summary>
        bool isChangedService = false;

        public AccessesFilesExecutedForm(FileAuditAPI.IFileAudit fileAudit, FileAuditAPI.FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm)
            : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            this.InitializeComponent();
            this.IsChangedService = false;
        }

        public override void InitializeReport(AccessFilters filters)
        {
            // Casts AccessType.AC_OPEN_X to its integer and formats it in decimal, so the type
            // filter holds that single code.
            filters.AccessTypesEdit = ((int)FileAuditAPI.AccessType.AC_OPEN_X).ToString();
            filters.AccessStatusEdit = "True";
            filters.AccessStatusEnable = false;
            filters.AccessTypesEnable = false;
            // A selected mode maps to 0 and an unselected one to 1.
            filters.BeginModeSelected = metroCalendarViewer.BeginModeSelected ? 0 : 1;
            filters.EndModeSelected = metroCalendarViewer.EndModeSelected ? 0 : 1;
            filters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
            filters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;
            base.InitializeReport(filters);
        }

        public override bool IsChangedService { get => isChangedService; set => isChangedService = value; }

        /// <summary>
        /// Loads dates and modes from the AccessesFilesExecutedForm node. If that node has no inner
        /// text, the period is set to Today.
        /// </summary>
        protected override void LoadConfigDate(XmlSection section)
        {
            var xSection = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, "AccessesFilesExecutedForm"));
            this.metroCalendarViewer.BeginDateTimeConfig.LoadConfig(xSection.Node, "dateTimeConfigFrom");
            this.metroCalendarViewer.EndDateTimeConfig.LoadConfig(xSection.Node, "dateTimeConfigTo");
            this.metroCalendarViewer.BeginModeConfig.LoadConfig(xSection.Node);
            this.metroCalendarViewer.EndModeConfig.LoadConfig(xSection.Node);
            if (String.IsNullOrWhiteSpace(xSection.Node.InnerText))
            {
                this.metroCalendarViewer.SelectedPredefinedPeriod = PredefinedPeriod.Today;
            }

        }
        /// <summary>
        /// Saves under this.Name, which the designer sets to the same string that LoadConfigDate
        /// reads, so both methods use one node.
        /// </summary>
        protected override void SaveConfigDate(XmlSection section)
        {
            var xSection = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, this.Name));
            this.metroCalendarViewer.BeginDateTimeConfig.SaveConfig(xSection.Node, "dateTimeConfigFrom");
            this.metroCalendarViewer.EndDateTimeConfig.SaveConfig(xSection.Node, "dateTimeConfigTo");
            this.metroCalendarViewer.BeginModeConfig.SaveConfig(xSection.Node);
            this.metroCalendarViewer.EndModeConfig.SaveConfig(xSection.Node);
        }
    }
}
