/*
 * Shows a file-access report restricted to moves and turns on the inherited new-file-name column.
 * InitializeReport fixes and locks only the type filter and does not touch the status filter,
 * which stays as the base class and user leave it. It also copies the calendar's begin and end
 * state into the filters before passing them to the base class. The calendar configuration
 * persists in a node under the user configuration named after the form.
 */
using ObtaTia.DocumentLibrary;
using System;
using static ObtaTia.ConfigurationItems.MetroCalendarControl;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public partial class AccessesFilesMoveForm : FileAccessViewerForm
    {
        /// <summary>
        /// Backing field for IsChangedService; the constructor sets it to false.
        /// </summary>
        bool isChangedService;

        public AccessesFilesMoveForm(FileAuditAPI.IFileAudit fileAudit, FileAuditAPI.FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm)
            : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            this.InitializeComponent();
            this.IsChangedService = false;
            this.IsDisplayColumnNewFileName = true;
        }

        public override void InitializeReport(AccessFilters filters)
        {
            // Casts AccessType.AC_MOVE to its integer and formats it in decimal, so the type
            // filter holds that single code.
            filters.AccessTypesEdit = ((int)FileAuditAPI.AccessType.AC_MOVE).ToString();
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
        /// Loads dates and modes from the AccessesFilesMoveForm node. If that node has no inner
        /// text, the period is set to Today.
        /// </summary>
        protected override void LoadConfigDate(XmlSection section)
        {
            var xSection = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, "AccessesFilesMoveForm"));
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
