/*
 * Builds a file-access report form whose header offers a checked list of servers, each stored as
 * an audited path. The report uses that list in place of the server and path lists of the filters.
 * When the filters name a database, the list is filled from the form's data set. Otherwise it
 * holds the configured on-premise servers, with the data set used only when there are none.
 * InitializeReport and UpadeteCheckedComboBox record the current filters that drive this choice. A
 * flag held during each refill makes GetDataSource return unfiltered data. The calendar range is
 * saved and restored per user, as in the sibling forms.
 */
using DevExpress.XtraEditors;
using static ObtaTia.ConfigurationItems.MetroCalendarControl;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    /// <summary>
    /// Summary description for AccessesWindowsServerForm.
    /// </summary>
    public class AccessesWindowsServerForm : FileAccessViewerForm
    {
        /// <summary>
        /// Kept so the server list can be rebuilt from OnPremiseServers after construction.
        /// </summary>
        private IFileAudit _fileAudit;
        private bool _isChanged = false;
        private CheckedComboBoxEdit comboBoxEditWindowsServers;
        /// <summary>
        /// True only while ComboBoxEditWindowsServersInitialize runs; GetDataSource checks it.
        /// </summary>
        private bool _isUpdate = false;
        /// <summary>
        /// The filters whose DatabaseInfo decides where the server list comes from.
        /// </summary>
        private AccessFilters _accessFilters;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public AccessesWindowsServerForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm)
            : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            _fileAudit = fileAudit;

            LabelControl labelControlServers = new LabelControl()
            {
                Text = Properties.Resources.Servers,
                AutoSizeMode = LabelAutoSizeMode.None,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Margin = new Padding(0)
            };

            // Checked list of servers; each value is an AuditedPath, which PathFilters casts to.
            comboBoxEditWindowsServers = new CheckedComboBoxEdit()
            {
                Margin = new Padding(0),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            comboBoxEditWindowsServers.Properties.AutoHeight = false;
            comboBoxEditWindowsServers.Properties.SynchronizeEditValueWithCheckedItems = true;

            // Row 1 gets the label and list in columns 0 and 1, widths 70 and 130, with an 8-wide
            // gap.
            tableLayoutHeader.ColumnStyles[0].Width = 70;
            tableLayoutHeader.Controls.Add((labelControlServers), 0, 1);
            tableLayoutHeader.ColumnStyles[1].Width = 130;
            tableLayoutHeader.Controls.Add((comboBoxEditWindowsServers), 1, 1);
            tableLayoutHeader.ColumnStyles[2].Width = 8;

            // Hides the period text and gives columns 3 and 7 a width of 180 each.
            metroCalendarViewer.DisplayPeriodText = false;
            tableLayoutHeader.ColumnStyles[3].Width = 180;
            tableLayoutHeader.ColumnStyles[7].Width = 180;


            // First fill of the server list. It reads _accessFilters.DatabaseInfo, so it depends
            // on that field already being set when this runs.
            ComboBoxEditWindowsServersInitialize();
            IsChangedService = false;

        }

        #region Protected Methods

        public override bool IsChangedService
        {
            get { return _isChanged; }
            set { _isChanged = value; }
        }

        /// <summary>
        /// Returns the checked AuditedPath values as they are, in a new list on each read.
        /// </summary>
        public override List<AuditedPath> PathFilters
        {
            get
            {
                List<AuditedPath> paths = new List<AuditedPath>();

                // Every checked value must be an AuditedPath. On-premise entries are created that
                // way, with the server's UniqueId and the path "*".
                foreach (AuditedPath item in comboBoxEditWindowsServers.Properties.GetItems().GetCheckedValues())
                {
                    paths.Add(item);
                }

                return paths;
            }
        }

        public override void InitializeReport(AccessFilters filters)
        {
            filters.ServersListEnable = false;
            filters.AuditedPathsListEnable = false;
            filters.BeginModeSelected = metroCalendarViewer.BeginModeSelected ? 0 : 1;
            filters.EndModeSelected = metroCalendarViewer.EndModeSelected ? 0 : 1;
            filters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
            filters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;
            base.InitializeReport(filters);
            // Stored after the base call, so later list rebuilds see these filters.
            _accessFilters = filters;
        }
        /// <summary>
        /// Records the new filters and rebuilds the server list, so a change of DatabaseInfo
        /// switches its source.
        /// </summary>
        protected override void UpadeteCheckedComboBox(AccessFilters accessFilters)
        {
            _accessFilters = accessFilters;
            ComboBoxEditWindowsServersInitialize();
        }

        protected override void LoadConfigDate(XmlSection section)
        {
            XmlSection section1 = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, nameof(AccessesWindowsServerForm)));
            metroCalendarViewer.BeginDateTimeConfig.LoadConfig(section1.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.LoadConfig(section1.Node, "dateTimeConfigTo");
            ((ConfigurationControl)metroCalendarViewer.BeginModeConfig).LoadConfig(section1.Node);
            ((ConfigurationControl)metroCalendarViewer.EndModeConfig).LoadConfig(section1.Node);
            if (string.IsNullOrWhiteSpace(section1.Node.InnerText))
            {
                metroCalendarViewer.SelectedPredefinedPeriod = PredefinedPeriod.Today;
            }
        }
        protected override void SaveConfigDate(XmlSection section)
        {
            XmlSection section1 = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, base.Name));
            metroCalendarViewer.BeginDateTimeConfig.SaveConfig(section1.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.SaveConfig(section1.Node, "dateTimeConfigTo");
            ((ConfigurationControl)metroCalendarViewer.BeginModeConfig).SaveConfig(section1.Node);
            ((ConfigurationControl)metroCalendarViewer.EndModeConfig).SaveConfig(section1.Node);
        }
        #endregion

        /// <summary>
        /// Rebuilds the server list from either the data set or the on-premise servers. Its
        /// precondition is that _accessFilters is not null, because DatabaseInfo is read from it.
        /// </summary>
        private void ComboBoxEditWindowsServersInitialize()
        {
            // Set before fetching the data, so that GetDataSource hands back rows without
            // RemovedDataRows applied while the list is being built.
            _isUpdate = true;
            DataSet dataSet = GetDataSource() as DataSet;
            // With a database chosen, servers come from the data set. Otherwise the configured
            // on-premise servers are listed, each checked and covering every path ("*").
            if (_accessFilters.DatabaseInfo != null)
            {
                FillCheckedComboBox(comboBoxEditWindowsServers, dataSet, false);
            }
            else
            {
                // Clearing first keeps repeated rebuilds from duplicating servers.
                comboBoxEditWindowsServers.Properties.Items.Clear();
                foreach (ConfiguredServer server in _fileAudit.OnPremiseServers)
                {
                    comboBoxEditWindowsServers.Properties.Items.Add(new AuditedPath(server.UniqueId, "*", null), server.DisplayName, CheckState.Checked, true);
                }

                // With no on-premise servers configured, the list falls back to the data set, as
                // in the database case.
                if (comboBoxEditWindowsServers.Properties.Items.Count == 0)
                {
                    FillCheckedComboBox(comboBoxEditWindowsServers, dataSet, false);
                }
            }
            // Refreshes the edit value so that it reflects the items just added as checked.
            comboBoxEditWindowsServers.RefreshEditValue();
            // Cleared afterwards, so report loads that follow go through RemovedDataRows again.
            _isUpdate = false;
        }

        /// <summary>
        /// Wraps the base data source and trims rows for the report, but not during a list rebuild.
        /// </summary>
        protected override object GetDataSource(AccessEventFilter accessEventFilter)
        {
            DataSet data = base.GetDataSource(accessEventFilter) as DataSet;
            // Runs on every fetch outside a rebuild, with true as its second argument.
            if (!_isUpdate)
                RemovedDataRows(data, true);

            return data;
        }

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
            // AccessesWindowsServerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1084, 551);
            this.Name = "AccessesWindowsServerForm";
            this.Text = "AccessesWindowsServerForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
