/*
 * Shows statistics about one event table (row count, earliest and latest EventTime, and the span
 * in days) and lets the user pick a cleanup operation and a day count that sets a limit date. When
 * a DatabaseSection notification delivers connection settings, placeholder text is shown, the
 * statistics are read on a BackgroundWorker, and the completion handler writes them into the value
 * controls. A read requested while another runs is queued through a flag and started once the
 * current one completes. NotifyDone from an EventCleanerFormBase instead reads synchronously on
 * the calling thread. The static GetEventTableInformation runs the same queries for other callers
 * and returns an EventTableInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.Base;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.DocumentConfigurations.DatabaseManager
{
    [ToolboxItem(false)]
    public class EventCleanerSectionBase : ConfigurationSection
    {
        /// <summary>
        /// Table name formatted into every query; it stays null with the parameterless constructor,
        /// so a read then fails the name check and the fields keep their default values.
        /// </summary>
        private string _databaseName;
        private DatabaseConnectionSettings _databaseConnection;

        /// <summary>
        /// These four are written by GetDatabaseInformation, possibly on the worker thread, and
        /// read only by PopulateInformation after the read has finished.
        /// </summary>
        private int _recordCount;
        private DateTime _beginDate;
        private DateTime _endDate;
        private String _timeInterval;

        private BackgroundWorker _worker;
        /// <summary>
        /// Set when new settings arrive during a read, so that DisplayDatabaseInformation starts
        /// another read instead of showing results from the older connection.
        /// </summary>
        private bool _readAgain;

        private System.ComponentModel.IContainer components;
        private CheckComboConfig cComboConfigurationType;
        private GroupControl groupControlDatabaseInfo;
        private CheckValueConfig cValueConfigurationInterval;
        private CheckValueConfig cValueConfigurationRecordCount;
        private CheckValueConfig cValueConfigurationBeginDate;
        private CheckValueConfig cValueConfigurationEndDate;
        private CheckValueConfig cValueConfigurationSpan;
        private CheckComboConfig cComboConfigurationDays;

        public EventCleanerSectionBase()
        {
            InitializeComponent();

            _worker = new BackgroundWorker();

            // The operation combo is at index 0 after InitializeComponent, so the section starts
            // with IsReady false.
            Initialize();
        }

        /// <param name="databaseName"></param>
        public EventCleanerSectionBase(string databaseName)
            : this()
        {
            // Runs after this(), so the controls and worker already exist when the name is stored.
            _databaseName = databaseName;
        }

        private void DisplayInformation()
        {
            GetDatabaseInformation();

            PopulateInformation();
        }

        /// <summary>
        /// Runs on the worker thread and only fills fields; controls are touched later, in the
        /// completion handler on the UI side.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            GetDatabaseInformation();
        }

        /// <summary>
        /// Get database metadata information
        /// </summary>
        protected virtual void GetDatabaseInformation()
        {
            // A new connection is opened for each read and disposed as soon as the queries finish.
            using (DbConnectionEx cnx = _databaseConnection.GetConnectionEx())
            {
                GetEventTableInfo(cnx, out _recordCount, out _beginDate, out _endDate, out _timeInterval, _databaseName);
            }
        }

        /// <summary>
        /// The outputs are set to defaults first so that a failure at any step leaves a count of
        /// -1, MinValue dates and an empty interval. Every exception is logged as a warning and
        /// swallowed, so callers only see these values.
        /// </summary>
        private static void GetEventTableInfo(DbConnectionEx cnx, out int recordCount, out DateTime beginDate,
            out DateTime endDate, out string timeInterval, string tableName)
        {
            recordCount = -1;
            beginDate = DateTime.MinValue;
            endDate = DateTime.MinValue;
            timeInterval = string.Empty;

            try
            {
                // The name is pasted into the SQL text, so only word characters, dots, brackets,
                // double quotes and backticks are accepted; "dbo.[EventItems]" passes, while a
                // name with a space or semicolon is rejected.
                if (tableName == null || !Regex.IsMatch(tableName, @"^[\w\.\[\]""`]+$"))
                    throw new ArgumentException("Invalid table name");

                // If this query throws, the date queries are skipped and all four outputs keep
                // their defaults.
                recordCount = (int)QueryHelper.GetScalar(cnx, string.Format("SELECT COUNT(*) FROM {0}", tableName));

                object begin = QueryHelper.GetScalar(cnx, string.Format("SELECT MIN(EventTime) FROM {0}", tableName));
                object end = QueryHelper.GetScalar(cnx, string.Format("SELECT MAX(EventTime) FROM {0}", tableName));

                // MIN and MAX on an empty table do not return DateTime values, so the dates stay
                // MinValue and the interval stays empty while the count is 0.
                if ((begin is DateTime) && (end is DateTime))
                {
                    beginDate = (DateTime)begin;
                    endDate = (DateTime)end;

                    // Math.Round rounds to even, so a span of 10.6 days gives "11", but 2.5 days
                    // gives "2", followed by the localized days word.
                    timeInterval = Convert.ToString(Math.Round((endDate - beginDate).TotalDays)) + " " + Resources.Days;
                }
            }
            catch(Exception exception)
            {
                TraceLog.TraceWarning(exception.Message);
            }
        }

        /// <summary>
        /// Static entry point for callers outside this section; a failed read shows up as
        /// RecordCount -1 and MinValue dates.
        /// </summary>
        public static EventTableInfo GetEventTableInformation(DbConnectionEx cnx, string tableName)
        {
            int recordCount;
            DateTime beginDate, endDate;
            string timeInterval;
            GetEventTableInfo(cnx, out recordCount, out beginDate, out endDate, out timeInterval, tableName);

            return new EventTableInfo
            {
                RecordCount = recordCount,
                BeginDate = beginDate,
                EndDate = endDate,
                TimeInterval = timeInterval
            };
        }

        /// <summary>
        /// Receive change notification from configuration controls
        /// </summary>
        /// <param name="SourceItem">Source name of configuration control</param>
        /// <param name="configControl">Reference source of configuration control</param>
        /// <param name="param">Value of configuration control</param>
        public override void ReceiveChangeNotification(string SourceItem, ConfigurationControl configControl, object param)
        {
            // Only a DatabaseSection notification that carries connection settings starts a read;
            // every notification is still passed on to the base class.
            if (SourceItem == "DatabaseSection")
            {
                if (param is DatabaseConnectionSettings)
                {
                    _databaseConnection = (DatabaseConnectionSettings)param;
                    ResetInformation();
                    // The handlers are attached for this run and detached again in
                    // DisplayDatabaseInformation, so each run fires them once. Settings that come
                    // while a read runs are read once it completes.
                    if (_worker.IsBusy)
                    {
                        _readAgain = true;
                    }
                    else
                    {
                        _worker.DoWork += new DoWorkEventHandler(DoWork);
                        _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DisplayDatabaseInformation);
                        _worker.RunWorkerAsync();
                    }
                }
            }

            base.ReceiveChangeNotification(SourceItem, configControl, param);
        }

        //trigger the ChnageIndex to do the refresh
        private void cCBoxConfigurationTrim_OnChanged(object sender, EventArgs e)
        {
            Initialize();
        }

        //Update the days combo state and readiness from the selected operation.
        private void Initialize()
        {
            // Index 0 means no operation, so the section is not ready. Index 1 makes it ready with
            // the days combo enabled, and index 2 makes it ready with the days combo disabled.
            cComboConfigurationDays.Enabled = cComboConfigurationType.SelectedIndex != 2;
            IsReady = (cComboConfigurationType.SelectedIndex > 0);
        }

        private void ComboSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Turns the day count into a limit date; "30" gives the current time minus 30
                // days. Zero or a negative count resets the text to "0" and leaves the limit date
                // unchanged. Non-numeric text throws and is reset to "0" in the catch. This also
                // runs on Load, so the initial "30" fills the limit date.
                if (Convert.ToInt32(cComboConfigurationDays.SelectedText) > 0)
                    cValueConfigurationSpan.TextValue = DateTime.Now.AddDays(-Convert.ToDouble(cComboConfigurationDays.SelectedText)).ToString();
                else cComboConfigurationDays.SelectedText = "0";
            }
            catch
            {
                cComboConfigurationDays.SelectedText = "0";
            }
        }

        /// <summary>
        /// Managed control is initializing, update Database and ConfigManager objects
        /// </summary>
        public override void NotifyStarted()
        {
            cComboConfigurationType.SelectedIndex = 0;
        }

        /// <summary>
        /// Managed control is done, retrieve field information
        /// </summary>
        /// <param name="sender"></param>
        public override void NotifyDone(object sender)
        {
            // Other senders are ignored; for the cleaner form the read blocks the calling thread
            // until the queries finish.
            if (sender is EventCleanerFormBase)
            {
                DisplayInformation();
            }
        }

        public void DisplayDatabaseInformation(object sender, RunWorkerCompletedEventArgs e)
        {
            // Handlers are removed before anything else so that the rerun below attaches exactly
            // one copy of each.
            _worker.DoWork -= DoWork;
            _worker.RunWorkerCompleted -= DisplayDatabaseInformation;

            // The rerun uses the latest _databaseConnection; the placeholder text stays until a
            // run completes with the flag cleared.
            if (_readAgain)
            {
                _readAgain = false;
                _worker.DoWork += new DoWorkEventHandler(DoWork);
                _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DisplayDatabaseInformation);
                _worker.RunWorkerAsync();
                return;
            }

            PopulateInformation();
        }

        /// <summary>
        /// MinValue dates become empty text, while a failed count is shown as "-1".
        /// </summary>
        private void PopulateInformation()
        {
            cValueConfigurationRecordCount.TextValue = _recordCount.ToString();
            cValueConfigurationBeginDate.TextValue = _beginDate == DateTime.MinValue
                ? string.Empty
                : _beginDate.ToString();
            cValueConfigurationEndDate.TextValue = _endDate == DateTime.MinValue
                ? string.Empty
                : _endDate.ToString();
            cValueConfigurationInterval.TextValue = _timeInterval;
        }

        //Set application information to retrieving
        private void ResetInformation()
        {
            cValueConfigurationRecordCount.TextValue = "Retrieving information";
            cValueConfigurationBeginDate.TextValue = "Retrieving information";
            cValueConfigurationEndDate.TextValue = "Retrieving information";
            cValueConfigurationInterval.TextValue = "Retrieving information";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the operation items and most texts come from resources, and both combos
        /// plus Load are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(EventCleanerSectionBase));
            DatabaseConnectionSettings databaseConnectionSettings1 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings2 = new DatabaseConnectionSettings();
            this.cComboConfigurationType = new ObtaTia.ConfigurationItems.CheckComboConfig();
            this.groupControlDatabaseInfo = new DevExpress.XtraEditors.GroupControl();
            this.cValueConfigurationInterval = new ObtaTia.ConfigurationItems.CheckValueConfig();
            this.cValueConfigurationEndDate = new ObtaTia.ConfigurationItems.CheckValueConfig();
            this.cValueConfigurationBeginDate = new ObtaTia.ConfigurationItems.CheckValueConfig();
            this.cValueConfigurationRecordCount = new ObtaTia.ConfigurationItems.CheckValueConfig();
            this.cValueConfigurationSpan = new ObtaTia.ConfigurationItems.CheckValueConfig();
            this.cComboConfigurationDays = new ObtaTia.ConfigurationItems.CheckComboConfig();
            ((System.ComponentModel.ISupportInitialize)(this.cComboConfigurationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDatabaseInfo)).BeginInit();
            this.groupControlDatabaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cComboConfigurationDays)).BeginInit();
            this.SuspendLayout();
            // 
            // cComboConfigurationType
            // 
            resources.ApplyResources(this.cComboConfigurationType, "Operation");
            this.cComboConfigurationType.CheckBox = false;
            this.cComboConfigurationType.Checked = true;
            this.cComboConfigurationType.ComboBox = true;
            this.cComboConfigurationType.ComboBoxItems.AddRange(new object[] {
            resources.GetString("Operation.ComboBoxItems"),
            resources.GetString("Operation.ComboBoxItems1"),
            resources.GetString("Operation.ComboBoxItems2")});
            this.cComboConfigurationType.ComboBoxItemsSorted = false;
            this.cComboConfigurationType.ComboBoxSubstringChar = "\\";
            this.cComboConfigurationType.ComboBoxSubstringItems = false;
            this.cComboConfigurationType.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings1.ConnectionString = null;
            databaseConnectionSettings1.DatabaseProvider = null;
            this.cComboConfigurationType.DatabaseConfiguration = databaseConnectionSettings1;
            this.cComboConfigurationType.DisplayMember = null;
            this.cComboConfigurationType.IdValue = null;
            this.cComboConfigurationType.MaximumSize = new System.Drawing.Size(500, 200);
            this.cComboConfigurationType.Name = "Operation";
            this.cComboConfigurationType.ParentDisplayName = null;
            this.cComboConfigurationType.Query = null;
            this.cComboConfigurationType.ReceiveNotifications = false;
            this.cComboConfigurationType.SelectedIndex = 0;
            this.cComboConfigurationType.SelectedText = "Aucune opération définie";
            this.cComboConfigurationType.SendChangeNotification = null;
            this.cComboConfigurationType.SendNotifications = true;
            this.cComboConfigurationType.TextAboveControl = false;
            this.cComboConfigurationType.TextEditDisabled = true;
            this.cComboConfigurationType.UseInternalValue = false;
            this.cComboConfigurationType.OnChanged += new System.EventHandler(this.cCBoxConfigurationTrim_OnChanged);
            // 
            // groupControlDatabaseInfo
            // 
            resources.ApplyResources(this.groupControlDatabaseInfo, "groupControlDatabaseInfo");
            this.groupControlDatabaseInfo.Controls.Add(this.cValueConfigurationInterval);
            this.groupControlDatabaseInfo.Controls.Add(this.cValueConfigurationEndDate);
            this.groupControlDatabaseInfo.Controls.Add(this.cValueConfigurationBeginDate);
            this.groupControlDatabaseInfo.Controls.Add(this.cValueConfigurationRecordCount);
            this.groupControlDatabaseInfo.Name = "groupControlDatabaseInfo";
            // 
            // cValueConfigurationInterval
            // 
            resources.ApplyResources(this.cValueConfigurationInterval, "Interval");
            this.cValueConfigurationInterval.BrowseButton = false;
            this.cValueConfigurationInterval.CheckBox = false;
            this.cValueConfigurationInterval.Checked = true;
            this.cValueConfigurationInterval.ComboBox = true;
            this.cValueConfigurationInterval.MaximumSize = new System.Drawing.Size(500, 200);
            this.cValueConfigurationInterval.MultiLine = false;
            this.cValueConfigurationInterval.Name = "Interval";
            this.cValueConfigurationInterval.ParentDisplayName = null;
            this.cValueConfigurationInterval.ReceiveNotifications = false;
            this.cValueConfigurationInterval.SendChangeNotification = null;
            this.cValueConfigurationInterval.SendNotifications = false;
            this.cValueConfigurationInterval.TextAboveControl = false;
            this.cValueConfigurationInterval.TextBoxHeight = 20;
            this.cValueConfigurationInterval.TextBoxWidth = 178;
            this.cValueConfigurationInterval.TextValue = "30 days";
            this.cValueConfigurationInterval.TransparentTextBox = false;
            this.cValueConfigurationInterval.UseInternalValue = false;
            this.cValueConfigurationInterval.ValueType = System.TypeCode.String;
            // 
            // cValueConfigurationEndDate
            // 
            resources.ApplyResources(this.cValueConfigurationEndDate, "EndDate");
            this.cValueConfigurationEndDate.BrowseButton = false;
            this.cValueConfigurationEndDate.CheckBox = false;
            this.cValueConfigurationEndDate.Checked = true;
            this.cValueConfigurationEndDate.ComboBox = true;
            this.cValueConfigurationEndDate.MaximumSize = new System.Drawing.Size(500, 200);
            this.cValueConfigurationEndDate.MultiLine = false;
            this.cValueConfigurationEndDate.Name = "EndDate";
            this.cValueConfigurationEndDate.ParentDisplayName = null;
            this.cValueConfigurationEndDate.ReceiveNotifications = false;
            this.cValueConfigurationEndDate.SendChangeNotification = null;
            this.cValueConfigurationEndDate.SendNotifications = false;
            this.cValueConfigurationEndDate.TextAboveControl = false;
            this.cValueConfigurationEndDate.TextBoxHeight = 20;
            this.cValueConfigurationEndDate.TextBoxWidth = 178;
            this.cValueConfigurationEndDate.TextValue = "";
            this.cValueConfigurationEndDate.TransparentTextBox = false;
            this.cValueConfigurationEndDate.UseInternalValue = false;
            this.cValueConfigurationEndDate.ValueType = System.TypeCode.String;
            // 
            // cValueConfigurationBeginDate
            // 
            resources.ApplyResources(this.cValueConfigurationBeginDate, "BeginDate");
            this.cValueConfigurationBeginDate.BrowseButton = false;
            this.cValueConfigurationBeginDate.CheckBox = false;
            this.cValueConfigurationBeginDate.Checked = true;
            this.cValueConfigurationBeginDate.ComboBox = true;
            this.cValueConfigurationBeginDate.MaximumSize = new System.Drawing.Size(500, 200);
            this.cValueConfigurationBeginDate.MultiLine = false;
            this.cValueConfigurationBeginDate.Name = "BeginDate";
            this.cValueConfigurationBeginDate.ParentDisplayName = null;
            this.cValueConfigurationBeginDate.ReceiveNotifications = false;
            this.cValueConfigurationBeginDate.SendChangeNotification = null;
            this.cValueConfigurationBeginDate.SendNotifications = false;
            this.cValueConfigurationBeginDate.TextAboveControl = false;
            this.cValueConfigurationBeginDate.TextBoxHeight = 20;
            this.cValueConfigurationBeginDate.TextBoxWidth = 178;
            this.cValueConfigurationBeginDate.TextValue = "";
            this.cValueConfigurationBeginDate.TransparentTextBox = false;
            this.cValueConfigurationBeginDate.UseInternalValue = false;
            this.cValueConfigurationBeginDate.ValueType = System.TypeCode.String;
            // 
            // cValueConfigurationRecordCount
            // 
            resources.ApplyResources(this.cValueConfigurationRecordCount, "RecordCount");
            this.cValueConfigurationRecordCount.BrowseButton = false;
            this.cValueConfigurationRecordCount.CheckBox = false;
            this.cValueConfigurationRecordCount.Checked = true;
            this.cValueConfigurationRecordCount.ComboBox = true;
            this.cValueConfigurationRecordCount.MaximumSize = new System.Drawing.Size(500, 200);
            this.cValueConfigurationRecordCount.MultiLine = false;
            this.cValueConfigurationRecordCount.Name = "RecordCount";
            this.cValueConfigurationRecordCount.ParentDisplayName = null;
            this.cValueConfigurationRecordCount.ReceiveNotifications = false;
            this.cValueConfigurationRecordCount.SendChangeNotification = null;
            this.cValueConfigurationRecordCount.SendNotifications = false;
            this.cValueConfigurationRecordCount.TextAboveControl = false;
            this.cValueConfigurationRecordCount.TextBoxHeight = 20;
            this.cValueConfigurationRecordCount.TextBoxWidth = 178;
            this.cValueConfigurationRecordCount.TextValue = "";
            this.cValueConfigurationRecordCount.TransparentTextBox = false;
            this.cValueConfigurationRecordCount.UseInternalValue = false;
            this.cValueConfigurationRecordCount.ValueType = System.TypeCode.String;
            // 
            // cValueConfigurationSpan
            // 
            resources.ApplyResources(this.cValueConfigurationSpan, "LimitDate");
            this.cValueConfigurationSpan.BrowseButton = false;
            this.cValueConfigurationSpan.CheckBox = false;
            this.cValueConfigurationSpan.Checked = true;
            this.cValueConfigurationSpan.ComboBox = true;
            this.cValueConfigurationSpan.MaximumSize = new System.Drawing.Size(500, 200);
            this.cValueConfigurationSpan.MultiLine = false;
            this.cValueConfigurationSpan.Name = "LimitDate";
            this.cValueConfigurationSpan.ParentDisplayName = null;
            this.cValueConfigurationSpan.ReceiveNotifications = false;
            this.cValueConfigurationSpan.SendChangeNotification = null;
            this.cValueConfigurationSpan.SendNotifications = false;
            this.cValueConfigurationSpan.TextAboveControl = false;
            this.cValueConfigurationSpan.TextBoxHeight = 20;
            this.cValueConfigurationSpan.TextBoxWidth = 178;
            this.cValueConfigurationSpan.TextValue = "";
            this.cValueConfigurationSpan.TransparentTextBox = false;
            this.cValueConfigurationSpan.UseInternalValue = false;
            this.cValueConfigurationSpan.ValueType = System.TypeCode.String;
            // 
            // cComboConfigurationDays
            // 
            resources.ApplyResources(this.cComboConfigurationDays, "ConfigurationDays");
            this.cComboConfigurationDays.CheckBox = false;
            this.cComboConfigurationDays.Checked = true;
            this.cComboConfigurationDays.ComboBox = false;
            this.cComboConfigurationDays.ComboBoxItemsSorted = false;
            this.cComboConfigurationDays.ComboBoxSubstringChar = "\\";
            this.cComboConfigurationDays.ComboBoxSubstringItems = false;
            this.cComboConfigurationDays.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings2.ConnectionString = null;
            databaseConnectionSettings2.DatabaseProvider = null;
            this.cComboConfigurationDays.DatabaseConfiguration = databaseConnectionSettings2;
            this.cComboConfigurationDays.DisplayMember = null;
            this.cComboConfigurationDays.IdValue = null;
            this.cComboConfigurationDays.MaximumSize = new System.Drawing.Size(500, 200);
            this.cComboConfigurationDays.Name = "ConfigurationDays";
            this.cComboConfigurationDays.ParentDisplayName = null;
            this.cComboConfigurationDays.Query = null;
            this.cComboConfigurationDays.ReceiveNotifications = false;
            this.cComboConfigurationDays.SelectedIndex = -1;
            this.cComboConfigurationDays.SelectedText = "30";
            this.cComboConfigurationDays.SendChangeNotification = null;
            this.cComboConfigurationDays.SendNotifications = false;
            this.cComboConfigurationDays.TextAboveControl = false;
            this.cComboConfigurationDays.TextEditDisabled = false;
            this.cComboConfigurationDays.UseInternalValue = false;
            this.cComboConfigurationDays.OnChanged += new System.EventHandler(this.ComboSelectionChanged);
            // 
            // EventCleanerSectionBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.cComboConfigurationDays);
            this.Controls.Add(this.cValueConfigurationSpan);
            this.Controls.Add(this.groupControlDatabaseInfo);
            this.Controls.Add(this.cComboConfigurationType);
            this.Name = "EventCleanerSectionBase";
            this.ReceiveNotifications = true;
            this.Load += new System.EventHandler(this.ComboSelectionChanged);
            ((System.ComponentModel.ISupportInitialize)(this.cComboConfigurationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDatabaseInfo)).EndInit();
            this.groupControlDatabaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cComboConfigurationDays)).EndInit();
            this.ResumeLayout(false);

        }

    }

    /// <summary>
    /// Information containing data about 'eventitems' database table
    /// </summary>
    public class EventTableInfo
    {
        /// <summary>
        /// MinValue when the table is empty or the read failed.
        /// </summary>
        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// -1 when the read failed.
        /// </summary>
        public int RecordCount { get; set; }

        /// <summary>
        /// Rounded day span followed by the localized days word; empty when the dates are
        /// unavailable.
        /// </summary>
        public string TimeInterval { get; set; }
    }

}
