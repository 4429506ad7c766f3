/*
 * Lists the permission snapshots and scheduled snapshot scans held by an IFileAudit, and edits its
 * automatic snapshot cleanup settings. The constructor sets localized texts, binds both grids,
 * loads the cleanup settings, and shows an empty page when there are neither snapshots nor
 * scheduled scans. Grid clicks enable or disable the action buttons. Button handlers call
 * FileAudit to remove snapshots or scheduled scans, start a task, or launch a scan through a
 * flyout, then rebind the affected grid. A launched scan is registered with this control as its
 * IAsyncOperation, and Completed rebinds the snapshot grid when the callback reports the end of
 * the scan.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Scanner;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentLibrary.Forms;

namespace ObtaTia.FileAuditLibrary.Controls
{
    /// <summary>
    /// Implementing IAsyncOperation lets DisplayFlyout pass this instance to RegisterOperation, so
    /// the callback can call Completed when the scan ends.
    /// </summary>
    public class PermissionSnapshotConfigControl : FileAuditConfigurationControl, IAsyncOperation
    {
        /// <summary>
        /// Set while RefreshSettings writes the spin edit value, so that the EditValueChanged
        /// handler does not store back the value it just read.
        /// </summary>
        private bool isRefreshingSettings;
        /// <summary>
        /// Backing field for ScheduledReportSelected, filled with the object a snapshot flyout
        /// returns just before the report page is activated.
        /// </summary>
        private object scheduledReportSelected;

        /// <summary>
        /// Parameterless constructor required for editor
        /// </summary>
        public PermissionSnapshotConfigControl()
        {
            // Only builds the controls: with no FileAudit there is nothing to bind, and the texts
            // keep their designer values.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PermissionSnapshotConfigControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack) : base(fileAudit,fileAuditCallBack)
        {
            // Must run first, because every following line sets texts or data on controls it
            // creates.
            InitializeComponent();

            // Initialize texts
            SnapshotsListTitle.Text = Properties.Resources.SnapshotListTitle;
            SnapshotsListText.Text = Properties.Resources.SnapshotListText;
            buttonNewSnapshot.Text = Properties.Resources.SnapshotNew;
            SnapshotListDeleteButton.Text = Properties.Resources.Delete;

            SnapshotScheduledTitle.Text = Properties.Resources.SnapshotScheduledTitle;
            SnapshotScheduledText.Text = Properties.Resources.SnapshotScheduledText;
            SnapshotScheduledEditButton.Text = Properties.Resources.Edit;
            SnapshotScheduledDeleteButton.Text = Properties.Resources.Delete;
            buttonTest.Text = Properties.Resources.Run;

            SnapshotDeleteTitle.Text = Properties.Resources.SnapshotAutoDeleteTitle;
            SnapshotDeleteText.Text = Properties.Resources.SnapshotAutoDeleteText;
            // OnText and OffText get the same bold caption, so the label does not change when the
            // switch flips.
            metroCheckBoxSnapshotDeleteSwitch.OffText = metroCheckBoxSnapshotDeleteSwitch.OnText = "<b>" + Properties.Resources.SnapshotAutoDeleteActivate + "</b>";
            SnapshotDeleteMaxAgeLabel.Text = "<b>" + Properties.Resources.SnapshotAutoDeleteMaxAge + "</b>";
            SnapshotDeleteDays.Text = Properties.Resources.Period_Days;

            // EmptySnapshotTitle has AllowHtmlString set, so the color, size and bold tags render
            // instead of showing as text.
            EmptySnapshotTitle.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+2><b>" + Properties.Resources.EmptySnapshotTitle + "</b></size></color>";
            EmptySnapshotText.Text = Properties.Resources.EmptySnapshotText;
            EmptySnapshotNewButton.Text = Properties.Resources.EmptySnapshotGenerateNew;
            buttonRefresh.Text = Properties.Resources.Refresh;

            // Both grids are bound before SetGridStyle clears their selection, so the selection
            // that binding leaves behind is removed.
            SetupGridSnapshot();
            SetupGridScheduledSnapshot();
            RefreshSettings();
            SetGridStyle(customGridControlSnapshot);
            SetGridStyle(customGridControlScheduledSnapshots);

            // The empty page is shown only when both lists are empty. Otherwise tabPageEmpty stays
            // hidden, as the designer left it.
            if (FileAudit.Snapshots.Count == 0 && FileAudit.ScheduledScans.Count == 0)
            {
                DisplayEmptyPanel();
            }

            // With the headers hidden, the user cannot switch pages; the code switches them
            // through PageVisible.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Rebinds both grids and reloads the cleanup settings. It does not reset texts and does
        /// not re-check the empty page.
        /// </summary>
        public override void InitializeControl()
        {
            SetupGridSnapshot();
            SetupGridScheduledSnapshot();
            RefreshSettings();
        }

        #region Snapshots
        private void SetupGridSnapshot()
        {
            // Clearing DataSource first forces the grid to drop its old binding, so rows are
            // re-read even if the same list instance is returned.
            customGridControlSnapshot.DataSource = null;
            IList<SnapshotInfo> snapshots = FileAudit.Snapshots;
            customGridControlSnapshot.DataSource = snapshots;

            // ForceInitialize builds the columns now, so ColumnByFieldName finds them. The bold
            // tags render because the view has AllowHtmlDrawHeaders set.
            customGridControlSnapshot.ForceInitialize();
            customGridViewSnapshot.Columns.ColumnByFieldName("ScanDate").Caption = "<b>" + Properties.Resources.DateAndTime + "</b>";
            customGridViewSnapshot.Columns.ColumnByFieldName("Status").Caption = "<b>" + Properties.Resources.Status1 + "</b>";
            customGridViewSnapshot.Columns.ColumnByFieldName("ScanFiles").Caption = "<b>" + Properties.Resources.FilesProperties + "</b>";
            customGridViewSnapshot.Columns.ColumnByFieldName("ScanFolders").Caption = "<b>" + Properties.Resources.FoldersProperties + "</b>";
            customGridViewSnapshot.Columns.ColumnByFieldName("ScanPermissions").Caption = "<b>" + Properties.Resources.SettingsPermissions + "</b>";
            // No row is selected after a rebind, so the delete button is disabled to match.
            customGridViewSnapshot.ClearSelection();
            SnapshotListDeleteButton.Enabled = false;
        }

        private void buttonNewSnapshot_Click(object sender, EventArgs e)
        {
            DisplayFlyout();
        }

        private void SnapshotListDeleteButton_Click(object sender, EventArgs e)
        {
            // Nothing is removed unless the user confirms with OK.
            if (MetroMessageBox.Show(this, Properties.Resources.SnapshotDeleteConfirmText, Properties.Resources.SnapshotDeleteConfirmTitle, MetroMessageBoxButtons.OKCancel, MetroMessageBoxIcon.Warning) == DialogResult.OK)
            {
                List<int> ids = new List<int>();
                // GetSelectedRows returns row handles, and the view allows multi-select. For
                // example, three selected rows give three Ids that are sent in a single
                // RemoveSnapshots call.
                foreach (int i in customGridViewSnapshot.GetSelectedRows())
                {
                    SnapshotInfo o = (SnapshotInfo)customGridViewSnapshot.GetRow(i);
                    ids.Add(o.Id);
                }

                FileAudit.RemoveSnapshots(ids);
                // Rebinding shows the removal and disables the delete button again.
                SetupGridSnapshot();
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Rebinding re-reads FileAudit.Snapshots, so status changes of scans that were running
            // show up.
            SetupGridSnapshot();
        }

        private void customGridViewSnapshot_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The delete button is enabled while at least one row is selected.
            SnapshotListDeleteButton.Enabled = customGridViewSnapshot.GetSelectedRows().Length != 0;
        }
        #endregion

        #region Scheduled snapshots

        private void SetupGridScheduledSnapshot()
        {
            // Rows are wrapped in ScheduledSnapshots; the edit, test and delete handlers cast the
            // focused row back to ScheduledSnapshot to reach its ScheduledScan.
            ScheduledSnapshots scheduledSnapshots = new ScheduledSnapshots(FileAudit.ScheduledScans);
            customGridControlScheduledSnapshots.DataSource = null;
            customGridControlScheduledSnapshots.DataSource = scheduledSnapshots;

            customGridViewScheduledConfig.Columns.ColumnByFieldName("ScanObjects").Caption = Properties.Resources.Objects;
            customGridViewScheduledConfig.Columns.ColumnByFieldName("ScanPermissions").Caption = Properties.Resources.Information;
            customGridViewScheduledConfig.Columns.ColumnByFieldName("Planification").Caption = Properties.Resources.Schedule;
            // After best-fitting the columns, FocusInvalidRow leaves no row focused, which matches
            // the buttons disabled below.
            customGridViewScheduledConfig.BestFitColumns();
            customGridViewScheduledConfig.FocusInvalidRow();

            SnapshotScheduledEditButton.Enabled = false;
            SnapshotScheduledDeleteButton.Enabled = false;
            buttonTest.Enabled = false;
        }

        /// <summary>
        /// Edit
        /// </summary>
        private void SnapshotScheduledEditButton_Click(object sender, EventArgs e)
        {
            // The edit button is enabled only when exactly one row is selected, so the focused row
            // is the one to edit.
            ScheduledSnapshot s = (ScheduledSnapshot)customGridViewScheduledConfig.GetFocusedRow();

            object obj;
            // This overload gets the existing ScheduledScan to edit, and returns through obj any
            // object the flyout wants to continue with.
            if (FileAuditMetroHelper.ShowFlyoutSnapshot(ParentForm, FileAudit, s.ScheduledScan, out obj) == DialogResult.OK)
            {
                if (obj != null)
                {
                    // A non-null result is kept for the report page, which is told through the
                    // static FromReportForm that it was opened from this class.
                    ScheduledReportSelected = obj;
                    AutomaticReportConfigurationControl.FromReportForm = GetType().Name;
                    FileAuditMetroHelper.ActivatePage("AutomaticReportConfigurationControl");
                }
                else
                {
                    // Without a result, only the scheduled grid is rebound to show the edited
                    // schedule.
                    SetupGridScheduledSnapshot();
                }
            }
        }
        private void buttonTest_Click(object sender, EventArgs e)
        {
            ScheduledSnapshot s = (ScheduledSnapshot)customGridViewScheduledConfig.GetFocusedRow();
            // The task is found by its schedule name and started at once. The snapshot grid is
            // then rebound, so a row FileAudit has already added appears.
            FileAudit.StartTask(s.ScheduledScan.ScheduleName);
            MetroMessageBox.Show(this, Properties.Resources.ScheduledSnapshotStartTask, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Information);
            SetupGridSnapshot();
        }

        /// <summary>
        /// Delete
        /// </summary>
        private void SnapshotScheduledDeleteButton_Click(object sender, EventArgs e)
        {
            ScheduledSnapshot s = (ScheduledSnapshot)customGridViewScheduledConfig.GetFocusedRow();

            // Collects the scheduled file system reports whose ScheduledScanInternalNames contain
            // this scan's internal name, that is, the reports that depend on it.
            List<ScheduledReportBase> reports = FileAudit.AllScheduledReports.FindAll(f => f is ScheduledFileSystemReport).FindAll(f => ((ScheduledFileSystemReport)f).ScheduledScanInternalNames.Contains(s.ScheduledScan.InternalName));

            string msg = "";

            // The warning text is built only for dependent reports. Otherwise msg stays empty and
            // only the confirm text is shown.
            if (reports.Count > 0)
            {
                msg = Properties.Resources.SnapshotScheduledDeleteScanReport + Environment.NewLine;
                bool noOther = false;
                foreach (ScheduledFileSystemReport report in reports)
                {
                    // noOther becomes true as soon as one report uses this scan as its only scan.
                    if (!noOther && report.ScheduledScanInternalNames.Count == 1)
                    {
                        noOther = true;
                    }

                    // Reports that rely on this scan alone get a star. For example, when deleting
                    // X with report A (scans X) and report B (scans X and Y), the list shows "-
                    // A*" and "- B", and the italic note is added.
                    string reportStar = report.ScheduledScanInternalNames.Count == 1 ? "*" : "";
                    msg = msg + "- " + report.Name + "<b>" + reportStar + "</b>" + Environment.NewLine;
                }

                msg += Environment.NewLine + (noOther ? "<i>" + Properties.Resources.SnapshotScheduledDeleteScan + "</i>" : "") + Environment.NewLine + Environment.NewLine;
            }

            // The Warning icon is used when there are no dependent reports (msg is empty), and the
            // Exclamation icon when there are.
            if (MetroMessageBox.Show(this, msg + Properties.Resources.SnapshotScheduledDeleteConfirmText, Properties.Resources.SnapshotScheduledDeleteConfirmTitle, MetroMessageBoxButtons.OKCancel, string.IsNullOrWhiteSpace(msg) ? MetroMessageBoxIcon.Warning : MetroMessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // Only the scheduled scan is removed here; the listed reports are not changed by
                // this handler.
                FileAudit.RemoveScheduledScan(s.ScheduledScan);
                SetupGridScheduledSnapshot();
            }
        }

        private void customGridViewScheduledConfig_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Edit and run need exactly one selected row, while delete is enabled for any
            // non-empty selection.
            int count = customGridViewScheduledConfig.GetSelectedRows().Length;
            SnapshotScheduledEditButton.Enabled = count == 1;
            SnapshotScheduledDeleteButton.Enabled = count > 0;
            buttonTest.Enabled = count == 1;
        }

        #endregion

        #region Refresh settings

        /// <summary>
        /// Copies the cleanup flag and the number of days from FileAudit into the switch and the
        /// spin edit.
        /// </summary>
        private void RefreshSettings()
        {
            bool scanClean = false;
            try
            {
                // The guard is raised only around the spin edit assignment, whose EditValueChanged
                // would otherwise write the value back.
                isRefreshingSettings = true;
                scanClean = FileAudit.EnableAutomaticSnapshotClean;
                SnapshotDeleteMaxAgeSpinEdit.Value = FileAudit.AutomaticSnapshotCleanDaysToKeep;
                isRefreshingSettings = false;
            }
            catch (Exception) { }

            // Runs outside the try block, so the switch state is applied even when reading throws.
            // In that case scanClean is still false and the cleanup fields show as off and
            // disabled.
            SwitchActivated(scanClean);
        }

        /// <summary>
        /// Keeps the switch and its dependent label, spin edit and days label in one state, so the
        /// days cannot be edited while cleanup is off.
        /// </summary>
        private void SwitchActivated(bool scanClean)
        {
            // Auto delete
            metroCheckBoxSnapshotDeleteSwitch.IsOn = scanClean;
            SnapshotDeleteMaxAgeLabel.Enabled = scanClean;
            SnapshotDeleteMaxAgeSpinEdit.Enabled = scanClean;
            SnapshotDeleteDays.Enabled = scanClean;
        }

        private void metroCheckBoxSnapshotDeleteSwitch_MetroToggledClick(object sender, EventArgs e)
        {
            // The switch already holds the new state when this handler runs, so IsOn is the value
            // to apply.
            bool scanClean = metroCheckBoxSnapshotDeleteSwitch.IsOn;
            SwitchActivated(scanClean);

            FileAudit.EnableAutomaticSnapshotClean = scanClean;
            // The current days are stored along with the flag, so the value on screen is persisted
            // even if it was never edited. The spin edit allows only whole values (IsFloatValue
            // false, mask N00, max 9999), so ToInt32 does not lose digits.
            FileAudit.AutomaticSnapshotCleanDaysToKeep = Convert.ToInt32(SnapshotDeleteMaxAgeSpinEdit.Value);
        }

        private void SnapshotDeleteMaxAgeSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the write while RefreshSettings is loading the value from FileAudit.
            if (isRefreshingSettings)
            {
                return;
            }
            // Each user edit is stored immediately; there is no separate save step.
            FileAudit.AutomaticSnapshotCleanDaysToKeep = Convert.ToInt32(SnapshotDeleteMaxAgeSpinEdit.Value);
        }

        #endregion

        /// <summary>
        /// Views[0] is the first view added to ViewCollection, which is the main view of both grids
        /// this control styles.
        /// </summary>
        private void SetGridStyle(CustomGridControl grid)
        {
            ((CustomGridView)(grid.Views[0])).ClearSelection();
        }

        #region EmptyPanel
        /// <summary>
        /// Swaps the visible page; DisplayFlyout swaps it back once a flyout is confirmed.
        /// </summary>
        private void DisplayEmptyPanel()
        {
            tabPageEmpty.PageVisible = true;
            tabPageSnapshots.PageVisible = false;
        }

        private void RedirectAuditedFoldersFilesControl(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            // Only the "ViewPaths" link of the empty-page text is handled. It opens the audited
            // folders and files page.
            if (e.Link == "ViewPaths")
            {
                FileAuditMetroHelper.ActivatePage("AuditedFoldersFilesControl", true);
            }
        }

        private void EmptySnapshotNewButton_Click(object sender, EventArgs e)
        {
            DisplayFlyout();
        }

        #endregion

        public object ScheduledReportSelected
        {
            get
            {
                return this.scheduledReportSelected;
            }
            set
            {
                this.scheduledReportSelected = value;
            }
        }

        /// <summary>
        /// Shows the new-snapshot flyout. It returns the scan options, whether the scan is planned,
        /// and an optional object for the report page.
        /// </summary>
        private void DisplayFlyout()
        {
            bool addVolume;
            bool saveFilesSecurity;
            bool saveFoldersSecurity;
            bool planned;
            Form parent = ParentForm;
            object v;
            if (FileAuditMetroHelper.ShowFlyoutSnapshot(parent, FileAudit, out saveFoldersSecurity, out addVolume, out saveFilesSecurity, out planned, out v) == DialogResult.OK)
            {
                // Any confirmed flyout leaves the empty page, since a snapshot or a schedule now
                // exists.
                tabPageEmpty.PageVisible = false;
                tabPageSnapshots.PageVisible = true;
                if (!planned)
                {
                    // Launch scan
                    Guid scanOperationId = this._FileAuditCallBack.RegisterOperation(this);
                    // The id from RegisterOperation ties this scan to this control, so the
                    // callback can route the end of the scan to Completed.
                    FileAudit.ScanFolderAsync(addVolume, saveFoldersSecurity, saveFilesSecurity, scanOperationId);

                    // Refresh the grid with incoming data.
                    SetupGridSnapshot();
                }
                else
                {
                    // For a planned scan, a returned object leads to the report page as in the
                    // edit handler. Otherwise the scheduled grid is rebound to show the new
                    // schedule.
                    if (v != null)
                    {
                        ScheduledReportSelected = v;
                        AutomaticReportConfigurationControl.FromReportForm = GetType().Name;
                        FileAuditMetroHelper.ActivatePage("AutomaticReportConfigurationControl");
                    }
                    else
                    {
                        SetupGridScheduledSnapshot();
                    }
                }
            }
        }

        /// <summary>
        /// Invoke runs the rebind on the thread that owns the control, so the callback may call
        /// this from any thread.
        /// </summary>
        public void Completed(object result, Guid operationId)
        {
            Invoke(new Action(() =>
            {
                SetupGridSnapshot();
            }));
        }

        #region custom style
        /// <summary>
        /// Replaces the raw Status text with localized labels and keeps the default text for values
        /// not listed. For the date column, the list index is turned into a row handle to fetch the
        /// row's SnapshotInfo.
        /// </summary>
        private void customGridViewSnapshot_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                switch (e.Value.ToString())
                {
                    case "Done":
                        e.DisplayText = Properties.Resources.SnapshotStatusDone;
                        break;
                    case "Running":
                        e.DisplayText = Properties.Resources.SnapshotStatusRunning;
                        break;
                    case "Pending":
                        e.DisplayText = Properties.Resources.SnapshotStatusPending;
                        break;
                }
            }
            else if (e.Column.FieldName == "ScanDate")
            {
                // A snapshot whose status is Pending shows the "new snapshot" label in place of
                // its date.
                if ((customGridViewSnapshot.GetRow(customGridViewSnapshot.GetRowHandle(e.ListSourceRowIndex)) as SnapshotInfo).Status == SnapshotStatus.Pending)
                {
                    e.DisplayText = Properties.Resources.SnapshotNew;
                }
            }
        }

        /// <summary>
        /// Running and Pending status cells are drawn bold. The new Font is derived from the
        /// current one, so family and size are kept.
        /// </summary>
        private void customGridViewSnapshot_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                if (e.CellValue.ToString() == "Running" || e.CellValue.ToString() == "Pending")
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }
        #endregion

        #region Component designer

        /// <summary>
        /// Holds designer components and is disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CustomGridControl customGridControlSnapshot;
        private CustomGridView customGridViewSnapshot;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnScanDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnScanFolders;
        /// <summary>
        /// Shared by the folder, file and permission columns of the snapshot grid; with the
        /// user-defined check style, a checked value is drawn with the Check image.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSnapshot;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnScanPermissions;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditRun;
        private MetroNoBorderButton buttonNewSnapshot;
        private DevExpress.XtraEditors.LabelControl SnapshotsListText;
        private DevExpress.XtraEditors.LabelControl SnapshotsListTitle;
        private CustomGridView customGridView1;
        private CustomGridControl customGridControlScheduledSnapshots;
        private CustomGridView customGridViewScheduledConfig;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInformation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnObjects;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlanification;
        private DevExpress.XtraEditors.LabelControl SnapshotScheduledText;
        private DevExpress.XtraEditors.LabelControl SnapshotScheduledTitle;
        private DevExpress.XtraEditors.LabelControl SnapshotDeleteDays;
        /// <summary>
        /// Starts at 30 with a maximum of 9999. Its EditValueChanged handler persists each change
        /// unless the refresh guard is set.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit SnapshotDeleteMaxAgeSpinEdit;
        private DevExpress.XtraEditors.LabelControl SnapshotDeleteMaxAgeLabel;
        private DevExpress.XtraEditors.LabelControl SnapshotDeleteText;
        private DevExpress.XtraEditors.LabelControl SnapshotDeleteTitle;
        private CustomGridView customGridView2;
        private System.Windows.Forms.Panel EmptyBoxPanel;
        private DevExpress.XtraEditors.LabelControl EmptySnapshotText;
        /// <summary>
        /// Holds the empty page and the snapshots page, which are switched through PageVisible with
        /// the headers hidden.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageEmpty;
        private DevExpress.XtraTab.XtraTabPage tabPageSnapshots;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl EmptySnapshotTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnScanFiles;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private MetroNoBorderButton EmptySnapshotNewButton;
        private MetroNoBorderButton SnapshotListDeleteButton;
        private MetroNoBorderButton buttonRefresh;
        private MetroNoBorderButton SnapshotScheduledEditButton;
        private MetroNoBorderButton SnapshotScheduledDeleteButton;
        private MetroNoBorderButton buttonTest;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtonsScheduled;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDays;
        /// <summary>
        /// Its MetroToggledClick handler both updates the dependent fields and stores the cleanup
        /// settings.
        /// </summary>
        private MetroToggleSwitch metroCheckBoxSnapshotDeleteSwitch;

        /// <summary>
        /// Disposes the designer container first, then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The main table has columns of 20 px, 50%, 40 px and 50%, with the
        /// snapshot list on the left and the schedules and cleanup settings on the right. The
        /// snapshot grid is sorted by ScanDate in descending order, and tabPageEmpty starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionSnapshotConfigControl));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            buttonRefresh = new MetroNoBorderButton();
            SnapshotListDeleteButton = new MetroNoBorderButton();
            customGridControlSnapshot = new CustomGridControl();
            customGridViewSnapshot = new CustomGridView();
            gridColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnScanDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnScanFolders = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditSnapshot = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumnScanFiles = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnScanPermissions = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemCheckEditRun = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            customGridView1 = new CustomGridView();
            buttonNewSnapshot = new MetroNoBorderButton();
            SnapshotsListText = new DevExpress.XtraEditors.LabelControl();
            SnapshotsListTitle = new DevExpress.XtraEditors.LabelControl();
            buttonTest = new MetroNoBorderButton();
            SnapshotScheduledDeleteButton = new MetroNoBorderButton();
            SnapshotScheduledEditButton = new MetroNoBorderButton();
            customGridControlScheduledSnapshots = new CustomGridControl();
            customGridViewScheduledConfig = new CustomGridView();
            gridColumnInformation = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnObjects = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnPlanification = new DevExpress.XtraGrid.Columns.GridColumn();
            customGridView2 = new CustomGridView();
            SnapshotScheduledText = new DevExpress.XtraEditors.LabelControl();
            SnapshotScheduledTitle = new DevExpress.XtraEditors.LabelControl();
            SnapshotDeleteDays = new DevExpress.XtraEditors.LabelControl();
            SnapshotDeleteMaxAgeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            SnapshotDeleteMaxAgeLabel = new DevExpress.XtraEditors.LabelControl();
            SnapshotDeleteText = new DevExpress.XtraEditors.LabelControl();
            SnapshotDeleteTitle = new DevExpress.XtraEditors.LabelControl();
            EmptyBoxPanel = new System.Windows.Forms.Panel();
            EmptySnapshotNewButton = new MetroNoBorderButton();
            EmptySnapshotTitle = new DevExpress.XtraEditors.LabelControl();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            EmptySnapshotText = new DevExpress.XtraEditors.LabelControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tabPageSnapshots = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelDays = new System.Windows.Forms.TableLayoutPanel();
            metroCheckBoxSnapshotDeleteSwitch = new MetroToggleSwitch();
            tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelButtonsScheduled = new System.Windows.Forms.TableLayoutPanel();
            tabPageEmpty = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)imageCollection40).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerSmall).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerMedium).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerSection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerNormal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customGridControlSnapshot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customGridViewSnapshot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditSnapshot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditRun).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customGridControlScheduledSnapshots).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customGridViewScheduledConfig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customGridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SnapshotDeleteMaxAgeSpinEdit.Properties).BeginInit();
            EmptyBoxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            tabPageSnapshots.SuspendLayout();
            tableLayoutPanelMain.SuspendLayout();
            tableLayoutPanelDays.SuspendLayout();
            tableLayoutPanelButtons.SuspendLayout();
            tableLayoutPanelButtonsScheduled.SuspendLayout();
            tabPageEmpty.SuspendLayout();
            SuspendLayout();
            // 
            // imageCollection40
            // 
            imageCollection40.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection40.ImageStream");
            imageCollection40.Images.SetKeyName(0, "Validate.png");
            imageCollection40.Images.SetKeyName(1, "Cancel.png");
            imageCollection40.Images.SetKeyName(2, "Remove.png");
            imageCollection40.Images.SetKeyName(3, "Check2.png");
            imageCollection40.Images.SetKeyName(4, "Add.png");
            imageCollection40.Images.SetKeyName(5, "Save_disabled.png");
            imageCollection40.Images.SetKeyName(6, "Save2.png");
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // buttonRefresh
            // 
            buttonRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            buttonRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            buttonRefresh.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            buttonRefresh.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            buttonRefresh.Appearance.Options.UseBackColor = true;
            buttonRefresh.Appearance.Options.UseBorderColor = true;
            buttonRefresh.Appearance.Options.UseForeColor = true;
            buttonRefresh.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            buttonRefresh.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            buttonRefresh.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            buttonRefresh.AppearanceDisabled.Options.UseBackColor = true;
            buttonRefresh.AppearanceDisabled.Options.UseBorderColor = true;
            buttonRefresh.AppearanceDisabled.Options.UseForeColor = true;
            buttonRefresh.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            buttonRefresh.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            buttonRefresh.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            buttonRefresh.AppearanceHovered.Options.UseBackColor = true;
            buttonRefresh.AppearanceHovered.Options.UseBorderColor = true;
            buttonRefresh.AppearanceHovered.Options.UseForeColor = true;
            buttonRefresh.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            buttonRefresh.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            buttonRefresh.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            buttonRefresh.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            buttonRefresh.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            buttonRefresh.AppearancePressed.Options.UseBackColor = true;
            buttonRefresh.AppearancePressed.Options.UseBorderColor = true;
            buttonRefresh.AppearancePressed.Options.UseForeColor = true;
            buttonRefresh.IsActive = false;
            buttonRefresh.IsBackgroundDark = false;
            buttonRefresh.Location = new System.Drawing.Point(285, 0);
            buttonRefresh.Margin = new System.Windows.Forms.Padding(0);
            buttonRefresh.Name = "buttonRefresh";
            buttonRefresh.Size = new System.Drawing.Size(90, 30);
            buttonRefresh.TabIndex = 89;
            buttonRefresh.Text = "Refresh";
            buttonRefresh.WithBorder = true;
            buttonRefresh.Click += new System.EventHandler(buttonRefresh_Click);
            // 
            // SnapshotListDeleteButton
            // 
            SnapshotListDeleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SnapshotListDeleteButton.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            SnapshotListDeleteButton.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            SnapshotListDeleteButton.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotListDeleteButton.Appearance.Options.UseBackColor = true;
            SnapshotListDeleteButton.Appearance.Options.UseBorderColor = true;
            SnapshotListDeleteButton.Appearance.Options.UseForeColor = true;
            SnapshotListDeleteButton.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            SnapshotListDeleteButton.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            SnapshotListDeleteButton.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            SnapshotListDeleteButton.AppearanceDisabled.Options.UseBackColor = true;
            SnapshotListDeleteButton.AppearanceDisabled.Options.UseBorderColor = true;
            SnapshotListDeleteButton.AppearanceDisabled.Options.UseForeColor = true;
            SnapshotListDeleteButton.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            SnapshotListDeleteButton.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            SnapshotListDeleteButton.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotListDeleteButton.AppearanceHovered.Options.UseBackColor = true;
            SnapshotListDeleteButton.AppearanceHovered.Options.UseBorderColor = true;
            SnapshotListDeleteButton.AppearanceHovered.Options.UseForeColor = true;
            SnapshotListDeleteButton.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            SnapshotListDeleteButton.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            SnapshotListDeleteButton.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            SnapshotListDeleteButton.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotListDeleteButton.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            SnapshotListDeleteButton.AppearancePressed.Options.UseBackColor = true;
            SnapshotListDeleteButton.AppearancePressed.Options.UseBorderColor = true;
            SnapshotListDeleteButton.AppearancePressed.Options.UseForeColor = true;
            SnapshotListDeleteButton.IsActive = false;
            SnapshotListDeleteButton.IsBackgroundDark = false;
            SnapshotListDeleteButton.Location = new System.Drawing.Point(158, 0);
            SnapshotListDeleteButton.Margin = new System.Windows.Forms.Padding(0);
            SnapshotListDeleteButton.Name = "SnapshotListDeleteButton";
            SnapshotListDeleteButton.Size = new System.Drawing.Size(100, 30);
            SnapshotListDeleteButton.TabIndex = 88;
            SnapshotListDeleteButton.Text = "Supprimer";
            SnapshotListDeleteButton.WithBorder = true;
            SnapshotListDeleteButton.Click += new System.EventHandler(SnapshotListDeleteButton_Click);
            // 
            // customGridControlSnapshot
            // 
            customGridControlSnapshot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            customGridControlSnapshot.Location = new System.Drawing.Point(20, 149);
            customGridControlSnapshot.MainView = customGridViewSnapshot;
            customGridControlSnapshot.Margin = new System.Windows.Forms.Padding(0);
            customGridControlSnapshot.MinimumSize = new System.Drawing.Size(200, 200);
            customGridControlSnapshot.Name = "customGridControlSnapshot";
            customGridControlSnapshot.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemHyperLinkEdit1,
                repositoryItemTextEdit1,
                repositoryItemPictureEdit1,
                repositoryItemPictureEdit2,
                repositoryItemButtonEdit1,
                repositoryItemImageComboBox1,
                repositoryItemCheckEditSnapshot,
                repositoryItemCheckEditRun,
                repositoryItemComboBox1,
                repositoryItemImageComboBox2});
            tableLayoutPanelMain.SetRowSpan(customGridControlSnapshot, 6);
            customGridControlSnapshot.Size = new System.Drawing.Size(375, 405);
            customGridControlSnapshot.TabIndex = 87;
            customGridControlSnapshot.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                customGridViewSnapshot,
                customGridView1});
            // 
            // customGridViewSnapshot
            // 
            customGridViewSnapshot.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            customGridViewSnapshot.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumnId,
                gridColumnScanDate,
                gridColumnStatus,
                gridColumnScanFolders,
                gridColumnScanFiles,
                gridColumnScanPermissions});
            customGridViewSnapshot.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            customGridViewSnapshot.GridControl = customGridControlSnapshot;
            customGridViewSnapshot.Name = "customGridViewSnapshot";
            customGridViewSnapshot.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            customGridViewSnapshot.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            customGridViewSnapshot.OptionsBehavior.AutoExpandAllGroups = true;
            customGridViewSnapshot.OptionsBehavior.Editable = false;
            customGridViewSnapshot.OptionsCustomization.AllowColumnMoving = false;
            customGridViewSnapshot.OptionsCustomization.AllowGroup = false;
            customGridViewSnapshot.OptionsCustomization.AllowQuickHideColumns = false;
            customGridViewSnapshot.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridViewSnapshot.OptionsSelection.MultiSelect = true;
            customGridViewSnapshot.OptionsSelection.UseIndicatorForSelection = false;
            customGridViewSnapshot.OptionsView.AllowHtmlDrawHeaders = true;
            customGridViewSnapshot.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            customGridViewSnapshot.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            customGridViewSnapshot.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            customGridViewSnapshot.OptionsView.ShowGroupPanel = false;
            customGridViewSnapshot.OptionsView.ShowIndicator = false;
            customGridViewSnapshot.RowHeight = 24;
            customGridViewSnapshot.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumnScanDate, DevExpress.Data.ColumnSortOrder.Descending)});
            customGridViewSnapshot.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(customGridViewSnapshot_RowCellClick);
            customGridViewSnapshot.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(customGridViewSnapshot_RowCellStyle);
            customGridViewSnapshot.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(customGridViewSnapshot_CustomColumnDisplayText);
            // 
            // gridColumnId
            // 
            gridColumnId.Caption = "Id";
            gridColumnId.FieldName = "Id";
            gridColumnId.MaxWidth = 20;
            gridColumnId.Name = "gridColumnId";
            gridColumnId.Width = 20;
            // 
            // gridColumnScanDate
            // 
            gridColumnScanDate.DisplayFormat.FormatString = "G";
            gridColumnScanDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnScanDate.FieldName = "ScanDate";
            gridColumnScanDate.Name = "gridColumnScanDate";
            gridColumnScanDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            gridColumnScanDate.Visible = true;
            gridColumnScanDate.VisibleIndex = 0;
            gridColumnScanDate.Width = 140;
            // 
            // gridColumnStatus
            // 
            gridColumnStatus.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumnStatus.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumnStatus.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumnStatus.FieldName = "Status";
            gridColumnStatus.Name = "gridColumnStatus";
            gridColumnStatus.Visible = true;
            gridColumnStatus.VisibleIndex = 1;
            gridColumnStatus.Width = 73;
            // 
            // gridColumnScanFolders
            // 
            gridColumnScanFolders.AppearanceCell.Options.UseTextOptions = true;
            gridColumnScanFolders.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnScanFolders.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumnScanFolders.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnScanFolders.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnScanFolders.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumnScanFolders.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridColumnScanFolders.ColumnEdit = repositoryItemCheckEditSnapshot;
            gridColumnScanFolders.FieldName = "ScanFolders";
            gridColumnScanFolders.Name = "gridColumnScanFolders";
            gridColumnScanFolders.OptionsColumn.AllowShowHide = false;
            gridColumnScanFolders.Visible = true;
            gridColumnScanFolders.VisibleIndex = 2;
            gridColumnScanFolders.Width = 54;
            // 
            // repositoryItemCheckEditSnapshot
            // 
            repositoryItemCheckEditSnapshot.AutoHeight = false;
            repositoryItemCheckEditSnapshot.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            repositoryItemCheckEditSnapshot.ImageOptions.ImageChecked = Properties.Resources.Check;
            repositoryItemCheckEditSnapshot.Name = "repositoryItemCheckEditSnapshot";
            // 
            // gridColumnScanFiles
            // 
            gridColumnScanFiles.AppearanceCell.Options.UseTextOptions = true;
            gridColumnScanFiles.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnScanFiles.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnScanFiles.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnScanFiles.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumnScanFiles.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridColumnScanFiles.ColumnEdit = repositoryItemCheckEditSnapshot;
            gridColumnScanFiles.FieldName = "ScanFiles";
            gridColumnScanFiles.Name = "gridColumnScanFiles";
            gridColumnScanFiles.Visible = true;
            gridColumnScanFiles.VisibleIndex = 3;
            gridColumnScanFiles.Width = 57;
            // 
            // gridColumnScanPermissions
            // 
            gridColumnScanPermissions.AppearanceCell.Options.UseTextOptions = true;
            gridColumnScanPermissions.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnScanPermissions.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnScanPermissions.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnScanPermissions.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumnScanPermissions.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridColumnScanPermissions.ColumnEdit = repositoryItemCheckEditSnapshot;
            gridColumnScanPermissions.FieldName = "ScanPermissions";
            gridColumnScanPermissions.Name = "gridColumnScanPermissions";
            gridColumnScanPermissions.OptionsColumn.AllowShowHide = false;
            gridColumnScanPermissions.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            gridColumnScanPermissions.Visible = true;
            gridColumnScanPermissions.VisibleIndex = 4;
            gridColumnScanPermissions.Width = 63;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            repositoryItemHyperLinkEdit1.AutoHeight = false;
            repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            repositoryItemHyperLinkEdit1.SingleClick = true;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            repositoryItemTextEdit1.ReadOnly = true;
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit2
            // 
            repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.Options.UseImage = true;
            serializableAppearanceObject2.Options.UseImage = true;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemCheckEditRun
            // 
            repositoryItemCheckEditRun.AutoHeight = false;
            repositoryItemCheckEditRun.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            repositoryItemCheckEditRun.ImageOptions.ImageChecked = Properties.Resources.Rolling_20;
            repositoryItemCheckEditRun.Name = "repositoryItemCheckEditRun";
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemImageComboBox2
            // 
            repositoryItemImageComboBox2.AutoHeight = false;
            repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Build in progress", true, -1)});
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // customGridView1
            // 
            customGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            customGridView1.GridControl = customGridControlSnapshot;
            customGridView1.Name = "customGridView1";
            customGridView1.OptionsView.AllowHtmlDrawHeaders = true;
            // 
            // buttonNewSnapshot
            // 
            buttonNewSnapshot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            buttonNewSnapshot.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            buttonNewSnapshot.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            buttonNewSnapshot.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            buttonNewSnapshot.Appearance.Options.UseBackColor = true;
            buttonNewSnapshot.Appearance.Options.UseBorderColor = true;
            buttonNewSnapshot.Appearance.Options.UseForeColor = true;
            buttonNewSnapshot.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            buttonNewSnapshot.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            buttonNewSnapshot.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            buttonNewSnapshot.AppearanceDisabled.Options.UseBackColor = true;
            buttonNewSnapshot.AppearanceDisabled.Options.UseBorderColor = true;
            buttonNewSnapshot.AppearanceDisabled.Options.UseForeColor = true;
            buttonNewSnapshot.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            buttonNewSnapshot.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            buttonNewSnapshot.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            buttonNewSnapshot.AppearanceHovered.Options.UseBackColor = true;
            buttonNewSnapshot.AppearanceHovered.Options.UseBorderColor = true;
            buttonNewSnapshot.AppearanceHovered.Options.UseForeColor = true;
            buttonNewSnapshot.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            buttonNewSnapshot.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            buttonNewSnapshot.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            buttonNewSnapshot.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            buttonNewSnapshot.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            buttonNewSnapshot.AppearancePressed.Options.UseBackColor = true;
            buttonNewSnapshot.AppearancePressed.Options.UseBorderColor = true;
            buttonNewSnapshot.AppearancePressed.Options.UseForeColor = true;
            buttonNewSnapshot.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            buttonNewSnapshot.IsActive = true;
            buttonNewSnapshot.IsBackgroundDark = false;
            buttonNewSnapshot.Location = new System.Drawing.Point(0, 0);
            buttonNewSnapshot.Margin = new System.Windows.Forms.Padding(0);
            buttonNewSnapshot.Name = "buttonNewSnapshot";
            buttonNewSnapshot.Size = new System.Drawing.Size(150, 30);
            buttonNewSnapshot.TabIndex = 85;
            buttonNewSnapshot.Text = "New snapshot";
            buttonNewSnapshot.WithBorder = true;
            buttonNewSnapshot.Click += new System.EventHandler(buttonNewSnapshot_Click);
            // 
            // SnapshotsListText
            // 
            SnapshotsListText.AllowHtmlString = true;
            SnapshotsListText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SnapshotsListText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotsListText.Appearance.Options.UseForeColor = true;
            SnapshotsListText.Appearance.Options.UseTextOptions = true;
            SnapshotsListText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            SnapshotsListText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            SnapshotsListText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            SnapshotsListText.Location = new System.Drawing.Point(20, 40);
            SnapshotsListText.Margin = new System.Windows.Forms.Padding(0);
            SnapshotsListText.Name = "SnapshotsListText";
            SnapshotsListText.Size = new System.Drawing.Size(375, 45);
            SnapshotsListText.TabIndex = 84;
            SnapshotsListText.Text = "Voici la liste des snapshots disponibles pour vos rapports. Nous vous recommandons de supprimer régulièrement les snapshots trop anciens.";
            // 
            // SnapshotsListTitle
            // 
            SnapshotsListTitle.Appearance.FontSizeDelta = 4;
            SnapshotsListTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            SnapshotsListTitle.Appearance.Options.UseFont = true;
            SnapshotsListTitle.Appearance.Options.UseForeColor = true;
            SnapshotsListTitle.Location = new System.Drawing.Point(20, 0);
            SnapshotsListTitle.Margin = new System.Windows.Forms.Padding(0);
            SnapshotsListTitle.Name = "SnapshotsListTitle";
            SnapshotsListTitle.Size = new System.Drawing.Size(156, 19);
            SnapshotsListTitle.TabIndex = 61;
            SnapshotsListTitle.Text = "Snapshots disponibles";
            // 
            // buttonTest
            // 
            buttonTest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            buttonTest.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            buttonTest.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            buttonTest.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            buttonTest.Appearance.Options.UseBackColor = true;
            buttonTest.Appearance.Options.UseBorderColor = true;
            buttonTest.Appearance.Options.UseForeColor = true;
            buttonTest.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            buttonTest.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            buttonTest.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            buttonTest.AppearanceDisabled.Options.UseBackColor = true;
            buttonTest.AppearanceDisabled.Options.UseBorderColor = true;
            buttonTest.AppearanceDisabled.Options.UseForeColor = true;
            buttonTest.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            buttonTest.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            buttonTest.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            buttonTest.AppearanceHovered.Options.UseBackColor = true;
            buttonTest.AppearanceHovered.Options.UseBorderColor = true;
            buttonTest.AppearanceHovered.Options.UseForeColor = true;
            buttonTest.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            buttonTest.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            buttonTest.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            buttonTest.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            buttonTest.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            buttonTest.AppearancePressed.Options.UseBackColor = true;
            buttonTest.AppearancePressed.Options.UseBorderColor = true;
            buttonTest.AppearancePressed.Options.UseForeColor = true;
            buttonTest.IsActive = false;
            buttonTest.IsBackgroundDark = false;
            buttonTest.Location = new System.Drawing.Point(206, 0);
            buttonTest.Margin = new System.Windows.Forms.Padding(0);
            buttonTest.Name = "buttonTest";
            buttonTest.Size = new System.Drawing.Size(100, 30);
            buttonTest.TabIndex = 93;
            buttonTest.Text = "Test";
            buttonTest.WithBorder = true;
            buttonTest.Click += new System.EventHandler(buttonTest_Click);
            // 
            // SnapshotScheduledDeleteButton
            // 
            SnapshotScheduledDeleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SnapshotScheduledDeleteButton.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            SnapshotScheduledDeleteButton.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            SnapshotScheduledDeleteButton.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotScheduledDeleteButton.Appearance.Options.UseBackColor = true;
            SnapshotScheduledDeleteButton.Appearance.Options.UseBorderColor = true;
            SnapshotScheduledDeleteButton.Appearance.Options.UseForeColor = true;
            SnapshotScheduledDeleteButton.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            SnapshotScheduledDeleteButton.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            SnapshotScheduledDeleteButton.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            SnapshotScheduledDeleteButton.AppearanceDisabled.Options.UseBackColor = true;
            SnapshotScheduledDeleteButton.AppearanceDisabled.Options.UseBorderColor = true;
            SnapshotScheduledDeleteButton.AppearanceDisabled.Options.UseForeColor = true;
            SnapshotScheduledDeleteButton.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            SnapshotScheduledDeleteButton.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            SnapshotScheduledDeleteButton.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotScheduledDeleteButton.AppearanceHovered.Options.UseBackColor = true;
            SnapshotScheduledDeleteButton.AppearanceHovered.Options.UseBorderColor = true;
            SnapshotScheduledDeleteButton.AppearanceHovered.Options.UseForeColor = true;
            SnapshotScheduledDeleteButton.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            SnapshotScheduledDeleteButton.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            SnapshotScheduledDeleteButton.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            SnapshotScheduledDeleteButton.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotScheduledDeleteButton.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            SnapshotScheduledDeleteButton.AppearancePressed.Options.UseBackColor = true;
            SnapshotScheduledDeleteButton.AppearancePressed.Options.UseBorderColor = true;
            SnapshotScheduledDeleteButton.AppearancePressed.Options.UseForeColor = true;
            SnapshotScheduledDeleteButton.IsActive = false;
            SnapshotScheduledDeleteButton.IsBackgroundDark = false;
            SnapshotScheduledDeleteButton.Location = new System.Drawing.Point(98, 0);
            SnapshotScheduledDeleteButton.Margin = new System.Windows.Forms.Padding(0);
            SnapshotScheduledDeleteButton.Name = "SnapshotScheduledDeleteButton";
            SnapshotScheduledDeleteButton.Size = new System.Drawing.Size(100, 30);
            SnapshotScheduledDeleteButton.TabIndex = 92;
            SnapshotScheduledDeleteButton.Text = "Supprimer";
            SnapshotScheduledDeleteButton.WithBorder = true;
            SnapshotScheduledDeleteButton.Click += new System.EventHandler(SnapshotScheduledDeleteButton_Click);
            // 
            // SnapshotScheduledEditButton
            // 
            SnapshotScheduledEditButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SnapshotScheduledEditButton.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            SnapshotScheduledEditButton.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            SnapshotScheduledEditButton.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotScheduledEditButton.Appearance.Options.UseBackColor = true;
            SnapshotScheduledEditButton.Appearance.Options.UseBorderColor = true;
            SnapshotScheduledEditButton.Appearance.Options.UseForeColor = true;
            SnapshotScheduledEditButton.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            SnapshotScheduledEditButton.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            SnapshotScheduledEditButton.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            SnapshotScheduledEditButton.AppearanceDisabled.Options.UseBackColor = true;
            SnapshotScheduledEditButton.AppearanceDisabled.Options.UseBorderColor = true;
            SnapshotScheduledEditButton.AppearanceDisabled.Options.UseForeColor = true;
            SnapshotScheduledEditButton.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            SnapshotScheduledEditButton.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            SnapshotScheduledEditButton.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotScheduledEditButton.AppearanceHovered.Options.UseBackColor = true;
            SnapshotScheduledEditButton.AppearanceHovered.Options.UseBorderColor = true;
            SnapshotScheduledEditButton.AppearanceHovered.Options.UseForeColor = true;
            SnapshotScheduledEditButton.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            SnapshotScheduledEditButton.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            SnapshotScheduledEditButton.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            SnapshotScheduledEditButton.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotScheduledEditButton.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            SnapshotScheduledEditButton.AppearancePressed.Options.UseBackColor = true;
            SnapshotScheduledEditButton.AppearancePressed.Options.UseBorderColor = true;
            SnapshotScheduledEditButton.AppearancePressed.Options.UseForeColor = true;
            SnapshotScheduledEditButton.IsActive = false;
            SnapshotScheduledEditButton.IsBackgroundDark = false;
            SnapshotScheduledEditButton.Location = new System.Drawing.Point(0, 0);
            SnapshotScheduledEditButton.Margin = new System.Windows.Forms.Padding(0);
            SnapshotScheduledEditButton.Name = "SnapshotScheduledEditButton";
            SnapshotScheduledEditButton.Size = new System.Drawing.Size(90, 30);
            SnapshotScheduledEditButton.TabIndex = 91;
            SnapshotScheduledEditButton.Text = "Editer";
            SnapshotScheduledEditButton.WithBorder = true;
            SnapshotScheduledEditButton.Click += new System.EventHandler(SnapshotScheduledEditButton_Click);
            // 
            // customGridControlScheduledSnapshots
            // 
            customGridControlScheduledSnapshots.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            customGridControlScheduledSnapshots.Location = new System.Drawing.Point(435, 149);
            customGridControlScheduledSnapshots.MainView = customGridViewScheduledConfig;
            customGridControlScheduledSnapshots.Margin = new System.Windows.Forms.Padding(0);
            customGridControlScheduledSnapshots.MinimumSize = new System.Drawing.Size(200, 100);
            customGridControlScheduledSnapshots.Name = "customGridControlScheduledSnapshots";
            customGridControlScheduledSnapshots.Size = new System.Drawing.Size(376, 200);
            customGridControlScheduledSnapshots.TabIndex = 90;
            customGridControlScheduledSnapshots.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                customGridViewScheduledConfig,
                customGridView2});
            // 
            // customGridViewScheduledConfig
            // 
            customGridViewScheduledConfig.AutoFillColumn = gridColumnInformation;
            customGridViewScheduledConfig.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            customGridViewScheduledConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumnObjects,
                gridColumnInformation,
                gridColumnPlanification});
            customGridViewScheduledConfig.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            customGridViewScheduledConfig.GridControl = customGridControlScheduledSnapshots;
            customGridViewScheduledConfig.Name = "customGridViewScheduledConfig";
            customGridViewScheduledConfig.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            customGridViewScheduledConfig.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            customGridViewScheduledConfig.OptionsBehavior.AutoExpandAllGroups = true;
            customGridViewScheduledConfig.OptionsBehavior.Editable = false;
            customGridViewScheduledConfig.OptionsCustomization.AllowColumnMoving = false;
            customGridViewScheduledConfig.OptionsCustomization.AllowGroup = false;
            customGridViewScheduledConfig.OptionsCustomization.AllowQuickHideColumns = false;
            customGridViewScheduledConfig.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridViewScheduledConfig.OptionsSelection.UseIndicatorForSelection = false;
            customGridViewScheduledConfig.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            customGridViewScheduledConfig.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            customGridViewScheduledConfig.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            customGridViewScheduledConfig.OptionsView.RowAutoHeight = true;
            customGridViewScheduledConfig.OptionsView.ShowGroupPanel = false;
            customGridViewScheduledConfig.OptionsView.ShowIndicator = false;
            customGridViewScheduledConfig.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(customGridViewScheduledConfig_RowCellClick);
            // 
            // gridColumnInformation
            // 
            gridColumnInformation.AppearanceCell.Options.UseTextOptions = true;
            gridColumnInformation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumnInformation.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumnInformation.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnInformation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumnInformation.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumnInformation.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumnInformation.Caption = "Information";
            gridColumnInformation.ColumnEdit = repositoryItemMemoEdit1;
            gridColumnInformation.FieldName = "ScanPermissions";
            gridColumnInformation.MinWidth = 100;
            gridColumnInformation.Name = "gridColumnInformation";
            gridColumnInformation.OptionsColumn.AllowShowHide = false;
            gridColumnInformation.Visible = true;
            gridColumnInformation.VisibleIndex = 1;
            gridColumnInformation.Width = 100;
            // 
            // gridColumnObjects
            // 
            gridColumnObjects.AppearanceCell.Options.UseTextOptions = true;
            gridColumnObjects.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumnObjects.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumnObjects.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnObjects.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumnObjects.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumnObjects.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumnObjects.Caption = "Objets";
            gridColumnObjects.ColumnEdit = repositoryItemMemoEdit1;
            gridColumnObjects.FieldName = "ScanObjects";
            gridColumnObjects.MinWidth = 80;
            gridColumnObjects.Name = "gridColumnObjects";
            gridColumnObjects.OptionsColumn.AllowShowHide = false;
            gridColumnObjects.Visible = true;
            gridColumnObjects.VisibleIndex = 0;
            gridColumnObjects.Width = 150;
            // 
            // gridColumnPlanification
            // 
            gridColumnPlanification.AppearanceCell.Options.UseTextOptions = true;
            gridColumnPlanification.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumnPlanification.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumnPlanification.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnPlanification.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumnPlanification.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumnPlanification.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridColumnPlanification.Caption = "Planification";
            gridColumnPlanification.ColumnEdit = repositoryItemMemoEdit1;
            gridColumnPlanification.FieldName = "Planification";
            gridColumnPlanification.Name = "gridColumnPlanification";
            gridColumnPlanification.OptionsColumn.AllowShowHide = false;
            gridColumnPlanification.Visible = true;
            gridColumnPlanification.VisibleIndex = 2;
            gridColumnPlanification.Width = 93;
            // 
            // customGridView2
            // 
            customGridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            customGridView2.GridControl = customGridControlScheduledSnapshots;
            customGridView2.Name = "customGridView2";
            // 
            // SnapshotScheduledText
            // 
            SnapshotScheduledText.AllowHtmlString = true;
            SnapshotScheduledText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SnapshotScheduledText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotScheduledText.Appearance.Options.UseForeColor = true;
            SnapshotScheduledText.Appearance.Options.UseTextOptions = true;
            SnapshotScheduledText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            SnapshotScheduledText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            SnapshotScheduledText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            SnapshotScheduledText.Location = new System.Drawing.Point(435, 40);
            SnapshotScheduledText.Margin = new System.Windows.Forms.Padding(0);
            SnapshotScheduledText.Name = "SnapshotScheduledText";
            SnapshotScheduledText.Size = new System.Drawing.Size(376, 45);
            SnapshotScheduledText.TabIndex = 85;
            SnapshotScheduledText.Text = "Voici la liste des planifications de snapshots configurées. \nVous pouvez modifier leurs paramètres ou les supprimer.";
            // 
            // SnapshotScheduledTitle
            // 
            SnapshotScheduledTitle.Appearance.FontSizeDelta = 4;
            SnapshotScheduledTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            SnapshotScheduledTitle.Appearance.Options.UseFont = true;
            SnapshotScheduledTitle.Appearance.Options.UseForeColor = true;
            SnapshotScheduledTitle.Location = new System.Drawing.Point(435, 0);
            SnapshotScheduledTitle.Margin = new System.Windows.Forms.Padding(0);
            SnapshotScheduledTitle.Name = "SnapshotScheduledTitle";
            SnapshotScheduledTitle.Size = new System.Drawing.Size(135, 19);
            SnapshotScheduledTitle.TabIndex = 62;
            SnapshotScheduledTitle.Text = "Snapshots planifiés";
            // 
            // SnapshotDeleteDays
            // 
            SnapshotDeleteDays.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SnapshotDeleteDays.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            SnapshotDeleteDays.Enabled = false;
            SnapshotDeleteDays.Location = new System.Drawing.Point(281, 38);
            SnapshotDeleteDays.Margin = new System.Windows.Forms.Padding(0);
            SnapshotDeleteDays.Name = "SnapshotDeleteDays";
            SnapshotDeleteDays.Size = new System.Drawing.Size(30, 30);
            SnapshotDeleteDays.TabIndex = 92;
            SnapshotDeleteDays.Text = "Jours";
            // 
            // SnapshotDeleteMaxAgeSpinEdit
            // 
            SnapshotDeleteMaxAgeSpinEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SnapshotDeleteMaxAgeSpinEdit.EditValue = new decimal(new int[] { 30, 0, 0, 0 });
            SnapshotDeleteMaxAgeSpinEdit.Enabled = false;
            SnapshotDeleteMaxAgeSpinEdit.Location = new System.Drawing.Point(198, 38);
            SnapshotDeleteMaxAgeSpinEdit.Margin = new System.Windows.Forms.Padding(0);
            SnapshotDeleteMaxAgeSpinEdit.Name = "SnapshotDeleteMaxAgeSpinEdit";
            SnapshotDeleteMaxAgeSpinEdit.Properties.AutoHeight = false;
            SnapshotDeleteMaxAgeSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            SnapshotDeleteMaxAgeSpinEdit.Properties.IsFloatValue = false;
            SnapshotDeleteMaxAgeSpinEdit.Properties.Mask.EditMask = "N00";
            SnapshotDeleteMaxAgeSpinEdit.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            SnapshotDeleteMaxAgeSpinEdit.Size = new System.Drawing.Size(75, 30);
            SnapshotDeleteMaxAgeSpinEdit.TabIndex = 91;
            SnapshotDeleteMaxAgeSpinEdit.EditValueChanged += new System.EventHandler(SnapshotDeleteMaxAgeSpinEdit_EditValueChanged);
            // 
            // SnapshotDeleteMaxAgeLabel
            // 
            SnapshotDeleteMaxAgeLabel.AllowHtmlString = true;
            SnapshotDeleteMaxAgeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SnapshotDeleteMaxAgeLabel.Appearance.Options.UseTextOptions = true;
            SnapshotDeleteMaxAgeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            SnapshotDeleteMaxAgeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            SnapshotDeleteMaxAgeLabel.Enabled = false;
            SnapshotDeleteMaxAgeLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            SnapshotDeleteMaxAgeLabel.Location = new System.Drawing.Point(0, 38);
            SnapshotDeleteMaxAgeLabel.Margin = new System.Windows.Forms.Padding(0);
            SnapshotDeleteMaxAgeLabel.Name = "SnapshotDeleteMaxAgeLabel";
            SnapshotDeleteMaxAgeLabel.Size = new System.Drawing.Size(190, 30);
            SnapshotDeleteMaxAgeLabel.TabIndex = 90;
            SnapshotDeleteMaxAgeLabel.Text = "Ancienneté maximum";
            // 
            // SnapshotDeleteText
            // 
            SnapshotDeleteText.AllowHtmlString = true;
            SnapshotDeleteText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SnapshotDeleteText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            SnapshotDeleteText.Appearance.Options.UseForeColor = true;
            SnapshotDeleteText.Appearance.Options.UseTextOptions = true;
            SnapshotDeleteText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            SnapshotDeleteText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            SnapshotDeleteText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            SnapshotDeleteText.Location = new System.Drawing.Point(435, 429);
            SnapshotDeleteText.Margin = new System.Windows.Forms.Padding(0);
            SnapshotDeleteText.Name = "SnapshotDeleteText";
            SnapshotDeleteText.Size = new System.Drawing.Size(376, 45);
            SnapshotDeleteText.TabIndex = 87;
            SnapshotDeleteText.Text = "Les snapshots dont l’ancienneté est supérieure au nombre de jours autorisés peuvent être supprimés automatiquement.";
            // 
            // SnapshotDeleteTitle
            // 
            SnapshotDeleteTitle.Appearance.FontSizeDelta = 4;
            SnapshotDeleteTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            SnapshotDeleteTitle.Appearance.Options.UseFont = true;
            SnapshotDeleteTitle.Appearance.Options.UseForeColor = true;
            SnapshotDeleteTitle.Location = new System.Drawing.Point(435, 389);
            SnapshotDeleteTitle.Margin = new System.Windows.Forms.Padding(0);
            SnapshotDeleteTitle.Name = "SnapshotDeleteTitle";
            SnapshotDeleteTitle.Size = new System.Drawing.Size(283, 19);
            SnapshotDeleteTitle.TabIndex = 86;
            SnapshotDeleteTitle.Text = "Suppression automatique des snapshots";
            // 
            // EmptyBoxPanel
            // 
            EmptyBoxPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            EmptyBoxPanel.BackColor = System.Drawing.Color.Transparent;
            EmptyBoxPanel.Controls.Add(EmptySnapshotNewButton);
            EmptyBoxPanel.Controls.Add(EmptySnapshotTitle);
            EmptyBoxPanel.Controls.Add(pictureBox1);
            EmptyBoxPanel.Controls.Add(EmptySnapshotText);
            EmptyBoxPanel.Location = new System.Drawing.Point(-1, 0);
            EmptyBoxPanel.Name = "EmptyBoxPanel";
            EmptyBoxPanel.Size = new System.Drawing.Size(812, 566);
            EmptyBoxPanel.TabIndex = 64;
            // 
            // EmptySnapshotNewButton
            // 
            EmptySnapshotNewButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            EmptySnapshotNewButton.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            EmptySnapshotNewButton.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            EmptySnapshotNewButton.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            EmptySnapshotNewButton.Appearance.Options.UseBackColor = true;
            EmptySnapshotNewButton.Appearance.Options.UseBorderColor = true;
            EmptySnapshotNewButton.Appearance.Options.UseForeColor = true;
            EmptySnapshotNewButton.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            EmptySnapshotNewButton.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            EmptySnapshotNewButton.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            EmptySnapshotNewButton.AppearanceDisabled.Options.UseBackColor = true;
            EmptySnapshotNewButton.AppearanceDisabled.Options.UseBorderColor = true;
            EmptySnapshotNewButton.AppearanceDisabled.Options.UseForeColor = true;
            EmptySnapshotNewButton.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            EmptySnapshotNewButton.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            EmptySnapshotNewButton.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            EmptySnapshotNewButton.AppearanceHovered.Options.UseBackColor = true;
            EmptySnapshotNewButton.AppearanceHovered.Options.UseBorderColor = true;
            EmptySnapshotNewButton.AppearanceHovered.Options.UseForeColor = true;
            EmptySnapshotNewButton.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            EmptySnapshotNewButton.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            EmptySnapshotNewButton.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            EmptySnapshotNewButton.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            EmptySnapshotNewButton.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            EmptySnapshotNewButton.AppearancePressed.Options.UseBackColor = true;
            EmptySnapshotNewButton.AppearancePressed.Options.UseBorderColor = true;
            EmptySnapshotNewButton.AppearancePressed.Options.UseForeColor = true;
            EmptySnapshotNewButton.IsActive = true;
            EmptySnapshotNewButton.IsBackgroundDark = false;
            EmptySnapshotNewButton.Location = new System.Drawing.Point(313, 391);
            EmptySnapshotNewButton.Name = "EmptySnapshotNewButton";
            EmptySnapshotNewButton.Size = new System.Drawing.Size(185, 30);
            EmptySnapshotNewButton.TabIndex = 91;
            EmptySnapshotNewButton.Text = "New snapshot";
            EmptySnapshotNewButton.WithBorder = true;
            EmptySnapshotNewButton.Click += new System.EventHandler(EmptySnapshotNewButton_Click);
            // 
            // EmptySnapshotTitle
            // 
            EmptySnapshotTitle.AllowHtmlString = true;
            EmptySnapshotTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            EmptySnapshotTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            EmptySnapshotTitle.Appearance.Options.UseForeColor = true;
            EmptySnapshotTitle.Appearance.Options.UseTextOptions = true;
            EmptySnapshotTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            EmptySnapshotTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            EmptySnapshotTitle.Location = new System.Drawing.Point(210, 216);
            EmptySnapshotTitle.Name = "EmptySnapshotTitle";
            EmptySnapshotTitle.Size = new System.Drawing.Size(390, 21);
            EmptySnapshotTitle.TabIndex = 90;
            EmptySnapshotTitle.Text = "Aucun snapshot disponible";
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pictureBox1.Image = Properties.Resources.NoDataLogo;
            pictureBox1.Location = new System.Drawing.Point(374, 99);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(65, 65);
            pictureBox1.TabIndex = 89;
            pictureBox1.TabStop = false;
            // 
            // EmptySnapshotText
            // 
            EmptySnapshotText.AllowHtmlString = true;
            EmptySnapshotText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            EmptySnapshotText.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            EmptySnapshotText.Appearance.Options.UseForeColor = true;
            EmptySnapshotText.Appearance.Options.UseTextOptions = true;
            EmptySnapshotText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            EmptySnapshotText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            EmptySnapshotText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            EmptySnapshotText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            EmptySnapshotText.Location = new System.Drawing.Point(160, 248);
            EmptySnapshotText.Margin = new System.Windows.Forms.Padding(0);
            EmptySnapshotText.Name = "EmptySnapshotText";
            EmptySnapshotText.Size = new System.Drawing.Size(490, 111);
            EmptySnapshotText.TabIndex = 87;
            EmptySnapshotText.Text = resources.GetString("EmptySnapshotText.Text");
            EmptySnapshotText.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(RedirectAuditedFoldersFilesControl);
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            xtraTabControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            xtraTabControl1.Appearance.Options.UseBackColor = true;
            xtraTabControl1.Location = new System.Drawing.Point(3, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tabPageSnapshots;
            xtraTabControl1.Size = new System.Drawing.Size(817, 585);
            xtraTabControl1.TabIndex = 66;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                tabPageEmpty,
                tabPageSnapshots});
            // 
            // tabPageSnapshots
            // 
            tabPageSnapshots.Controls.Add(tableLayoutPanelMain);
            tabPageSnapshots.Name = "tabPageSnapshots";
            tabPageSnapshots.Size = new System.Drawing.Size(811, 566);
            // 
            // tableLayoutPanelMain
            // 
            tableLayoutPanelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanelMain.ColumnCount = 4;
            tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelDays, 3, 10);
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelButtons, 1, 3);
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelButtonsScheduled, 3, 3);
            tableLayoutPanelMain.Controls.Add(SnapshotsListTitle, 1, 0);
            tableLayoutPanelMain.Controls.Add(SnapshotScheduledTitle, 3, 0);
            tableLayoutPanelMain.Controls.Add(customGridControlSnapshot, 1, 5);
            tableLayoutPanelMain.Controls.Add(SnapshotDeleteText, 3, 8);
            tableLayoutPanelMain.Controls.Add(customGridControlScheduledSnapshots, 3, 5);
            tableLayoutPanelMain.Controls.Add(SnapshotDeleteTitle, 3, 7);
            tableLayoutPanelMain.Controls.Add(SnapshotsListText, 1, 1);
            tableLayoutPanelMain.Controls.Add(SnapshotScheduledText, 3, 1);
            tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.RowCount = 12;
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelMain.Size = new System.Drawing.Size(811, 566);
            tableLayoutPanelMain.TabIndex = 0;
            // 
            // tableLayoutPanelDays
            // 
            tableLayoutPanelDays.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanelDays.ColumnCount = 6;
            tableLayoutPanelDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tableLayoutPanelDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanelDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tableLayoutPanelDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            tableLayoutPanelDays.Controls.Add(SnapshotDeleteDays, 4, 2);
            tableLayoutPanelDays.Controls.Add(metroCheckBoxSnapshotDeleteSwitch, 0, 0);
            tableLayoutPanelDays.Controls.Add(SnapshotDeleteMaxAgeLabel, 0, 2);
            tableLayoutPanelDays.Controls.Add(SnapshotDeleteMaxAgeSpinEdit, 2, 2);
            tableLayoutPanelDays.Location = new System.Drawing.Point(435, 484);
            tableLayoutPanelDays.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelDays.Name = "tableLayoutPanelDays";
            tableLayoutPanelDays.RowCount = 4;
            tableLayoutPanelDays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelDays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tableLayoutPanelDays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanelDays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelDays.Size = new System.Drawing.Size(376, 70);
            tableLayoutPanelDays.TabIndex = 89;
            // 
            // metroCheckBoxSnapshotDeleteSwitch
            // 
            metroCheckBoxSnapshotDeleteSwitch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanelDays.SetColumnSpan(metroCheckBoxSnapshotDeleteSwitch, 3);
            metroCheckBoxSnapshotDeleteSwitch.Location = new System.Drawing.Point(0, 0);
            metroCheckBoxSnapshotDeleteSwitch.Margin = new System.Windows.Forms.Padding(0);
            metroCheckBoxSnapshotDeleteSwitch.MaximumSize = new System.Drawing.Size(600, 30);
            metroCheckBoxSnapshotDeleteSwitch.Name = "metroCheckBoxSnapshotDeleteSwitch";
            metroCheckBoxSnapshotDeleteSwitch.OffText = "Activer la suppression automatique";
            metroCheckBoxSnapshotDeleteSwitch.OnText = "Activer la suppression automatique";
            metroCheckBoxSnapshotDeleteSwitch.Size = new System.Drawing.Size(273, 30);
            metroCheckBoxSnapshotDeleteSwitch.TabIndex = 90;
            metroCheckBoxSnapshotDeleteSwitch.ToolTipText = "";
            metroCheckBoxSnapshotDeleteSwitch.MetroToggledClick += new System.EventHandler(metroCheckBoxSnapshotDeleteSwitch_MetroToggledClick);
            // 
            // tableLayoutPanelButtons
            // 
            tableLayoutPanelButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanelButtons.ColumnCount = 5;
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tableLayoutPanelButtons.Controls.Add(SnapshotListDeleteButton, 2, 0);
            tableLayoutPanelButtons.Controls.Add(buttonRefresh, 4, 0);
            tableLayoutPanelButtons.Controls.Add(buttonNewSnapshot, 0, 0);
            tableLayoutPanelButtons.Location = new System.Drawing.Point(20, 95);
            tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            tableLayoutPanelButtons.RowCount = 1;
            tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelButtons.Size = new System.Drawing.Size(375, 30);
            tableLayoutPanelButtons.TabIndex = 90;
            // 
            // tableLayoutPanelButtonsScheduled
            // 
            tableLayoutPanelButtonsScheduled.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanelButtonsScheduled.ColumnCount = 6;
            tableLayoutPanelButtonsScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tableLayoutPanelButtonsScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tableLayoutPanelButtonsScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanelButtonsScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tableLayoutPanelButtonsScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanelButtonsScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelButtonsScheduled.Controls.Add(buttonTest, 4, 0);
            tableLayoutPanelButtonsScheduled.Controls.Add(SnapshotScheduledEditButton, 0, 0);
            tableLayoutPanelButtonsScheduled.Controls.Add(SnapshotScheduledDeleteButton, 2, 0);
            tableLayoutPanelButtonsScheduled.Location = new System.Drawing.Point(435, 95);
            tableLayoutPanelButtonsScheduled.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelButtonsScheduled.Name = "tableLayoutPanelButtonsScheduled";
            tableLayoutPanelButtonsScheduled.RowCount = 1;
            tableLayoutPanelButtonsScheduled.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelButtonsScheduled.Size = new System.Drawing.Size(376, 30);
            tableLayoutPanelButtonsScheduled.TabIndex = 89;
            // 
            // tabPageEmpty
            // 
            tabPageEmpty.Controls.Add(EmptyBoxPanel);
            tabPageEmpty.Name = "tabPageEmpty";
            tabPageEmpty.PageVisible = false;
            tabPageEmpty.Size = new System.Drawing.Size(811, 566);
            // 
            // PermissionSnapshotConfigControl
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(xtraTabControl1);
            Name = "PermissionSnapshotConfigControl";
            Size = new System.Drawing.Size(821, 585);
            ((System.ComponentModel.ISupportInitialize)imageCollection40).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerSmall).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBig).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerMedium).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerSection).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerNormal).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)customGridControlSnapshot).EndInit();
            ((System.ComponentModel.ISupportInitialize)customGridViewSnapshot).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditSnapshot).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditRun).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)customGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)customGridControlScheduledSnapshots).EndInit();
            ((System.ComponentModel.ISupportInitialize)customGridViewScheduledConfig).EndInit();
            ((System.ComponentModel.ISupportInitialize)customGridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)SnapshotDeleteMaxAgeSpinEdit.Properties).EndInit();
            EmptyBoxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tabPageSnapshots.ResumeLayout(false);
            tableLayoutPanelMain.ResumeLayout(false);
            tableLayoutPanelMain.PerformLayout();
            tableLayoutPanelDays.ResumeLayout(false);
            tableLayoutPanelDays.PerformLayout();
            tableLayoutPanelButtons.ResumeLayout(false);
            tableLayoutPanelButtonsScheduled.ResumeLayout(false);
            tabPageEmpty.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
