/*
 * Builds a dashboard section that shows file-access activity for one user, file or folder: a grid
 * of recent access events, an area chart of daily or weekly counts over the last 30 days, average,
 * minimum and maximum figures, deletion and access-denied tallies, and a top-five bar chart.
 * InitializeControl reads the tables that LoadDataSource fills, so LoadDataSource has to run
 * first. Within InitializeControl the grid is filled before the chart, because the chart step
 * leaves a date filter and an ascending sort on the shared table's DefaultView. Clicking a user or
 * file in the grid or the bar chart rewrites the static PathFilter and UserAccount on
 * ConfigurationViewSection, then activates a dashboard page for the new target. The buttons hand
 * the raw event table to the enclosing DashboardControl, print through PrintCustomHelper, or
 * export the grid through PrintReport.
 */
namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DocumentForms;
    using ObtaTia.ConfigurationItems;
    using ObtaTia.DocumentLibrary;
    using ObtaTia.DocumentLibrary.Controls;
    using MetroButton = ObtaTia.DocumentLibrary.Controls.MetroButton;
    using ObtaTia.FileAuditAPI;
    using ObtaTia.FileAuditLibrary.Controls;
    using Properties;

    public class DashboardUserSection : ConfigurationViewSection
    {
        /// <summary>
        /// Access events filled by LoadDataSource. The grid, the area chart and the deletion and
        /// denied counts read it, and the expand, filter and export buttons pass it on as it is,
        /// including whatever Sort and RowFilter its DefaultView still carries.
        /// </summary>
        private DataTable dtbLastAccesses;
        /// <summary>
        /// Top-five table from GetTopFiveSource. It is fed to MetroBarPathChart together with
        /// valueList and the "EventCount" column name.
        /// </summary>
        private DataTable dtbTopFiveAccessed;
        private Dictionary<string, string> valueList;
        /// <summary>
        /// Set through GetTopFiveSource's out parameter and shown as the top-five title. It starts
        /// as an empty string, so the title is blank until LoadDataSource runs.
        /// </summary>
        private string varStartTime;
        /// <summary>
        /// Built by LoadAccessesAreaChart and kept so that the Days and Weeks label clicks can swap
        /// series without recounting rows. Reference equality with these two fields decides which
        /// label UpdateSeriesChart draws in bold.
        /// </summary>
        private SeriesInformation accessesDaysDataset;
        private SeriesInformation accessesWeeksDataSet;

        /// <summary>
        /// Runs only the designer setup and leaves every caption at its designer value. It passes
        /// no file-audit object to the base.
        /// </summary>
        public DashboardUserSection()
        {
            InitializeComponent();
            varStartTime = string.Empty;
        }

        /// <summary>
        /// Localises every caption and wires the grid's double click before any data is loaded. The
        /// visible toolbar buttons are decided once here from ReportNameForm, not per load.
        /// </summary>
        public DashboardUserSection(IFileAudit fileAudit)
            : base(fileAudit)
        {
            InitializeComponent();
            varStartTime = string.Empty;

            // One string serves all three "last 4 weeks" subtitles. The size tag renders because
            // those labels have AllowHtmlString set.
            var tempText = $"<size=-1>{Resources.Last4Weeks}</size>";
            labelLast4Weeks1.Text = tempText;
            labelLast4Weeks2.Text = tempText;
            labelLast4Weeks3.Text = tempText;

            labelStatistics.Text = Resources.Statistics;
            labelServer.Text = Resources.Server;
            labelParentFolder.Text = Resources.ParentFolder;
            labelAverage.Text = $"<color={ColorHelper.TextQuarterary500}><size=+1>{Resources.Average}</size></color>";
            labelMinimum.Text = $"<color={ColorHelper.TextQuarterary500}><size=+1>{Resources.Minimum}</size></color>";
            labelMaximum.Text = $"<color={ColorHelper.TextQuarterary500}><size=+1>{Resources.Maximum}</size></color>";
            hyperlinkExpandGrid.Text = $"<color={ColorHelper.UtilityBlue500}><size=+1>{Resources.ExpandGrid}</size></color>";

            gridColumnAccessType.Caption = Resources.GridAccessType;
            gridColumnStatus.Caption = Resources.GridStatus;
            gridColumnEventTime.Caption = Resources.GridEventTime;
            gridColumnComputer.Caption = Resources.GridComputer;
            gridColumnFilename.Caption = Resources.GridFilename;
            gridColumnUserAccount.Caption = Resources.GridUserAccount;
            gridColumnDomainName.Caption = Resources.GridDomainName;
            gridColumnClientName.Caption = Resources.GridClientName;

            metroButtonRefresh.ButtonText = Resources.Refresh;
            metroButtonFilter.ButtonText = Resources.Filter;
            metroButtonPrint.ButtonText = Resources.Print;
            metroButtonExportData.ButtonText = Resources.ExportData;

            labelExport.Text = $"<size=+4>{Resources.ExportData}</size>";

            // Each format button in the export popup gets the same text. RAW gets its own text,
            // and XLSX keeps its designer text.
            var tempToolTipText = Resources.ToolTip_ButtonExport;
            metroButtonPDF.ButtonText = tempToolTipText;
            metroButtonXLS.ButtonText = tempToolTipText;
            metroButtonCSV.ButtonText = tempToolTipText;
            metroButtonRTF.ButtonText = tempToolTipText;
            metroButtonTXT.ButtonText = tempToolTipText;
            metroButtonHTML.ButtonText = tempToolTipText;
            metroButtonMHT.ButtonText = tempToolTipText;

            metroButtonRAW.ButtonText = Resources.ToolTip_ButtonExportRawData;

            popupControlExport.Visible = false;
            // A double click on a data row or one of its cells opens the event-detail flyout for
            // that row. Clicks on headers or empty space fail the hit test and do nothing. The
            // mouse position is converted to grid-control coordinates before the hit test.
            customGridViewLastAccesses.DoubleClick += 
                (sender, args) =>
                    {
                        var view = sender as GridView;
                        var hitInfo = view.CalcHitInfo(view.GridControl.PointToClient(Control.MousePosition));
                        if (hitInfo.InRow || hitInfo.InRowCell)
                        {
                            var dataRow = view.GetDataRow(hitInfo.RowHandle);
                            FileAuditMetroHelper.ShowFlyoutEventDetail(ParentForm, FileAudit, dataRow);
                        }
                    };
            // The helper is built only for what it does to the view and the two columns passed in.
            // The instance is not kept.
            new OpenLinkColumnGridView(customGridViewLastAccesses, new List<GridColumn> { gridColumnFilename, gridColumnUserAccount });

            // When this is true (the report form is "FileAccessViewerForm"), the filter button,
            // the export button and the expand-grid link are shown. Otherwise they are hidden.
            var hideLastAccesses = ReportNameForm == "FileAccessViewerForm";

            metroButtonFilter.Visible = hideLastAccesses;
            metroButtonExportData.Visible = hideLastAccesses;
            // Columns 3 and 7 of the button table hold Filter and Export Data, as placed in
            // InitializeComponent. Columns 4 and 6 are the gaps beside Print. Setting all four
            // widths to 0 collapses them, so no empty slots remain when the buttons are hidden.
            tableLayoutPanelButtons.ColumnStyles[3].Width = hideLastAccesses ? 34 : 0;
            tableLayoutPanelButtons.ColumnStyles[4].Width = hideLastAccesses ? 6 : 0;
            tableLayoutPanelButtons.ColumnStyles[6].Width = hideLastAccesses ? 6 : 0;
            tableLayoutPanelButtons.ColumnStyles[7].Width = hideLastAccesses ? 34 : 0;
            hyperlinkExpandGrid.Visible = hideLastAccesses;
        }

        /// <summary>
        /// Initialize the controls and initialize the variables
        /// </summary>
        public override void InitializeControl()
        {
            #region LAST ACCESSES DATAGRID

            // The grid step must come before the chart step. LoadAccessesAreaChart changes the
            // Sort and RowFilter of dtbLastAccesses.DefaultView, whereas the grid has already
            // taken its own sorted copy.
            LoadLastAccessesDataGrid();

            #endregion

            #region AVERAGE/MINIMUM/MAXIMUM CHART

            LoadAccessesAreaChart();

            #endregion

            #region TOP FIVE CHART

            LoadTopFiveAccessedBarChart();

            #endregion

            #region HEADER

            // A user's view (ViewPageType 0) and a view of no path hide the server and parent-folder
            // header by giving its row a height of 0. A file's or folder's view shows it with a height of 40.
            if (ViewPageType != 0 && ViewPageType != ViewType.None)
            {
                // Gives the header row room to show the server name and parent folder of the
                // current PathFilter.
                tableLayoutPanelMain.RowStyles[0].Height = 40;
                SetParentFolderLabels();
            }
            else
            {
                tableLayoutPanelMain.RowStyles[0].Height = 0;
            }

            #endregion
        }

        /// <summary>
        /// Gets the data source for the dashboard
        /// </summary>
        public override void LoadDataSource()
        {
            // Fills the fields that every Load method in InitializeControl reads. The top-five
            // call also sets valueList and the top-five title through out parameters.
            dtbLastAccesses = GetAccessEventSource();
            dtbTopFiveAccessed = GetTopFiveSource(out valueList, out varStartTime);
        }

        /// <summary>
        /// Load all the code to display user information for parent folder controls
        /// </summary>
        private void SetParentFolderLabels()
        {
            #region SET COMPUTER NAME

            // Reads the static PathFilter, so this runs only on the non-user branch of
            // InitializeControl, where a path is being viewed.
            labelServerName.Text = ConfigurationViewSection.PathFilter.ServerName;

            #endregion

            #region SET PARENT FOLDER

            // A local path with no backslash has no parent folder, so both the caption and the
            // path label are hidden. In that case the path label keeps its earlier text.
            labelParentFolderPath.Visible = ConfigurationViewSection.PathFilter.LocalPath.LastIndexOf("\\") != -1;
            labelParentFolder.Visible = labelParentFolderPath.Visible;
            if (ConfigurationViewSection.PathFilter.LocalPath.LastIndexOf("\\") != -1)
            {
                // Cuts at the last backslash. For example, "Share\Docs\a.txt" gives "Share\Docs".
                // LabelParentFolderPath_Click later reads this text back to open that folder.
                labelParentFolderPath.Text = ConfigurationViewSection.PathFilter.LocalPath.Remove(ConfigurationViewSection.PathFilter.LocalPath.LastIndexOf("\\"));
            }

            #endregion
        }
        /// <summary>
        /// Load the last accesses datagrid with the correct information
        /// </summary>
        private void LoadLastAccessesDataGrid()
        {
            #region SET DATAGRID SOURCE

            // Sorting the view and then calling ToTable hands the grid a separate copy, newest
            // event first. Later changes to DefaultView by the chart code do not reorder the grid.
            dtbLastAccesses.DefaultView.Sort = "EventTime DESC";
            var dataSource = dtbLastAccesses.DefaultView.ToTable();

            gridControlLastAccesses.DataSource = dataSource;

            #endregion

            #region LOAD GRID WITH CORRECT COLUMNS

            // Resets the four columns every view shows. The loop below hides every other column,
            // so the switch only has to turn on the columns for its own view.
            gridColumnImageIndex.Visible = false;
            gridColumnStatusImage.Visible = true;
            gridColumnAccessType.Visible = true;
            gridColumnStatus.Visible = true;
            gridColumnEventTime.Visible = true;

            foreach (GridColumn column in customGridViewLastAccesses.Columns)
                if (column != gridColumnStatusImage && column != gridColumnAccessType &&
                    column != gridColumnStatus && column != gridColumnEventTime)
                    column.Visible = false;

            // Each assignment of position++ gives the next left-to-right slot. In the User case
            // the order is server icon 0, computer 1, file name 2, access type 3, status icon 4,
            // status 5, event time 6. A ViewPageType that matches no case leaves only the four
            // base columns, the existing heading, and the designer widths.
            var position = 0;
            switch (ViewPageType)
            {
                case ConfigurationViewSection.ViewType.User:
                    labelAccesses.Text = Resources.UserAccesses;
                    gridColumnComputer.Visible = true;
                    gridColumnFilename.Visible = true;
                    gridColumnServerImage.VisibleIndex = position++;
                    gridColumnComputer.VisibleIndex = position++;
                    gridColumnFilename.VisibleIndex = position++;
                    gridColumnAccessType.VisibleIndex = position++;
                    gridColumnStatusImage.VisibleIndex = position++;
                    gridColumnStatus.VisibleIndex = position++;
                    gridColumnEventTime.VisibleIndex = position++;
                    // The file name column takes whatever width the other columns leave over.
                    SetGridColumnWidths(gridColumnFilename);
                    break;

                case ConfigurationViewSection.ViewType.File:
                    labelAccesses.Text = Resources.PathAccesses;
                    gridColumnUserAccount.Visible = true;
                    gridColumnDomainName.Visible = true;
                    gridColumnClientName.Visible = true;
                    gridColumnUserAccount.VisibleIndex = position++;
                    gridColumnDomainName.VisibleIndex = position++;
                    gridColumnAccessType.VisibleIndex = position++;
                    gridColumnStatusImage.VisibleIndex = position++;
                    gridColumnStatus.VisibleIndex = position++;
                    gridColumnClientName.VisibleIndex = position++;
                    gridColumnEventTime.VisibleIndex = position++;
                    // In the file view the client name column takes up the spare width.
                    SetGridColumnWidths(gridColumnClientName);
                    break;

                case ConfigurationViewSection.ViewType.Folder:
                    labelAccesses.Text = Resources.PathAccesses;
                    gridColumnFilename.Visible = true;
                    gridColumnUserAccount.Visible = true;
                    gridColumnFilename.VisibleIndex = position++;
                    gridColumnUserAccount.VisibleIndex = position++;
                    gridColumnAccessType.VisibleIndex = position++;
                    gridColumnStatusImage.VisibleIndex = position++;
                    gridColumnStatus.VisibleIndex = position++;
                    gridColumnEventTime.VisibleIndex = position++;
                    SetGridColumnWidths(gridColumnFilename);
                    break;
            }

            #endregion
        }
        /// <summary>
        /// Sizes the grid so expandColumn fills the remaining width. Every other visible column is
        /// pinned to its best width plus 10, and the image-index column adds its own width even
        /// though it is hidden. Example: grid 800 wide, image-index column 30, three other visible
        /// columns with best widths 90, 110 and 140. They are pinned at 100, 120 and 150, the
        /// running total is 400, and expandColumn gets 400.
        /// </summary>
        private void SetGridColumnWidths(GridColumn expandColumn)
        {
            var colWidth = 0;

            foreach (GridColumn column in customGridViewLastAccesses.Columns)
            {
                if (column == gridColumnImageIndex)
                {
                    colWidth += column.Width;
                }
                else if (column == expandColumn)
                {
                    column.GetBestWidth();
                }
                else if (column.Visible && column != expandColumn)
                {
                    // Min and Max are set to the same value, so the column is locked at that
                    // width. MaxWidth is then read back as the amount to add to the total.
                    column.MinWidth = column.MaxWidth = column.GetBestWidth() + 10;
                    colWidth += column.MaxWidth;
                }
            }

            // This can go negative or very small when the grid is narrow or the fixed columns are
            // wide. No lower bound is applied here.
            expandColumn.Width = gridControlLastAccesses.Width - colWidth;
            // After expandColumn is sized, Min and Max are reset to 0 on each column that was
            // pinned, which releases the width lock.
            foreach (GridColumn column in customGridViewLastAccesses.Columns)
            {
                if (column != gridColumnImageIndex && column.Visible && column != expandColumn)
                {
                    column.MaxWidth = column.MinWidth = 0;
                }
            }
        }

        #region AVERAGE/MINIMUM/MAXIMUM CHART

        /// <summary>
        /// Works on rows from today minus 30 days up to tomorrow. It counts deletions and denials,
        /// builds a 31-point daily series and a weekly series, then shows the daily one. It leaves
        /// dtbLastAccesses.DefaultView sorted ascending with the date filter still applied.
        /// </summary>
        private void LoadAccessesAreaChart()
        {
            // Removes every series, including the one the designer added, so that repeated loads
            // show only the series UpdateSeriesChart adds.
            chartControlAccessesArea.Series.Clear();
            chartControlAccessesArea.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100);
            chartControlAccessesArea.BorderOptions.Visibility = DefaultBoolean.False;
            chartControlAccessesArea.Padding.All = 0;

            var sourceView = dtbLastAccesses.DefaultView;
            sourceView.Sort = "EventTime ASC";
            // Both bounds are inclusive and compared against midnight. The range runs from today
            // minus 30 at 00:00 through tomorrow at 00:00.
            sourceView.RowFilter = $"[EventTime] >= '{DateTime.Today.AddDays(-30).ToShortDateString()}' AND [EventTime] <= '{DateTime.Today.AddDays(1).ToShortDateString()}'";

            var sortTable = sourceView.ToTable();
            var filterView = sortTable.DefaultView;
            // Counts events with Accepted = 1 and AccessId ≤ 0 within the date range, and shows
            // the total as the deletion tally. The view is then reused with a new filter for rows
            // where Accepted = 0.
            filterView.RowFilter = "[Accepted] = '1' AND [AccessId] <= '0'";
            labelDeletion.Text = $"<size=+12><color={ColorHelper.UtilityOrange400}>{filterView.ToTable().Rows.Count}</color></size><size=-4><br><br></size><size=+2><color={ColorHelper.TextQuarterary500}>{Resources.Deletes.ToUpper()}</color></size>";
            filterView.RowFilter = "[Accepted] = '0'";
            labelAccessDenied.Text = $"<size=+12><color={ColorHelper.WatermelonJuice500}>{filterView.ToTable().Rows.Count}</color></size><size=-4><br><br></size><size=+2><color={ColorHelper.TextQuarterary500}>{Resources.AccessDenied.ToUpper()}</color></size>";

            accessesDaysDataset = new SeriesInformation("accessesDays", ScaleType.DateTime);
            accessesWeeksDataSet = new SeriesInformation("accessesWeeks", ScaleType.Numerical);

            // -1 marks "no week seen yet", so the first day starts a week without flushing an
            // empty one.
            var currentWeek = -1;
            // Thirty-one passes, one per calendar day from today minus 30 through today. Each pass
            // filters sortTable to the half-open span from that day's midnight to the next day's
            // midnight.
            for (var dateTime = DateTime.Today.AddDays(-30); dateTime <= DateTime.Today; dateTime = dateTime.AddDays(1))
            {
                var sortView = sortTable.DefaultView;
                sortView.RowFilter = $"[EventTime] >= '{dateTime.ToShortDateString()}' AND [EventTime] < '{dateTime.AddDays(1).ToShortDateString()}'";

                // Add for days
                // ------------
                accessesDaysDataset.SeriesArea.Points.Add(new SeriesPoint(dateTime.Date, sortView.ToTable().Rows.Count));
                // Each day's count goes to the min and max checks with the day's short date as its
                // label.
                accessesDaysDataset.CheckMinValue(sortView.ToTable().Rows.Count, dateTime.ToShortDateString());
                accessesDaysDataset.CheckMaxValue(sortView.ToTable().Rows.Count, dateTime.ToShortDateString());
                accessesDaysDataset.TotalAccessesCount += sortView.ToTable().Rows.Count;

                // Add for weeks
                // -------------
                var thisWeek = System.Threading.Thread.CurrentThread.CurrentUICulture.Calendar.GetWeekOfYear(dateTime, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Monday);
                // When the week number changes, the previous week's running total is stored as a
                // point and checked against the minimum and maximum. The counter then restarts
                // with the current day's count.
                if (currentWeek != thisWeek)
                {
                    // Change in the week number
                    if (currentWeek != -1)
                    {
                        // Save the weekly counter
                        accessesWeeksDataSet.SeriesArea.Points.Add(new SeriesPoint(currentWeek, accessesWeeksDataSet.AccessesCount));
                        accessesWeeksDataSet.CheckMinValue(accessesWeeksDataSet.AccessesCount, $"{Resources.Week} {currentWeek}");
                        accessesWeeksDataSet.CheckMaxValue(accessesWeeksDataSet.AccessesCount, $"{Resources.Week} {currentWeek}");
                    }

                    // Initialising the new week number and counter
                    currentWeek = thisWeek;
                    // Restarts the weekly counter with this day's rows, so the first day of a week
                    // is not lost.
                    accessesWeeksDataSet.AccessesCount = sortView.ToTable().Rows.Count;
                }
                else
                {
                    // Same week number
                    accessesWeeksDataSet.AccessesCount += sortView.ToTable().Rows.Count;
                }

                // The weekly total for the whole range is kept separately from the per-week
                // counter. It ends equal to the sum of the 31 daily counts.
                accessesWeeksDataSet.TotalAccessesCount += sortView.ToTable().Rows.Count;
            }
            // The loop only flushes a week when the next one begins, so the last, possibly
            // partial, week is flushed here. If today is a Wednesday, this point covers Monday to
            // Wednesday only.
            accessesWeeksDataSet.SeriesArea.Points.Add(new SeriesPoint(currentWeek, accessesWeeksDataSet.AccessesCount));
            accessesWeeksDataSet.CheckMinValue(accessesWeeksDataSet.AccessesCount, $"{Resources.Week} {currentWeek}");
            accessesWeeksDataSet.CheckMaxValue(accessesWeeksDataSet.AccessesCount, $"{Resources.Week} {currentWeek}");

            // Besoin de montrer les graphiques dans l'affichage chronologique (Days)
            UpdateSeriesChart(accessesDaysDataset);

            // The cast holds because InitializeComponent assigns an XYDiagram. Axes stay visible
            // but have no labels, ticks or grid lines.
            var diagram = (XYDiagram)chartControlAccessesArea.Diagram;
            diagram.DefaultPane.BackColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray700);
            diagram.DefaultPane.BorderVisible = false;
            diagram.Margins.All = 0;

            diagram.AxisX.Visibility = DefaultBoolean.True;
            diagram.AxisX.GridLines.Visible = false;
            diagram.AxisX.Tickmarks.MinorVisible = false;
            diagram.AxisX.Tickmarks.Visible = false;
            diagram.AxisX.Label.Visible = false;
            diagram.AxisX.Color = System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGrayBlue100);

            diagram.AxisY.Visibility = DefaultBoolean.True;
            diagram.AxisY.GridLines.Visible = false;
            diagram.AxisY.Tickmarks.MinorVisible = false;
            diagram.AxisY.Tickmarks.Visible = false;
            diagram.AxisY.Label.Visible = false;
            diagram.AxisY.Color = System.Drawing.ColorTranslator.FromHtml(ColorHelper.Gray50);

            var secondAxisY = new SecondaryAxisY
            {
                Alignment = AxisAlignment.Far,
                Tickmarks =
                {
                    MinorVisible = false,
                    Visible = false
                },
                Label =
                {
                    Visible = false
                },
                Color = System.Drawing.ColorTranslator.FromHtml(ColorHelper.Gray50)
            };
            // Clearing first means a repeated load leaves exactly one secondary Y axis instead of
            // adding another each time.
            diagram.SecondaryAxesY.Clear();
            diagram.SecondaryAxesY.Add(secondAxisY);
        }

        /// <summary>
        /// UpdateSeriesChart keeps exactly one series on the chart, so a null lookup means the
        /// daily series is not shown. Clicking the label of the series already shown does nothing.
        /// The name looked up matches the one given to accessesDaysDataset's constructor.
        /// </summary>
        private void LabelDays_Click(object sender, EventArgs e)
        {
            if (chartControlAccessesArea.Series["accessesDays"] == null)
                UpdateSeriesChart(accessesDaysDataset);
        }
        /// <summary>
        /// Mirrors LabelDays_Click for the weekly series, which is named "accessesWeeks".
        /// </summary>
        private void LabelWeeks_Click(object sender, EventArgs e)
        {
            if (chartControlAccessesArea.Series["accessesWeeks"] == null)
                UpdateSeriesChart(accessesWeeksDataSet);
        }
        /// <summary>
        /// Bolds the label of the chosen series and plain-formats the other one. It then replaces
        /// the chart's series with the chosen one and copies that series' total, average, minimum
        /// and maximum texts into the statistic labels.
        /// </summary>
        private void UpdateSeriesChart(SeriesInformation info)
        {
            var font = "<size=+1><color=" + ColorHelper.TextPrimaryOnBrand + ">{0}</color></size>";
            var fontBold = "<size=+1><color=" + ColorHelper.TextPrimaryOnBrand + "><b>{0}</b></color></size>";
            labelDays.Text = string.Format(info == accessesDaysDataset ? fontBold : font, Resources.Days);
            labelWeeks.Text = string.Format(info == accessesWeeksDataSet ? fontBold : font, Resources.Weeks);

            chartControlAccessesArea.Series.Clear();
            chartControlAccessesArea.Series.Add(info.SeriesArea);

            labelNbAccesses.Text = info.TotalAccessesCountText;
            labelAverageText.Text = info.AverageAccessesCount;
            labelMinimumText.Text = info.MinText;
            labelMaximumText.Text = info.MaxText;
        }

        #endregion

        #region TOP FIVE CHART

        private void LoadTopFiveAccessedBarChart()
        {
            // The title comes from the out value of GetTopFiveSource. It stays empty if
            // LoadDataSource has not run.
            labelTopFive.Text = varStartTime;
            var metroChartPathFile = new MetroBarPathChart(string.Empty, dtbTopFiveAccessed, 5, valueList, "EventCount", toolTipController);
            metroChartPathFile.ObjectSelected += ChartControlBarObjectSelected;
            // Clearing the panel first stops repeated loads from stacking one bar chart on top of
            // another.
            panelTopFive.Controls.Clear();
            metroChartPathFile.Dock = DockStyle.Fill;
            panelTopFive.Controls.Add(metroChartPathFile);

        }
        /// <summary>
        /// What a bar click does depends on the current target. When a path is being viewed, the
        /// bar is a user and the view switches to that user. When a user is being viewed, the bar
        /// is a path and the view switches to it. If neither is set, nothing happens.
        /// </summary>
        private void ChartControlBarObjectSelected(object sender, HotTrackEventArgs e)
        {
            // Only clicks that land on a series point go on. Clicks on axes, titles or empty space
            // are ignored.
            if (e.AdditionalObject == null || e.AdditionalObject.GetType() != typeof(SeriesPoint)) return;

            if (ConfigurationViewSection.PathFilter != null)
            {
                ConfigurationViewSection.PathFilter = null;
                var temp = ((SeriesPoint)e.AdditionalObject).Argument;
                if (temp.IndexOf("\\") != -1)
                {
                    ConfigurationViewSection.UserAccount = temp.Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[1];
                }
                else
                {
                    ConfigurationViewSection.UserAccount = temp;
                }
                FileAuditMetroHelper.ActivatePage("DashboardControl_" + ReportNameForm, $"{Resources.User} {ConfigurationViewSection.UserAccount}");
            }
            else if (!string.IsNullOrWhiteSpace(ConfigurationViewSection.UserAccount))
            {
                ConfigurationViewSection.UserAccount = string.Empty;
                var temp = ((SeriesPoint)e.AdditionalObject).Argument;
                // RemoveEmptyEntries drops the empty pieces before a leading "\\", so index 0 is
                // the computer. Example: "\\SRV01\Share\Docs\a.txt" gives the computer "SRV01".
                var tempComputer = temp.Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[0];
                // Strips the leading "\\SRV01\" from the example, leaving "Share\Docs\a.txt" as
                // the path on that computer. No unique file id is passed here.
                var tempFilename = temp.Replace("\\\\" + tempComputer + "\\", "");
                var auditPath = new AuditedPath(tempComputer, tempFilename, null);
                ConfigurationViewSection.PathFilter = auditPath;

                // Takes the text after the last backslash, for example "a.txt". With no backslash,
                // LastIndexOf returns -1, and adding 1 makes it take the whole path.
                var lastPart = auditPath.LocalPath.Substring(auditPath.LocalPath.LastIndexOf("\\") + 1);
                // For Mask paths, an entry without an extension is treated as a folder.
                // Otherwise the path's own IsFolder value decides.
                var isFolder = auditPath.PathType == AuditedPathType.Mask
                                   ? !System.IO.Path.HasExtension(auditPath.LocalPath)
                                   : auditPath.IsFolder;
                FileAuditMetroHelper.ActivatePage("DashboardControl_" + ReportNameForm, $"{(isFolder ? Resources.Folder : Resources.File)} {lastPart}");
            }
        }
        #endregion

        #region EVENTS

        #region LAST ACCESSES DATAGRID EVENTS

        /// <summary>
        /// Only clicks inside a row cell act. A user-name cell switches to that user's dashboard
        /// page. A file-name cell switches to that path's page. Clicks on other columns change
        /// nothing.
        /// </summary>
        private void GridControlLastAccesses_Click(object sender, EventArgs e)
        {
            var me = e as MouseEventArgs;
            var view = sender as CustomGridView;
            // The result is null when the sender is not a CustomGridView, and the method then
            // returns.
            var info = view?.CalcHitInfo(me.X, me.Y);
            if (info == null) return;

            if (info.InRowCell)
            {
                if (info.Column == gridColumnUserAccount)
                {
                    ConfigurationViewSection.PathFilter = null;
                    // PathFilter is cleared before UserAccount is set, so the page opened next is
                    // for the user, not a path.
                    ConfigurationViewSection.UserAccount = view.GetRowCellValue(info.RowHandle, info.Column).ToString();
                    FileAuditMetroHelper.ActivatePage("DashboardControl_" + ReportNameForm, $"{Resources.User} {view.GetRowCellValue(info.RowHandle, info.Column)}");
                }
                else if (info.Column == gridColumnFilename)
                {
                    ConfigurationViewSection.UserAccount = string.Empty;
                    var dataRow = view.GetDataRow(info.RowHandle);
                    // Unlike the bar-chart path, this one carries the row's FileUniqueId as well
                    // as its computer and file name.
                    var auditPath = new AuditedPath(dataRow["Computer"].ToString(), dataRow["Filename"].ToString(), dataRow["FileUniqueId"].ToString());
                    ConfigurationViewSection.PathFilter = auditPath;

                    var lastPart = auditPath.LocalPath.Substring(auditPath.LocalPath.LastIndexOf("\\") + 1);
                    var isFolder = auditPath.PathType == AuditedPathType.Mask
                                       ? !System.IO.Path.HasExtension(auditPath.LocalPath)
                                       : auditPath.IsFolder;
                    FileAuditMetroHelper.ActivatePage("DashboardControl_" + ReportNameForm, $"{(isFolder ? Resources.Folder : Resources.File)} {lastPart}");
                }
            }
        }

        #endregion

        #region BUTTON EVENTS

        /// <summary>
        /// Wired to the Refresh button. It asks the DashboardControl three parents up to show
        /// "DashboardUserSection". That chain of three parents must exist, or the call fails.
        /// </summary>
        private void GoToAccessesByUsers(object sender, EventArgs e)
        {
            ((Parent.Parent.Parent as DashboardControl)).DisplaySection("DashboardUserSection");
        }

        /// <summary>
        /// The expand link, the filter button and the export button all open
        /// "DashboardLastAccessesSection" with the same table. Only the two flags differ:
        /// false,false here, true,false for filter, and false,true for export.
        /// </summary>
        private void MetroButtonExpandGrid_Click(object sender, EventArgs e)
        {
            ((Parent.Parent.Parent as DashboardControl)).DisplaySection("DashboardLastAccessesSection", dtbLastAccesses, false, false);
        }

        private void MetroButtonFilter_Click(object sender, EventArgs e)
        {
            ((Parent.Parent.Parent as DashboardControl)).DisplaySection("DashboardLastAccessesSection", dtbLastAccesses, true, false);
        }

        private void LabelParentFolderPath_Click(object sender, EventArgs e)
        {
            // Builds a target from the header labels that SetParentFolderLabels filled. Example:
            // server "SRV01" and parent "Share\Docs" open a page titled with "Docs".
            ConfigurationViewSection.PathFilter = new AuditedPath(labelServerName.Text, labelParentFolderPath.Text, null);
            var lastPart = ConfigurationViewSection.PathFilter.LocalPath.Substring(ConfigurationViewSection.PathFilter.LocalPath.LastIndexOf("\\") + 1);
            // The Folder or File word follows the current view type, not the new parent path.
            FileAuditMetroHelper.ActivatePage("DashboardControl_" + ReportNameForm, $"{(ViewPageType == ConfigurationViewSection.ViewType.Folder ? Resources.Folder : Resources.File)} {lastPart}");
        }

        private void MetroButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Looks up the open document for this report. Only a document whose control is a
                // FileAccessViewerForm can be printed here.
                var form = FileAuditMetroHelper.FindDocument(ReportNameForm);
                if (form.Control != null)
                {
                    var doc = form.Control as FileAccessViewerForm;
                    var formPrint = new PrintReport(FileAudit, AccessEventFilter);

                    var printHelper = new PrintCustomHelper(this, doc.PrintDashboardDocumentForm, formPrint.ReportConfig);

                    printHelper.Landscape = true;
                    printHelper.Print = PrintCustomHelper.PrintOption.All;
                    printHelper.PrintAllInCustomReport();
                    doc.PrintDashboardDocumentForm = printHelper.DisplayInDocumentForm;
                    FileAuditMetroHelper.ActivatePage($"PrintDashboard_{ReportNameForm}", $"{labelAccesses.Text} {Resources.Last4Weeks}");
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a document lookup that yields null, is shown to the user
                // and not thrown onward.
                Global.DisplayException(this, ex);
            }
        }

        private void MetroButtonExportData_Click(object sender, EventArgs e)
        {
            ((Parent.Parent.Parent as DashboardControl)).DisplaySection("DashboardLastAccessesSection", dtbLastAccesses, false, true);
        }

        #endregion

        #region POPUP FOR EXPORTING

        private void MetroButtonExport_Click(object sender, EventArgs e)
        {
            // Wired to Click on every format button and on the cancel button. The export itself
            // runs on MouseDown.
            MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
        }

        private void MetroButtonExport_MouseDown(object sender, MouseEventArgs e)
        {
            // Same export as the report forms: the format is the button's name, Ctrl + left click
            // opens the file once written.
            bool withModifier = e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control;
            // The document title is the grid's heading, which LoadLastAccessesDataGrid set for the
            // current view.
            new PrintReport(this, FileAudit, ((Control)sender).Name, gridControlLastAccesses, AccessEventFilter, withModifier) { DocumentConfigTitle = labelAccesses.Text }.Print();
        }

        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container that the image collections, the tooltip controller and the export popup
        /// register with. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanelRight;
        private LabelControl labelLast4Weeks1;
        private CustomGridControl gridControlLastAccesses;
        private CustomGridView customGridViewLastAccesses;
        private GridColumn gridColumnComputer;
        private GridColumn gridColumnFilename;
        private GridColumn gridColumnAccessType;
        private GridColumn gridColumnStatus;
        private GridColumn gridColumnEventTime;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private GridColumn gridColumnImageIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private GridColumn gridColumnUserAccount;
        private TableLayoutPanel tableLayoutPanelLeft;
        private LabelControl labelStatistics;
        private LabelControl labelAccesses;
        private TableLayoutPanel tableLayoutPanelAvg;
        private LabelControl labelAverageText;
        private LabelControl labelAverage;
        private LabelControl labelMinimum;
        private LabelControl labelMaximum;
        private LabelControl labelMinimumText;
        private LabelControl labelMaximumText;
        private LabelControl labelNbAccesses;
        private TableLayoutPanel tableLayoutPanel4;
        private LabelControl labelDays;
        private LabelControl labelWeeks;
        private PictureEdit pictureDeletion;
        private PictureEdit pictureAccessDenied;
        private LabelControl labelDeletion;
        private LabelControl labelAccessDenied;
        private LabelControl labelLast4Weeks3;
        private LabelControl labelTopFive;
        private HyperlinkLabelControl hyperlinkExpandGrid;
        private Panel panelTopFive;
        private DevExpress.Utils.ToolTipController toolTipController;
        private LabelControl labelLast4Weeks2;
        private TableLayoutPanel tableLayoutPanelButtons;
        private MetroButton metroButtonPrint;
        private MetroButton metroButtonFilter;
        private MetroButton metroButtonRefresh;
        private MetroButton metroButtonExportData;
        private TableLayoutPanel tableLayoutPanelHeader;
        private LabelControl labelServer;
        private LabelControl labelServerName;
        private PictureEdit pictureServer;
        private LabelControl labelParentFolder;
        private LabelControl labelParentFolderPath;
        private TableLayoutPanel tableLayoutPanelMain;
        private GridColumn gridColumnDomainName;
        private GridColumn gridColumnClientName;
        private DevExpress.Utils.ImageCollection imageCollectionAccepted;
        private DevExpress.Utils.ImageCollection imageCollectionServer;
        private GridColumn gridColumnServerImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private GridColumn gridColumnStatusImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private ChartControl chartControlAccessesArea;
        private PictureEdit pictureFolder;
        private DevExpress.XtraBars.PopupControlContainer popupControlExport;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanelPopupVersion;
        private MetroButton metroButtonPDF;
        private MetroButton metroButtonRAW;
        private MetroButton metroButtonXLSX;
        private MetroButton metroButtonCSV;
        private MetroButton metroButtonXLS;
        private MetroButton metroButtonHTML;
        private MetroButton metroButtonTXT;
        private MetroButton metroButtonRTF;
        private MetroButton metroButtonMHT;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private MetroButton metroButtonCancelExport;
        private PictureEdit pictureEdit1;
        private LabelControl labelExport;

        /// <summary>
        /// Disposes the component container only during an explicit dispose, then lets the base
        /// release the rest.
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
        /// Builds and lays out all child controls and grid columns. It wires the grid click, the
        /// Days and Weeks labels, the parent-folder label, the toolbar buttons and the export popup
        /// buttons to the handlers in this class. Each export format button gets both a MouseDown
        /// handler, which exports, and a Click handler, which calls the popup helper.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardUserSection));
            var xyDiagram1 = new XYDiagram();
            var series1 = new Series();
            var areaSeriesView1 = new AreaSeriesView();
            var areaSeriesView2 = new AreaSeriesView();
            tableLayoutPanelLeft = new TableLayoutPanel();
            tableLayoutPanelAvg = new TableLayoutPanel();
            labelAverageText = new LabelControl();
            labelAverage = new LabelControl();
            labelMinimum = new LabelControl();
            labelMaximum = new LabelControl();
            labelMinimumText = new LabelControl();
            labelMaximumText = new LabelControl();
            labelNbAccesses = new LabelControl();
            tableLayoutPanel4 = new TableLayoutPanel();
            labelDays = new LabelControl();
            labelWeeks = new LabelControl();
            labelLast4Weeks1 = new LabelControl();
            labelStatistics = new LabelControl();
            chartControlAccessesArea = new ChartControl();
            pictureDeletion = new PictureEdit();
            labelDeletion = new LabelControl();
            labelAccessDenied = new LabelControl();
            pictureAccessDenied = new PictureEdit();
            tableLayoutPanelRight = new TableLayoutPanel();
            labelAccesses = new LabelControl();
            gridControlLastAccesses = new CustomGridControl();
            customGridViewLastAccesses = new CustomGridView();
            gridColumnImageIndex = new GridColumn();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            imageCollection2 = new DevExpress.Utils.ImageCollection(components);
            gridColumnServerImage = new GridColumn();
            repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            imageCollectionServer = new DevExpress.Utils.ImageCollection(components);
            gridColumnComputer = new GridColumn();
            gridColumnUserAccount = new GridColumn();
            gridColumnFilename = new GridColumn();
            gridColumnAccessType = new GridColumn();
            gridColumnStatusImage = new GridColumn();
            repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            imageCollectionAccepted = new DevExpress.Utils.ImageCollection(components);
            gridColumnStatus = new GridColumn();
            gridColumnEventTime = new GridColumn();
            gridColumnDomainName = new GridColumn();
            gridColumnClientName = new GridColumn();
            tableLayoutPanelButtons = new TableLayoutPanel();
            metroButtonPrint = new MetroButton();
            metroButtonExportData = new MetroButton();
            metroButtonRefresh = new MetroButton();
            metroButtonFilter = new MetroButton();
            labelLast4Weeks3 = new LabelControl();
            labelTopFive = new LabelControl();
            hyperlinkExpandGrid = new HyperlinkLabelControl();
            panelTopFive = new Panel();
            labelLast4Weeks2 = new LabelControl();
            tableLayoutPanelHeader = new TableLayoutPanel();
            labelServer = new LabelControl();
            pictureServer = new PictureEdit();
            labelServerName = new LabelControl();
            labelParentFolder = new LabelControl();
            labelParentFolderPath = new LabelControl();
            pictureFolder = new PictureEdit();
            toolTipController = new DevExpress.Utils.ToolTipController(components);
            tableLayoutPanelMain = new TableLayoutPanel();
            popupControlExport = new DevExpress.XtraBars.PopupControlContainer(components);
            tableLayoutPanel1 = new TableLayoutPanel();
            panel1 = new Panel();
            tableLayoutPanelPopupVersion = new TableLayoutPanel();
            metroButtonPDF = new MetroButton();
            metroButtonRAW = new MetroButton();
            metroButtonXLSX = new MetroButton();
            metroButtonCSV = new MetroButton();
            metroButtonXLS = new MetroButton();
            metroButtonHTML = new MetroButton();
            metroButtonTXT = new MetroButton();
            metroButtonRTF = new MetroButton();
            metroButtonMHT = new MetroButton();
            panel2 = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            metroButtonCancelExport = new MetroButton();
            pictureEdit1 = new PictureEdit();
            labelExport = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)imageCollection40).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerSmall).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerMedium).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerSection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerNormal).BeginInit();
            tableLayoutPanelLeft.SuspendLayout();
            tableLayoutPanelAvg.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chartControlAccessesArea).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)areaSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)areaSeriesView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureDeletion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureAccessDenied.Properties).BeginInit();
            tableLayoutPanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlLastAccesses).BeginInit();
            ((System.ComponentModel.ISupportInitialize)customGridViewLastAccesses).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollectionServer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollectionAccepted).BeginInit();
            tableLayoutPanelButtons.SuspendLayout();
            tableLayoutPanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureServer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureFolder.Properties).BeginInit();
            tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popupControlExport).BeginInit();
            popupControlExport.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanelPopupVersion.SuspendLayout();
            panel2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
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
            // tableLayoutPanelLeft
            // 
            resources.ApplyResources(tableLayoutPanelLeft, "tableLayoutPanelLeft");
            tableLayoutPanelLeft.Controls.Add(tableLayoutPanelAvg, 0, 5);
            tableLayoutPanelLeft.Controls.Add(labelNbAccesses, 0, 3);
            tableLayoutPanelLeft.Controls.Add(tableLayoutPanel4, 1, 3);
            tableLayoutPanelLeft.Controls.Add(labelLast4Weeks1, 0, 1);
            tableLayoutPanelLeft.Controls.Add(labelStatistics, 0, 0);
            tableLayoutPanelLeft.Controls.Add(chartControlAccessesArea, 0, 4);
            tableLayoutPanelLeft.Controls.Add(pictureDeletion, 0, 7);
            tableLayoutPanelLeft.Controls.Add(labelDeletion, 0, 8);
            tableLayoutPanelLeft.Controls.Add(labelAccessDenied, 2, 8);
            tableLayoutPanelLeft.Controls.Add(pictureAccessDenied, 2, 7);
            tableLayoutPanelLeft.Name = "tableLayoutPanelLeft";
            // 
            // tableLayoutPanelAvg
            // 
            resources.ApplyResources(tableLayoutPanelAvg, "tableLayoutPanelAvg");
            tableLayoutPanelAvg.BackColor = System.Drawing.Color.FromArgb(234, 236, 245);
            tableLayoutPanelLeft.SetColumnSpan(tableLayoutPanelAvg, 3);
            tableLayoutPanelAvg.Controls.Add(labelAverageText, 2, 1);
            tableLayoutPanelAvg.Controls.Add(labelAverage, 1, 1);
            tableLayoutPanelAvg.Controls.Add(labelMinimum, 1, 2);
            tableLayoutPanelAvg.Controls.Add(labelMaximum, 1, 3);
            tableLayoutPanelAvg.Controls.Add(labelMinimumText, 2, 2);
            tableLayoutPanelAvg.Controls.Add(labelMaximumText, 2, 3);
            tableLayoutPanelAvg.Name = "tableLayoutPanelAvg";
            // 
            // labelAverageText
            // 
            labelAverageText.AllowHtmlString = true;
            resources.ApplyResources(labelAverageText, "labelAverageText");
            labelAverageText.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelAverageText.Appearance.ForeColor");
            labelAverageText.Appearance.Options.UseForeColor = true;
            labelAverageText.Name = "labelAverageText";
            // 
            // labelAverage
            // 
            labelAverage.AllowHtmlString = true;
            resources.ApplyResources(labelAverage, "labelAverage");
            labelAverage.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelAverage.Appearance.ForeColor");
            labelAverage.Appearance.Options.UseForeColor = true;
            labelAverage.Name = "labelAverage";
            // 
            // labelMinimum
            // 
            labelMinimum.AllowHtmlString = true;
            resources.ApplyResources(labelMinimum, "labelMinimum");
            labelMinimum.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelMinimum.Appearance.ForeColor");
            labelMinimum.Appearance.Options.UseForeColor = true;
            labelMinimum.Name = "labelMinimum";
            // 
            // labelMaximum
            // 
            labelMaximum.AllowHtmlString = true;
            resources.ApplyResources(labelMaximum, "labelMaximum");
            labelMaximum.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelMaximum.Appearance.ForeColor");
            labelMaximum.Appearance.Options.UseForeColor = true;
            labelMaximum.Name = "labelMaximum";
            // 
            // labelMinimumText
            // 
            labelMinimumText.AllowHtmlString = true;
            resources.ApplyResources(labelMinimumText, "labelMinimumText");
            labelMinimumText.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelMinimumText.Appearance.ForeColor");
            labelMinimumText.Appearance.Options.UseForeColor = true;
            labelMinimumText.Name = "labelMinimumText";
            // 
            // labelMaximumText
            // 
            labelMaximumText.AllowHtmlString = true;
            resources.ApplyResources(labelMaximumText, "labelMaximumText");
            labelMaximumText.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelMaximumText.Appearance.ForeColor");
            labelMaximumText.Appearance.Options.UseForeColor = true;
            labelMaximumText.Name = "labelMaximumText";
            // 
            // labelNbAccesses
            // 
            labelNbAccesses.AllowHtmlString = true;
            resources.ApplyResources(labelNbAccesses, "labelNbAccesses");
            labelNbAccesses.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("labelNbAccesses.Appearance.BackColor");
            labelNbAccesses.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelNbAccesses.Appearance.ForeColor");
            labelNbAccesses.Appearance.Options.UseBackColor = true;
            labelNbAccesses.Appearance.Options.UseForeColor = true;
            labelNbAccesses.Appearance.Options.UseTextOptions = true;
            labelNbAccesses.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelNbAccesses.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelNbAccesses.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelNbAccesses.Name = "labelNbAccesses";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(53, 57, 87);
            tableLayoutPanelLeft.SetColumnSpan(tableLayoutPanel4, 2);
            tableLayoutPanel4.Controls.Add(labelDays, 0, 0);
            tableLayoutPanel4.Controls.Add(labelWeeks, 1, 0);
            tableLayoutPanel4.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // labelDays
            // 
            labelDays.AllowHtmlString = true;
            resources.ApplyResources(labelDays, "labelDays");
            labelDays.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelDays.Appearance.ForeColor");
            labelDays.Appearance.Options.UseForeColor = true;
            labelDays.Appearance.Options.UseTextOptions = true;
            labelDays.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelDays.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelDays.Name = "labelDays";
            labelDays.Click += LabelDays_Click;
            // 
            // labelWeeks
            // 
            labelWeeks.AllowHtmlString = true;
            resources.ApplyResources(labelWeeks, "labelWeeks");
            labelWeeks.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelWeeks.Appearance.ForeColor");
            labelWeeks.Appearance.Options.UseForeColor = true;
            labelWeeks.Appearance.Options.UseTextOptions = true;
            labelWeeks.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelWeeks.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelWeeks.Name = "labelWeeks";
            labelWeeks.Click += LabelWeeks_Click;
            // 
            // labelLast4Weeks1
            // 
            labelLast4Weeks1.AllowHtmlString = true;
            resources.ApplyResources(labelLast4Weeks1, "labelLast4Weeks1");
            labelLast4Weeks1.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelLast4Weeks1.Appearance.ForeColor");
            labelLast4Weeks1.Appearance.Options.UseForeColor = true;
            labelLast4Weeks1.Appearance.Options.UseTextOptions = true;
            labelLast4Weeks1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            tableLayoutPanelLeft.SetColumnSpan(labelLast4Weeks1, 3);
            labelLast4Weeks1.Name = "labelLast4Weeks1";
            // 
            // labelStatistics
            // 
            labelStatistics.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelStatistics.Appearance.ForeColor");
            labelStatistics.Appearance.Options.UseForeColor = true;
            tableLayoutPanelLeft.SetColumnSpan(labelStatistics, 3);
            resources.ApplyResources(labelStatistics, "labelStatistics");
            labelStatistics.Name = "labelStatistics";
            labelStatistics.StyleController = styleControllerTitle;
            // 
            // chartControlAccessesArea
            // 
            resources.ApplyResources(chartControlAccessesArea, "chartControlAccessesArea");
            tableLayoutPanelLeft.SetColumnSpan(chartControlAccessesArea, 3);
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisX.WholeRange.SideMarginsValue = 0D;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            chartControlAccessesArea.Diagram = xyDiagram1;
            chartControlAccessesArea.Legend.MarkerMode = LegendMarkerMode.MarkerAndCheckBox;
            chartControlAccessesArea.Legend.Name = "Default Legend";
            chartControlAccessesArea.Legend.TextVisible = false;
            chartControlAccessesArea.Legend.Visibility = DefaultBoolean.False;
            chartControlAccessesArea.Name = "chartControlAccessesArea";
            resources.ApplyResources(series1, "series1");
            areaSeriesView1.Border.Visibility = DefaultBoolean.True;
            areaSeriesView1.Transparency = 0;
            series1.View = areaSeriesView1;
            chartControlAccessesArea.SeriesSerializable = new Series[] { series1 };
            areaSeriesView2.Transparency = 0;
            chartControlAccessesArea.SeriesTemplate.View = areaSeriesView2;
            // 
            // pictureDeletion
            // 
            resources.ApplyResources(pictureDeletion, "pictureDeletion");
            pictureDeletion.Name = "pictureDeletion";
            pictureDeletion.Properties.AllowFocused = false;
            pictureDeletion.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("pictureDeletion.Properties.Appearance.BackColor");
            pictureDeletion.Properties.Appearance.Options.UseBackColor = true;
            pictureDeletion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureDeletion.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
            pictureDeletion.Properties.ReadOnly = true;
            pictureDeletion.Properties.ShowMenu = false;
            // 
            // labelDeletion
            // 
            labelDeletion.AllowHtmlString = true;
            resources.ApplyResources(labelDeletion, "labelDeletion");
            labelDeletion.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("labelDeletion.Appearance.BackColor");
            labelDeletion.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelDeletion.Appearance.ForeColor");
            labelDeletion.Appearance.Options.UseBackColor = true;
            labelDeletion.Appearance.Options.UseForeColor = true;
            labelDeletion.Appearance.Options.UseTextOptions = true;
            labelDeletion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelDeletion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelDeletion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelDeletion.Name = "labelDeletion";
            // 
            // labelAccessDenied
            // 
            labelAccessDenied.AllowHtmlString = true;
            resources.ApplyResources(labelAccessDenied, "labelAccessDenied");
            labelAccessDenied.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("labelAccessDenied.Appearance.BackColor");
            labelAccessDenied.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelAccessDenied.Appearance.ForeColor");
            labelAccessDenied.Appearance.Options.UseBackColor = true;
            labelAccessDenied.Appearance.Options.UseForeColor = true;
            labelAccessDenied.Appearance.Options.UseTextOptions = true;
            labelAccessDenied.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelAccessDenied.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelAccessDenied.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelAccessDenied.Name = "labelAccessDenied";
            // 
            // pictureAccessDenied
            // 
            resources.ApplyResources(pictureAccessDenied, "pictureAccessDenied");
            pictureAccessDenied.Name = "pictureAccessDenied";
            pictureAccessDenied.Properties.AllowFocused = false;
            pictureAccessDenied.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("pictureAccessDenied.Properties.Appearance.BackColor");
            pictureAccessDenied.Properties.Appearance.Options.UseBackColor = true;
            pictureAccessDenied.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureAccessDenied.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
            pictureAccessDenied.Properties.ReadOnly = true;
            pictureAccessDenied.Properties.ShowMenu = false;
            // 
            // tableLayoutPanelRight
            // 
            resources.ApplyResources(tableLayoutPanelRight, "tableLayoutPanelRight");
            tableLayoutPanelRight.Controls.Add(labelAccesses, 0, 0);
            tableLayoutPanelRight.Controls.Add(gridControlLastAccesses, 0, 3);
            tableLayoutPanelRight.Controls.Add(tableLayoutPanelButtons, 1, 0);
            tableLayoutPanelRight.Controls.Add(labelLast4Weeks3, 0, 6);
            tableLayoutPanelRight.Controls.Add(labelTopFive, 0, 5);
            tableLayoutPanelRight.Controls.Add(hyperlinkExpandGrid, 1, 4);
            tableLayoutPanelRight.Controls.Add(panelTopFive, 0, 8);
            tableLayoutPanelRight.Controls.Add(labelLast4Weeks2, 0, 1);
            tableLayoutPanelRight.Name = "tableLayoutPanelRight";
            // 
            // labelAccesses
            // 
            labelAccesses.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelAccesses.Appearance.ForeColor");
            labelAccesses.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelAccesses, "labelAccesses");
            labelAccesses.Name = "labelAccesses";
            labelAccesses.StyleController = styleControllerTitle;
            // 
            // gridControlLastAccesses
            // 
            resources.ApplyResources(gridControlLastAccesses, "customGridControlLastAccesses");
            tableLayoutPanelRight.SetColumnSpan(gridControlLastAccesses, 2);
            gridControlLastAccesses.MainView = customGridViewLastAccesses;
            gridControlLastAccesses.Name = "customGridControlLastAccesses";
            gridControlLastAccesses.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBox1, repositoryItemImageComboBox2, repositoryItemImageComboBox3 });
            gridControlLastAccesses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { customGridViewLastAccesses });
            // 
            // customGridViewLastAccesses
            // 
            customGridViewLastAccesses.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            customGridViewLastAccesses.Columns.AddRange(new GridColumn[] { gridColumnImageIndex, gridColumnServerImage, gridColumnComputer, gridColumnUserAccount, gridColumnFilename, gridColumnAccessType, gridColumnStatusImage, gridColumnStatus, gridColumnEventTime, gridColumnDomainName, gridColumnClientName });
            customGridViewLastAccesses.GridControl = gridControlLastAccesses;
            customGridViewLastAccesses.Name = "customGridViewLastAccesses";
            customGridViewLastAccesses.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            customGridViewLastAccesses.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            customGridViewLastAccesses.OptionsBehavior.Editable = false;
            customGridViewLastAccesses.OptionsCustomization.AllowColumnMoving = false;
            customGridViewLastAccesses.OptionsCustomization.AllowFilter = false;
            customGridViewLastAccesses.OptionsCustomization.AllowQuickHideColumns = false;
            customGridViewLastAccesses.OptionsFilter.AllowFilterEditor = false;
            customGridViewLastAccesses.OptionsFind.AllowFindPanel = false;
            customGridViewLastAccesses.OptionsMenu.EnableGroupPanelMenu = false;
            customGridViewLastAccesses.OptionsMenu.ShowAutoFilterRowItem = false;
            customGridViewLastAccesses.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridViewLastAccesses.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            customGridViewLastAccesses.OptionsView.ShowGroupPanel = false;
            customGridViewLastAccesses.OptionsView.ShowIndicator = false;
            customGridViewLastAccesses.RowHeight = 24;
            customGridViewLastAccesses.Click += GridControlLastAccesses_Click;
            // 
            // gridColumnImageIndex
            // 
            resources.ApplyResources(gridColumnImageIndex, "gridColumnImageIndex");
            gridColumnImageIndex.ColumnEdit = repositoryItemImageComboBox1;
            gridColumnImageIndex.FieldName = "_ImageIndex";
            gridColumnImageIndex.ImageOptions.ImageIndex = (int)resources.GetObject("gridColumnImageIndex.ImageOptions.ImageIndex");
            gridColumnImageIndex.MaxWidth = 30;
            gridColumnImageIndex.MinWidth = 30;
            gridColumnImageIndex.Name = "gridColumnImageIndex";
            gridColumnImageIndex.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumnImageIndex.OptionsColumn.AllowShowHide = false;
            gridColumnImageIndex.OptionsColumn.ShowCaption = false;
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemImageComboBox1.Buttons")) });
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), (int)resources.GetObject("repositoryItemImageComboBox1.Items2")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), (int)resources.GetObject("repositoryItemImageComboBox1.Items5")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items6"), resources.GetObject("repositoryItemImageComboBox1.Items7"), (int)resources.GetObject("repositoryItemImageComboBox1.Items8")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items9"), resources.GetObject("repositoryItemImageComboBox1.Items10"), (int)resources.GetObject("repositoryItemImageComboBox1.Items11")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items12"), resources.GetObject("repositoryItemImageComboBox1.Items13"), (int)resources.GetObject("repositoryItemImageComboBox1.Items14")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items15"), resources.GetObject("repositoryItemImageComboBox1.Items16"), (int)resources.GetObject("repositoryItemImageComboBox1.Items17")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items18"), resources.GetObject("repositoryItemImageComboBox1.Items19"), (int)resources.GetObject("repositoryItemImageComboBox1.Items20")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items21"), resources.GetObject("repositoryItemImageComboBox1.Items22"), (int)resources.GetObject("repositoryItemImageComboBox1.Items23")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items24"), resources.GetObject("repositoryItemImageComboBox1.Items25"), (int)resources.GetObject("repositoryItemImageComboBox1.Items26")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items27"), resources.GetObject("repositoryItemImageComboBox1.Items28"), (int)resources.GetObject("repositoryItemImageComboBox1.Items29")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items30"), resources.GetObject("repositoryItemImageComboBox1.Items31"), (int)resources.GetObject("repositoryItemImageComboBox1.Items32")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items33"), resources.GetObject("repositoryItemImageComboBox1.Items34"), (int)resources.GetObject("repositoryItemImageComboBox1.Items35")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items36"), resources.GetObject("repositoryItemImageComboBox1.Items37"), (int)resources.GetObject("repositoryItemImageComboBox1.Items38")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items39"), resources.GetObject("repositoryItemImageComboBox1.Items40"), (int)resources.GetObject("repositoryItemImageComboBox1.Items41")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items42"), resources.GetObject("repositoryItemImageComboBox1.Items43"), (int)resources.GetObject("repositoryItemImageComboBox1.Items44")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items45"), resources.GetObject("repositoryItemImageComboBox1.Items46"), (int)resources.GetObject("repositoryItemImageComboBox1.Items47")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items48"), resources.GetObject("repositoryItemImageComboBox1.Items49"), (int)resources.GetObject("repositoryItemImageComboBox1.Items50")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items51"), resources.GetObject("repositoryItemImageComboBox1.Items52"), (int)resources.GetObject("repositoryItemImageComboBox1.Items53")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items54"), resources.GetObject("repositoryItemImageComboBox1.Items55"), (int)resources.GetObject("repositoryItemImageComboBox1.Items56")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items57"), resources.GetObject("repositoryItemImageComboBox1.Items58"), (int)resources.GetObject("repositoryItemImageComboBox1.Items59")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items60"), resources.GetObject("repositoryItemImageComboBox1.Items61"), (int)resources.GetObject("repositoryItemImageComboBox1.Items62")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items63"), resources.GetObject("repositoryItemImageComboBox1.Items64"), (int)resources.GetObject("repositoryItemImageComboBox1.Items65")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items66"), resources.GetObject("repositoryItemImageComboBox1.Items67"), (int)resources.GetObject("repositoryItemImageComboBox1.Items68"))});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageCollection2;
            // 
            // imageCollection2
            // 
            imageCollection2.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection2.ImageStream");
            imageCollection2.Images.SetKeyName(0, "ReportAccess_Delete_Accepted.png");
            imageCollection2.Images.SetKeyName(1, "ReportAccess_Delete_Refused.png");
            imageCollection2.Images.SetKeyName(2, "ReportAccess_Execution_Accepted.png");
            imageCollection2.Images.SetKeyName(3, "ReportAccess_Execution_Refused.png");
            imageCollection2.Images.SetKeyName(4, "ReportAccess_Other_Accepted.png");
            imageCollection2.Images.SetKeyName(5, "ReportAccess_Other_Refused.png");
            imageCollection2.Images.SetKeyName(6, "ReportAccess_Ownership_Accepted.png");
            imageCollection2.Images.SetKeyName(7, "ReportAccess_Ownership_Refused.png");
            imageCollection2.Images.SetKeyName(8, "ReportAccess_Permission_Accepted.png");
            imageCollection2.Images.SetKeyName(9, "ReportAccess_Permission_Refused.png");
            imageCollection2.Images.SetKeyName(10, "ReportAccess_Read_Accepted.png");
            imageCollection2.Images.SetKeyName(11, "ReportAccess_Read_Refused.png");
            imageCollection2.Images.SetKeyName(12, "ReportAccess_System_Accepted.png");
            imageCollection2.Images.SetKeyName(13, "ReportAccess_System_Refused.png");
            imageCollection2.Images.SetKeyName(14, "ReportAccess_Write_Accepted.png");
            imageCollection2.Images.SetKeyName(15, "ReportAccess_Write_Refused.png");
            imageCollection2.Images.SetKeyName(16, "ReportAccess_WriteAttribute_Accepted.png");
            imageCollection2.Images.SetKeyName(17, "ReportAccess_WriteAttribute_Refused.png");
            imageCollection2.InsertImage(Resources.ReportAccess_Cloud_Accepted, "ReportAccess_Cloud_Accepted", typeof(Resources), 18);
            imageCollection2.Images.SetKeyName(18, "ReportAccess_Cloud_Accepted");
            // 
            // gridColumnServerImage
            // 
            gridColumnServerImage.ColumnEdit = repositoryItemImageComboBox2;
            gridColumnServerImage.FieldName = "_ComputerIndex";
            gridColumnServerImage.MaxWidth = 25;
            gridColumnServerImage.MinWidth = 25;
            gridColumnServerImage.Name = "gridColumnServerImage";
            gridColumnServerImage.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnServerImage.OptionsColumn.AllowMove = false;
            gridColumnServerImage.OptionsColumn.AllowShowHide = false;
            gridColumnServerImage.OptionsColumn.AllowSize = false;
            gridColumnServerImage.OptionsColumn.FixedWidth = true;
            gridColumnServerImage.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(gridColumnServerImage, "gridColumnServerImage");
            // 
            // repositoryItemImageComboBox2
            // 
            resources.ApplyResources(repositoryItemImageComboBox2, "repositoryItemImageComboBox2");
            repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemImageComboBox2.Buttons")) });
            repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items"), resources.GetString("repositoryItemImageComboBox2.Items1"), (int)resources.GetObject("repositoryItemImageComboBox2.Items2")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items3"), resources.GetString("repositoryItemImageComboBox2.Items4"), (int)resources.GetObject("repositoryItemImageComboBox2.Items5"))});
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            repositoryItemImageComboBox2.SmallImages = imageCollectionServer;
            // 
            // imageCollectionServer
            // 
            resources.ApplyResources(imageCollectionServer, "imageCollectionServer");
            imageCollectionServer.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionServer.ImageStream");
            imageCollectionServer.Images.SetKeyName(0, "Windows_20x20.png");
            imageCollectionServer.Images.SetKeyName(1, "Cloud_20x20.png");
            // 
            // gridColumnComputer
            // 
            resources.ApplyResources(gridColumnComputer, "gridColumnComputer");
            gridColumnComputer.FieldName = "Computer";
            gridColumnComputer.Name = "gridColumnComputer";
            gridColumnComputer.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnUserAccount
            // 
            resources.ApplyResources(gridColumnUserAccount, "gridColumnUserAccount");
            gridColumnUserAccount.FieldName = "UserAccount";
            gridColumnUserAccount.Name = "gridColumnUserAccount";
            gridColumnUserAccount.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnFilename
            // 
            resources.ApplyResources(gridColumnFilename, "gridColumnFilename");
            gridColumnFilename.FieldName = "FileName";
            gridColumnFilename.Name = "gridColumnFilename";
            gridColumnFilename.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnAccessType
            // 
            resources.ApplyResources(gridColumnAccessType, "gridColumnAccessType");
            gridColumnAccessType.FieldName = "_AccessIdText";
            gridColumnAccessType.Name = "gridColumnAccessType";
            gridColumnAccessType.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnStatusImage
            // 
            gridColumnStatusImage.ColumnEdit = repositoryItemImageComboBox3;
            gridColumnStatusImage.FieldName = "Accepted";
            gridColumnStatusImage.MaxWidth = 25;
            gridColumnStatusImage.MinWidth = 25;
            gridColumnStatusImage.Name = "gridColumnStatusImage";
            gridColumnStatusImage.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnStatusImage.OptionsColumn.AllowMove = false;
            gridColumnStatusImage.OptionsColumn.AllowShowHide = false;
            gridColumnStatusImage.OptionsColumn.AllowSize = false;
            gridColumnStatusImage.OptionsColumn.FixedWidth = true;
            gridColumnStatusImage.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(gridColumnStatusImage, "gridColumnStatusImage");
            // 
            // repositoryItemImageComboBox3
            // 
            resources.ApplyResources(repositoryItemImageComboBox3, "repositoryItemImageComboBox3");
            repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemImageComboBox3.Buttons")) });
            repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox3.Items"), resources.GetObject("repositoryItemImageComboBox3.Items1"), (int)resources.GetObject("repositoryItemImageComboBox3.Items2")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox3.Items3"), resources.GetObject("repositoryItemImageComboBox3.Items4"), (int)resources.GetObject("repositoryItemImageComboBox3.Items5"))});
            repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            repositoryItemImageComboBox3.SmallImages = imageCollectionAccepted;
            // 
            // imageCollectionAccepted
            // 
            resources.ApplyResources(imageCollectionAccepted, "imageCollectionAccepted");
            imageCollectionAccepted.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionAccepted.ImageStream");
            imageCollectionAccepted.Images.SetKeyName(0, "icon_error_16x16.png");
            imageCollectionAccepted.Images.SetKeyName(1, "icon_connected_16x16.png");
            // 
            // gridColumnStatus
            // 
            resources.ApplyResources(gridColumnStatus, "gridColumnStatus");
            gridColumnStatus.FieldName = "_Accepted";
            gridColumnStatus.Name = "gridColumnStatus";
            gridColumnStatus.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnEventTime
            // 
            resources.ApplyResources(gridColumnEventTime, "gridColumnEventTime");
            gridColumnEventTime.DisplayFormat.FormatString = "G";
            gridColumnEventTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnEventTime.FieldName = "EventTime";
            gridColumnEventTime.Name = "gridColumnEventTime";
            gridColumnEventTime.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnDomainName
            // 
            resources.ApplyResources(gridColumnDomainName, "gridColumnDomainName");
            gridColumnDomainName.FieldName = "DomainName";
            gridColumnDomainName.Name = "gridColumnDomainName";
            gridColumnDomainName.OptionsColumn.AllowShowHide = false;
            // 
            // gridColumnClientName
            // 
            resources.ApplyResources(gridColumnClientName, "gridColumnClientName");
            gridColumnClientName.FieldName = "ClientName";
            gridColumnClientName.Name = "gridColumnClientName";
            gridColumnClientName.OptionsColumn.AllowShowHide = false;
            // 
            // tableLayoutPanelButtons
            // 
            resources.ApplyResources(tableLayoutPanelButtons, "tableLayoutPanelButtons");
            tableLayoutPanelButtons.Controls.Add(metroButtonPrint, 5, 1);
            tableLayoutPanelButtons.Controls.Add(metroButtonExportData, 7, 1);
            tableLayoutPanelButtons.Controls.Add(metroButtonRefresh, 1, 1);
            tableLayoutPanelButtons.Controls.Add(metroButtonFilter, 3, 1);
            tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            tableLayoutPanelRight.SetRowSpan(tableLayoutPanelButtons, 2);
            // 
            // metroButtonPrint
            // 
            metroButtonPrint.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonPrint.Appearance.Font");
            metroButtonPrint.Appearance.Options.UseFont = true;
            resources.ApplyResources(metroButtonPrint, "metroButtonPrint");
            metroButtonPrint.ButtonBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            metroButtonPrint.ButtonText = "Print";
            metroButtonPrint.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonPrint.ColorHover = System.Drawing.Color.Empty;
            metroButtonPrint.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonPrint.ColorPressed = System.Drawing.Color.Empty;
            metroButtonPrint.ImageDisabled = Resources.Buttons_Small_Print_Disabled;
            metroButtonPrint.ImageHover = Resources.Buttons_Small_Print_Hover;
            metroButtonPrint.ImageNormal = Resources.Buttons_Small_Print_Normal;
            metroButtonPrint.ImagePressed = Resources.Buttons_Small_Print_Pressed;
            metroButtonPrint.Name = "metroButtonPrint";
            metroButtonPrint.ShowText = false;
            metroButtonPrint.ShowToolTip = false;
            metroButtonPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonPrint.ToolTipText = null;
            metroButtonPrint.MetroButtonClick += MetroButtonPrint_Click;
            // 
            // metroButtonExportData
            // 
            metroButtonExportData.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonExportData.Appearance.Font");
            metroButtonExportData.Appearance.Options.UseFont = true;
            resources.ApplyResources(metroButtonExportData, "metroButtonExportData");
            metroButtonExportData.ButtonBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            metroButtonExportData.ButtonText = "Export data";
            metroButtonExportData.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonExportData.ColorHover = System.Drawing.Color.Empty;
            metroButtonExportData.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonExportData.ColorPressed = System.Drawing.Color.Empty;
            metroButtonExportData.ImageDisabled = null;
            metroButtonExportData.ImageHover = Resources.Buttons_Small_Export_Hover;
            metroButtonExportData.ImageNormal = Resources.Buttons_Small_Export_Normal;
            metroButtonExportData.ImagePressed = Resources.Buttons_Small_Export_Pressed;
            metroButtonExportData.Name = "metroButtonExportData";
            metroButtonExportData.ShowText = false;
            metroButtonExportData.ShowToolTip = false;
            metroButtonExportData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonExportData.TextImageRelation = TextImageRelation.ImageAboveText;
            metroButtonExportData.ToolTipText = null;
            metroButtonExportData.MetroButtonClick += MetroButtonExportData_Click;
            // 
            // metroButtonRefresh
            // 
            metroButtonRefresh.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonRefresh.Appearance.Font");
            metroButtonRefresh.Appearance.Options.UseFont = true;
            resources.ApplyResources(metroButtonRefresh, "metroButtonRefresh");
            metroButtonRefresh.ButtonBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            metroButtonRefresh.ButtonText = "Refresh";
            metroButtonRefresh.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonRefresh.ColorHover = System.Drawing.Color.Empty;
            metroButtonRefresh.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonRefresh.ColorPressed = System.Drawing.Color.Empty;
            metroButtonRefresh.ImageDisabled = Resources.Buttons_Small_Refresh_Disabled;
            metroButtonRefresh.ImageHover = Resources.Buttons_Small_Refresh_Hover;
            metroButtonRefresh.ImageNormal = Resources.Buttons_Small_Refresh_Normal;
            metroButtonRefresh.ImagePressed = Resources.Buttons_Small_Refresh_Pressed;
            metroButtonRefresh.Name = "metroButtonRefresh";
            metroButtonRefresh.ShowText = false;
            metroButtonRefresh.ShowToolTip = false;
            metroButtonRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonRefresh.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonRefresh.ToolTipText = null;
            metroButtonRefresh.MetroButtonClick += GoToAccessesByUsers;
            // 
            // metroButtonFilter
            // 
            resources.ApplyResources(metroButtonFilter, "metroButtonFilter");
            metroButtonFilter.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonFilter.Appearance.Font");
            metroButtonFilter.Appearance.Options.UseFont = true;
            metroButtonFilter.ButtonBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            metroButtonFilter.ButtonText = "Filter";
            metroButtonFilter.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonFilter.ColorHover = System.Drawing.Color.Empty;
            metroButtonFilter.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonFilter.ColorPressed = System.Drawing.Color.Empty;
            metroButtonFilter.ImageDisabled = Resources.Buttons_Small_Search_Disabled;
            metroButtonFilter.ImageHover = Resources.Buttons_Small_Search_Hover;
            metroButtonFilter.ImageNormal = Resources.Buttons_Small_Search_Normal;
            metroButtonFilter.ImagePressed = Resources.Buttons_Small_Search_Pressed;
            metroButtonFilter.Name = "metroButtonFilter";
            metroButtonFilter.ShowText = false;
            metroButtonFilter.ShowToolTip = false;
            metroButtonFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonFilter.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonFilter.ToolTipText = null;
            metroButtonFilter.MetroButtonClick += MetroButtonFilter_Click;
            // 
            // labelLast4Weeks3
            // 
            labelLast4Weeks3.AllowHtmlString = true;
            resources.ApplyResources(labelLast4Weeks3, "labelLast4Weeks3");
            labelLast4Weeks3.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelLast4Weeks3.Appearance.ForeColor");
            labelLast4Weeks3.Appearance.Options.UseForeColor = true;
            labelLast4Weeks3.Appearance.Options.UseTextOptions = true;
            labelLast4Weeks3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            tableLayoutPanelRight.SetColumnSpan(labelLast4Weeks3, 2);
            labelLast4Weeks3.Name = "labelLast4Weeks3";
            // 
            // labelTopFive
            // 
            labelTopFive.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelTopFive.Appearance.ForeColor");
            labelTopFive.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelTopFive, "labelTopFive");
            labelTopFive.Name = "labelTopFive";
            labelTopFive.StyleController = styleControllerTitle;
            // 
            // hyperlinkExpandGrid
            // 
            resources.ApplyResources(hyperlinkExpandGrid, "hyperlinkExpandGrid");
            hyperlinkExpandGrid.Cursor = Cursors.Hand;
            hyperlinkExpandGrid.Name = "hyperlinkExpandGrid";
            hyperlinkExpandGrid.Click += MetroButtonExpandGrid_Click;
            // 
            // panelTopFive
            // 
            resources.ApplyResources(panelTopFive, "panelTopFive");
            tableLayoutPanelRight.SetColumnSpan(panelTopFive, 2);
            panelTopFive.Name = "panelTopFive";
            // 
            // labelLast4Weeks2
            // 
            labelLast4Weeks2.AllowHtmlString = true;
            resources.ApplyResources(labelLast4Weeks2, "labelLast4Weeks2");
            labelLast4Weeks2.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelLast4Weeks2.Appearance.ForeColor");
            labelLast4Weeks2.Appearance.Options.UseForeColor = true;
            labelLast4Weeks2.Appearance.Options.UseTextOptions = true;
            labelLast4Weeks2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            labelLast4Weeks2.Name = "labelLast4Weeks2";
            // 
            // tableLayoutPanelHeader
            // 
            resources.ApplyResources(tableLayoutPanelHeader, "tableLayoutPanelHeader");
            tableLayoutPanelMain.SetColumnSpan(tableLayoutPanelHeader, 3);
            tableLayoutPanelHeader.Controls.Add(labelServer, 0, 0);
            tableLayoutPanelHeader.Controls.Add(pictureServer, 2, 0);
            tableLayoutPanelHeader.Controls.Add(labelServerName, 4, 0);
            tableLayoutPanelHeader.Controls.Add(labelParentFolder, 6, 0);
            tableLayoutPanelHeader.Controls.Add(labelParentFolderPath, 10, 0);
            tableLayoutPanelHeader.Controls.Add(pictureFolder, 8, 0);
            tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            // 
            // labelServer
            // 
            resources.ApplyResources(labelServer, "labelServer");
            labelServer.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelServer.Appearance.ForeColor");
            labelServer.Appearance.Options.UseForeColor = true;
            labelServer.Appearance.Options.UseTextOptions = true;
            labelServer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelServer.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelServer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelServer.Name = "labelServer";
            // 
            // pictureServer
            // 
            resources.ApplyResources(pictureServer, "pictureServer");
            pictureServer.Name = "pictureServer";
            pictureServer.Properties.AllowFocused = false;
            pictureServer.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("pictureServer.Properties.Appearance.BackColor");
            pictureServer.Properties.Appearance.Options.UseBackColor = true;
            pictureServer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureServer.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopCenter;
            pictureServer.Properties.ReadOnly = true;
            // 
            // labelServerName
            // 
            resources.ApplyResources(labelServerName, "labelServerName");
            labelServerName.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelServerName.Appearance.ForeColor");
            labelServerName.Appearance.Options.UseForeColor = true;
            labelServerName.Appearance.Options.UseTextOptions = true;
            labelServerName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelServerName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelServerName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelServerName.Name = "labelServerName";
            // 
            // labelParentFolder
            // 
            resources.ApplyResources(labelParentFolder, "labelParentFolder");
            labelParentFolder.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelParentFolder.Appearance.ForeColor");
            labelParentFolder.Appearance.Options.UseForeColor = true;
            labelParentFolder.Appearance.Options.UseTextOptions = true;
            labelParentFolder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelParentFolder.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelParentFolder.Name = "labelParentFolder";
            // 
            // labelParentFolderPath
            // 
            resources.ApplyResources(labelParentFolderPath, "labelParentFolderPath");
            labelParentFolderPath.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelParentFolderPath.Appearance.ForeColor");
            labelParentFolderPath.Appearance.Options.UseForeColor = true;
            labelParentFolderPath.Appearance.Options.UseTextOptions = true;
            labelParentFolderPath.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelParentFolderPath.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelParentFolderPath.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelParentFolderPath.Cursor = Cursors.Hand;
            labelParentFolderPath.Name = "labelParentFolderPath";
            labelParentFolderPath.Click += LabelParentFolderPath_Click;
            // 
            // pictureFolder
            // 
            resources.ApplyResources(pictureFolder, "pictureFolder");
            pictureFolder.Name = "pictureFolder";
            pictureFolder.Properties.AllowFocused = false;
            pictureFolder.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("pictureFolder.Properties.Appearance.BackColor");
            pictureFolder.Properties.Appearance.Options.UseBackColor = true;
            pictureFolder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureFolder.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopCenter;
            pictureFolder.Properties.ShowMenu = false;
            // 
            // toolTipController
            // 
            toolTipController.InitialDelay = 100;
            toolTipController.ShowBeak = true;
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(tableLayoutPanelMain, "tableLayoutPanelMain");
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelLeft, 0, 1);
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelRight, 2, 1);
            tableLayoutPanelMain.Controls.Add(tableLayoutPanelHeader, 0, 0);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // popupControlExport
            // 
            popupControlExport.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("popupControlExport.Appearance.BackColor");
            popupControlExport.Appearance.Options.UseBackColor = true;
            popupControlExport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            popupControlExport.Controls.Add(tableLayoutPanel1);
            popupControlExport.Controls.Add(pictureEdit1);
            popupControlExport.Controls.Add(labelExport);
            resources.ApplyResources(popupControlExport, "popupControlExport");
            popupControlExport.Name = "popupControlExport";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(70, 77, 105);
            tableLayoutPanel1.Controls.Add(panel1, 0, 0);
            tableLayoutPanel1.Controls.Add(panel2, 0, 1);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            panel1.Controls.Add(tableLayoutPanelPopupVersion);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // tableLayoutPanelPopupVersion
            // 
            resources.ApplyResources(tableLayoutPanelPopupVersion, "tableLayoutPanelPopupVersion");
            tableLayoutPanelPopupVersion.Controls.Add(metroButtonPDF, 0, 0);
            tableLayoutPanelPopupVersion.Controls.Add(metroButtonRAW, 4, 4);
            tableLayoutPanelPopupVersion.Controls.Add(metroButtonXLSX, 2, 0);
            tableLayoutPanelPopupVersion.Controls.Add(metroButtonCSV, 4, 0);
            tableLayoutPanelPopupVersion.Controls.Add(metroButtonXLS, 2, 4);
            tableLayoutPanelPopupVersion.Controls.Add(metroButtonHTML, 2, 2);
            tableLayoutPanelPopupVersion.Controls.Add(metroButtonTXT, 0, 4);
            tableLayoutPanelPopupVersion.Controls.Add(metroButtonRTF, 0, 2);
            tableLayoutPanelPopupVersion.Controls.Add(metroButtonMHT, 4, 2);
            tableLayoutPanelPopupVersion.Name = "tableLayoutPanelPopupVersion";
            // 
            // metroButtonPDF
            // 
            resources.ApplyResources(metroButtonPDF, "metroButtonPDF");
            metroButtonPDF.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonPDF.Appearance.Font");
            metroButtonPDF.Appearance.Options.UseFont = true;
            metroButtonPDF.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            metroButtonPDF.ButtonText = "PDF";
            metroButtonPDF.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonPDF.ColorHover = System.Drawing.Color.Empty;
            metroButtonPDF.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonPDF.ColorPressed = System.Drawing.Color.Empty;
            metroButtonPDF.ImageDisabled = (System.Drawing.Image)resources.GetObject("metroButtonPDF.ImageDisabled");
            metroButtonPDF.ImageHover = (System.Drawing.Image)resources.GetObject("metroButtonPDF.ImageHover");
            metroButtonPDF.ImageNormal = (System.Drawing.Image)resources.GetObject("metroButtonPDF.ImageNormal");
            metroButtonPDF.ImagePressed = (System.Drawing.Image)resources.GetObject("metroButtonPDF.ImagePressed");
            metroButtonPDF.Name = "metroButtonPDF";
            metroButtonPDF.ShowText = false;
            metroButtonPDF.ShowToolTip = false;
            metroButtonPDF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonPDF.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonPDF.ToolTipText = null;
            metroButtonPDF.MetroButtonMouseDown += MetroButtonExport_MouseDown;
            metroButtonPDF.MetroButtonClick += MetroButtonExport_Click;
            // 
            // metroButtonRAW
            // 
            resources.ApplyResources(metroButtonRAW, "metroButtonRAW");
            metroButtonRAW.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonRAW.Appearance.Font");
            metroButtonRAW.Appearance.Options.UseFont = true;
            metroButtonRAW.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            metroButtonRAW.ButtonText = "RAW DATA";
            metroButtonRAW.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonRAW.ColorHover = System.Drawing.Color.Empty;
            metroButtonRAW.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonRAW.ColorPressed = System.Drawing.Color.Empty;
            metroButtonRAW.ImageDisabled = (System.Drawing.Image)resources.GetObject("metroButtonRAW.ImageDisabled");
            metroButtonRAW.ImageHover = (System.Drawing.Image)resources.GetObject("metroButtonRAW.ImageHover");
            metroButtonRAW.ImageNormal = (System.Drawing.Image)resources.GetObject("metroButtonRAW.ImageNormal");
            metroButtonRAW.ImagePressed = (System.Drawing.Image)resources.GetObject("metroButtonRAW.ImagePressed");
            metroButtonRAW.Name = "metroButtonRAW";
            metroButtonRAW.ShowText = false;
            metroButtonRAW.ShowToolTip = false;
            metroButtonRAW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonRAW.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonRAW.ToolTipText = null;
            metroButtonRAW.MetroButtonMouseDown += MetroButtonExport_MouseDown;
            metroButtonRAW.MetroButtonClick += MetroButtonExport_Click;
            // 
            // metroButtonXLSX
            // 
            resources.ApplyResources(metroButtonXLSX, "metroButtonXLSX");
            metroButtonXLSX.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonXLSX.Appearance.Font");
            metroButtonXLSX.Appearance.Options.UseFont = true;
            metroButtonXLSX.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            metroButtonXLSX.ButtonText = "XLSX";
            metroButtonXLSX.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonXLSX.ColorHover = System.Drawing.Color.Empty;
            metroButtonXLSX.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonXLSX.ColorPressed = System.Drawing.Color.Empty;
            metroButtonXLSX.ImageDisabled = (System.Drawing.Image)resources.GetObject("metroButtonXLSX.ImageDisabled");
            metroButtonXLSX.ImageHover = (System.Drawing.Image)resources.GetObject("metroButtonXLSX.ImageHover");
            metroButtonXLSX.ImageNormal = (System.Drawing.Image)resources.GetObject("metroButtonXLSX.ImageNormal");
            metroButtonXLSX.ImagePressed = (System.Drawing.Image)resources.GetObject("metroButtonXLSX.ImagePressed");
            metroButtonXLSX.Name = "metroButtonXLSX";
            metroButtonXLSX.ShowText = false;
            metroButtonXLSX.ShowToolTip = false;
            metroButtonXLSX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonXLSX.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonXLSX.ToolTipText = null;
            metroButtonXLSX.MetroButtonMouseDown += MetroButtonExport_MouseDown;
            metroButtonXLSX.MetroButtonClick += MetroButtonExport_Click;
            // 
            // metroButtonCSV
            // 
            resources.ApplyResources(metroButtonCSV, "metroButtonCSV");
            metroButtonCSV.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonCSV.Appearance.Font");
            metroButtonCSV.Appearance.Options.UseFont = true;
            metroButtonCSV.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            metroButtonCSV.ButtonText = "CSV";
            metroButtonCSV.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonCSV.ColorHover = System.Drawing.Color.Empty;
            metroButtonCSV.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonCSV.ColorPressed = System.Drawing.Color.Empty;
            metroButtonCSV.ImageDisabled = (System.Drawing.Image)resources.GetObject("metroButtonCSV.ImageDisabled");
            metroButtonCSV.ImageHover = (System.Drawing.Image)resources.GetObject("metroButtonCSV.ImageHover");
            metroButtonCSV.ImageNormal = (System.Drawing.Image)resources.GetObject("metroButtonCSV.ImageNormal");
            metroButtonCSV.ImagePressed = (System.Drawing.Image)resources.GetObject("metroButtonCSV.ImagePressed");
            metroButtonCSV.Name = "metroButtonCSV";
            metroButtonCSV.ShowText = false;
            metroButtonCSV.ShowToolTip = false;
            metroButtonCSV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonCSV.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonCSV.ToolTipText = null;
            metroButtonCSV.MetroButtonMouseDown += MetroButtonExport_MouseDown;
            metroButtonCSV.MetroButtonClick += MetroButtonExport_Click;
            // 
            // metroButtonXLS
            // 
            resources.ApplyResources(metroButtonXLS, "metroButtonXLS");
            metroButtonXLS.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonXLS.Appearance.Font");
            metroButtonXLS.Appearance.Options.UseFont = true;
            metroButtonXLS.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            metroButtonXLS.ButtonText = "XLS";
            metroButtonXLS.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonXLS.ColorHover = System.Drawing.Color.Empty;
            metroButtonXLS.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonXLS.ColorPressed = System.Drawing.Color.Empty;
            metroButtonXLS.ImageDisabled = (System.Drawing.Image)resources.GetObject("metroButtonXLS.ImageDisabled");
            metroButtonXLS.ImageHover = (System.Drawing.Image)resources.GetObject("metroButtonXLS.ImageHover");
            metroButtonXLS.ImageNormal = (System.Drawing.Image)resources.GetObject("metroButtonXLS.ImageNormal");
            metroButtonXLS.ImagePressed = (System.Drawing.Image)resources.GetObject("metroButtonXLS.ImagePressed");
            metroButtonXLS.Name = "metroButtonXLS";
            metroButtonXLS.ShowText = false;
            metroButtonXLS.ShowToolTip = false;
            metroButtonXLS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonXLS.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonXLS.ToolTipText = null;
            metroButtonXLS.MetroButtonMouseDown += MetroButtonExport_MouseDown;
            metroButtonXLS.MetroButtonClick += MetroButtonExport_Click;
            // 
            // metroButtonHTML
            // 
            resources.ApplyResources(metroButtonHTML, "metroButtonHTML");
            metroButtonHTML.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonHTML.Appearance.Font");
            metroButtonHTML.Appearance.Options.UseFont = true;
            metroButtonHTML.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            metroButtonHTML.ButtonText = "HTML";
            metroButtonHTML.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonHTML.ColorHover = System.Drawing.Color.Empty;
            metroButtonHTML.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonHTML.ColorPressed = System.Drawing.Color.Empty;
            metroButtonHTML.ImageDisabled = (System.Drawing.Image)resources.GetObject("metroButtonHTML.ImageDisabled");
            metroButtonHTML.ImageHover = (System.Drawing.Image)resources.GetObject("metroButtonHTML.ImageHover");
            metroButtonHTML.ImageNormal = (System.Drawing.Image)resources.GetObject("metroButtonHTML.ImageNormal");
            metroButtonHTML.ImagePressed = (System.Drawing.Image)resources.GetObject("metroButtonHTML.ImagePressed");
            metroButtonHTML.Name = "metroButtonHTML";
            metroButtonHTML.ShowText = false;
            metroButtonHTML.ShowToolTip = false;
            metroButtonHTML.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonHTML.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonHTML.ToolTipText = null;
            metroButtonHTML.MetroButtonMouseDown += MetroButtonExport_MouseDown;
            metroButtonHTML.MetroButtonClick += MetroButtonExport_Click;
            // 
            // metroButtonTXT
            // 
            resources.ApplyResources(metroButtonTXT, "metroButtonTXT");
            metroButtonTXT.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonTXT.Appearance.Font");
            metroButtonTXT.Appearance.Options.UseFont = true;
            metroButtonTXT.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            metroButtonTXT.ButtonText = "TXT";
            metroButtonTXT.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonTXT.ColorHover = System.Drawing.Color.Empty;
            metroButtonTXT.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonTXT.ColorPressed = System.Drawing.Color.Empty;
            metroButtonTXT.ImageDisabled = (System.Drawing.Image)resources.GetObject("metroButtonTXT.ImageDisabled");
            metroButtonTXT.ImageHover = (System.Drawing.Image)resources.GetObject("metroButtonTXT.ImageHover");
            metroButtonTXT.ImageNormal = (System.Drawing.Image)resources.GetObject("metroButtonTXT.ImageNormal");
            metroButtonTXT.ImagePressed = (System.Drawing.Image)resources.GetObject("metroButtonTXT.ImagePressed");
            metroButtonTXT.Name = "metroButtonTXT";
            metroButtonTXT.ShowText = false;
            metroButtonTXT.ShowToolTip = false;
            metroButtonTXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonTXT.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonTXT.ToolTipText = null;
            metroButtonTXT.MetroButtonMouseDown += MetroButtonExport_MouseDown;
            metroButtonTXT.MetroButtonClick += MetroButtonExport_Click;
            // 
            // metroButtonRTF
            // 
            resources.ApplyResources(metroButtonRTF, "metroButtonRTF");
            metroButtonRTF.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonRTF.Appearance.Font");
            metroButtonRTF.Appearance.Options.UseFont = true;
            metroButtonRTF.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            metroButtonRTF.ButtonText = "RTF";
            metroButtonRTF.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonRTF.ColorHover = System.Drawing.Color.Empty;
            metroButtonRTF.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonRTF.ColorPressed = System.Drawing.Color.Empty;
            metroButtonRTF.ImageDisabled = (System.Drawing.Image)resources.GetObject("metroButtonRTF.ImageDisabled");
            metroButtonRTF.ImageHover = (System.Drawing.Image)resources.GetObject("metroButtonRTF.ImageHover");
            metroButtonRTF.ImageNormal = (System.Drawing.Image)resources.GetObject("metroButtonRTF.ImageNormal");
            metroButtonRTF.ImagePressed = (System.Drawing.Image)resources.GetObject("metroButtonRTF.ImagePressed");
            metroButtonRTF.Name = "metroButtonRTF";
            metroButtonRTF.ShowText = false;
            metroButtonRTF.ShowToolTip = false;
            metroButtonRTF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonRTF.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonRTF.ToolTipText = null;
            metroButtonRTF.MetroButtonMouseDown += MetroButtonExport_MouseDown;
            metroButtonRTF.MetroButtonClick += MetroButtonExport_Click;
            // 
            // metroButtonMHT
            // 
            resources.ApplyResources(metroButtonMHT, "metroButtonMHT");
            metroButtonMHT.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonMHT.Appearance.Font");
            metroButtonMHT.Appearance.Options.UseFont = true;
            metroButtonMHT.ButtonBackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            metroButtonMHT.ButtonText = "MHT";
            metroButtonMHT.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonMHT.ColorHover = System.Drawing.Color.Empty;
            metroButtonMHT.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            metroButtonMHT.ColorPressed = System.Drawing.Color.Empty;
            metroButtonMHT.ImageDisabled = (System.Drawing.Image)resources.GetObject("metroButtonMHT.ImageDisabled");
            metroButtonMHT.ImageHover = (System.Drawing.Image)resources.GetObject("metroButtonMHT.ImageHover");
            metroButtonMHT.ImageNormal = (System.Drawing.Image)resources.GetObject("metroButtonMHT.ImageNormal");
            metroButtonMHT.ImagePressed = (System.Drawing.Image)resources.GetObject("metroButtonMHT.ImagePressed");
            metroButtonMHT.Name = "metroButtonMHT";
            metroButtonMHT.ShowText = false;
            metroButtonMHT.ShowToolTip = false;
            metroButtonMHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonMHT.TextImageRelation = TextImageRelation.ImageBeforeText;
            metroButtonMHT.ToolTipText = null;
            metroButtonMHT.MetroButtonMouseDown += MetroButtonExport_MouseDown;
            metroButtonMHT.MetroButtonClick += MetroButtonExport_Click;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            panel2.Controls.Add(tableLayoutPanel2);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(tableLayoutPanel3, 0, 1);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel2.SetColumnSpan(tableLayoutPanel3, 3);
            tableLayoutPanel3.Controls.Add(metroButtonCancelExport, 1, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // metroButtonCancelExport
            // 
            resources.ApplyResources(metroButtonCancelExport, "metroButtonCancelExport");
            metroButtonCancelExport.Appearance.Font = (System.Drawing.Font)resources.GetObject("metroButtonCancelExport.Appearance.Font");
            metroButtonCancelExport.Appearance.Options.UseFont = true;
            metroButtonCancelExport.ButtonBackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            metroButtonCancelExport.ButtonText = resources.GetString("metroButtonCancelExport.Text");
            metroButtonCancelExport.ColorDisabled = System.Drawing.Color.Empty;
            metroButtonCancelExport.ColorHover = System.Drawing.Color.Empty;
            metroButtonCancelExport.ColorNormal = System.Drawing.Color.Empty;
            metroButtonCancelExport.ColorPressed = System.Drawing.Color.Empty;
            metroButtonCancelExport.ImageDisabled = Resources.Buttons_CancelDisabled_Dark;
            metroButtonCancelExport.ImageHover = Resources.Buttons_CancelHover_Dark;
            metroButtonCancelExport.ImageNormal = Resources.Buttons_CancelNormal_Dark;
            metroButtonCancelExport.ImagePressed = Resources.Buttons_CancelPressed_Dark;
            metroButtonCancelExport.Name = "metroButtonCancelExport";
            metroButtonCancelExport.ShowText = false;
            metroButtonCancelExport.ShowToolTip = false;
            metroButtonCancelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            metroButtonCancelExport.TextImageRelation = TextImageRelation.ImageAboveText;
            metroButtonCancelExport.ToolTipText = null;
            metroButtonCancelExport.MetroButtonClick += MetroButtonExport_Click;
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = Resources.Export1;
            resources.ApplyResources(pictureEdit1, "pictureEdit1");
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("pictureEdit1.Properties.Appearance.BackColor");
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.ReadOnly = true;
            // 
            // labelExport
            // 
            labelExport.AllowHtmlString = true;
            resources.ApplyResources(labelExport, "labelExport");
            labelExport.Appearance.ForeColor = (System.Drawing.Color)resources.GetObject("labelExport.Appearance.ForeColor");
            labelExport.Appearance.Options.UseForeColor = true;
            labelExport.Appearance.Options.UseTextOptions = true;
            labelExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelExport.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelExport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelExport.Name = "labelExport";
            // 
            // DashboardUserSection
            // 
            Appearance.BackColor = (System.Drawing.Color)resources.GetObject("DashboardUserSection.Appearance.BackColor");
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(popupControlExport);
            Controls.Add(tableLayoutPanelMain);
            resources.ApplyResources(this, "$this");
            Name = "DashboardUserSection";
            ((System.ComponentModel.ISupportInitialize)imageCollection40).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBold).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerSmall).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerBig).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerMedium).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerSection).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleControllerNormal).EndInit();
            tableLayoutPanelLeft.ResumeLayout(false);
            tableLayoutPanelLeft.PerformLayout();
            tableLayoutPanelAvg.ResumeLayout(false);
            tableLayoutPanelAvg.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).EndInit();
            ((System.ComponentModel.ISupportInitialize)areaSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series1).EndInit();
            ((System.ComponentModel.ISupportInitialize)areaSeriesView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartControlAccessesArea).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureDeletion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureAccessDenied.Properties).EndInit();
            tableLayoutPanelRight.ResumeLayout(false);
            tableLayoutPanelRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlLastAccesses).EndInit();
            ((System.ComponentModel.ISupportInitialize)customGridViewLastAccesses).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollectionServer).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollectionAccepted).EndInit();
            tableLayoutPanelButtons.ResumeLayout(false);
            tableLayoutPanelButtons.PerformLayout();
            tableLayoutPanelHeader.ResumeLayout(false);
            tableLayoutPanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureServer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureFolder.Properties).EndInit();
            tableLayoutPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popupControlExport).EndInit();
            popupControlExport.ResumeLayout(false);
            popupControlExport.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanelPopupVersion.ResumeLayout(false);
            tableLayoutPanelPopupVersion.PerformLayout();
            panel2.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
