/*
 * Shows a file-audit service's database connection and statistics, lets a server administrator
 * start a one-shot cleaning, archiving or transfer, and edits one scheduled cleaning or archiving
 * task. Each long call is registered with the callback object, which hands back a Guid; the Guid
 * is stored in __OperationIDs with its kind, and Completed later receives that Guid with the
 * result and dispatches on it. HasContentToRefresh and InformationUpdating together decide whether
 * a result ends a long operation or is a statistics refresh, and whether another refresh may
 * start. Scheduling edits flow through SaveScheduleSettings into FileAudit.ScheduledCleaning or
 * FileAudit.ScheduledArchiving, while the initializing flag keeps saves off as LoadScheduleConfig
 * fills the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditLibrary.Forms;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.DocumentLibrary;
using DatabaseManager = ObtaTia.DocumentConfigurations.DatabaseManager;
using ObtaTia.DocumentConfigurations.ConfigurationSections;

using ObtaTia.FileAuditLibrary.DocumentForms;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public partial class DatabaseCleanerControl : FileAuditConfigurationControl, IAsyncOperation
    {
        #region Members
        /// <summary>
        /// Schedule being edited; after LoadScheduleConfig it may hold a ScheduledArchiving, which
        /// SaveScheduleSettings casts back. While it is null, each save builds a fresh object of
        /// the type the combo selects.
        /// </summary>
        ScheduledCleaning ScheduledCleaning = null;
        /// <summary>
        /// Embedded trigger editor; the constructor places it inside panelControlScheduleSection,
        /// and its OnChanged event saves the schedule.
        /// </summary>
        ScheduleSection ScheduleSection = new ScheduleSection();

        /// <summary>
        /// Starts true, so the defaults set in the constructor (combo index 0, 30 days) raise
        /// change events without saving anything. While it is true, SaveScheduleSettings returns at
        /// once and a combo change keeps the existing schedules.
        /// </summary>
        bool initializing = true; // used for the scheduling control
        /// <summary>
        /// Chooses the overlay in SetProgressPanel. True selects the transparent panel, used when
        /// InitializeControl finds an operation already running. False selects the ordinary
        /// progress panel that the button handlers use.
        /// </summary>
        bool ProgressPanelVisible = false;
        /// <summary>
        /// One entry per registered asynchronous call, keyed by the Guid from RegisterOperation.
        /// Entries are added just before the call is made and removed at the end of Completed.
        /// Dictionary.Add throws if the same Guid is returned twice.
        /// </summary>
        Dictionary<Guid, OperationIdType> __OperationIDs = new Dictionary<Guid, OperationIdType>();
        /// <summary>
        /// Connection settings recorded under the same Guid as an archive or transfer, so Completed
        /// can register the archive database after an archiving run ends.
        /// </summary>
        Dictionary<Guid, DatabaseConnectionSettings> _archiveConnStrings = new Dictionary<Guid, DatabaseConnectionSettings>();

        /// <summary>
        /// Indexed by (int)OperationIdType, so its order must match that enum: Archiving is 2,
        /// which selects ArchivingInProgress.
        /// </summary>
        string[] MessageTypes = { "Refresh", Properties.Resources.CleaningInProgress, Properties.Resources.ArchivingInProgress, Properties.Resources.TransferInProgress };

        /// <summary>
        /// Set just before a cleaning, archiving or transfer starts. While it is true,
        /// LoadInformation(false) refuses to refresh, and Completed treats a result that is not
        /// DatabaseInformation as the end of that operation.
        /// </summary>
        bool HasContentToRefresh = false;
        /// <summary>
        /// True from the moment a refresh is requested until its result is shown; it stops a second
        /// refresh from being queued on top of it.
        /// </summary>
        bool InformationUpdating = false;

        /// <summary>
        /// Provider name and password for the scheduled archive database. They are filled by
        /// DbConnectionWizard or LoadScheduleConfig and copied into the ScheduledArchiving on every
        /// save, together with the text of textConnectionString.
        /// </summary>
        string ArchiveDbProvider = "";
        string ArchiveDbPassword = "";

        #endregion
        #region Construction
        /// <summary>
        /// Used when no service is supplied; DatabaseCleanerControl_Load skips InitializeControl
        /// whenever FileAudit is null.
        /// </summary>
        public DatabaseCleanerControl()
        {   InitializeComponent();                   }
        /// <summary>
        /// Replaces the designer texts with localized resources, rebuilds the operation list, hides
        /// the day and archive-connection editors, and embeds the schedule editor.
        /// </summary>
        public DatabaseCleanerControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
            InitializeComponent();

            labelTitleConnection.Text = Properties.Resources.Db_TitleConnection;
            labelProvider.Text = Properties.Resources.Db_Provider;
            labelCnxString.Text = Properties.Resources.Db_ConnectionString;
            buttonEdit.Text = Properties.Resources.Db_Edit;
            buttonTransfer.Text = Properties.Resources.Db_Tansfer;
            labelTitleDbInformation.Text = Properties.Resources.Db_TitleDbInformation;
            labelRecordCount.Text = Properties.Resources.Db_RecordCount;
            labelRecordCount.ToolTip = RecordCount.ToolTip = Properties.Resources.ToolTip_RecordCount;
            labelBeginDate.Text = Properties.Resources.Db_BeginDate;
            labelBeginDate.ToolTip = FirstEventAge.ToolTip = Properties.Resources.ToolTip_BeginDate;
            labelEndDate.Text = Properties.Resources.Db_EndDate;
            labelEndDate.ToolTip = LastEventAge.ToolTip = Properties.Resources.ToolTip_EndDate;
            labelEstimatedDataSize.Text = Properties.Resources.Db_EstimatedDataSize;
            labelEstimatedDataSize.ToolTip = EstimatedDataSize.ToolTip = Properties.Resources.ToolTip_EstimatedDataSize;
            labelDatabaseSize.Text = Properties.Resources.Db_DatabaseSize;
            labelDatabaseSize.ToolTip = labelDatabaseSizeValue.ToolTip = buttonArchiving.Text = Properties.Resources.Db_Archiving;
            buttonCleaning.Text = Properties.Resources.Db_Cleaning;
            labelTitleScheduling.Text = Properties.Resources.Db_TitleScheduling;
            labelOperationDetail.Text = Properties.Resources.Db_Operation;
            checkComboConfig1.ValueTip = Properties.Resources.ToolTip_Operation;
            labelDays.Text = Properties.Resources.Days2;
            labelScheduleDatabse.Text = Properties.Resources.Db_ConnectionString;

            // The designer's items are dropped and exactly five are added. Their order is relied
            // on by DbOperation, checkComboConfig1_OnChanged and LoadScheduleConfig: 0 do nothing,
            // 1 remove older, 2 clear all, 3 archive older, 4 archive all.
            checkComboConfig1.ComboBoxItems.Clear();
            checkComboConfig1.ComboBoxItems.AddRange(new object[]{
                                                                   Properties.Resources.EventCleanOperation_DoNothing,
                                                                   Properties.Resources.EventCleanOperation_RemoveOlderThan,
                                                                   Properties.Resources.EventCleanOperation_ClearAll,
                                                                   Properties.Resources.EventCleanOperation_ArchiveOlderThan,
                                                                   Properties.Resources.EventCleanOperation_ArchiveAll});
            checkComboConfig1.SelectedIndex = 0;

            // Default retention; initializing is still true, so the TextChanged this raises does
            // not save.
            TextDays = 30;

            // These stay hidden until checkComboConfig1_OnChanged picks an operation that needs
            // them.
            textEditScheduleDays.Visible = labelDays.Visible = labelScheduleDatabse.Visible = textConnectionString.Visible = false;

            // Add Schedule section
            ScheduleSection.ScheduleNameVisible = false;
            // The section becomes the panel's first child, which is why it can be reached as
            // Controls[0] on the next line and moved to the top-left corner.
            panelControlScheduleSection.Controls.Add(ScheduleSection);
            panelControlScheduleSection.Controls[0].Location = new Point(0, 0);
            panelControlScheduleSection.SendToBack();
            // Every trigger edit is persisted immediately through SaveScheduleSettings.
            ScheduleSection.OnChanged += new EventHandler(ScheduleSection_OnChanged);
        }
        int TextDays
        {
            // Convert.ToInt32 throws FormatException on empty or non-numeric text. Every save
            // reads the days through here, inside SaveScheduleSettings' try block, so such an
            // error is displayed rather than propagated.
            get { return Convert.ToInt32(textEditScheduleDays.Text); }
            set { textEditScheduleDays.Text = value.ToString(); }
        }
        /// <summary>
        /// Collapses the five combo entries into the kind of schedule object to save: 1 and 2 give
        /// cleaning, 3 and 4 give archiving, and 0 or any other index gives NotSet, for which
        /// nothing is saved.
        /// </summary>
        DbOperationType DbOperation
        {
            get
            {
                switch (checkComboConfig1.SelectedIndex)
                {
                    case 1:
                    case 2:
                        return DbOperationType.ScheduledCleaning;
                    case 3:
                    case 4:
                        return DbOperationType.ScheduledArchiving;
                    default:
                        return DbOperationType.NotSet;
                }
            }
        }
        enum DbOperationType { NotSet, ScheduledCleaning, ScheduledArchiving };
        /// <summary>
        /// Member names are also formatted into resource keys in Completed, for example Cleaning
        /// becomes Db_Cleaning_Completed, so renaming a member requires matching resource strings.
        /// </summary>
        public enum OperationIdType { Refresh, Cleaning, Archiving, Transfer };
        #endregion
        #region Override
        public override void InitializeControl()
        {
            // Only server administrators get the schedule and information loaded.
            if (!TestRight(FileAuditRights.ServerAdmin))
                return;

            // The schedule is loaded first; a refresh that follows does not depend on it.
            LoadScheduleConfig();

            // Covers re-initialization while a long operation registered earlier is still pending:
            // the overlay is restored for it before a refresh is attempted.
            if (__OperationIDs.Count > 0)
            {
                if (__OperationIDs.ContainsValue(OperationIdType.Cleaning) ||
                    __OperationIDs.ContainsValue(OperationIdType.Archiving) ||
                    __OperationIDs.ContainsValue(OperationIdType.Transfer))
                {
                    ProgressPanelVisible = true;
                    // First cannot fail here, because the check above guaranteed at least one
                    // entry that is not Refresh.
                    SetProgressPanel(false, __OperationIDs.Values.First(v => v != OperationIdType.Refresh));
                }
            }
            // Returns without doing anything if a long operation is flagged or a refresh is
            // already pending.
            LoadInformation(false);
        }
        #endregion
        #region Events
        void DatabaseCleanerControl_Load(object sender, EventArgs e)
        {
            if (FileAudit == null) // Designer mode
                return;
            InitializeControl();
        }
        #region Progress Panel
        /// <summary>
        /// Deactivates the form and displays progress panel.
        /// </summary>
        void SetProgressPanel(bool deactivate, OperationIdType idType)
        {
            // The deactivate argument is false when an operation starts and true when it ends, so
            // passing !deactivate shows the overlay at start and removes it at the end.
            if (ProgressPanelVisible)
            {
                MetroHelper.ActivateProgressTransparentPanel(this, !deactivate, MessageTypes[(int)idType]);
                // Disables the whole layout while the transparent overlay is shown and re-enables
                // it when the operation ends.
                tableLayoutConnection.Enabled = deactivate;
    
                if (ScheduleSection.ScheduleType == ObtaTia.Base.TaskScheduler.TriggerType.Weekly)
                    ScheduleSection.WeeklyPanelDisabled = !deactivate; // Because WeeklyPanel is deactivate by default, we need to enabled it again.

                // On completion the flag is reset, so later operations started from the buttons
                // use the ordinary panel.
                if (ProgressPanelVisible && deactivate)
                {
                    ProgressPanelVisible = false;
                    return;
                }
            }
            else
                MetroHelper.ActivateProgressPanel(this, !deactivate, MessageTypes[(int)idType], true);
        }

        /// <summary>
        /// Forces ordinary-panel mode and shows it with the cleaning message; the click handler
        /// runs this through Invoke. The archiving and transfer variants below differ only in the
        /// message chosen.
        /// </summary>
        void btnCleaning()
        {
            ProgressPanelVisible = false;
            SetProgressPanel(false, OperationIdType.Cleaning);
        }

        void btnArchiving()
        {
            ProgressPanelVisible = false;
            SetProgressPanel(false, OperationIdType.Archiving);
        }

        void btnTransfer()
        {
            ProgressPanelVisible = false;
            SetProgressPanel(false, OperationIdType.Transfer);
        }
        #endregion
        #region DbInformation Events
        /// <summary>
        /// Runs on a BackgroundWorker thread and only reads DatabaseInformation from the service;
        /// the completion handler below casts and displays the result.
        /// </summary>
        void GetDatabaseInformationAsync_DoWork(object sender, DoWorkEventArgs e)
        { e.Result = FileAudit.DatabaseInformation; }
        /// <summary>
        /// Clears InformationUpdating only after the data has been shown, so a refresh cannot start
        /// in between.
        /// </summary>
        void GetDatabaseInformationAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowInformation((DatabaseInformation)e.Result);
            InformationUpdating = false;
        }
        /// <summary>
        /// Without skipUpdatingScreen it refuses while a long operation or a refresh is pending,
        /// otherwise flags the refresh and puts loading spinners on the value labels. With
        /// skipUpdatingScreen it skips both the guard and the spinners. In either case the request
        /// is registered as Refresh and its answer arrives in Completed.
        /// </summary>
        void LoadInformation(bool skipUpdatingScreen = false)
        {
            if (!skipUpdatingScreen)
            {
                if (HasContentToRefresh || InformationUpdating)
                    return;
                InformationUpdating = true;
                UpdatingInformation(true);
            }
            // Call the WS to get the information asynchronously
            Guid op = _FileAuditCallBack.RegisterOperation(this);
            __OperationIDs.Add(op, OperationIdType.Refresh);

            FileAudit.GetDatabaseInformationAsync(true, op);
        }
        #endregion
        #region Cleaning Events
        /// <summary>
        /// A modal form collects the cleaning mode and the days to keep. On OK, the flag and the
        /// progress panel are set before the call is registered and started, so the result is
        /// routed to the long-operation branch of Completed.
        /// </summary>
        void buttonCleaning_Click(object sender, EventArgs e)
        {
            try
            {
                var ScheduleFormCleaning = new CleaningOneShotForm();

                if (ScheduleFormCleaning.ShowDialog(this) == DialogResult.OK)
                {
                    HasContentToRefresh = true; Invoke(new Action(btnCleaning));

                    // Subscribe to async Completed event
                    Guid op = this._FileAuditCallBack.RegisterOperation(this);
                    __OperationIDs.Add(op, OperationIdType.Cleaning);

                    // Only exceptions thrown while starting the call reach the catch below; the
                    // outcome of the cleaning itself arrives later in Completed.
                    FileAudit.CleanEventsAsync(ScheduleFormCleaning.OneShotCleanOperation, ScheduleFormCleaning.OneShotDaysToKeep, op);
                }
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }
        #endregion
        #region Managing Database Events
        /// <summary>
        /// After an edit the statistics are reloaded, and the previous connection from the form is
        /// recorded as an archive database, passing false where Completed passes true. The last
        /// step assumes the parent form's parent implements IFileAuditMainForm; otherwise the cast
        /// throws.
        /// </summary>
        void buttonEdit_Click(object sender, EventArgs e)
        {
            var DbForm = new DatabaseForm(DatabaseForm.MngType.Edit, FileAudit, _FileAuditCallBack, null);

            if (DbForm.ShowDialog() == DialogResult.OK)
            {
                LoadInformation(false);

                // Add Archive conn to config
                var archiveConnSettings = new ArchiveDatabaseConnectionSettings(DbForm.OldConnectionString);
                FileAudit.AddArchiveDatabaseConnection(archiveConnSettings, false);

                ((IFileAuditMainForm)ParentForm.ParentForm).ChangedSettingsConfig = true;
            }
        }

        /// <summary>
        /// The old connection from the form is stored under the Guid before the call starts,
        /// because Completed needs it to register the archive database. The call always asks for
        /// ArchiveAll, with the form's DaysToKeep.
        /// </summary>
        void buttonArchiving_Click(object sender, EventArgs e)
        {
            try
            {
                var DbForm = new DatabaseForm(DatabaseForm.MngType.Archive, FileAudit, _FileAuditCallBack, null);

                if (DbForm.ShowDialog(this) == DialogResult.OK)
                {
                    HasContentToRefresh = true; Invoke(new Action(btnArchiving));
                     // Subscribe to async Completed event
                    Guid op = this._FileAuditCallBack.RegisterOperation(this);
                    __OperationIDs.Add(op, OperationIdType.Archiving);

                    _archiveConnStrings.Add(op, DbForm.OldConnectionString);
                    FileAudit.ArchiveDatabaseAsync(DbForm.OldConnectionString, op, DatabaseManager.EventCleanOperation.ArchiveAll, DbForm.DaysToKeep);
                }
            }
            catch (Exception ex) { Global.DisplayException(this, ex); }
        }

        /// <summary>
        /// Moves the data to the form's new connection with DoNothing and 0 days, recording the old
        /// connection under the Guid in the same way as archiving does.
        /// </summary>
        void buttonTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                var DbForm = new DatabaseForm(DatabaseForm.MngType.Transfer, FileAudit, _FileAuditCallBack, null);

                if (DbForm.ShowDialog(this) == DialogResult.OK)
                {
                    HasContentToRefresh = true; Invoke(new Action(btnTransfer));

                    // Subscribe to async Completed event
                    Guid op = this._FileAuditCallBack.RegisterOperation(this);
                    __OperationIDs.Add(op, OperationIdType.Transfer);

                    _archiveConnStrings.Add(op, DbForm.OldConnectionString);
                    FileAudit.MoveDatabaseAsync(DbForm.NewConnectionString, op, DatabaseManager.EventCleanOperation.DoNothing, 0);
                }
            }
            catch (Exception ex) { Global.DisplayException(this, ex); }
        }
        #endregion
        #endregion
        #region Information
        /// <summary>
        /// Runs the handling on the UI thread. A result that is not DatabaseInformation, arriving
        /// while HasContentToRefresh is set, ends a long operation: the overlay is removed, a
        /// refresh is started, an archiving run registers its archive connection, settings are
        /// marked changed and a message is shown. Any other result is a refresh: spinners are
        /// cleared, the data or dashes are shown, and any error text is shown as a warning.
        /// </summary>
        public void Completed(object result, Guid operationId)
        {
            this.Invoke(new Action(() =>
            {
                DatabaseInformation inf = result as DatabaseInformation;
                string error = result as string;
                if (inf == null && HasContentToRefresh)
                {
                    // Cleared before LoadInformation, whose guard would otherwise refuse the
                    // refresh that follows.
                    HasContentToRefresh = false;
                    SetProgressPanel(true, __OperationIDs[operationId]);
                    LoadInformation(false);
                    if (__OperationIDs[operationId] == OperationIdType.Archiving)
                    {
                        var connConfig = new ArchiveDatabaseConnectionSettings(this._archiveConnStrings[operationId]);
                        this.FileAudit.AddArchiveDatabaseConnection(connConfig, true);
                    }
                    ((IFileAuditMainForm)ParentForm.ParentForm).ChangedSettingsConfig = true;

                    // The key is built from the enum name: a failed Transfer reads
                    // Db_Transfer_Failed, then two HTML line breaks and the error text; a success
                    // reads Db_Transfer_Completed.
                    if (!String.IsNullOrWhiteSpace(error)) //Contains error message
                        MetroMessageBox.Show(this, Properties.Resources.ResourceManager.GetString(String.Format("Db_{0}_Failed", this.__OperationIDs[operationId])) + "<br><br>" + error,
                            Global.ApplicationName, MetroMessageBoxButtons.OK,
                            MetroMessageBoxIcon.Error);
                    else
                        MetroMessageBox.Show(this, Properties.Resources.ResourceManager.GetString(String.Format("Db_{0}_Completed",
                           this.__OperationIDs[operationId])), Global.ApplicationName, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Information);
                }
                else
                {
                    if (InformationUpdating)
                        InformationUpdating = false;

                    UpdatingInformation(false);
                    ShowInformation(inf);
                    if (!String.IsNullOrWhiteSpace(error)) //Contains error message
                        MetroMessageBox.Show(this, error,
                            Global.ApplicationName, MetroMessageBoxButtons.OK,
                            MetroMessageBoxIcon.Warning);
                }

                // Removed only after all lookups above. In the refresh branch no lookup is made,
                // so an unknown Guid is simply ignored here.
                __OperationIDs.Remove(operationId);
            }));
        }
        /// <summary>
        /// Wraps the action in a delegate for Control.Invoke, which runs it on the UI thread and
        /// blocks the caller until it finishes; exceptions thrown inside reach the caller.
        /// </summary>
        public void Invoke(Action action)
        {
            base.Invoke((Action)delegate { action.Invoke(); });
        }


        /// <summary>
        /// Provider and connection string come from FileAudit.Options, not from info, so they are
        /// refreshed even when info is null. A null info puts " -- " in four value labels and
        /// leaves the size labels as they were.
        /// </summary>
        void ShowInformation(DatabaseInformation info)
        {
            try
            {
                DatabaseProvider.Text = FileAudit.Options.DatabaseProvider;
                ConnectionString.Text = FileAudit.Options.ConnectionString;

                if (info != null)
                {
                    RecordCount.Text = info.RecordCount.ToString();
                    // The value labels have AllowHtmlString set in InitializeComponent, so these
                    // tags are rendered. The age is cast to int, so 12.7 days shows as 12.
                    FirstEventAge.Text = string.Format(@"<b>{0} {1}</b> <color={2}><i>{3}</i></color>", (int) info.FirstEventAge, Properties.Resources.Days2,
                                                       ColorHelper.TextQuarterary500, info.FirstEvent != DateTime.MinValue ? "(" + info.FirstEvent + ")" : "");
                    // The age is whole calendar days from the last event's date to today, so an
                    // event at any hour three dates ago gives 3. DateTime.MinValue means no event
                    // and shows 0 with no date.
                    LastEventAge.Text = string.Format(@"<b>{0} {1}</b> <color={2}><i>{3}</i></color>", info.LastEvent != DateTime.MinValue ? (DateTime.Now.Date - info.LastEvent.Date).TotalDays : 0, Properties.Resources.Days2,
                                                      ColorHelper.TextQuarterary500, info.LastEvent != DateTime.MinValue ? "(" + info.LastEvent + ")" : "");
                    ShowDatabaseSizes(info);
                    EstimatedDataSize.Text = info.EstimatedDataSizeText;
                }
                else
                {
                    LastEventAge.Text = RecordCount.Text = FirstEventAge.Text = EstimatedDataSize.Text = " -- ";
                }
            }
            catch (Exception ex) { Global.DisplayException(this, ex); }
        }

        /// <summary>
        /// Both size labels are hidden first and shown again only when DatabaseMaxSize is above 0;
        /// a maximum of 0 keeps them hidden.
        /// </summary>
        void ShowDatabaseSizes(DatabaseInformation info)
        {
            labelDatabaseSize.Visible = labelDatabaseSizeValue.Visible = false;
            if (info.DatabaseMaxSize > 0)
            {
                labelDatabaseSize.Visible = labelDatabaseSizeValue.Visible = true;
                labelDatabaseSizeValue.Text = info.DatabaseSizeText;
            }
        }
        #endregion
        #region Schedule
        void ScheduleSection_OnChanged(object sender, EventArgs e)
        {
            try
            {
                SaveScheduleSettings(ScheduledCleaning);
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        /// <summary>
        /// Outside initialization, any change of selection discards the schedules on the service
        /// and locally, so the next save builds a new object of the right type. The switch then
        /// shows the editors each operation needs.
        /// </summary>
        void checkComboConfig1_OnChanged(object sender, EventArgs e)
        {
            if (!initializing)
            {
                panelControlScheduleSection.Visible = false;
                FileAudit.ScheduledCleaning = null;
                FileAudit.ScheduledArchiving = null;
                ScheduledCleaning = null;
            }

            switch (checkComboConfig1.SelectedIndex)
            {
                case 1: //"Remove events older than"
                case 2: //"Remove all events"

                    textEditScheduleDays.Visible = labelDays.Visible = (checkComboConfig1.SelectedIndex == 1);
                    labelScheduleDatabse.Visible = textConnectionString.Visible = false;
                    panelControlScheduleSection.Visible = true;
                    break;

                case 3: //"Archive events older than"
                case 4: //"Archive all events"
                    textEditScheduleDays.Visible = labelDays.Visible = (checkComboConfig1.SelectedIndex == 3);
                    // Changing the text raises textEditScheduleDays_TextChanged, which saves once
                    // before the final save below. Index 4 stores 0 days, which LoadScheduleConfig
                    // reads back as "archive all".
                    TextDays = checkComboConfig1.SelectedIndex == 3 ? 30 : 0;

                    labelScheduleDatabse.Visible = textConnectionString.Visible = true;
                    panelControlScheduleSection.Visible = true;
                    break;

                default: // Zero
                    textEditScheduleDays.Visible = labelDays.Visible = false;
                    labelScheduleDatabse.Visible = textConnectionString.Visible = false;
                    break;
            }

            SaveScheduleSettings(ScheduledCleaning);
        }

        /// <summary>
        /// The save runs even when the wizard is cancelled, in which case it stores the unchanged
        /// values.
        /// </summary>
        void textConnectionString_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DbConnectionWizard();
            SaveScheduleSettings(ScheduledCleaning);
        }

        /// <summary>
        /// Saves on every text change, so each typed digit rewrites the schedule on the service.
        /// </summary>
        void textEditScheduleDays_TextChanged(object sender, EventArgs e)
        {
            SaveScheduleSettings(ScheduledCleaning);
        }

        /// <summary>
        /// On Yes the schedule is dropped from both the service and this control. On No, the combo
        /// is put back to the numeric value of the stored operation, under initializing, so that
        /// change neither clears nor saves; this branch needs ScheduledCleaning to be non-null.
        /// </summary>
        private void RemoveScheduledTaskItem()
        {
            if (MetroMessageBox.Show(Properties.Resources.RemoveCurrentScheduledTask, MetroMessageBoxButtons.YesNo, MetroMessageBoxIcon.Question) == DialogResult.Yes)
            {
                panelControlScheduleSection.Visible = false;

                FileAudit.ScheduledCleaning = null;
                FileAudit.ScheduledArchiving = null;
                ScheduledCleaning = null;
            }
            else
            {
                initializing = true;
                checkComboConfig1.SelectedIndex = (int)ScheduledCleaning.Operation;
                initializing = false;
            }
        }

        void LoadScheduleConfig()
        {
            // Held true for the whole load, including the exception path, so filling the controls
            // triggers no save; it is reset after the catch.
            initializing = true;
            try
            {

                if (FileAudit.ScheduledCleaning == null && FileAudit.ScheduledArchiving == null)
                {
                    panelControlScheduleSection.Visible = false;
                    checkComboConfig1.SelectedIndex = 0;
                }
                else
                {
                    if (FileAudit.ScheduledCleaning != null)
                    {
                        ScheduledCleaning = FileAudit.ScheduledCleaning;
                        checkComboConfig1.SelectedIndex = ScheduledCleaning.Operation == DatabaseManager.EventCleanOperation.RemoveOlderThan ? 1 : 2;
                    }
                    // Checked after cleaning, so when both schedules exist the archiving one
                    // replaces the other and is the one edited.
                    if (FileAudit.ScheduledArchiving != null)
                    {
                        ScheduledCleaning = FileAudit.ScheduledArchiving;
                        // A stored retention of 0 maps to index 4 ("archive all"); any other value
                        // maps to index 3.
                        checkComboConfig1.SelectedIndex = ScheduledCleaning.DaysToKeep != 0 ? 3 : 4;
                        textConnectionString.Text = ((ScheduledArchiving)ScheduledCleaning).ArchiveDbConnectionString;
                        ArchiveDbProvider = ((ScheduledArchiving)ScheduledCleaning).ArchiveDbProvider;
                        ArchiveDbPassword = ((ScheduledArchiving)ScheduledCleaning).ArchiveDbPassword;
                    }

                    // Set after the combo index, so the stored days replace any default a
                    // selection change may have written.
                    TextDays = ScheduledCleaning.DaysToKeep;

                    panelControlScheduleSection.Visible = true;
                    ScheduleSection.LoadSchedule(ScheduledCleaning);
                }

            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
            initializing = false;
        }

        /// <summary>
        /// Does nothing during initialization or when the combo is at 0. Cleaning stores
        /// RemoveOlderThan for index 1 and ClearAllEvents otherwise. Archiving always stores
        /// ArchiveAll, with DaysToKeep (0 for index 4) telling the two cases apart. The casts
        /// require the object passed in to be a ScheduledArchiving; an InvalidCastException is
        /// caught and displayed.
        /// </summary>
        void SaveScheduleSettings(ScheduledCleaning scheduledCleaning)
        {
            try
            {
                if (initializing)
                    return;

                if (DbOperation == DbOperationType.ScheduledCleaning)
                {
                    if (scheduledCleaning == null)
                        scheduledCleaning = new ScheduledCleaning();

                    scheduledCleaning.DaysToKeep = TextDays;
                    scheduledCleaning.Operation = checkComboConfig1.SelectedIndex == 1 ? DatabaseManager.EventCleanOperation.RemoveOlderThan : DatabaseManager.EventCleanOperation.ClearAllEvents;
                    // ScheduleSection writes its trigger settings into the object before it is
                    // handed to the service.
                    ScheduleSection.SaveSchedule(scheduledCleaning);
                    FileAudit.ScheduledCleaning = scheduledCleaning;
                }
                if (DbOperation == DbOperationType.ScheduledArchiving)
                {
                    if (scheduledCleaning == null)
                        scheduledCleaning = new ScheduledArchiving();

                    scheduledCleaning.DaysToKeep = TextDays;
                    scheduledCleaning.Operation = DatabaseManager.EventCleanOperation.ArchiveAll;
                    ((ScheduledArchiving)scheduledCleaning).ArchiveDbProvider = ArchiveDbProvider;
                    ((ScheduledArchiving)scheduledCleaning).ArchiveDbConnectionString = textConnectionString.Text;
                    ((ScheduledArchiving)scheduledCleaning).ArchiveDbPassword = ArchiveDbPassword;
                    ScheduleSection.SaveSchedule(scheduledCleaning);
                    FileAudit.ScheduledArchiving = (ScheduledArchiving)scheduledCleaning;
                }
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }
        #endregion
        #region Utilities
        /// <summary>
        /// Opens the wizard with empty values; cancelling leaves the provider, password and text
        /// unchanged. Each supported provider type maps to its ADO.NET invariant name. An
        /// unsupported type shows a message and returns before the password and connection string
        /// are copied.
        /// </summary>
        void DbConnectionWizard()
        {
            var wizard = new DatabaseWizard();
            if (wizard.Open(string.Empty, string.Empty) != DialogResult.OK)
                return;

            switch (wizard.ProviderType)
            {
                case DatabaseWizard.ProviderTypeEnumeration.Odbc:
                    ArchiveDbProvider = "System.Data.Odbc"; break;

                case DatabaseWizard.ProviderTypeEnumeration.OleDb:
                    ArchiveDbProvider = "System.Data.OleDb"; break;

                case DatabaseWizard.ProviderTypeEnumeration.SqlClient:
                    ArchiveDbProvider = "System.Data.SqlClient"; break;

                case DatabaseWizard.ProviderTypeEnumeration.MySQL:
                    ArchiveDbProvider = "MySql.Data.MySqlClient"; break;

                case DatabaseWizard.ProviderTypeEnumeration.SQLite:
                    ArchiveDbProvider = "System.Data.SQLite"; break;
                default:
                    DevExpress.XtraEditors.XtraMessageBox.Show(global::ObtaTia.DocumentConfigurations.Properties.Resources.DatabaseProviderNotSupported);
                    return;
            }
            ArchiveDbPassword = wizard.Password;
            textConnectionString.Text = wizard.ConnectionString;
        }

        /// <summary>
        /// True puts spinners on all seven value labels; false removes only the spinner images and
        /// leaves the text for ShowInformation to fill.
        /// </summary>
        void UpdatingInformation(bool update)
        {
            SetStringToLabelControl(RecordCount, update);
            SetStringToLabelControl(FirstEventAge, update);
            SetStringToLabelControl(LastEventAge, update);
            SetStringToLabelControl(EstimatedDataSize, update);
            SetStringToLabelControl(labelDatabaseSizeValue, update);
            SetStringToLabelControl(DatabaseProvider, update);
            SetStringToLabelControl(ConnectionString, update);
        }

        /// <summary>
        /// With update true the text is emptied and a loading image is placed left of it; with
        /// false only the image is removed.
        /// </summary>
        void SetStringToLabelControl(DevExpress.XtraEditors.LabelControl label, bool update = true)
        {
            if (update)
            {
                // Set "Loading image" to label and image alignment
                label.Text = "";
                label.ImageOptions.Image = Properties.Resources.Rolling_20;
                label.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
                return;
            }
            label.ImageOptions.Image = null;
        }
        #endregion
    }
}
