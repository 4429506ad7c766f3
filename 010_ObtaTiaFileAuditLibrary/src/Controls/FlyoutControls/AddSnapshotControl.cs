/*
 * Drives a flyout with three tab pages whose headers are hidden: one for the snapshot options, one
 * for the schedule editor, and one asking whether to create a scheduled report. The constructor
 * fills in the text and, for an existing schedule, loads its options and timing into a
 * ScheduleSection placed in ScheduleSectionPanel. The buttons move between pages by switching
 * PageVisible. Saving goes through SaveSchedule, which hands the schedule to IFileAudit and then
 * reads the stored copy back by name. Every button that finishes the dialog calls Close, which
 * sets the DialogResult on the parent FlyoutDialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
    /// <summary>
    /// Allows adding a new snapshot or editing an existing one
    /// </summary>
    public partial class AddSnapshotControl : FileAuditConfigurationControl
    {
        /// <summary>
        /// Stores the schedule in SaveSchedule and supplies the server name used by
        /// CreateScheduledReport.
        /// </summary>
        private IFileAudit fileAudit;

        /// <summary>
        /// Created along with the control and added to ScheduleSectionPanel by the constructor.
        /// LoadSchedule and SaveSchedule copy the timing settings between it and scheduledScan.
        /// </summary>
        private ScheduleSection scheduleSection = new ScheduleSection();

        /// <summary>
        /// Indicate if we need to propose to generate a new report (if FileAudit need to generate the report already)
        /// </summary>
        private bool WithGenerate = true;

        /// <summary>
        /// Indicate if the snapshot is a schedule(true) or a quick snapshot(false)
        /// </summary>
        private bool isScheduledScan;

        /// <summary>
        /// Schedule
        /// </summary>
        private ScheduledScan scheduledScan;

        /// <summary>
        /// Scheduled report created for the saved schedule
        /// </summary>
        private object scheduledReportSelected;

        /// <summary>
        /// set or get if a snashpot  scans folders
        /// </summary>
        public bool ScanFolders
        {
            set
            {
                this.FoldersSwitch.IsOn = value;
            }
            get
            {
                return this.FoldersSwitch.IsOn;
            }
        }
        /// <summary>
        /// set or get if a snashpot  scans files
        /// </summary>
        public bool ScanFiles
        {
            set
            {
                this.FilesSwitch.IsOn = value;
            }
            get
            {
                return this.FilesSwitch.IsOn;
            }
        }

        /// <summary>
        /// Set or get the permissions
        /// </summary>
        public bool ScanPermissions
        {
            set
            {
                // Both switches are set together to opposite values, so exactly one of "properties
                // only" and "properties and permissions" is on.
                this.PropertiesSwitch.IsOn = !value;
                this.PermissionsSwitch.IsOn = value;
            }
            get
            {
                // Only PermissionsSwitch is read, and PropertiesSwitch is taken to be its
                // opposite.
                return this.PermissionsSwitch.IsOn;
            }
        }

        /// <summary>
        /// Set or Get if the snapshot is a schedule or a quick snapshot
        /// </summary>
        public bool IsScheduledScan
        {
            set
            {
                this.isScheduledScan = value;
            }
            get
            {
                return this.isScheduledScan;
            }
        }

        /// <summary>
        /// Set ou get the schedule
        /// </summary>
        public ScheduledScan ScheduledScan
        {
            set
            {
                this.scheduledScan = value;
            }
            get
            {
                return this.scheduledScan;
            }
        }

        /// <summary>
        /// Set ou get the scheduled report created for the saved schedule
        /// </summary>
        public object ScheduledReportSelected
        {
            set
            {
                this.scheduledReportSelected = value;
            }
            get
            {
                return this.scheduledReportSelected;
            }
        }

        #region [EVENT]
        /// <summary>
        /// A null scheduledScan means a new snapshot; otherwise the existing schedule is edited.
        /// Passing withGenerate as false gives a flow that only schedules and never generates on
        /// the spot.
        /// </summary>
        public AddSnapshotControl(IFileAudit fileAudit, ScheduledScan scheduledScan = null, bool withGenerate = true)
        {
            InitializeComponent();
            this.ScheduledScan = scheduledScan;
            this.fileAudit = fileAudit;
            this.WithGenerate = withGenerate;

            // The title and the first button's text depend on whether an existing schedule was
            // passed in.
            this.newSnapshotTitle.Text = scheduledScan == null ? Resources.SnapshotNew : Resources.SnapshotEdit;
            this.WhichObjectsLabel.Text = Resources.WhichObjects;
            // OnText and OffText get the same string, so the label does not change when the switch
            // flips. The size markup makes the text two steps larger.
            this.FoldersSwitch.OnText = this.FoldersSwitch.OffText = $"<size=+2>{Resources.Folders}</size>";
            this.FilesSwitch.OnText = this.FilesSwitch.OffText = $"<size=+2>{Resources.Files}</size>";
            this.WhichInformationLabel.Text = Resources.WhichInformation;
            this.PropertiesOnlyLabel.Text = $"<size=+2>{Resources.PropertiesOnly}</size>";
            this.PropertiesOnlyDetailLabel.Text = $"<size=-1>{Resources.PropertiesOnlyDetails}</size>";
            this.PropertiesPermissionsLabel.Text = $"<size=+2>{Resources.PropertiesAndPermissions}</size>";
            this.PropertiesPermissionsDetailsLabel.Text = $"<size=-1>{Resources.PropertiesAndPermissionsDetails}</size>";
            this.buttonGenerate.Text = scheduledScan == null ? Resources.Generate : Resources.Save;
            this.buttonSchedule.Text = Resources.Schedule2;
            this.buttonSnapshotCancel.Text = Resources.Cancel;
            this.SchedulingSnapshotTitle.Text = Resources.SnapshotSchedule;
            this.buttonSave.Text = Resources.Save;
            this.buttonBack.Text = Resources.Back;
            this.buttonCancel2.Text = Resources.Cancel;
            this.labelTitleAddReport.Text = Resources.AddSnapshot_ReportTitle;
            this.labelQuestion.Text = $"<size=+1><b>{Resources.AddSnapshot_Question}</b></size>";
            this.labelQuestionDescription.Text = $"<size=0>{Resources.AddSnapshot_QuestionDescription}</size>";
            this.buttonNo.Text = Resources.No;
            this.buttonYes.Text = Resources.Yes;
            // With the tab headers hidden, the user can change pages only through the buttons.
            this.scheduleSnapshotTitle.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            if (!withGenerate) //schedule button replaced with 'next'
            {
                this.newSnapshotTitle.Text = Resources.SnapshotSchedule;
                this.buttonSchedule.Text = Resources.Next;
                this.buttonGenerate.Visible = false;
                // Sets the 130-pixel column that held the hidden Generate button to zero width, so
                // the remaining buttons move left. The 8-pixel gap column stays.
                this.tableLayoutPanelGenerate.ColumnStyles[0].Width = 0f;
            }

            // Both object types are on by default. For a new snapshot ScanPermissions is never
            // set, so the designer default applies: PropertiesSwitch on and PermissionsSwitch off.
            ScanFolders = true;
            ScanFiles = true;
            if (scheduledScan != null)
            {
                ScanFolders = scheduledScan.ScanFolders;
                ScanFiles = scheduledScan.ScanFiles;
                ScanPermissions = scheduledScan.ScanPermissions;
                scheduleSection.LoadSchedule(scheduledScan);
            }

            // The schedule name is neither shown nor editable here. SaveSchedule later uses
            // ScheduleName to find the stored schedule again.
            scheduleSection.ScheduleNameDisabled = true;
            scheduleSection.ScheduleNameVisible = false;
            scheduleSection.Dock = DockStyle.Fill;
            ScheduleSectionPanel.Controls.Add(scheduleSection);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close(DialogResult.Cancel);
        }


        /// <summary>
        /// When withGenerate is false, this button is labelled Next, but it still just opens the
        /// scheduler page.
        /// </summary>
        private void buttonSchedule_Click(object sender, EventArgs e)
        {
            this.tabPageAddSnapshot.PageVisible = false;
            this.tabPageScheduler.PageVisible = true;
        }

        private void PropertiesSwitch_MetroToggledClick(object sender, EventArgs e)
        {
            // Keeps the two information switches mutually exclusive after a click on either of
            // them.
            this.PermissionsSwitch.IsOn = !this.PropertiesSwitch.IsOn;
        }

        private void PermissionsSwitch_MetroToggledClick(object sender, EventArgs e)
        {
            this.PropertiesSwitch.IsOn = !this.PermissionsSwitch.IsOn;
        }

        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            // When editing an existing schedule, the button saves it and moves to the report
            // question. For a new snapshot it closes with OK, leaving the chosen options in
            // ScanFolders, ScanFiles and ScanPermissions.
            if (ScheduledScan != null)
            {
                this.SaveSchedule();
                this.tabPageScheduler.PageVisible = false;
                this.tabPageAddSnapshot.PageVisible = false;
                this.tabPageAddReport.PageVisible = true;
            }
            else
            {
                this.Close(DialogResult.OK);
            }
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            this.tabPageScheduler.PageVisible = false;
            this.tabPageAddSnapshot.PageVisible = true;
            this.tabPageAddReport.PageVisible = false;
        }

        /// <summary>
        /// Both FoldersSwitch and FilesSwitch are wired to this handler. If both are off, the
        /// enable value is false, which disables the information switches and both action buttons
        /// until one of the two is switched back on.
        /// </summary>
        private void FilesSwitch_MetroToggledClick(object sender, EventArgs e)
        {
            bool enable = FoldersSwitch.IsOn || FilesSwitch.IsOn;
            PropertiesSwitch.Enabled = enable;
            PermissionsSwitch.Enabled = enable;
            buttonGenerate.Enabled = enable;
            buttonSchedule.Enabled = enable;
        }
        #endregion


        private void buttonSave_Click(object sender, EventArgs e)
        {
            // A new ScheduledScan is created here because SaveSchedule writes into scheduledScan
            // and needs it to be set.
            if (ScheduledScan == null)
            {
                ScheduledScan = new ScheduledScan();
            }
            SaveSchedule();
            // When WithGenerate is false the dialog is closed with OK, and the page switch below
            // still runs afterwards.
            if (!WithGenerate)
            {
                Close(DialogResult.OK);
            }
            this.tabPageScheduler.PageVisible = false;
            this.tabPageAddSnapshot.PageVisible = false;
            this.tabPageAddReport.PageVisible = true;
        }

        /// <summary>
        /// The caller must make sure scheduledScan is not null. Both callers do this, either by
        /// creating it or by checking it first.
        /// </summary>
        private void SaveSchedule()
        {
            scheduledScan.ScanFiles = ScanFiles;
            scheduledScan.ScanFolders = ScanFolders;
            scheduledScan.ScanPermissions = ScanPermissions;

            // The timing settings are copied from the section before the scan is handed to
            // fileAudit, so the stored schedule includes them.
            scheduleSection.SaveSchedule(scheduledScan);
            fileAudit.SetScheduledScan(scheduledScan);

            var scans = fileAudit.ScheduledScans;
            // Replaces the local reference with the instance held in fileAudit.ScheduledScans,
            // matched by ScheduleName. Later steps, such as reading InternalName in
            // CreateScheduledReport, then use that stored instance.
            ScheduledScan = scans.Find(a => a.ScheduleName == scheduledScan.ScheduleName);
            IsScheduledScan = true;
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            // The report is built before closing so that ScheduledReportSelected is already set
            // when the dialog result becomes OK.
            CreateScheduledReport();
            Close(DialogResult.OK);
        }

        private void buttonNo_Click(object sender, EventArgs e)
        {
            Close(DialogResult.OK);
        }

        private void CreateScheduledReport()
        {
            try
            {
                // Builds the object-type filter. Files only gives File, files and folders give
                // File combined with Folder, and neither gives All. Folders only gives All
                // combined with Folder.
                FileSystemObjectTypeFilter fileSystemObjectTypeFilter = FileSystemObjectTypeFilter.All;
                if (ScheduledScan.ScanFiles)
                {
                    fileSystemObjectTypeFilter = FileSystemObjectTypeFilter.File;
                }

                if (ScheduledScan.ScanFolders)
                {
                    fileSystemObjectTypeFilter |= FileSystemObjectTypeFilter.Folder;
                }

                FileSystemFilter fileSystemFilter;

                // With permissions on, a PermissionsFilter in simplified mode is used, and the
                // object-type filter built above is not applied to it.
                if (!ScheduledScan.ScanPermissions)
                {
                    fileSystemFilter = new FileSystemFilter() { ObjectType = fileSystemObjectTypeFilter };
                }
                else
                {
                    fileSystemFilter = new PermissionsFilter()
                    {
                        UseSimplifiedMode = true
                    };
                }

                var fileSystemReport = new ScheduledFileSystemReport(fileSystemFilter)
                {
                    Name = ObtaTia.FileAuditAPI.Properties.Resources.NewScheduledReport,
                    ReportInternalType = ScheduledScan.ScanPermissions ? nameof(DocumentForms.PermissionsSimplifiedForm) : nameof(DocumentForms.PermissionFilesFoldersPropertiesForm)
                };

                // Ties the report to the saved schedule through the schedule's InternalName.
                fileSystemReport.ScheduledScanInternalNames.Add(ScheduledScan.InternalName);

                // If the report path is a UNC path, the server is taken from it; otherwise
                // fileAudit.ServerName is used. A different server name is then replaced in the
                // path with fileAudit.ServerName.
                var fileServerName = PathEx.IsUnc(fileSystemReport.FilePath) ? PathEx.GetServerFromUnc(fileSystemReport.FilePath) : fileAudit.ServerName;
                if (fileServerName != fileAudit.ServerName)
                {
                    fileSystemReport.FilePath = fileSystemReport.FilePath.Replace(fileServerName, fileAudit.ServerName);
                }

                ScheduledReportSelected = fileSystemReport;

            }
            catch (Exception ex)
            {
                // If an exception occurs it is shown to the user and ScheduledReportSelected is
                // not set; buttonYes_Click still closes with OK.
                ObtaTia.DocumentLibrary.Global.DisplayException(ex);
            }
        }
        /// <summary>
        /// Parent must be a FlyoutDialog, or the cast throws. DialogResult is set before Close so
        /// the result is already in place when the flyout closes.
        /// </summary>
        private void Close(DialogResult dialogResult)
        {
            ((DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog)(this.Parent)).DialogResult = dialogResult;
            ((DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog)(this.Parent)).Close();
        }
    }
}
