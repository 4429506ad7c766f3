/*
 * Lists the configured audit paths from FileAudit.OnPremisePaths in a grid grouped and sorted by
 * server. A checked combo filters the rows to chosen servers, and per-row actions recheck or
 * remove a path's NTFS audit. LoadConfiguredPaths rebuilds the BindingList behind the grid and
 * then rebuilds the server combo from it, so the combo's counts and filter follow every data
 * reload. Removal is asynchronous: each selected row gets an operation id from the callback
 * object, is stored in AsyncConfigurations and marked Removing, and is later resolved in
 * Completed, which moves to the UI thread before touching the grid. The static ServerSelected lets
 * other code preselect one server for the next server-list build.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Controls.FlyoutControls;
using ObtaTia.FileAuditLibrary.Wizard;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ObtaTia.FileAuditLibrary.Properties;
using ColumnViewOptions = DevExpress.XtraGrid.Views.Base.ColumnViewOptions;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public class AuditedFoldersFilesControl : FileAuditConfigurationControl, IAsyncOperation
    {
        /// <summary>
        /// Static, so one value is shared by every instance. LoadServerList uses it once and then
        /// resets it to an empty string, so a preselection applies to a single rebuild only.
        /// </summary>
        private static string _serverSelected;
        /// <summary>
        /// Backing list for the grid, replaced by a new instance on every
        /// LoadDataSourceGridViewConfig call. It is null until the first load, which the
        /// display-text handler checks for.
        /// </summary>
        private BindingList<ConfiguredPath> DataSource;
        /// <summary>
        /// Maps each pending removal's operation id to its row, so the completion handler can find
        /// which path finished. Entries are added in RemovePath and removed only when a removal
        /// succeeds.
        /// </summary>
        private SortedList<Guid, ConfiguredPath> AsyncConfigurations;

        private IContainer components;
        private CustomGridControl gridControlConfig;
        private CustomGridView gridViewConfig;
        private PanelControl hintPanel;
        private LabelControl labelControlHintText1;
        private LabelControl labelControlHintTitle;
        private PictureEdit pictureEdit1;
        private LabelControl labelControlHintText2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private CheckedComboBoxEdit checkedComboSelectedServers;
        private LabelControl labelSelectedServers;
        private GridColumn gridColumnServerName;
        private GridColumn gridColumnLocalPath;
        private GridColumn gridColumnPathType;
        private GridColumn gridColumnNtfsAudit;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.Utils.ImageCollection imageCollectionGridView;
        private GridColumn gridColumnReconfig2;
        private GridColumn gridColumnRemove2;
        private TableLayoutPanel tableLayoutPanelTop;
        private MetroNoBorderButton metroButtonMaintenance;
        private MetroNoBorderButton metroButtonRemove;
        private MetroNoBorderButton metroButtonAddPath;

        public static string ServerSelected
        {
            get => _serverSelected;
            set => _serverSelected = value;
        }

        /// <summary>
        /// Leaves FileAudit unset, and the Load handler returns at once when FileAudit is null, so
        /// a control built this way stays empty. It also skips hooking layout saving and setting
        /// the resource captions.
        /// </summary>
        public AuditedFoldersFilesControl()
        {
            AsyncConfigurations = new SortedList<Guid, ConfiguredPath>();

            InitializeComponent();

        }

        public AuditedFoldersFilesControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
            AsyncConfigurations = new SortedList<Guid, ConfiguredPath>();

            InitializeComponent();
            // Every layout change of the grid view is saved under the control's Name, the same key
            // that LoadViewLayout is given at load.
            gridViewConfig.Layout += customGridViewConfig_Layout;
            metroButtonMaintenance.Text = Resources.Maintenance;
            metroButtonRemove.Text = Resources.Delete;
            metroButtonRemove.ToolTip = Resources.ToolTip_DeleteAudit;
            metroButtonAddPath.Text = Resources.AddAPath;
            labelSelectedServers.Text = Resources.SelectedServers;
            gridColumnServerName.Caption = Resources.Server;
            gridColumnLocalPath.Caption = Resources.LocalPath;
            gridColumnPathType.Caption =  Resources.PathType;
            gridColumnNtfsAudit.Caption = Resources.NtfsAudit;
        }

        /// <summary>
        /// Grouping, sorting and the group summary are set up only past both early returns; without
        /// FileAudit or the right, the grid keeps its InitializeComponent settings.
        /// </summary>
        private void FoldersAndFilesControl_Load(object sender, EventArgs e)
        {
            if (FileAudit == null)
            {
                return;
            }

            // The grid is filled only for users with the AuditConfigurator right. Others get an empty
            // grid.
            if (!TestRight(FileAuditRights.AuditConfigurator))
            {
                return;
            }
            // Data and server list are loaded before grouping and sorting are set, so the hint
            // panel test below sees the real row count.
            LoadConfiguredPaths();

            // With one group level, the grid groups by the first sorted column, which the next
            // line makes ServerName.
            gridViewConfig.GroupCount = 1;

            gridViewConfig.SortInfo.AddRange(new[] { new GridColumnSortInfo(gridViewConfig.Columns["ServerName"], ColumnSortOrder.Ascending)});

            gridViewConfig.OptionsView.ShowGroupPanel = false;

            GridGroupSummaryItem itemCount = new GridGroupSummaryItem();
            // Each group header gets its row count in smaller coloured markup, e.g. a server with
            // 3 paths shows " (3 paths)" after its name.
            itemCount.DisplayFormat = "<size=-1><color=" + ColorHelper.TextQuarterary500 + "> ({0} " + Resources.paths + ")</color></size>";
            itemCount.SummaryType = SummaryItemType.Count;
            gridViewConfig.GroupSummary.Add(itemCount);

            gridViewConfig.Columns["LocalPath"].SortOrder = ColumnSortOrder.Ascending;
            hintPanel.Visible = gridViewConfig.RowCount == 0;

            InitViewLayoutStream(gridViewConfig);
            LoadViewLayout(gridViewConfig, Name);

        }

        /// <summary>
        /// Rebuilds the server combo from DataSource with one item per distinct server and its path
        /// count. A server owning 2 rows shows "name (2 paths)"; 1 uses the singular resource. The
        /// active filter is cleared first, so the grid shows all rows until the check state is
        /// reapplied below.
        /// </summary>
        private void LoadServerList()
        {
            checkedComboSelectedServers.Properties.Items.Clear();
            gridViewConfig.ActiveFilter.Clear();

            foreach (string serverName in DataSource.Select(p => p.ServerName).Distinct().ToList())
            {
                int count = DataSource.Where(p => p.ServerName == serverName).Count();

                CheckState checkState =
                    !string.IsNullOrWhiteSpace(ServerSelected) && ServerSelected == serverName
                        ? CheckState.Checked
                        : CheckState.Unchecked;

                checkedComboSelectedServers.Properties.Items.Add(serverName, string.Format("{0} <size=-2><color={1}>({2} {3})</color></size>",
                    serverName, ColorHelper.TextQuarterary500, count, count <= 1 ? Resources.path2 : Resources.paths2), checkState, true);
            }

            // Without a preselection every server is checked, which AddServersFilteryBy treats as
            // no filter. With one, only that server's item was checked above; the value is then
            // cleared and the filter built from that item, so later rebuilds fall back to all
            // servers.
            if (string.IsNullOrWhiteSpace(ServerSelected))
            {
                checkedComboSelectedServers.CheckAll();
                checkedComboSelectedServers.RefreshEditValue();
            }
            else
            {
                ServerSelected = "";

                AddServersFilteryBy();
                checkedComboSelectedServers.RefreshEditValue();
            }



            
        }

        /// <summary>
        /// The server list is derived from DataSource, so the data must be reloaded first.
        /// </summary>
        public void LoadConfiguredPaths()
        {
            LoadDataSourceGridViewConfig();
            LoadServerList();
        }

        private void customGridViewConfig_Layout(object sender, EventArgs e)
        {
            SaveViewLayout((CustomGridView)sender, Name);
        }

        public override void InitializeControl()
        {
            LoadConfiguredPaths();
        }
        private void bMenuItemRemove_ItemClick(object sender, EventArgs e)
        {
            RemovePath();
        }

        /// <summary>
        /// Asks once for confirmation, then starts one asynchronous removal per selected row.
        /// </summary>
        private void RemovePath()
        {
            try
            {
                DialogResult result = MetroMessageBox.Show(
                    Resources.RemovePaths,
                    Global.ApplicationName,
                    MetroMessageBoxButtons.YesNo,
                    MetroMessageBoxIcon.Question);



                if (DialogResult.Yes == result)
                {

                    using (new HourGlass())
                    {
                        // Selected handles are copied to a list, highest first, before the loop
                        // changes any cell values.
                        foreach (int handle in gridViewConfig.GetSelectedRows().OrderByDescending(handle => handle).ToList())
                        {
                            ConfiguredPath configuredPath = (ConfiguredPath)gridViewConfig.GetRow(handle);

                            // Each row gets its own operation id, so several removals can be
                            // pending at once and resolve independently in
                            // OnAsyncConfigurationCompleted.
                            Guid operationId = _FileAuditCallBack.RegisterOperation(this);

                            AsyncConfigurations[operationId] = configuredPath;

                            FileAudit.RemoveNTFSAuditAsync(configuredPath, operationId);

                            // The row stays visible and only shows Removing. It leaves the list
                            // when the completion reports success.
                            gridViewConfig.SetRowCellValue(handle, gridViewConfig.Columns["NtfsAudit"], NtfsAudit.Removing);
                           

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        /// <summary>
        /// Checks NTFS auditing for every selected row synchronously and shows one message, with
        /// configured paths under one header and the others under a second. Example: P1 configured
        /// and P2 not gives the configured header with P1, a blank line, then the not-configured
        /// header with P2, and the error icon. With no row selected, only the not-configured header
        /// is shown, with the information icon.
        /// </summary>
        private void metroDropDownButton1_ItemClicked(object sender, EventArgs e)
        {
            try
            {
                String ctrTrue = Resources.NtfsConfigured;

                string trueMessage = ctrTrue;

                String ctrFalse = Resources.NtfsNotConfigured;

                string falseMessage = ctrFalse;

                bool hasFalseMessage = false;


                foreach (int handle in gridViewConfig.GetSelectedRows())
                {
                    ConfiguredPath configuredPath = (ConfiguredPath) gridViewConfig.GetRow(handle);
                    var trueOrFalse = FileAudit.CheckNtfsAudit(configuredPath);

                    if (trueOrFalse == true)
                    {
                        trueMessage += Environment.NewLine + configuredPath.EffectivePath;
                    }
                    else
                    {
                        falseMessage += Environment.NewLine + configuredPath.EffectivePath;
                        hasFalseMessage = true;
                    }
                }

                // A section still equal to its bare header received no paths and is left out.
                string message = trueMessage.Equals(ctrTrue) ? "" : trueMessage;

                if (message == String.Empty)
                {
                    message = falseMessage;
                }
                else
                {
                    message = falseMessage.Equals(ctrFalse) ? message : message + Environment.NewLine + Environment.NewLine + falseMessage;
                }

                // Data is reloaded before the message is shown, which also clears the selection.
                LoadDataSourceGridViewConfig();

                MetroMessageBox.Show(this, message, MetroMessageBoxButtons.OK, hasFalseMessage ? MetroMessageBoxIcon.Error : MetroMessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        private void HasRowSelected()
        {
            // Remove stays disabled unless at least one row is selected and a row has focus; -1 is
            // the grid's invalid row handle.
            metroButtonRemove.Enabled = gridViewConfig.SelectedRowsCount > 0 && gridViewConfig.FocusedRowHandle != -1;
        }

        /// <summary>
        /// Replaces DataSource with a fresh list copied from FileAudit.OnPremisePaths and rebinds
        /// the grid, so Removing marks set on the old rows are not carried over.
        /// </summary>
        private void LoadDataSourceGridViewConfig()
        {
            try
            {
                DataSource = new BindingList<ConfiguredPath>();

                foreach (ConfiguredPath configuredPath in FileAudit.OnPremisePaths)
                {
                    DataSource.Add(configuredPath);
                }

                gridControlConfig.DataSource = DataSource;
                // The hint can only be hidden here, never shown again. Once paths exist and it
                // disappears, it stays hidden even if the list later becomes empty.
                if (hintPanel.Visible)
                {
                    hintPanel.Visible = DataSource.Count == 0;
                }
                // Clearing the selection and then refreshing the Remove button leaves the button
                // disabled right after every reload.
                gridViewConfig.ClearSelection();

                HasRowSelected();
            }
            catch (Exception ex)
            {
                Global.DisplayException(ex);
            }
        }

        /// <summary>
        /// May be called off the UI thread; BeginInvoke queues the handling on the control's thread
        /// and returns without waiting.
        /// </summary>
        public void Completed(object result, Guid operationId)
        {
            BeginInvoke(new MethodInvoker(() => { OnAsyncConfigurationCompleted(result, operationId); }));
        }

        /// <summary>
        /// A null result means the removal succeeded; any other value is shown as the error. An id
        /// not found in AsyncConfigurations leaves configuredPath null, and then only the server
        /// list is rebuilt.
        /// </summary>
        private void OnAsyncConfigurationCompleted(Object result, Guid operationId)
        {

            ConfiguredPath configuredPath;
            AsyncConfigurations.TryGetValue(operationId, out configuredPath);

            if (configuredPath != null)
            {
                if (result == null)
                {
                    // Removing from the bound BindingList drops the row from the grid without a
                    // full reload, so other rows still marked Removing keep that mark.
                    DataSource.Remove(configuredPath);
                    AsyncConfigurations.Remove(operationId);
                }
                else
                {
                    // The error case reloads everything, which replaces the row's Removing status
                    // with what FileAudit now reports.
                    LoadDataSourceGridViewConfig();
                    LoadServerList();

                    Global.DisplayError(this, string.Format("{0}\n{1}", configuredPath.EffectivePathEx, result));
                }
            }

            // Runs in every case to refresh the per-server counts. ServerSelected is empty by now,
            // so every server gets checked again, which resets any server filter the user had
            // chosen.
            LoadServerList();
        }

        public bool ResetViewLayout()
        {
            return ResetViewLayout(gridViewConfig);
        }

        /// <summary>
        /// Handles the combo's CustomDisplayText event and only builds the text shown in the closed
        /// combo.
        /// </summary>
        private void serverListTreeView_AfterCheck(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (DataSource == null)
            {
                return;
            }

            // When every server is checked, the all-servers label is shown with the total path
            // count.
            if (checkedComboSelectedServers.Properties.GetItems().GetCheckedValues().Count == checkedComboSelectedServers.Properties.Items.Count)
            {
                e.DisplayText = string.Format("<size=+2>{0}</size> <size=-1><color={1}>({2} {3})</color></size>", 
                Resources.AllWindowsServers, ColorHelper.TextQuarterary500, DataSource.Count(), DataSource.Count() <= 1 ? Resources.path2 : Resources.paths2);
            }
            else
            {
                int filteredCount = 0;

                // e.Value holds the checked server names joined by commas. Example: "A, B" splits
                // into "A" and " B", which are trimmed when counted, giving count 2 and a text of
                // "2" plus the servers label with the sum of both servers' rows. With a single
                // name, the name itself is shown.
                int count = e.Value.ToString().Split(new[] { ',' }).Length;

                var servers = e.Value.ToString().Split(new[] { ',' });

                for (int i = 0; i < servers.Length; i++)
                {
                    filteredCount +=
                        DataSource.Where(p => p.ServerName == servers[i].Trim()).Count();
                }

                e.DisplayText =
                    string.Format("<size=+2>{0}</size> <size=-1><color={1}>({2} {3})</color></size>", count == 1 ? e.Value : count.ToString()+" "+Resources.windowsServers,
                    ColorHelper.TextQuarterary500, filteredCount,
                    filteredCount <= 1 ? Resources.path2 : Resources.paths2);

            }
        }

        /// <summary>
        /// The filter is applied only when the drop-down closes, not on each check.
        /// </summary>
        private void checkedComboSelectedServers_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            AddServersFilteryBy();
        }

        /// <summary>
        /// Builds a grid filter from the checked servers. With every server checked the filter is
        /// removed; otherwise checked names A and C become "[ServerName] In ('A', 'C')".
        /// </summary>
        private void AddServersFilteryBy()
        {

            // When the combo has no items, zero checked equals zero items, so this branch also
            // covers an empty list.
            if (checkedComboSelectedServers.Properties.GetItems().GetCheckedValues().Count == checkedComboSelectedServers.Properties.Items.Count)
            {
                gridViewConfig.ActiveFilter.Clear();
                return;
            }

            List<string> servers = new List<string>();

            foreach (string serverName in checkedComboSelectedServers.Properties.GetItems().GetCheckedValues())
            {
                servers.Add(string.Format("'{0}'", serverName.Trim()));
            }

            gridViewConfig.ActiveFilter.Clear();

            gridViewConfig.ActiveFilter.Add(gridViewConfig.Columns["ServerName"],
                new ColumnFilterInfo(string.Format("[ServerName] In ({0})", string.Join(", ", servers))));
        }

        /// <summary>
        /// Checks the focused row's server for object access auditing, NTFS audit status at server
        /// level and licensing. If all three hold, a success message is shown; otherwise the
        /// configuration wizard opens with every result passed in. The list is reloaded afterwards
        /// either way.
        /// </summary>
        private void ShowPermissionStatusMessage()
        {
            try
            {
                ConfiguredPath selectedServerPath;
                bool hasAuditConfigured;
                NtfsAuditStatus ntfsAuditStus;
                bool hasObjectAccessConfigured;
                AuditedPath auditedPath;
                bool hasNoLocalOrNetworkProfile;
                bool licensed;
                using (new HourGlass())
                {
                    selectedServerPath = (ConfiguredPath)gridViewConfig.GetFocusedRow();
                    auditedPath = new AuditedPath(selectedServerPath);
                    hasObjectAccessConfigured = FileAudit.CheckObjectAccessAudit(auditedPath.Server);
                    ntfsAuditStus = FileAudit.CheckNtfsAuditEx(auditedPath, NtfsAuditCheckLevel.ServerLevel,
                        out hasNoLocalOrNetworkProfile);
                    licensed = FileAudit.IsServerLicensed(auditedPath.ServerName);
                }

                if (hasObjectAccessConfigured && ntfsAuditStus == NtfsAuditStatus.Configured && licensed)
                {
                    MetroMessageBox.Show(this, Resources.AuditCorrectlyConfigured, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Information);
                }
                else
                {
                    using (var wizardShow = new ConfigPathWizardForm(auditedPath, hasObjectAccessConfigured,
                        ntfsAuditStus, hasNoLocalOrNetworkProfile, licensed, FileAudit.IsServerScheduled(selectedServerPath.ServerName),
                        true, FileAudit, _FileAuditCallBack))
                    {
                        wizardShow.ShowDialog(this);
                    }
                }

                LoadConfiguredPaths();
            }
            catch (Exception ex)
            {
                Global.DisplayException(ex);
            }
        }

        private void metroButtonAddPath_Click(object sender, EventArgs e)
        {

            // The list is reloaded only when the flyout returns OK; a cancelled flyout leaves it
            // untouched.
            if (FileAuditMetroHelper.ShowFlyoutAddPath(ParentForm, FileAudit, _FileAuditCallBack, FlyoutAudit.WindowsAudit) == DialogResult.OK)
            {
                InitializeControl();
            }
        }

        private void gridViewConfig_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            HasRowSelected();
        }

        /// <summary>
        /// Display text is chosen by the value's runtime type rather than by column, so any cell
        /// holding an NtfsAudit or AuditedPathType value is converted to readable text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            if (e.Value.GetType() == typeof(NtfsAudit))
            {
                e.DisplayText
                    = ConfiguredPath.NtfsAuditStatusToText((NtfsAudit)e.Value);
                return;
            }

            if (e.Value.GetType() == typeof(AuditedPathType))
            {
                e.DisplayText
                    = AuditedPath.PathTypeToText((AuditedPathType)e.Value);
                return;
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.CellValue == null)
            {
                return;
            }

            // Only NtfsAudit cells are recoloured; every other cell keeps its default appearance.
            if (e.CellValue.GetType() == typeof(NtfsAudit))
            {
                // Configured and Removing share one colour. Every aborted or missing state shares
                // another colour, and Configuring has its own.
                switch ((NtfsAudit)e.CellValue)
                {
                    case NtfsAudit.Configured:
                    case NtfsAudit.Removing:
                        e.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityBlue500);
                        break;

                    case NtfsAudit.ConfigurationAborted:
                    case NtfsAudit.NotConfigured:
                    case NtfsAudit.RemoveAborted:
                        e.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.WatermelonJuice500);
                        break;

                    case NtfsAudit.Configuring:
                        e.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityBlueLight500);
                        break;

                    default:
                        e.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                        break;
                }

                return;
            }
        }

        /// <summary>
        /// Fills the two unbound action columns with the same icon on every row: image 0 for
        /// reconfigure and image 1 for delete.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == gridColumnReconfig2)
            {
                e.Value = imageCollectionGridView.Images[0];
            }
            if (e.Column == gridColumnRemove2)
            {
                e.Value = imageCollectionGridView.Images[1];
            }
        }

        /// <summary>
        /// The reconfigure cell acts on the focused row. The delete cell runs RemovePath, which
        /// acts on every selected row, not only the clicked one.
        /// </summary>
        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == gridColumnReconfig2)
            {
                ShowPermissionStatusMessage();
            }
            if (e.Column == gridColumnRemove2)
            {
                RemovePath();
            }

        }

        /// <summary>
        /// The handler is attached to the grid view's MouseMove, so sender is the view, not the
        /// grid control.
        /// </summary>
        private void gridControlConfig_MouseMove(object sender, MouseEventArgs e)
        {
            var view = sender as CustomGridView;
            var hi = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (hi.InRowCell &&
                (hi.Column == gridColumnRemove2 || hi.Column == gridColumnReconfig2))
            {
                // Only data rows get the hand cursor; DevExpress grids give group rows negative
                // handles.
                if (hi.RowHandle >= 0)
                {
                    gridControlConfig.Cursor = System.Windows.Forms.Cursors.Hand;
                    return;
                }
            }
            gridControlConfig.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void metroButtonMaintanceAudit_Click(object sender, EventArgs e)
        {
            // Hands the page name to FileAuditMetroHelper; no state of this control changes here.
            FileAuditMetroHelper.ActivatePage("MaintenanceAuditControl", true);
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
        /// Creates and wires all child controls. Grid columns bind by FieldName to ConfiguredPath's
        /// ServerName, LocalPath, PathType and NtfsAudit, while the two action columns are unbound
        /// objects shown through picture editors. The view is read-only with multi-select, and its
        /// events are attached to the handlers above. imageCollection40 and the style controllers
        /// are fields this class inherits.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AuditedFoldersFilesControl));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControlConfig = new CustomGridControl();
            this.gridViewConfig = new CustomGridView();
            this.gridColumnLocalPath = new GridColumn();
            this.gridColumnServerName = new GridColumn();
            this.gridColumnPathType = new GridColumn();
            this.gridColumnNtfsAudit = new GridColumn();
            this.gridColumnReconfig2 = new GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnRemove2 = new GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.hintPanel = new PanelControl();
            this.labelControlHintText2 = new LabelControl();
            this.labelControlHintText1 = new LabelControl();
            this.labelControlHintTitle = new LabelControl();
            this.pictureEdit1 = new PictureEdit();
            this.checkedComboSelectedServers = new CheckedComboBoxEdit();
            this.labelSelectedServers = new LabelControl();
            this.imageCollectionGridView = new DevExpress.Utils.ImageCollection();
            this.tableLayoutPanelTop = new TableLayoutPanel();
            this.metroButtonMaintenance = new MetroNoBorderButton();
            this.metroButtonRemove = new MetroNoBorderButton();
            this.metroButtonAddPath = new MetroNoBorderButton();
            ((ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((ISupportInitialize)(this.gridControlConfig)).BeginInit();
            ((ISupportInitialize)(this.gridViewConfig)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((ISupportInitialize)(this.hintPanel)).BeginInit();
            this.hintPanel.SuspendLayout();
            ((ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkedComboSelectedServers.Properties)).BeginInit();
            ((ISupportInitialize)(this.imageCollectionGridView)).BeginInit();
            this.tableLayoutPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection40
            // 
            this.imageCollection40.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
            this.imageCollection40.Images.SetKeyName(0, "Validate.png");
            this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
            this.imageCollection40.Images.SetKeyName(2, "Remove.png");
            this.imageCollection40.Images.SetKeyName(3, "Check2.png");
            this.imageCollection40.Images.SetKeyName(4, "Add.png");
            this.imageCollection40.Images.SetKeyName(5, "Write_disabled.jpg");
            this.imageCollection40.Images.SetKeyName(6, "Write_enabled.jpg");
            this.imageCollection40.Images.SetKeyName(7, "Delete_disabled.jpg");
            this.imageCollection40.Images.SetKeyName(8, "Delete_enabled.jpg");
            this.imageCollection40.Images.SetKeyName(9, "Folder.jpg");
            this.imageCollection40.Images.SetKeyName(10, "Files.jpg");
            // 
            // gridControlConfig
            // 
            resources.ApplyResources(this.gridControlConfig, "customGridControlConfig");
            this.gridControlConfig.MainView = this.gridViewConfig;
            this.gridControlConfig.Name = "customGridControlConfig";
            this.gridControlConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.gridControlConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConfig});
            // 
            // gridViewConfig
            // 
            this.gridViewConfig.AutoFillColumn = this.gridColumnLocalPath;
            this.gridViewConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridViewConfig.Columns.AddRange(new GridColumn[] {
            this.gridColumnServerName,
            this.gridColumnLocalPath,
            this.gridColumnPathType,
            this.gridColumnNtfsAudit,
            this.gridColumnReconfig2,
            this.gridColumnRemove2});
            this.gridViewConfig.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewConfig.GridControl = this.gridControlConfig;
            this.gridViewConfig.Name = "customGridViewConfig";
            this.gridViewConfig.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewConfig.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewConfig.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewConfig.OptionsBehavior.Editable = false;
            this.gridViewConfig.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewConfig.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewConfig.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewConfig.OptionsSelection.MultiSelect = true;
            this.gridViewConfig.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewConfig.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.gridViewConfig.OptionsView.ColumnAutoWidth = false;
            this.gridViewConfig.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            this.gridViewConfig.OptionsView.ShowIndicator = false;
            this.gridViewConfig.RowHeight = 24;
            this.gridViewConfig.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridViewConfig.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridViewConfig.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewConfig_SelectionChanged);
            this.gridViewConfig.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridViewConfig.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.gridViewConfig.MouseMove += new MouseEventHandler(this.gridControlConfig_MouseMove);
            // 
            // gridColumnLocalPath
            // 
            this.gridColumnLocalPath.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLocalPath.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnLocalPath, "gridColumnLocalPath");
            this.gridColumnLocalPath.FieldName = "LocalPath";
            this.gridColumnLocalPath.Name = "gridColumnLocalPath";
            this.gridColumnLocalPath.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnServerName
            // 
            this.gridColumnServerName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnServerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnServerName, "gridColumnServerName");
            this.gridColumnServerName.FieldName = "ServerName";
            this.gridColumnServerName.Name = "gridColumnServerName";
            this.gridColumnServerName.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnPathType
            // 
            this.gridColumnPathType.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPathType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnPathType, "gridColumnPathType");
            this.gridColumnPathType.FieldName = "PathType";
            this.gridColumnPathType.Name = "gridColumnPathType";
            this.gridColumnPathType.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnNtfsAudit
            // 
            this.gridColumnNtfsAudit.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNtfsAudit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnNtfsAudit, "gridColumnNtfsAudit");
            this.gridColumnNtfsAudit.FieldName = "NtfsAudit";
            this.gridColumnNtfsAudit.Name = "gridColumnNtfsAudit";
            this.gridColumnNtfsAudit.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnReconfig2
            // 
            this.gridColumnReconfig2.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnReconfig2.FieldName = "gridColumnReconfig2";
            this.gridColumnReconfig2.Name = "gridColumnReconfig2";
            this.gridColumnReconfig2.OptionsColumn.AllowShowHide = false;
            this.gridColumnReconfig2.OptionsColumn.FixedWidth = true;
            this.gridColumnReconfig2.OptionsColumn.ShowCaption = false;
            this.gridColumnReconfig2.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            resources.ApplyResources(this.gridColumnReconfig2, "gridColumnReconfig2");
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridColumnRemove2
            // 
            this.gridColumnRemove2.ColumnEdit = this.repositoryItemPictureEdit2;
            this.gridColumnRemove2.FieldName = "gridColumnRemove2";
            this.gridColumnRemove2.Name = "gridColumnRemove2";
            this.gridColumnRemove2.OptionsColumn.AllowShowHide = false;
            this.gridColumnRemove2.OptionsColumn.FixedWidth = true;
            this.gridColumnRemove2.OptionsColumn.ShowCaption = false;
            this.gridColumnRemove2.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            resources.ApplyResources(this.gridColumnRemove2, "gridColumnRemove2");
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            serializableAppearanceObject1.Options.UseImage = true;
            serializableAppearanceObject2.Options.UseImage = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), resources.GetString("repositoryItemButtonEdit1.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonEdit1.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonEdit1.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonEdit1.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonEdit1.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("repositoryItemButtonEdit1.Buttons6"), resources.GetObject("repositoryItemButtonEdit1.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemButtonEdit1.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("repositoryItemButtonEdit1.Buttons9"))))});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // hintPanel
            // 
            resources.ApplyResources(this.hintPanel, "hintPanel");
            this.hintPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hintPanel.Appearance.BackColor")));
            this.hintPanel.Appearance.Options.UseBackColor = true;
            this.hintPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hintPanel.Controls.Add(this.labelControlHintText2);
            this.hintPanel.Controls.Add(this.labelControlHintText1);
            this.hintPanel.Controls.Add(this.labelControlHintTitle);
            this.hintPanel.Controls.Add(this.pictureEdit1);
            this.hintPanel.Name = "hintPanel";
            // 
            // labelControlHintText2
            // 
            resources.ApplyResources(this.labelControlHintText2, "labelControlHintText2");
            this.labelControlHintText2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlHintText2.Appearance.ForeColor")));
            this.labelControlHintText2.Appearance.Options.UseForeColor = true;
            this.labelControlHintText2.Appearance.Options.UseTextOptions = true;
            this.labelControlHintText2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlHintText2.Name = "labelControlHintText2";
            this.labelControlHintText2.StyleController = this.styleControllerSmall;
            // 
            // labelControlHintText1
            // 
            resources.ApplyResources(this.labelControlHintText1, "labelControlHintText1");
            this.labelControlHintText1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlHintText1.Appearance.ForeColor")));
            this.labelControlHintText1.Appearance.Options.UseForeColor = true;
            this.labelControlHintText1.Appearance.Options.UseTextOptions = true;
            this.labelControlHintText1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlHintText1.Name = "labelControlHintText1";
            this.labelControlHintText1.StyleController = this.styleControllerBold;
            // 
            // labelControlHintTitle
            // 
            resources.ApplyResources(this.labelControlHintTitle, "labelControlHintTitle");
            this.labelControlHintTitle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlHintTitle.Appearance.ForeColor")));
            this.labelControlHintTitle.Appearance.Options.UseForeColor = true;
            this.labelControlHintTitle.Name = "labelControlHintTitle";
            this.labelControlHintTitle.StyleController = this.styleControllerTitle;
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.EditValue = Resources.Arrow2;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit1.Properties.Appearance.BackColor")));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // checkedComboSelectedServers
            // 
            resources.ApplyResources(this.checkedComboSelectedServers, "checkedComboSelectedServers");
            this.checkedComboSelectedServers.Name = "checkedComboSelectedServers";
            this.checkedComboSelectedServers.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkedComboSelectedServers.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("checkedComboSelectedServers.Properties.Appearance.ForeColor")));
            this.checkedComboSelectedServers.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboSelectedServers.Properties.AutoHeight = ((bool)(resources.GetObject("checkedComboSelectedServers.Properties.AutoHeight")));
            this.checkedComboSelectedServers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboSelectedServers.Properties.Buttons"))))});
            this.checkedComboSelectedServers.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.checkedComboSelectedServers_CloseUp);
            this.checkedComboSelectedServers.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.serverListTreeView_AfterCheck);
            // 
            // labelSelectedServers
            // 
            this.labelSelectedServers.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelSelectedServers.Appearance.ForeColor")));
            this.labelSelectedServers.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelSelectedServers, "labelSelectedServers");
            this.labelSelectedServers.Name = "labelSelectedServers";
            // 
            // imageCollectionGridView
            // 
            resources.ApplyResources(this.imageCollectionGridView, "imageCollectionGridView");
            this.imageCollectionGridView.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionGridView.ImageStream")));
            this.imageCollectionGridView.Images.SetKeyName(0, "Buttons_Mini_Config_Normal.png");
            this.imageCollectionGridView.Images.SetKeyName(1, "Buttons_Mini_Delete_Normal.png");
            // 
            // tableLayoutPanelTop
            // 
            resources.ApplyResources(this.tableLayoutPanelTop, "tableLayoutPanelTop");
            this.tableLayoutPanelTop.Controls.Add(this.labelSelectedServers, 0, 0);
            this.tableLayoutPanelTop.Controls.Add(this.checkedComboSelectedServers, 0, 1);
            this.tableLayoutPanelTop.Controls.Add(this.metroButtonMaintenance, 2, 1);
            this.tableLayoutPanelTop.Controls.Add(this.metroButtonRemove, 4, 1);
            this.tableLayoutPanelTop.Controls.Add(this.metroButtonAddPath, 6, 1);
            this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
            // 
            // metroButtonMaintenance
            // 
            resources.ApplyResources(this.metroButtonMaintenance, "metroButtonMaintenance");
            this.metroButtonMaintenance.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.Appearance.BackColor")));
            this.metroButtonMaintenance.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.Appearance.BorderColor")));
            this.metroButtonMaintenance.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.Appearance.ForeColor")));
            this.metroButtonMaintenance.Appearance.Options.UseBackColor = true;
            this.metroButtonMaintenance.Appearance.Options.UseBorderColor = true;
            this.metroButtonMaintenance.Appearance.Options.UseForeColor = true;
            this.metroButtonMaintenance.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.AppearanceDisabled.BackColor")));
            this.metroButtonMaintenance.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.AppearanceDisabled.BorderColor")));
            this.metroButtonMaintenance.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.AppearanceDisabled.ForeColor")));
            this.metroButtonMaintenance.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonMaintenance.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonMaintenance.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonMaintenance.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.AppearanceHovered.BackColor")));
            this.metroButtonMaintenance.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.AppearanceHovered.BorderColor")));
            this.metroButtonMaintenance.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.AppearanceHovered.ForeColor")));
            this.metroButtonMaintenance.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonMaintenance.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonMaintenance.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonMaintenance.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.AppearancePressed.BackColor")));
            this.metroButtonMaintenance.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.AppearancePressed.BackColor2")));
            this.metroButtonMaintenance.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.AppearancePressed.BorderColor")));
            this.metroButtonMaintenance.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonMaintenance.AppearancePressed.ForeColor")));
            this.metroButtonMaintenance.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonMaintenance.AppearancePressed.GradientMode")));
            this.metroButtonMaintenance.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonMaintenance.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonMaintenance.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonMaintenance.IsActive = false;
            this.metroButtonMaintenance.IsBackgroundDark = false;
            this.metroButtonMaintenance.Name = "metroButtonMaintenance";
            this.metroButtonMaintenance.WithBorder = true;
            this.metroButtonMaintenance.Click += new EventHandler(this.metroButtonMaintanceAudit_Click);
            // 
            // metroButtonRemove
            // 
            resources.ApplyResources(this.metroButtonRemove, "metroButtonRemove");
            this.metroButtonRemove.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.Appearance.BackColor")));
            this.metroButtonRemove.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.Appearance.BorderColor")));
            this.metroButtonRemove.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.Appearance.ForeColor")));
            this.metroButtonRemove.Appearance.Options.UseBackColor = true;
            this.metroButtonRemove.Appearance.Options.UseBorderColor = true;
            this.metroButtonRemove.Appearance.Options.UseForeColor = true;
            this.metroButtonRemove.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceDisabled.BackColor")));
            this.metroButtonRemove.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceDisabled.BorderColor")));
            this.metroButtonRemove.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceDisabled.ForeColor")));
            this.metroButtonRemove.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonRemove.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonRemove.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonRemove.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceHovered.BackColor")));
            this.metroButtonRemove.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceHovered.BorderColor")));
            this.metroButtonRemove.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearanceHovered.ForeColor")));
            this.metroButtonRemove.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonRemove.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonRemove.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonRemove.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearancePressed.BackColor")));
            this.metroButtonRemove.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearancePressed.BackColor2")));
            this.metroButtonRemove.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearancePressed.BorderColor")));
            this.metroButtonRemove.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonRemove.AppearancePressed.ForeColor")));
            this.metroButtonRemove.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonRemove.AppearancePressed.GradientMode")));
            this.metroButtonRemove.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonRemove.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonRemove.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonRemove.IsActive = false;
            this.metroButtonRemove.IsBackgroundDark = false;
            this.metroButtonRemove.Name = "metroButtonRemove";
            this.metroButtonRemove.WithBorder = true;
            this.metroButtonRemove.Click += new EventHandler(this.bMenuItemRemove_ItemClick);
            // 
            // metroButtonAddPath
            // 
            resources.ApplyResources(this.metroButtonAddPath, "metroButtonAddPath");
            this.metroButtonAddPath.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.Appearance.BackColor")));
            this.metroButtonAddPath.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.Appearance.BorderColor")));
            this.metroButtonAddPath.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.Appearance.ForeColor")));
            this.metroButtonAddPath.Appearance.Options.UseBackColor = true;
            this.metroButtonAddPath.Appearance.Options.UseBorderColor = true;
            this.metroButtonAddPath.Appearance.Options.UseForeColor = true;
            this.metroButtonAddPath.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.AppearanceDisabled.BackColor")));
            this.metroButtonAddPath.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.AppearanceDisabled.BorderColor")));
            this.metroButtonAddPath.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.AppearanceDisabled.ForeColor")));
            this.metroButtonAddPath.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonAddPath.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonAddPath.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonAddPath.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.AppearanceHovered.BackColor")));
            this.metroButtonAddPath.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.AppearanceHovered.BorderColor")));
            this.metroButtonAddPath.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.AppearanceHovered.ForeColor")));
            this.metroButtonAddPath.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonAddPath.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonAddPath.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonAddPath.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.AppearancePressed.BackColor")));
            this.metroButtonAddPath.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.AppearancePressed.BackColor2")));
            this.metroButtonAddPath.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.AppearancePressed.BorderColor")));
            this.metroButtonAddPath.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonAddPath.AppearancePressed.ForeColor")));
            this.metroButtonAddPath.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonAddPath.AppearancePressed.GradientMode")));
            this.metroButtonAddPath.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonAddPath.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonAddPath.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonAddPath.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("metroButtonAddPath.ImageOptions.Image")));
            this.metroButtonAddPath.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.metroButtonAddPath.ImageOptions.ImageToTextIndent = 8;
            this.metroButtonAddPath.IsActive = true;
            this.metroButtonAddPath.IsBackgroundDark = false;
            this.metroButtonAddPath.Name = "metroButtonAddPath";
            this.metroButtonAddPath.WithBorder = true;
            this.metroButtonAddPath.Click += new EventHandler(this.metroButtonAddPath_Click);
            // 
            // AuditedFoldersFilesControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelTop);
            this.Controls.Add(this.gridControlConfig);
            this.Controls.Add(this.hintPanel);
            resources.ApplyResources(this, "$this");
            this.Name = "AuditedFoldersFilesControl";
            this.Load += new EventHandler(this.FoldersAndFilesControl_Load);
            ((ISupportInitialize)(this.imageCollection40)).EndInit();
            ((ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((ISupportInitialize)(this.gridControlConfig)).EndInit();
            ((ISupportInitialize)(this.gridViewConfig)).EndInit();
            ((ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((ISupportInitialize)(this.hintPanel)).EndInit();
            this.hintPanel.ResumeLayout(false);
            this.hintPanel.PerformLayout();
            ((ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.checkedComboSelectedServers.Properties)).EndInit();
            ((ISupportInitialize)(this.imageCollectionGridView)).EndInit();
            this.tableLayoutPanelTop.ResumeLayout(false);
            this.tableLayoutPanelTop.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
