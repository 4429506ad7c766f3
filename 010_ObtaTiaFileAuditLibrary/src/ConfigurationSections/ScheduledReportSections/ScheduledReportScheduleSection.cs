/*
 * Shows the file audit's scheduled scans as a checkable grid so that a scheduled report can be
 * tied to a set of snapshots. The constructor builds a ScheduledSnapshots list from
 * _FileAudit.ScheduledScans and binds it to the grid. LoadScheduleScan checks rows from a report's
 * stored internal names, and ApplyScheduleScan writes the checked rows back. ChangeScheduledSystem
 * records the report type, which the row filter reads on every refresh, and the filter unchecks
 * the rows it hides. After the add button's flyout returns OK, the list is rebuilt and earlier
 * checks are carried over by internal name.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.FileAuditAPI;
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.Properties;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections
{
    public partial class ScheduledReportScheduleSection :ScheduleSection
    {
        protected IFileAudit _FileAudit;
        AutomaticReportConfigurationControl _AutomaticReportConfigurationControl;
        /// <summary>
        /// Starts as Events, so until ChangeScheduledSystem runs, the row filter returns at once
        /// and leaves every row as the grid shows it.
        /// </summary>
        ReportType _SelectedType = ReportType.Events;
        ScheduledSnapshots _ScheduledSnapshots;
        public ScheduledReportScheduleSection() : this(null)
        { }

        public ScheduledReportScheduleSection(IFileAudit fileAudit)
            : base()
        {
            InitializeComponent();
            _FileAudit = fileAudit;
            _AutomaticReportConfigurationControl = FileAuditMetroHelper.FindDocument("AutomaticReportConfigurationControl").Control as AutomaticReportConfigurationControl;
            buttonAddScheduledSnapshot.Text = Resources.AddScheduledSnapshot;
            labelDescription.Text = Resources.DescriptionScheduledSnapshot;
            customGridViewScheduledSnapshots.CustomRowFilter += new RowFilterEventHandler(customGridViewScheduledSnapshot_CustomRowFilter);
            LoadScheduledSystem();

            // Places the table where the inherited schedule-type combo sits, kept behind it;
            // ChangeScheduledSystem later decides which one is in front.
            tableLayoutScheduledSnapshot.Location = checkComboConfigScheduleType.Location;
            tableLayoutScheduledSnapshot.Width = Width - 30;
            tableLayoutScheduledSnapshot.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutScheduledSnapshot.SendToBack();
        }

        /// <summary>
        /// Only sets checks and never clears them; a stored name with no matching scan is skipped.
        /// RefreshData reruns the row filter, which may uncheck rows again.
        /// </summary>
        public void LoadScheduleScan(object scheduledFileSystem)
        {
            foreach (var scheduledScanName in ((ScheduledFileSystemReport)scheduledFileSystem).ScheduledScanInternalNames)
            {
                var foundSnapshot = _ScheduledSnapshots.Find(f => f.ScheduledScan.InternalName == scheduledScanName);
                if (foundSnapshot != null)
                {
                    foundSnapshot.IsSelected = true;
                }
            }
            customGridViewScheduledSnapshots.RefreshData();
        }

        /// <summary>
        /// Clearing first makes the list hold exactly the checked rows. Rows the filter hid were
        /// unchecked there, so they are not saved.
        /// </summary>
        public void ApplyScheduleScan(ref object scheduledFileSystem)
        {
            ((ScheduledFileSystemReport)scheduledFileSystem).ScheduledScanInternalNames.Clear();
            foreach (ScheduledSnapshot item in _ScheduledSnapshots)
            {
                if(item.IsSelected)
                    ((ScheduledFileSystemReport)scheduledFileSystem).ScheduledScanInternalNames.Add(item.ScheduledScan.InternalName);
            }
        }
        /// <summary>
        /// For other types, RefreshData reruns the row filter against the new _SelectedType.
        /// </summary>
        public void ChangeScheduledSystem(ReportType reportType)
        {
            _SelectedType = reportType;
            // Events and Alerts reports take no snapshots, so the list is hidden for them.
            if (reportType == ReportType.Events || reportType == ReportType.Alerts)
            {
                tableLayoutScheduledSnapshot.SendToBack();
                tableLayoutScheduledSnapshot.Visible = false;
            }
            else
            {
                tableLayoutScheduledSnapshot.BringToFront();
                tableLayoutScheduledSnapshot.Visible = true;
                customGridViewScheduledSnapshots.RefreshData();
            }
        }


        void LoadScheduledSystem()
        {
            // Detaching the old source before binding the new list makes the grid drop the old
            // rows before the columns are captioned.
            customGridControlScheduledSnapshots.DataSource = null;
            _ScheduledSnapshots = new ScheduledSnapshots(_FileAudit.ScheduledScans);
            customGridControlScheduledSnapshots.DataSource = _ScheduledSnapshots;
            customGridViewScheduledSnapshots.Columns["Planification"].Caption = Resources.Schedule;
            customGridViewScheduledSnapshots.Columns["ScanObjects"].Caption = Resources.Objects;
            customGridViewScheduledSnapshots.Columns["ScanPermissions"].Caption = Resources.Information;
            customGridViewScheduledSnapshots.Columns["ScheduledScan"].Visible = false;
            customGridViewScheduledSnapshots.BestFitColumns();
        }

        /// <summary>
        /// e.ListSourceRow indexes _ScheduledSnapshots directly, which holds because that list is
        /// the grid's DataSource. Example: under Permissions, a snapshot whose scan has
        /// ScanPermissions false is hidden and unchecked. If the type later changes to Properties,
        /// the row shows again but stays unchecked.
        /// </summary>
        void customGridViewScheduledSnapshot_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (_SelectedType == ReportType.Events || _SelectedType == ReportType.Alerts)
            {
                return;
            }
            ScheduledSnapshot item = _ScheduledSnapshots[e.ListSourceRow];
            if (item == null)
            {
                return;
            }
            // Properties reports show every snapshot. Permissions reports show only snapshots whose
            // scan records permissions.
            if (_SelectedType == ReportType.Properties || (_SelectedType == ReportType.Permissions && item.ScheduledScan.ScanPermissions))
            {
                e.Visible = true;
                return;
            }
            //Remove Selected Snapshots
            item.IsSelected = false;
            e.Visible = false;
            e.Handled = true;
        }

        /// <summary>
        /// With no checked snapshot the tab is Invalid; one or more checked rows gives
        /// CurrentModified.
        /// </summary>
        public FileAuditConfigurationControl.TabState GetScheduleStateSave()
        {
            var selectedSnapshots = _ScheduledSnapshots.FindAll(f => f.IsSelected);
            return selectedSnapshots.Count <= 0 ? FileAuditConfigurationControl.TabState.Invalid : FileAuditConfigurationControl.TabState.CurrentModified;
        }

        void LabelClickSnapshot_Click(object sender, EventArgs e)
        {
            // The list is rebuilt only when the flyout returns OK; on any other result the grid
            // stays unchanged.
            if(FileAuditMetroHelper.ShowFlyoutSnapshot(this.ParentForm,_FileAudit,false) == DialogResult.OK)
                LoadScheduledSnapshot();
        }

        /// <summary>
        /// Builds a fresh list from the current scans and copies checks across by InternalName. A
        /// previously checked scan that is no longer listed simply drops out. Rebinding and
        /// refreshing applies the row filter to the new rows.
        /// </summary>
        void LoadScheduledSnapshot()
        {
            ScheduledSnapshots scheduledSnapshots = new ScheduledSnapshots(_FileAudit.ScheduledScans);
            foreach (ScheduledSnapshot item in _ScheduledSnapshots.FindAll(f => f.IsSelected))
            {
                var foundScheduled = scheduledSnapshots.Find(f => f.ScheduledScan.InternalName == item.ScheduledScan.InternalName);
                if (foundScheduled != null)
                    foundScheduled.IsSelected = true;
            }
            _ScheduledSnapshots = scheduledSnapshots;
            customGridControlScheduledSnapshots.DataSource = _ScheduledSnapshots;
            customGridViewScheduledSnapshots.RefreshData();
        }
    }
}
