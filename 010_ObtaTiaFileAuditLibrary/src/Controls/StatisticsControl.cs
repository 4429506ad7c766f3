/*
 * Builds a file-audit statistics dashboard from counts that FileAudit queries through one shared
 * AccessEventFilter. The calendar and the refresh button write the chosen period into that filter.
 * ResetControl and CheckDataAvailability then either show a no-data panel or start a
 * BackgroundWorker. The worker runs the queries off the UI thread and marshals every control
 * update back through Invoke. Per-date evolution rows are cached in _accessEvolution, so switching
 * the day/month/year combo only redraws the chart without querying again. A single _backgroundLock
 * flag makes sure only one worker runs at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.ConfigurationItems;
using System.Threading;
using ObtaTia.DocumentLibrary;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public partial class StatisticsControl : FileAuditConfigurationControl, ISupportDocumentActions
    {
        /// <summary>
        /// Shared, mutable query filter read by every FileAudit call here. The calendar close-up,
        /// the refresh button and UpdateHeadCountText all write to it, so any new query must expect
        /// whatever AccessStatus and AccessTypes were last left set.
        /// </summary>
        private AccessEventFilter _filter;
        private readonly SortedList<string, AuditedPath> dicAuditedPaths = new SortedList<string, AuditedPath>();
        /// <summary>
        /// Chart range used by GetChartDataSet. LoadAccessEvolution sets it and may widen it to the
        /// first or last event date in the cache.
        /// </summary>
        private DateTime _fromDate;
        private DateTime _toDate;

        /// <summary>
        /// Keeps the results of an SQL query of access evolution to speed up calculations
        /// If _accessEvolution is null then we refresh the evolution cache
        /// </summary>
        private DataTable _accessEvolution;

        // to ensure no race conditions
        private bool _backgroundLock;

        /// <summary>
        /// Created only while the no-data state is shown and removed again once events exist;
        /// CheckDataAvailability treats both fields being non-null as "panel already displayed".
        /// </summary>
        private Panel noDataPanel;
        private LabelControl TheLabel;

        /// <summary>
        /// Captions are localized after InitializeComponent, overriding the designer resources; the
        /// top1/top2/top3 captions are placeholders that UpdateHeadCountText replaces with
        /// access-type names.
        /// </summary>
        public StatisticsControl(IFileAudit fileAudit) : base(fileAudit)
        {
            InitializeComponent();
            labelAccessEvolution.Text = Resources.Stat_AccessEvo;
            labelAccessesCountText.Text = Resources.Stat_AccessesCount;
            labelAuditedPathsCountText.Text = Resources.Stat_AuditedPathsCount;
            labelUsersCountText.Text = Resources.Stat_UsersCount;
            labelFailedAttemptsText.Text = Resources.Stat_FailedAttempts;
            labelTotalFailedText.Text = Resources.Stat_TotalFailed;
            labelFailedReadingText.Text = Resources.Stat_FailedReading;
            labelFailedWritingText.Text = Resources.Stat_FailedWriting;
            labelFailedDeletionText.Text = Resources.Stat_FailedDeletion;
            labelAccessTypeBreakdownText.Text = Resources.Stat_Top3AccessType;
            labelAccessType1Text.Text = "top1";
            labelAccessType2Text.Text = "top2";
            labelAccessType3Text.Text = "top3";
            topAccessFilesLabel.Text = Resources.TopAccessedFiles;
            topUsersLabel.Text = Resources.TopUsers;
            topSourcesLabel.Text = Resources.TopSources;

            // The three items must stay in the same order as AccessEvolutionModeEnum, because the
            // selected index is cast straight to that enum when the chart is built.
            accessEvolutionCombo.Properties.Items.Clear();
            accessEvolutionCombo.Properties.Items.AddRange(new object[] { Resources.Stat_ByDays, Resources.Stat_ByMonth, Resources.Stat_ByYear });
            accessEvolutionCombo.SelectedIndex = (int)AccessEvolutionModeEnum.Days;

            // Avoid "Magic values" for stats form
            AccessEventFilter newFilter = new AccessEventFilter
            {
                PathFilters = new List<AuditedPath>(),
                BeginMode = !metroCalendarStats.BeginModeSelected,
                EndMode = !metroCalendarStats.EndModeSelected,
                FromDaysFromToday = 30,
                AccessTypes = AccessTypeFilter.All,
                AccessStatus = AccessStatus.All,
                ObjectType = FileSystemObjectTypeFilter.All
            };

            // The filter starts with all types, all statuses and all object types; its mode flags
            // are the inverse of the calendar's *ModeSelected flags, the same mapping the refresh
            // and close-up handlers use.
            _filter = newFilter;
        }

        /// <summary>
        /// Called on load and presumably by the host when the page is shown again: path filters are
        /// dropped, the display is reset and the cache cleared, and a load starts only if the
        /// current filter returns events.
        /// </summary>
        public override void InitializeControl()
        {
            if (_filter != null)
            {
                _filter.PathFilters.Clear();
            }

            ResetControl();

            if (CheckDataAvailability(Resources.NoAvailableData))
            {
                // The popup object only carries the UI thread's culture LCID, so the worker thread
                // can adopt the same UI culture.
                NoDataPopup noDataPopup = new NoDataPopup();
                noDataPopup.CurrentCulture = Thread.CurrentThread.CurrentUICulture.LCID;

                DisplayStatsWithProgressBar(noDataPopup);
            }
        }

        /// <summary>
        /// Skips loading when no FileAudit was supplied, since every query goes through it.
        /// </summary>
        private void control_Load(object sender, EventArgs e)
        {
            if (FileAudit != null)
            {
                InitializeControl();
            }
        }

        /// <summary>
        /// Copies the calendar selection into the filter, including the Ex modes: an explicit begin
        /// date maps to EventFrom and "no begin date" maps to FirstEvent, which later makes
        /// LoadAccessEvolution take the earliest event date. The end side works the same way with
        /// EventTo and LastEvent. An invalid selection reopens the calendar instead of querying.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (metroCalendarStats.IsValidSelection)
            {
                _filter.BeginMode = !metroCalendarStats.BeginModeSelected;
                _filter.BeginModeEx = _filter.BeginMode ? global::ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode.EventFrom : global::ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode.FirstEvent;
                _filter.FromDateTime = metroCalendarStats.BeginDateTime;
                _filter.EndMode = !metroCalendarStats.EndModeSelected;
                _filter.EndModeEx = _filter.EndMode ? global::ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode.EventTo : global::ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode.LastEvent;
                _filter.ToDateTime = metroCalendarStats.EndDateTime;

                try
                {
                    ResetControl();

                    if (CheckDataAvailability(DocumentLibrary.Properties.Resources.NoData))
                    {
                        NoDataPopup noDataPopup = new NoDataPopup();
                        noDataPopup.CurrentCulture = Thread.CurrentThread.CurrentUICulture.LCID;

                        DisplayStatsWithProgressBar(noDataPopup);
                    }
                }
                catch (Exception ex)
                {
                    Global.DisplayException(this, ex);
                }
            }
            else
            {
                metroCalendarStats.ShowPopup();
            }
        }

        /// <summary>
        /// Redraws only the chart from the cached evolution table. A null cache means the last load
        /// was reset or found no data, so there is nothing to regroup and no query is made.
        /// </summary>
        private void accessEvolutionCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (metroCalendarStats.IsValidSelection)
            {
                try
                {
                    // Clear charts
                    chartControlEvolutionOfAccess.Series.Clear();

                    // If there is data in the control, update the chart using the cached data
                    // If not, then there is no data - no update needed
                    if (_accessEvolution != null)
                    {
                        DisplayStatsWithProgressBarOnlyEvolution();
                    }
                }
                catch (Exception ex)
                {
                    Global.DisplayException(this, ex);
                }
            }
            else
            {
                metroCalendarStats.ShowPopup();
            }
        }

        /// <summary>
        /// Fills a top-five table with the given controls, using each dictionary key as the row
        /// index. Keys 0–4 get fixed colours by rank. The origin string picks the click handler:
        /// "file" opens the viewer filtered by path, "user" by account, and any other value or
        /// isClickEvent false leaves the entries without a click handler.
        /// </summary>
        private void CreateBreakdownContentPanel(TableLayoutPanel tableLayoutPanel, SortedDictionary<int, TopFiveElementControl> dicTop5Elements, bool isClickEvent = false, string origin = null)
        {
            // Clearing first lets repeated refreshes replace the previous entries instead of
            // stacking new ones under them.
            tableLayoutPanel.Controls.Clear();
            foreach (KeyValuePair<int, TopFiveElementControl> item in dicTop5Elements)
            {
                if (item.Key <= 5)
                {
                    switch (item.Key)
                    {
                        case 0:
                            item.Value.PanelColor = ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
                            break;
                        case 1:
                            item.Value.PanelColor = ColorTranslator.FromHtml(ColorHelper.UtilityBlue500);
                            break;
                        case 2:
                            item.Value.PanelColor = ColorTranslator.FromHtml(ColorHelper.UtilityGray600);
                            break;
                        case 3:
                        case 4:
                            item.Value.PanelColor = ColorTranslator.FromHtml(ColorHelper.UtilityGray800);
                            break;
                    }

                    tableLayoutPanel.Controls.Add(item.Value, 0, item.Key);
                    item.Value.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);

                    if (isClickEvent && !string.IsNullOrWhiteSpace(origin))
                    {
                        switch (origin)
                        {
                            case "user":
                                item.Value.SetClickEvent(ClickUserProcess);
                                break;
                            case "file":
                                item.Value.SetClickEvent(ClickFileProcess);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the shared view section to a path filter built from the "computer" and "fullPath"
        /// extra data stored by UpdateTopFiveElements, clears the user account so only the path
        /// applies, then opens the file access viewer page.
        /// </summary>
        private void ClickFileProcess(object sender, EventArgs e)
        {
            TopFiveElementControl control = (sender as TopFiveElementControl);
            ObtaTia.FileAuditLibrary.ConfigurationSections.ConfigurationViewSection.UserAccount = String.Empty;
            FileAuditLibrary.ConfigurationSections.ConfigurationViewSection.PathFilter = new AuditedPath(control.GetExtraData("computer"), control.GetExtraData("fullPath"), null);
            FileAuditLibrary.ConfigurationSections.ConfigurationViewSection.ReportNameForm = "FileAccessViewerForm";
            FileAuditMetroHelper.ActivatePage("DashboardControl_" + FileAuditLibrary.ConfigurationSections.ConfigurationViewSection.ReportNameForm,
                String.Format("{0} {1}", Resources.File, control.File));
        }

        /// <summary>
        /// Mirror of ClickFileProcess: clears the path filter and filters by the account shown in
        /// the entry's File text, then opens the same viewer page.
        /// </summary>
        private void ClickUserProcess(object sender, EventArgs e)
        {
            TopFiveElementControl control = (sender as TopFiveElementControl);
            ObtaTia.FileAuditLibrary.ConfigurationSections.ConfigurationViewSection.PathFilter = null;
            FileAuditLibrary.ConfigurationSections.ConfigurationViewSection.UserAccount = control.File;
            FileAuditLibrary.ConfigurationSections.ConfigurationViewSection.ReportNameForm = "FileAccessViewerForm";
            FileAuditMetroHelper.ActivatePage("DashboardControl_" + FileAuditLibrary.ConfigurationSections.ConfigurationViewSection.ReportNameForm,
                String.Format("{0} {1}", Resources.User, FileAuditLibrary.ConfigurationSections.ConfigurationViewSection.UserAccount));
        }

        /// <summary>
        /// Runs UpdateCommonControls on a BackgroundWorker. If a worker is already running, the
        /// request is simply dropped rather than queued. The lock is cleared in RunWorkerCompleted,
        /// which runs on the UI thread when the worker is started from it, and errors thrown inside
        /// DoWork surface there as workerCompletedArgs.Error.
        /// </summary>
        private void DisplayStatsWithProgressBar(NoDataPopup noDataPopup)
        {
            if (!_backgroundLock)
            {
                _backgroundLock = true;

                BackgroundWorker worker = new BackgroundWorker();

                worker.DoWork += new DoWorkEventHandler((o, e) =>
                {
                    // Notice: to specify UI culture for a thread you must use Thread.CurrentThread.CurrentUICulture, not Thread.CurrentThread.CurrentCulture
                    // (it is NOT a typo)

                    NoDataPopup p = (NoDataPopup)e.Argument;
                    // Gives the worker thread the caller's UI culture, so resource lookups made
                    // from this thread use the same language as the UI.
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(p.CurrentCulture);

                    UpdateCommonControls();
                });

                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((o, workerCompletedArgs) =>
                {
                    _backgroundLock = false;

                    if (workerCompletedArgs.Error != null)
                    {
                        Global.DisplayException(this, workerCompletedArgs.Error);
                    }
                });

                worker.RunWorkerAsync(noDataPopup);
            }
        }

        /// <summary>
        /// Lighter path used by the combo: the worker thread only marshals three UI calls,
        /// disabling the inputs and showing a progress panel over the chart area, redrawing from
        /// cache, and re-enabling in finally so an exception cannot leave the inputs disabled.
        /// </summary>
        private void DisplayStatsWithProgressBarOnlyEvolution()
        {
            if (!_backgroundLock)
            {
                _backgroundLock = true;

                BackgroundWorker worker = new BackgroundWorker();

                worker.DoWork += new DoWorkEventHandler((o, e) =>
                {
                    Invoke(new Action(DisplayStartProcess));
                    try
                    {
                        Invoke(new Action(UpdateChartEvolutionOfAccess));
                    }
                    finally
                    {
                        Invoke(new Action(DisplayEndProcess));
                    }
                });
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((o, workerCompletedArgs) =>
                {
                    _backgroundLock = false;

                    if (workerCompletedArgs.Error != null)
                    {
                        Global.DisplayException(this, workerCompletedArgs.Error);
                    }
                });

                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The cast to Delegate makes the call bind to Control.Invoke; without it, overload
        /// resolution would pick this method again and recurse forever. Control.Invoke blocks until
        /// the UI thread has run the action.
        /// </summary>
        public void Invoke(Action action)
        {
            this.Invoke((Delegate)action);
        }

        /// <summary>
        /// Check if we have data to display
        /// If there is no data, we display a message
        /// </summary>
        /// <returns></returns>
        private bool CheckDataAvailability(string message)
        {
            // Returns true only when the filter yields at least one event. On zero events it shows
            // the no-data panel, built once and reused on later calls, hides the evolution caption
            // and combo, and returns false. An exception is shown to the user and also returns
            // false.
            try
            {
                // When the connection string is empty no count is queried, so eventCount stays 0
                // and the no-data panel is shown.
                int eventCount = 0;

                // StatisticsControl is not considering database connection settings
                if (!String.IsNullOrEmpty(FileAudit.SyncDatabaseConnectionSettings.DatabaseConnectionSettings.ConnectionString))
                {
                    eventCount = FileAudit.GetEventCount(_filter);
                }

                if (eventCount == 0)
                {
                    if (noDataPanel != null && TheLabel != null)
                    {
                        return false;
                    }

                    noDataPanel = new System.Windows.Forms.Panel();
                    this.splitContainerMain.Panel2.Controls.Add(this.noDataPanel);
                    noDataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                    // Brought to the front so the panel covers the statistics split container in
                    // the same Panel2.
                    noDataPanel.BringToFront();
                    TheLabel = new DevExpress.XtraEditors.LabelControl();
                    noDataPanel.Controls.Add(this.TheLabel);

                    TheLabel.Appearance.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                    TheLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    TheLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    TheLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                    TheLabel.ImageOptions.Image = Resources.NoDataLogo;
                    TheLabel.ImageOptions.Alignment = ContentAlignment.MiddleCenter;
                    TheLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
                    TheLabel.AutoSizeMode = LabelAutoSizeMode.None;
                    TheLabel.Dock = DockStyle.Fill;
                    TheLabel.AllowHtmlString = true;

                    TheLabel.Text = "<br><br><size=+4><color=" + ColorHelper.TextPrimary900 + "><b>" + message + "</b></color></size>" + "<br>" +
                         "<size=+1><color=" + ColorHelper.TextQuarterary500 + ">" + Resources.NoDataDescription + "</color></size>";

                    this.labelAccessEvolution.Visible = false;
                    this.accessEvolutionCombo.Visible = false;
                    return false;
                }
                else
                {
                    // Data is back, so the no-data panel and label are removed and the evolution
                    // controls become visible again; the null checks make this a no-op when the
                    // panel was never shown.
                    if (noDataPanel != null && TheLabel != null)
                    {
                        noDataPanel.Controls.Remove(TheLabel);
                        TheLabel = null;
                        this.splitContainerMain.Panel2.Controls.Remove(noDataPanel);
                        noDataPanel = null;
                        this.labelAccessEvolution.Visible = true;
                        this.accessEvolutionCombo.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the access-type name, count and percentage for the 1-based rank idx in
        /// stats.Rows, or ("", 0, 0) when fewer than idx rows exist; the empty name is what makes
        /// UpdateHeadCountText blank that rank. Example: EventCount 250 of totalCount 1000 gives
        /// 250*100/1000 = 25.0.
        /// </summary>
        private System.Tuple<string, int, double> GetDisplayUIValues(DataTable stats, int idx, double totalCount)
        {
            DataRow row = stats.Rows.Count >= idx ? stats.Rows[idx - 1] : null;

            if (row == null)
            {
                return new System.Tuple<string, int, double>("", 0, 0);
            }

            // AccessId is mapped to a display name through Access.AccessTypeIds; EventCount is
            // converted to double before the division so the percentage keeps its fraction before
            // rounding to one decimal.
            return new System.Tuple<string, int, double>(
                ObtaTia.FileAccessLibrary.Access.AccessTypeIds[Convert.ToInt32(row["AccessId"])],
                Convert.ToInt32(row["EventCount"]),
                Math.Round(Convert.ToDouble(row["EventCount"]) * 100 / totalCount, 1));
        }

        /// <summary>
        /// Runs on the worker thread: all counts are queried first, then every label is set in one
        /// Invoke. The filter is changed step by step, so the order matters.
        /// </summary>
        private void UpdateHeadCountText()
        {
            // Callers only get here after CheckDataAvailability found events, so totalCount is
            // normally non-zero for the percentage divisions below.
            double totalCount = FileAudit.GetEventCount(_filter);
            var auditedPathsCount = FileAudit.GetValuesCountEx(_filter, new[] { "Computer", "FileName" });
            var usersCount = FileAudit.GetValuesCountEx(_filter, new[] { "DomainName", "UserAccount" });

            // Refused stays set for the next three counts, so the read, write and delete figures
            // are refused attempts only, not all accesses of those types.
            _filter.AccessStatus = AccessStatus.Refused;

            var totalFailedCount = FileAudit.GetEventCount(_filter);
            // Example: 37 refused of 1200 total gives 3700/1200 = 3.083..., rounded to 3.1.
            var percentFailed = Math.Round(((totalFailedCount * 100d) / totalCount), 1);

            _filter.AccessTypes = AccessTypeFilter.Read;

            var failedReadingCount = FileAudit.GetEventCount(_filter);

            _filter.AccessTypes = AccessTypeFilter.Write;

            var failedUpdatingCount = FileAudit.GetEventCount(_filter);

            _filter.AccessTypes = AccessTypeFilter.Delete;

            var failedDeletionCount = FileAudit.GetEventCount(_filter);

            // Restores the filter to all statuses and types before the access-type breakdown and
            // UpdateTopFiveElements reuse it; skipping this would limit them to refused deletions.
            _filter.AccessStatus = AccessStatus.All;
            _filter.AccessTypes = AccessTypeFilter.All;

            // handle the top count
            DataSet dataSetEvents = FileAudit.GetStatistics(_filter, "AccessId", -1);

            // The sort is applied to the table's DefaultView; GetDisplayUIValues indexes
            // stats.Rows.
            DataTable sortedStats = dataSetEvents.Tables[0];
            sortedStats.DefaultView.Sort = "EventCount DESC";

            var top1Element = GetDisplayUIValues(sortedStats, 1, totalCount);
            var top2Element = GetDisplayUIValues(sortedStats, 2, totalCount);
            var top3Element = GetDisplayUIValues(sortedStats, 3, totalCount);

            // All label writes happen in one marshalled call because the values were computed on
            // the worker thread.
            Invoke(new Action(() =>
            {
                string labelStatsItemFormat = "<size=+1><color=" + ColorHelper.TextPrimary900 + "><b>{0}</b></color></size>";
                string labelStatsPercentageFormat = "<size=+1><color=" + ColorHelper.UtilityBlue400 + "><b>{0}%</b></color></size>";

                labelAccessesCount.Text = String.Format(labelStatsItemFormat, totalCount.ToString(System.Globalization.CultureInfo.CurrentCulture));
                labelAuditedPathsCount.Text = String.Format(labelStatsItemFormat, auditedPathsCount.ToString(System.Globalization.CultureInfo.CurrentCulture));
                labelUsersCount.Text = String.Format(labelStatsItemFormat, usersCount.ToString(System.Globalization.CultureInfo.CurrentCulture));
                labelTotalFailed.Text = String.Format(labelStatsItemFormat, totalFailedCount.ToString(System.Globalization.CultureInfo.CurrentCulture));
                labelTotalFailedPercent.Text = String.Format(labelStatsPercentageFormat, percentFailed);
                labelFailedReading.Text = String.Format(labelStatsItemFormat, failedReadingCount.ToString(System.Globalization.CultureInfo.CurrentCulture));
                labelFailedWriting.Text = String.Format(labelStatsItemFormat, failedUpdatingCount.ToString(System.Globalization.CultureInfo.CurrentCulture));
                labelFailedDeletion.Text = String.Format(labelStatsItemFormat, failedDeletionCount.ToString(System.Globalization.CultureInfo.CurrentCulture));

                labelAccessType1Text.Text = top1Element.Item1;
                // An empty name means the rank had no row, so its count and percentage labels are
                // blanked instead of showing 0.
                labelAccessType1.Text = String.IsNullOrWhiteSpace(top1Element.Item1) ? "" : String.Format(labelStatsItemFormat, top1Element.Item2.ToString(System.Globalization.CultureInfo.CurrentCulture));
                labelAccessType1Percent.Text = String.IsNullOrWhiteSpace(top1Element.Item1) ? "" : String.Format(labelStatsPercentageFormat, top1Element.Item3);
                labelAccessType2Text.Text = top2Element.Item1;
                labelAccessType2.Text = String.IsNullOrWhiteSpace(top2Element.Item1) ? "" : String.Format(labelStatsItemFormat, top2Element.Item2.ToString(System.Globalization.CultureInfo.CurrentCulture));
                labelAccessType2Percent.Text = String.IsNullOrWhiteSpace(top2Element.Item1) ? "" : String.Format(labelStatsPercentageFormat, top2Element.Item3);
                labelAccessType3Text.Text = top3Element.Item1;
                labelAccessType3.Text = String.IsNullOrWhiteSpace(top3Element.Item1) ? "" : String.Format(labelStatsItemFormat, top3Element.Item2.ToString(System.Globalization.CultureInfo.CurrentCulture));
                labelAccessType3Percent.Text = String.IsNullOrWhiteSpace(top3Element.Item1) ? "" : String.Format(labelStatsPercentageFormat, top3Element.Item3);
            }));
        }

        /// <summary>
        /// Update all statistics controls and the chart
        /// </summary>
        private void UpdateCommonControls()
        {
            // The progress panel is shown on the UI thread before any query and hidden in finally,
            // so a failing query still removes it. The evolution cache is loaded before the chart
            // is drawn because the chart reads it and the date range that LoadAccessEvolution
            // sets.
            Invoke(new Action(BeginUpdateProcess));
            try
            {
                // Runs on the worker thread, so the evolution query does not block the UI; only
                // the chart drawing is marshalled.
                LoadAccessEvolution();
                Invoke(new Action(UpdateChartEvolutionOfAccess));
                UpdateHeadCountText();
                UpdateTopFiveElements();
            }
            finally
            {
                Invoke(new Action(EndUpdateProcess));
            }
        }

        /// <summary>
        /// Covers the whole control with a progress panel during a full load.
        /// </summary>
        private void BeginUpdateProcess()
        {
            MetroHelper.ActivateProgressPanel(this, true, "", true);
        }

        private void EndUpdateProcess()
        {
            MetroHelper.ActivateProgressPanel(this, false, "", false);
        }

        /// <summary>
        /// Disables every control that could start another load or redraw while the chart is
        /// rebuilt, and covers only the chart panel.
        /// </summary>
        private void DisplayStartProcess()
        {
            metroCalendarStats.Enabled = false;
            buttonRefresh.Enabled = false;
            accessEvolutionCombo.Enabled = false;
            MetroHelper.ActivateProgressPanel(rightSplitContainer.Panel1, true, "", true);
        }

        private void DisplayEndProcess()
        {
            MetroHelper.ActivateProgressPanel(rightSplitContainer.Panel1, false, "", false);
            metroCalendarStats.Enabled = true;
            buttonRefresh.Enabled = true;
            accessEvolutionCombo.Enabled = true;
        }

        /// <summary>
        /// Merges the top five source statistics into one row per display source. The source is the
        /// process name if present, else the client name, else the client address, with a null
        /// result turned into an empty string. Rows that resolve to the same source have their
        /// counts added, so the result can hold fewer than five rows.
        /// </summary>
        private DataTable GetProcessTable()
        {
            var stats = FileAudit.GetStatistics(_filter, "ClientAddress, Process, ClientName", 5).Tables[0];
            var result = new DataTable();
            result.Columns.Add("EventCount", typeof(long));
            result.Columns.Add("Source", typeof(string));
            result.PrimaryKey = new[] { result.Columns[1] };

            foreach (DataRow row in stats.Rows)
            {
                // Column 0 holds the event count and columns 1–3 follow the grouping list
                // "ClientAddress, Process, ClientName".
                string ip = row[1] as string;
                string process = row[2] as string;
                string computerName = row[3] as string;

                string source = string.IsNullOrEmpty(process) ? string.IsNullOrEmpty(computerName) ? ip : computerName : process;

                if (source == null) source = string.Empty;

                // Single quotes are doubled so a source containing an apostrophe does not break
                // the DataTable.Select filter expression.
                var existingRow = result.Select(String.Format("Source='{0}'", source.Replace("'", "''")));
                if (existingRow == null || existingRow.Length == 0)
                    result.Rows.Add(row[0], source);
                else
                {
                    var r = existingRow[0];
                    // The incoming count may be long or int depending on the provider, so it is
                    // unboxed to its actual type before adding. Example: two "explorer.exe" rows
                    // with 10 and 4 become one row with 14.
                    r[0] = (long)r[0] + (row[0] is long ? (long)row[0] : (int)row[0]);
                }
            }
            return result;
        }

        /// <summary>
        /// Starts from the filter's dates and queries the per-date evolution only when the cache is
        /// null, which ResetControl ensures before every full load. In FirstEvent or LastEvent mode
        /// the range is widened or narrowed to the earliest or latest EventDate actually returned.
        /// </summary>
        private void LoadAccessEvolution()
        {
            _fromDate = _filter.FromDateTime;
            _toDate = _filter.ToDateTime;

            if (_accessEvolution == null)
            {
                // FileAudit.FlushToDatabase is called before the evolution query is read.
                FileAudit.FlushToDatabase();
                _accessEvolution = FileAudit.GetAccessEvolution(_filter).Tables[0];

                if (_filter.BeginModeEx == global::ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode.FirstEvent)
                {
                    // DataTable.Compute returns the min or max over the EventDate column.
                    _fromDate = (DateTime)_accessEvolution.Compute("min([EventDate])", "");
                }

                if (_filter.EndModeEx == global::ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode.LastEvent)
                {
                    _toDate = (DateTime)_accessEvolution.Compute("max([EventDate])", "");
                }
            }
        }

        /// <summary>
        /// Rebuilds the single bar series from GetChartDataSet for the mode chosen in the combo and
        /// sets the axis unit and label pattern to match. It must run on the UI thread, which is
        /// why every caller goes through Invoke.
        /// </summary>
        private void UpdateChartEvolutionOfAccess()
        {
            chartControlEvolutionOfAccess.Series.Clear();

            var dataSet = GetChartDataSet((AccessEvolutionModeEnum)accessEvolutionCombo.SelectedIndex);

            var serie = new DevExpress.XtraCharts.Series("theSerie", ViewType.Bar);

            serie.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;

            SideBySideBarSeriesView seriesView = serie.View as
                DevExpress.XtraCharts.SideBySideBarSeriesView;
            seriesView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;

            serie.View.Color = ColorTranslator.FromHtml(ColorHelper.UtilityBlue500);

            foreach (DataRow dataSetRow in dataSet.Tables[0].Rows)
            {
                // Column 0 is the bucket date used as the argument and column 1 is the access
                // count used as the value.
                serie.Points.Add(new SeriesPoint(dataSetRow[0], dataSetRow[1]));
            }

            chartControlEvolutionOfAccess.Series.Add(serie);

            XYDiagram xyDiagram = chartControlEvolutionOfAccess.Diagram as XYDiagram;
            System.Globalization.CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;

            switch ((AccessEvolutionModeEnum)accessEvolutionCombo.SelectedIndex)
            {
                case AccessEvolutionModeEnum.Days:
                    // "{A:yyyy/MM/dd}"

                    xyDiagram.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Day;
                    // Removes the year and its separator from the culture's short date pattern.
                    // Example: "MM/dd/yyyy" with "/" becomes "MM/dd", so the pattern is
                    // "{A:MM/dd}".
                    xyDiagram.AxisX.Label.TextPattern = String.Format("{{A:{0}}}", cultureInfo.DateTimeFormat.ShortDatePattern
                        .Replace(cultureInfo.DateTimeFormat.DateSeparator + "yyyy", "")
                        .Replace("yyyy" + cultureInfo.DateTimeFormat.DateSeparator, ""));

                    break;
                case AccessEvolutionModeEnum.Month:
                    // "{A:yyyy/MM}"

                    xyDiagram.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Month;

                    // The number of 'd' characters is counted so the same day token is removed
                    // whether the culture writes "d" or "dd". Example: "dd/MM/yyyy" gives "dd",
                    // and removing "dd/" leaves "MM/yyyy".
                    int dayCount = cultureInfo.DateTimeFormat.ShortDatePattern.Count(c => c == 'd');

                    string dayPattern = "";
                    for (int counter = 0; counter < dayCount; ++counter)
                    {
                        dayPattern += "d";
                    }

                    xyDiagram.AxisX.Label.TextPattern = String.Format("{{A:{0}}}", cultureInfo.DateTimeFormat.ShortDatePattern
                        .Replace(cultureInfo.DateTimeFormat.DateSeparator + dayPattern, "")
                        .Replace(dayPattern + cultureInfo.DateTimeFormat.DateSeparator, ""));

                    break;
                case AccessEvolutionModeEnum.Year:
                    // "{A:yyyy}"
                    xyDiagram.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Year;
                    xyDiagram.AxisX.Label.TextPattern = "{A:yyyy}";

                    break;
            }
        }

        /// <summary>
        /// Value labels, whose names do not contain "Text", are set to "--" while "...Text" caption
        /// labels keep their text. Renaming a label can therefore change whether it is reset.
        /// Clearing the cache forces the next LoadAccessEvolution to query again.
        /// </summary>
        private void ResetControl()
        {
            foreach (LabelControl ctrl in MetroHelper.GetAllControls(tableLayoutStats, typeof(LabelControl)))
            {
                if (!ctrl.Name.Contains("Text"))
                {
                    ctrl.Text = "<size=+1><color=" + ColorHelper.TextPrimary900 + "><b>--</b></color></size>";
                    // Refresh repaints immediately, so the placeholders show before the load
                    // starts.
                    ctrl.Refresh();
                }
            }

            _accessEvolution = null;

            chartControlEvolutionOfAccess.Series.Clear();
        }

        /// <summary>
        /// Turns the cached per-date rows into one chart row per day, month or year between
        /// _fromDate and _toDate. Buckets with no events get 0, so the chart has no gaps.
        /// </summary>
        private DataSet GetChartDataSet(AccessEvolutionModeEnum accessMode = AccessEvolutionModeEnum.Days)
        {
            var dataSet = new DataSet();
            var resultStat = new DataTable("ResultStat");
            resultStat.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("TheDay", typeof (DateTime)),
                new DataColumn("NbAccesses", typeof (Int32))
            });
            dataSet.Tables.Add(resultStat);

            switch (accessMode)
            {
                // We need to use the .Date comparison operator, since the EventDate property in the access event
                // will always have a time value, based on the moment the access happened
                case AccessEvolutionModeEnum.Days:
                    // The loop keeps _fromDate's time of day and stops after the day following
                    // _toDate. Example: from Jan 1 10:00 to Jan 3 gives Jan 1, 2 and 3 (Jan 4
                    // 10:00 is past Jan 4 00:00). From Jan 1 at midnight, Jan 4 is included as a
                    // zero bar.
                    DateTime FinalDate = _toDate.Date.AddDays(1);

                    for (DateTime currentDate = _fromDate; currentDate <= FinalDate; currentDate = currentDate.AddDays(1))
                    {
                        var newRow = resultStat.NewRow();
                        newRow["TheDay"] = currentDate.Date;
                        // Takes the EventCount of the first cache row on that calendar day;
                        // FirstOrDefault yields 0 when there is none.
                        newRow["NbAccesses"] = _accessEvolution.AsEnumerable().Where(row => row.Field<DateTime>("EventDate").Date == currentDate.Date).Select(row => Convert.ToInt32(row["EventCount"])).FirstOrDefault();
                        resultStat.Rows.Add(newRow);
                    }

                    break;
                case AccessEvolutionModeEnum.Month:
                    // Month distance between the two dates. Example: 15 Nov 2024 to 10 Feb 2025
                    // gives 12*(2024-2025)+11-2 = -3, so 3, and the range 0..3 yields Nov, Dec,
                    // Jan and Feb.
                    int numberMonth = Math.Abs(12 * (_fromDate.Year - _toDate.Year) + _fromDate.Month - _toDate.Month);
                    // TakeWhile caps the dates at the last day of _toDate's month (10 Feb plus 18
                    // days is 28 Feb), so a month step that keeps _fromDate's day of month is
                    // still counted in the final month.
                    foreach (var date in Enumerable.Range(0, numberMonth + 1)
                        .Select(i => _fromDate.AddMonths(i))
                        .TakeWhile(s => s <= _toDate.AddDays(System.DateTime.DaysInMonth(_toDate.Year, _toDate.Month) - _toDate.Day))
                        .Select(s => s.Month.ToString() + "," + s.Year.ToString()))
                    {
                        var month = Convert.ToInt32(date.Split(',')[0]);
                        var year = Convert.ToInt32(date.Split(',')[1]);
                        var newRow = resultStat.NewRow();
                        // Each bucket is placed on the first of its month and sums every cache row
                        // in that month and year.
                        newRow["TheDay"] = new DateTime(year, month, 1);
                        newRow["NbAccesses"] = _accessEvolution.AsEnumerable().Where(row => row.Field<DateTime>("EventDate").Date.Month == month && row.Field<DateTime>("EventDate").Date.Year == year).Sum(row => Convert.ToInt32(row["EventCount"]));
                        resultStat.Rows.Add(newRow);
                    }
                    break;
                case AccessEvolutionModeEnum.Year:
                    // Produces 1 + toYear - fromYear buckets. Each date keeps _fromDate's month
                    // and day, while counts are summed by year only.
                    foreach (var year in Enumerable.Range(0, 1 + _toDate.Year - _fromDate.Year).Select(i => _fromDate.AddYears(i)))
                    {
                        var newRow = resultStat.NewRow();
                        newRow["TheDay"] = year.Date;
                        newRow["NbAccesses"] = _accessEvolution.AsEnumerable().Where(row => row.Field<DateTime>("EventDate").Date.Year == year.Year).Sum(row => Convert.ToInt32(row["EventCount"]));
                        resultStat.Rows.Add(newRow);
                    }
                    break;
            }

            return dataSet;
        }

        /// <summary>
        /// Fills the three top-five tables in sequence: files, users and sources. Each table gets
        /// at most five empty controls, which are placed on the UI thread before their values are
        /// set one Invoke at a time. The dictionary is cleared and reused between sections; the
        /// controls already added stay in their tables.
        /// </summary>
        private void UpdateTopFiveElements()
        {
            SortedDictionary<int, TopFiveElementControl> dicTop5ByFile = new SortedDictionary<int, TopFiveElementControl>();
            int maxTopCount = 0;

            DataTable stats = FileAudit.GetStatistics(_filter, "FileName, Computer", 5).Tables[0];
            // The query already asks for five rows; the cap also guards the loops if more come
            // back.
            maxTopCount = stats.Rows.Count <= 5 ? stats.Rows.Count : 5;

            for (int i = 0; i < maxTopCount; i++)
            {
                var value = new TopFiveElementControl();
                dicTop5ByFile.Add(i, value);
            }
            Invoke(new Action(() => CreateBreakdownContentPanel(tableLayoutAccessFiles, dicTop5ByFile, true, "file")));

            for (int idx = 0; idx < maxTopCount; ++idx)
            {
                // row and element are declared inside the loop, so each marshalled lambda captures
                // its own pair.
                DataRow row = stats.Rows[idx];
                TopFiveElementControl element = dicTop5ByFile[idx];

                Invoke(new Action(() =>
                {
                    element.Number = Convert.ToInt64(row[0]);
                    // Column 1 holds the full path: the entry shows the file name and its
                    // directory. Column 2, the computer, and the full path are stored as extra
                    // data for ClickFileProcess.
                    element.File = System.IO.Path.GetFileName(row[1].ToString());
                    element.FullPath = System.IO.Path.GetDirectoryName(row[1].ToString());
                    element.AddExtraData("computer", row[2].ToString());
                    element.AddExtraData("fullPath", row[1].ToString());
                }));
            }
            dicTop5ByFile.Clear();

            stats = FileAudit.GetStatistics(_filter, "UserAccount, DomainName", 5).Tables[0];
            maxTopCount = stats.Rows.Count <= 5 ? stats.Rows.Count : 5;

            for (int i = 0; i < maxTopCount; i++)
            {
                var value = new TopFiveElementControl();
                dicTop5ByFile.Add(i, value);
            }
            Invoke(new Action(() => CreateBreakdownContentPanel(tableLayoutUsers, dicTop5ByFile, true, "user")));

            for (int idx = 0; idx < maxTopCount; ++idx)
            {
                DataRow row = stats.Rows[idx];
                TopFiveElementControl element = dicTop5ByFile[idx];

                Invoke(new Action(() =>
                {
                    element.Number = Convert.ToInt64(row[0]);
                    // Column order follows "UserAccount, DomainName": the account goes to File,
                    // which ClickUserProcess later reads, and the domain goes to FullPath.
                    element.File = row[1].ToString();
                    element.FullPath = row[2].ToString();
                }));
            }
            dicTop5ByFile.Clear();

            stats = GetProcessTable();
            maxTopCount = stats.Rows.Count <= 5 ? stats.Rows.Count : 5;

            for (int i = 0; i < maxTopCount; i++)
            {
                var value = new TopFiveElementControl();
                dicTop5ByFile.Add(i, value);
            }
            // Sources are added without a click handler since false is passed for isClickEvent.
            Invoke(new Action(() => CreateBreakdownContentPanel(tableLayoutSources, dicTop5ByFile, false)));

            for (int idx = 0; idx < maxTopCount; ++idx)
            {
                DataRow row = stats.Rows[idx];
                TopFiveElementControl element = dicTop5ByFile[idx];

                Invoke(new Action(() =>
                {
                    element.Number = Convert.ToInt64(row[0]);
                    element.File = row[1].ToString();
                    element.FullPath = "";
                }));
            }
            dicTop5ByFile.Clear();
        }

        /// <summary>
        /// Applies the calendar choice to the filter as soon as the popup closes without cancel.
        /// The BeginModeEx and EndModeEx values are written only by the refresh button.
        /// </summary>
        void metroCalendarStats_QueryCloseUp(object sender, CancelEventArgs e)
        {
            if (!metroCalendarStats.CancelPopup)
            {
                _filter.BeginMode = !metroCalendarStats.BeginModeSelected;
                _filter.FromDateTime = metroCalendarStats.BeginDateTime;
                _filter.EndMode = !metroCalendarStats.EndModeSelected;
                _filter.ToDateTime = metroCalendarStats.EndDateTime;
            }
        }

        /// <summary>
        /// Replaces the container's buttons with a single navigation action that returns to the
        /// hub. Buttons[0] is that action because the list was cleared just before it was added.
        /// </summary>
        public void OnQueryDocumentActions(IDocumentActionsArgs args)
        {
            var close = new DelegateAction(
                () => { return true; }, () => { FileAuditMetroHelper.ActivateHub(); })
            {
                Type = ActionType.Navigation,
                Edge = ActionEdge.Right,
                Behavior = ActionBehavior.HideBarOnClick,
                Image = FileAuditLibrary.Properties.Resources.ActionButtonHub,
                Description = "Return to main menu"
            };

            args.View.ActiveContentContainer.ButtonInterval = 6;
            args.View.ActiveContentContainer.Buttons.Clear();
            args.View.ActiveContentContainer.Buttons.AddAction(close);

            args.View.ActiveContentContainer.Buttons[0].Properties.Appearance.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextTertiary600);
            args.View.ActiveContentContainer.Buttons[0].Properties.Appearance.BackColor = ColorTranslator.FromHtml("#D0D3E5");
        }

        /// <summary>
        /// Carries only the UI culture LCID into the worker as the RunWorkerAsync argument.
        /// </summary>
        private class NoDataPopup
        {
            public int CurrentCulture { get; set; }
        }

        /// <summary>
        /// Values are used as combo indices: Days 0, Month 1, Year 2, in the order of the combo
        /// items set in the constructor.
        /// </summary>
        private enum AccessEvolutionModeEnum
        {
            Days,
            Month,
            Year
        }
    }
}
