/*
 * Shows a file-access report narrowed to cloud providers. It adds a checked provider drop-down to
 * the inherited header and turns off the server and audited-path filters. The constructor lays out
 * the drop-down and calls FillPathDateDependedFilters, and UpadeteCheckedComboBox calls it again
 * whenever new filters arrive. PathFilters turns the checked items back into AuditedPath values
 * for the base class. The accessProviderManual flag is shared by FillPathDateDependedFilters and
 * GetDataSource and suspends row removal while the list is rebuilt, and calendar settings persist
 * in a per-form node under the user configuration.
 */
#region Using Directives

using ObtaTia.DocumentLibrary;
using System;
using System.Data;

using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using DevExpress.XtraTreeList;
using static ObtaTia.ConfigurationItems.MetroCalendarControl;
using System.Collections.Generic;
using System.Data.Common;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

#endregion

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public partial class AccessesCloudProviderForm : FileAccessViewerForm
    {
        /// <summary>
        /// Kept so FillPathDateDependedFilters can read its CloudProviders when the filters have no
        /// database.
        /// </summary>
        private IFileAudit fileAudit;
        private bool isChangedService;
        /// <summary>
        /// Checked drop-down placed in the header; each item's value is an AuditedPath, which
        /// PathFilters reads back.
        /// </summary>
        private CheckedComboBoxEdit accessProvider;
        /// <summary>
        /// True only while FillPathDateDependedFilters is rebuilding the items; GetDataSource
        /// checks it and skips RemovedDataRows during that time.
        /// </summary>
        private bool accessProviderManual = false;
        /// <summary>
        /// Filters last received through InitializeReport or UpadeteCheckedComboBox; their
        /// DatabaseInfo decides how the drop-down is filled.
        /// </summary>
        private AccessFilters accessFilters;

        public AccessesCloudProviderForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm)
            : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            InitializeComponent();
            this.fileAudit = fileAudit;

            var label = new LabelControl()
            {
                Text = ObtaTia.FileAuditLibrary.Properties.Resources.Providers,
                AutoSizeMode = LabelAutoSizeMode.None,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Margin = new Padding(0),
            };
            this.accessProvider = new CheckedComboBoxEdit
            {
                Margin = new Padding(0),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            this.accessProvider.Properties.AutoHeight = false;
            // Keeps the edit value in step with the checked items, so items checked in code also
            // change the value shown.
            this.accessProvider.Properties.SynchronizeEditValueWithCheckedItems = true;
            this.accessProvider.RefreshEditValue();

            // Header row 1 gets the label in a 90-wide column 0 and the drop-down in a 130-wide
            // column 1, followed by an 8-wide column 2; columns 3 and 7 are widened to 180.
            tableLayoutHeader.ColumnStyles[0].Width = 90;
            tableLayoutHeader.Controls.Add(label, 0, 1);
            tableLayoutHeader.ColumnStyles[1].Width = 130;
            tableLayoutHeader.Controls.Add(accessProvider, 1, 1);

            tableLayoutHeader.ColumnStyles[2].Width = 8;

            metroCalendarViewer.DisplayPeriodText = false;
            tableLayoutHeader.ColumnStyles[3].Width = 180;
            tableLayoutHeader.ColumnStyles[7].Width = 180;

            FillPathDateDependedFilters();



            this.IsChangedService = false;
        }

        /// <summary>
        /// Plain backing-field property; the constructor sets it to false.
        /// </summary>
        public override bool IsChangedService { get => isChangedService; set => isChangedService = value; }

        /// <summary>
        /// Builds a new list on each call from the values of the checked items, and the list is
        /// empty when nothing is checked. The foreach casts each value to AuditedPath.
        /// </summary>
        public override List<AuditedPath> PathFilters
        {
            get {
                List<AuditedPath> paths = new List<AuditedPath>();
                foreach (AuditedPath auditedPath in this.accessProvider.Properties.GetItems().GetCheckedValues())
                {
                    paths.Add(auditedPath);
                }
                return paths;
            }
        }




        /// <summary>
        /// Turns off the server and audited-path lists and copies the calendar state into the
        /// filters. After the base call it stores the filters for FillPathDateDependedFilters.
        /// </summary>
        public override void InitializeReport(AccessFilters filters)
        {
            filters.ServersListEnable = false;
            filters.AuditedPathsListEnable = false;

            // A selected mode maps to 0 and an unselected one to 1; for example, BeginModeSelected
            // true gives filters.BeginModeSelected = 0.
            filters.BeginModeSelected = metroCalendarViewer.BeginModeSelected ? 0 : 1;
            filters.EndModeSelected = metroCalendarViewer.EndModeSelected ? 0 : 1;
            filters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
            filters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;
            base.InitializeReport(filters);
            accessFilters = filters;
        }

        /// <summary>
        /// Replaces the stored filters and rebuilds the provider items from them, so the list
        /// follows the new filters' database choice.
        /// </summary>
        protected override void UpadeteCheckedComboBox(AccessFilters accessFilters)
        {
            this.accessFilters = accessFilters;
            FillPathDateDependedFilters();
        }

        /// <summary>
        /// Reads the calendar's begin and end dates and modes from the AccessesCloudProviderForm
        /// node under the user configuration. If that node has no inner text, the selected period
        /// falls back to Today.
        /// </summary>
        protected override void LoadConfigDate(XmlSection section)
        {
            var xSection = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, "AccessesCloudProviderForm"));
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
        /// Writes the same four settings under a node named by this.Name. The designer sets Name to
        /// the same string that LoadConfigDate reads, so both methods use one node.
        /// </summary>
        protected override void SaveConfigDate(XmlSection section)
        {
            var xSection = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, this.Name));
            this.metroCalendarViewer.BeginDateTimeConfig.SaveConfig(xSection.Node, "dateTimeConfigFrom");
            this.metroCalendarViewer.EndDateTimeConfig.SaveConfig(xSection.Node, "dateTimeConfigTo");
            this.metroCalendarViewer.BeginModeConfig.SaveConfig(xSection.Node);
            this.metroCalendarViewer.EndModeConfig.SaveConfig(xSection.Node);
        }

        /// <summary>
        /// Keeps accessProviderManual true for the whole rebuild, so any call to the GetDataSource
        /// override made in the meantime skips RemovedDataRows.
        /// </summary>
        private void FillPathDateDependedFilters()
        {
            accessProviderManual = true;
            DataSet dataSet = GetDataSource() as DataSet;

            // Without a chosen database the configured providers are listed.
            if (accessFilters.DatabaseInfo != null)
            {
                // When a database is chosen, the inherited FillCheckedComboBox fills the items
                // from the data set.
                FillCheckedComboBox(accessProvider, dataSet, true);
            }
            else
            {
                // Clears the old items first, so repeated refills do not add the same providers
                // twice.
                accessProvider.Properties.Items.Clear();
                foreach (ConfiguredServer cloudProvider in fileAudit.CloudProviders)
                {
                    // Each configured provider becomes a checked, enabled item shown by its
                    // DisplayName. Its value is an AuditedPath built from its UniqueId and the
                    // path "*".
                    accessProvider.Properties.Items.Add(new AuditedPath(cloudProvider.UniqueId, "*"), cloudProvider.DisplayName, CheckState.Checked, true);
                }
                // If no providers are configured, the items are filled from the data set instead,
                // as in the database case.
                if(accessProvider.Properties.Items.Count ==0)
                {
                    FillCheckedComboBox(accessProvider, dataSet, true);
                }
            }
            // Syncs the edit value again with the newly checked items.
            accessProvider.RefreshEditValue();

            // Cleared after the refresh, so later GetDataSource calls remove rows again.
            accessProviderManual = false;
        }


        /// <summary>
        /// Takes the base data set and, unless the provider items are being rebuilt, passes it to
        /// RemovedDataRows with false before returning it.
        /// </summary>
        protected override object GetDataSource(AccessEventFilter accessEventFilter)
        {
            DataSet dataSet = base.GetDataSource(accessEventFilter) as DataSet;
            if (!this.accessProviderManual)
            {
                RemovedDataRows(dataSet, false);
            }

            return dataSet;
        }
    }
}
