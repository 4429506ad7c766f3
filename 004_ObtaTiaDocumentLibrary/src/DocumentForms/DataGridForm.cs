/*
 * Shows a query result in a read-only grid, with paging, a find panel, export and printing.
 * ShowDocument clears the grid and calls QueryDataStart, which starts the inherited run. Execute
 * only stores what the document configuration returns in resultTable or result, and OnCompleted
 * reads those fields to bind the grid, fix up columns, restore the saved layout and fill the "find
 * in" list, so Execute has to finish before OnCompleted for the same query. The find panel walks
 * the bound rows cell by cell using shared row and column handles that the grid's focus events
 * also move. Toolbar items are told apart by their Name strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Locations;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;

namespace ObtaTia.DocumentLibrary.DocumentForms
{
    /// <summary>
    /// Grid document form that binds a DataTable, or any other object the configuration returns, to
    /// gridView1. It keeps one search cursor, made of the two handle fields and currentCell, that
    /// is shared by the find buttons and the grid's focus events.
    /// </summary>
    public class DataGridForm : DocumentForm
    {
        #region Fields

        /// <summary>
        /// Name of the layout currently bound. It stays empty until the first bind, and while it is
        /// empty the registry layout is neither saved nor loaded. It is also the default export
        /// file name.
        /// </summary>
        private string viewName;
        /// <summary>
        /// Search cursor column, as an index into gridView1.Columns. The search methods,
        /// SearchValueDataRow and gridView1_FocusedColumnChanged all write it.
        /// </summary>
        private int currentColumnHandle;
        /// <summary>
        /// Search cursor row, as a data row handle from 0 to DataRowCount - 1.
        /// gridView1_FocusedRowChanged and the search methods write it.
        /// </summary>
        private int currentRowHandle;
        /// <summary>
        /// Cell of the last match or focus change. currentCellPosition copies it so the previous
        /// selection can be unselected when a new match is found.
        /// </summary>
        private GridCell currentCell;
        /// <summary>
        /// Table produced by Execute for OnCompleted. It is null when the result was neither a
        /// DataTable nor a DataSet holding a "QueryResult" table.
        /// </summary>
        private DataTable resultTable;
        /// <summary>
        /// Non-table result kept for binding. Execute sets it only when the result was neither a
        /// DataTable nor a DataSet.
        /// </summary>
        private object result;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl DataGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar _ToolBar;
        private DevExpress.XtraBars.Bar _MenuBar;
        private DevExpress.XtraBars.Bar _StatusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemToolbarPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExport;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRows;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFind;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;
        private DevExpress.XtraBars.PopupMenu popupMenuExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportXls;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportCsv;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportPdf;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportText;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportRtf;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportHtml;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportMht;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarEditItem barEditItemProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private System.Windows.Forms.PrintDialog printDialog;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSchedule;
        private DevExpress.XtraBars.Bar barNavigation;
        private DevExpress.XtraBars.BarSubItem barSubItemGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonMenuItemRefresh;
        private DevExpress.XtraEditors.PanelControl panelControlFind;
        private DevExpress.XtraEditors.TextEdit Find;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbFindIn;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl LabelInfo;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.CheckEdit checkMatchCase;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFirst;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPreviousPage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrevious;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNext;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNextPage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLast;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRecord;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteRow;

        #endregion

        /// <summary>
        /// Builds the controls, copies the navigator's icons onto the bar buttons and gives the bar
        /// buttons and the embedded navigator localized hints.
        /// </summary>
        public DataGridForm()
        {
            viewName = string.Empty;
            // Must come first, because it creates every control the rest of the constructor
            // touches.
            InitializeGrid();
            DataGridControl.EmbeddedNavigator.TextStringFormat = Properties.Resources.RecordOf;

            currentColumnHandle = 0;
            currentRowHandle = 0;
            LabelInfo.Text = string.Empty;
            // Brings the find panel and grid docking into line with the Find toggle's initial
            // state. The toggle starts up, so the panel is hidden and the grid fills the area.
            HandlerbarButtonItemFind();

            // Each call appends one navigator image to imageCollection1 and points the bar button
            // at the new index. The second argument is the image's position in the navigator's
            // default image list.
            CopyIconFromDataGrid(barButtonItemFirst, 0);
            CopyIconFromDataGrid(barButtonItemPreviousPage, 1);
            CopyIconFromDataGrid(barButtonItemPrevious, 2);
            CopyIconFromDataGrid(barButtonItemNext, 3);
            CopyIconFromDataGrid(barButtonItemNextPage, 4);
            CopyIconFromDataGrid(barButtonItemLast, 5);
            CopyIconFromDataGrid(barButtonItemDeleteRow, 7);


            DataGridControl.EmbeddedNavigator.TextStringFormat = Properties.Resources.RecordOf;
            DataGridControl.EmbeddedNavigator.Buttons.First.Hint = Properties.Resources.First;
            DataGridControl.EmbeddedNavigator.Buttons.PrevPage.Hint = Properties.Resources.PreviousPage;
            DataGridControl.EmbeddedNavigator.Buttons.Prev.Hint = Properties.Resources.Previous;
            DataGridControl.EmbeddedNavigator.Buttons.Next.Hint = Properties.Resources.Next;
            DataGridControl.EmbeddedNavigator.Buttons.NextPage.Hint = Properties.Resources.NextPage;
            DataGridControl.EmbeddedNavigator.Buttons.Last.Hint = Properties.Resources.Last;
            DataGridControl.EmbeddedNavigator.Buttons.Remove.Hint = Properties.Resources.Remove;

            // Gives each navigation bar button the same hint text as its matching embedded
            // navigator button.
            BarButtonSuperTip(barButtonItemFirst, Properties.Resources.First);
            BarButtonSuperTip(barButtonItemPreviousPage, Properties.Resources.PreviousPage);
            BarButtonSuperTip(barButtonItemPrevious, Properties.Resources.Previous);
            BarButtonSuperTip(barButtonItemNext, Properties.Resources.Next);
            BarButtonSuperTip(barButtonItemNextPage, Properties.Resources.NextPage);
            BarButtonSuperTip(barButtonItemLast, Properties.Resources.Last);
        }

        /// <summary>
        /// Updates the row count in the status bar.
        /// </summary>
        private void UpdateStatusBarRows()
        {
            // Writes the visible row count followed by the localized word, for example "125 " plus
            // the resource text.
            barStaticItemRows.Caption = string.Format("{0} {1}", gridView1.RowCount, Properties.Resources.Rows);
        }

        /// <summary>
        /// Displays the document
        /// </summary>
        public override void ShowDocument()
        {
            // The title is set before the layout check so that QueryDataStart can add its
            // "querying" suffix to it.
            Text = FormTitle;

            // viewName still holds the previous view's name at this point, so SaveGridViewLayout
            // writes the old layout under the old key. OnCompleted then updates viewName and loads
            // the new view's layout. Clearing the columns lets the new result build its own
            // columns.
            if (viewName != FormTitle)
            {
                // save the current grid layout
                SaveGridViewLayout();
                // remove all existing columns
                gridView1.Columns.Clear();
            }

            QueryDataStart();
        }

        /// <summary>
        /// Starts the data request
        /// </summary>
        private void QueryDataStart()
        {
            // Unbinding first stops the grid from showing the previous result while the query
            // runs. If the next result is empty, the grid stays empty.
            DataGridControl.DataSource = null;

            Text = string.Format("{0} - {1}", FormTitle, Properties.Resources.QueryingDatabase);
            
            // Both refresh entries stay disabled until OnCompleted or OnFailed turns them back on,
            // so a second query cannot be started over one that is still running.
            barButtonItemRefresh.Enabled = false;
            barButtonMenuItemRefresh.Enabled = false;

            Start();
        }

        /// <summary>
        /// Executes the query
        /// </summary>
        protected override void Execute()
        {
            // This local shadows the field of the same name. Only the branch below copies it into
            // the field.
            object result = m_DocConfig.GetGenericDocument();
            this.result = null;

            // A DataTable is used as it is. A DataSet gives up its "QueryResult" table, and if
            // that table is missing the indexer returns null and resultTable stays null.
            resultTable = result as DataTable;
            if (resultTable == null)
            {
                DataSet set = result as DataSet;

                if (set != null)
                {
                    resultTable = set.Tables["QueryResult"];
                }
                else
                {
                    // The field is set only in this branch; it is cleared above, so a result from
                    // an earlier run is not rebound when a later query yields no table.
                    this.result = result;
                }
            }
        }

        /// <summary>
        /// Occurs when the query is completed successfully
        /// </summary>
        protected override void OnCompleted()
        {
            // Neither a table nor another object came back. The title and refresh are restored,
            // the grid stays unbound from QueryDataStart, and viewName and the layout are left as
            // they were.
            if (resultTable == null && result == null)
            {
                Text = FormTitle;
                barButtonItemRefresh.Enabled = true;
                barButtonMenuItemRefresh.Enabled = true;
                return;
            }

            string dateTimeFormat;
            // Only a configuration whose runtime type is named SQLQueryConfig gets its grid
            // columns reconciled with the new table. Other configurations rebind over whatever
            // columns exist.
            bool isSqlQueryOpened = m_DocConfig.GetType().Name == "SQLQueryConfig";


            if (isSqlQueryOpened && resultTable != null)
            {
                // This branch runs whenever the grid already has columns, or when both counts are
                // zero. The else branch is reached only when the grid has no columns and the table
                // has some.
                if (gridView1.Columns.Count == resultTable.Columns.Count || gridView1.Columns.Count != 0)
                {
                    List<string> oldNames = new List<string>();
                    List<string> addNames = new List<string>();

                    foreach (GridColumn column in gridView1.Columns)
                    {
                        oldNames.Add(column.FieldName);
                    }

                    // The table's column captions are matched against the grid's field names.
                    // Example: grid [A,B,C] and table [A,C,D] leave oldNames = [B] and addNames =
                    // [D].
                    foreach (DataColumn column in resultTable.Columns)
                    {
                        if (!oldNames.Contains(column.Caption))
                        {
                            addNames.Add(column.Caption);
                        }
                        else
                        {
                            oldNames.Remove(column.Caption);
                        }
                    }

                    if (oldNames.Count != 0 || addNames.Count != 0)
                    {
                        // Each stale column is removed and, while new names are left, one new
                        // field is added in its place. With [B] and [D], column B is dropped and D
                        // is added, giving A,C,D. If there is one stale column and two new ones,
                        // the for loop starting at j = i adds the second.
                        int i = 0;
                        foreach (string column in oldNames)
                        {
                            gridView1.Columns.Remove(gridView1.Columns[column]);

                            if (i<addNames.Count)
                            {
                                gridView1.Columns.AddField(addNames[i++]).Visible = true;
                            }

                        }
                        for (int j = i; j < addNames.Count; j++)
                        {
                            gridView1.Columns.AddField(addNames[j]).Visible = true;
                        }
                    }
                }
                else
                {
                    gridView1.Columns.Clear();
                }
            }


            // Binds the table if there is one, otherwise the other object from Execute.
            DataGridControl.DataSource = resultTable ?? result;

            // Columns are sized before the layout is loaded below, so a restored layout's widths
            // are applied after the best fit.
            GridViewBestFitColumns(gridView1);

            if (viewName != FormTitle)
            {
                // viewName is updated before the load so that LoadGridViewLayout reads the key for
                // the new view.
                viewName = FormTitle;
                LoadGridViewLayout();
                // Sets the Filter toggle to match whether the restored layout shows the auto
                // filter row.
                barButtonItemFilter.Down = gridView1.OptionsView.ShowAutoFilterRow;

            }

            
            // Takes the culture's first general date/time pattern and adds milliseconds after the
            // seconds. The regex tries ":ss" before ":s", so "M/d/yyyy h:mm:ss tt" becomes
            // "M/d/yyyy h:mm:ss.fff tt". A pattern with no seconds is left unchanged.
            dateTimeFormat = DateTimeFormatInfo.CurrentInfo.GetAllDateTimePatterns('G')[0];
            dateTimeFormat = Regex.Replace(dateTimeFormat, @"(:ss|:s)", "$1.fff");

            if (resultTable != null)
            {
                // Table column i is mapped to gridView1.Columns[i], so this relies on the grid's
                // columns being in the same order as the table's.
                for (int i = 0; i < resultTable.Columns.Count; i++)
                {
                    if (resultTable.Columns[i].DataType == typeof(DateTime))
                    {
                        gridView1.Columns[i].DisplayFormat.FormatType = FormatType.DateTime;
                        gridView1.Columns[i].DisplayFormat.FormatString = dateTimeFormat;
                    }
                }
            }

            UpdateStatusBarRows();

            Text = FormTitle;
            barButtonItemRefresh.Enabled = true;
            barButtonMenuItemRefresh.Enabled = true;


            // Item 0 means all columns, and the items after it follow gridView1.Columns in order.
            // Because of this, SelectedIndex - 1 is the column index the search methods use.
            cbFindIn.Properties.Items.Clear();
            cbFindIn.Properties.Items.Add(Properties.Resources.AllColumns);
            foreach (GridColumn column in gridView1.Columns)
            {
                cbFindIn.Properties.Items.Add(column.FieldName);
            }
            cbFindIn.SelectedIndex = 0;
        }

        /// <summary>
        /// Occurs when the request failed
        /// </summary>
        protected override void OnFailed(Exception ex)
        {
            // Refresh is re-enabled so the user can try again, and the title shows the failed
            // suffix.
            barButtonItemRefresh.Enabled = true;
            barButtonMenuItemRefresh.Enabled = true;
            Text = string.Format("{0} - {1}", FormTitle, Properties.Resources.Failed);

            DbException dbEx = ex as DbException;
            // A database exception is shown with the configuration's debug information only when
            // that information is not empty. Every other case goes to Global.DisplayException.
            if (dbEx != null && !string.IsNullOrEmpty(m_DocConfig.DebugInformation))
            {
                XtraMessageBox.Show(this,
                                string.Format(Properties.Resources.DatabaseErrorOccured,
                                              dbEx.Message,
                                              m_DocConfig.DebugInformation),
                                Global.ApplicationName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
            }
            else
            {
                Global.DisplayException(ex);
            }
        }

        /// <summary>
        /// Displays the content of the document.
        /// </summary>
        /// <param name="dataSource">The document data source.</param>
        /// <param name="viewName">The view name.</param>
        public void ShowDocument(object dataSource, string viewName)
        {
            // Binds data passed in by the caller without running a query. Only the toolbar refresh
            // button is disabled here, and the menu refresh item is left as it is.
            barButtonItemRefresh.Enabled = false;
            Text = viewName;

            // Columns are cleared only when moving from one named view to a different one. The
            // first call, with viewName still empty, keeps any existing columns. Unlike the query
            // path, no layout is saved or loaded.
            if (this.viewName != string.Empty && this.viewName != viewName)
            {
                gridView1.Columns.Clear();
            }

            DataTable table = dataSource as DataTable;

            if (table == null)
            {
                DataSet set = dataSource as DataSet;

                if (set != null)
                {
                    table = set.Tables["QueryResult"];
                }
            }

            // Anything other than a DataTable, or a DataSet with a "QueryResult" table, is
            // ignored. The title has already changed and refresh stays disabled.
            if (table == null)
            {
                return;
            }

            DataGridControl.DataSource = table;

            // DateTime columns use the standard "G" format, so seconds are shown but not
            // milliseconds. Grid column i is assumed to match table column i.
            for (int i = 0; i < table.Columns.Count; i++)
            {
                if (table.Columns[i].DataType == typeof(DateTime))
                {
                    gridView1.Columns[i].DisplayFormat.FormatString = "G";
                }
            }

            // The name is set only after a successful bind, so an ignored data source keeps the
            // earlier viewName.
            this.viewName = viewName;

            UpdateStatusBarRows();
        }

        /// <summary>
        /// Print the grid control.
        /// </summary>
        private void GridViewPrint_Click(object sender, ItemClickEventArgs e)
        {
            DataGridControl.ShowPrintPreview();
        }

        /// <summary>
        /// Common shape of the grid's export methods, so GetExportValues can hand back any one of
        /// them.
        /// </summary>
        private delegate void WriteToFile(string fileName);

        /// <summary>
        /// The CSV export writes text using the culture's list separator, for example "," for en-US
        /// and ";" in many European cultures, with Encoding.Default.
        /// </summary>
        private void ExportTo_Txt(string fileName)
        {
            TextExportOptions txtOptions;
            // Initialize a TextExportOptions object that will specify the
            // file's encoding.
            txtOptions = new TextExportOptions(CultureInfo.CurrentCulture.TextInfo.ListSeparator, Encoding.Default);
            // Call the ExportToText method to save the file and
            // specify its encoding.
            this.DataGridControl.ExportToText(fileName, txtOptions);
        }

        /// <summary>
        /// Maps an item Name to an export method and a file extension. The returned number becomes
        /// the save dialog's 1-based FilterIndex. An unknown name returns 1 with writeToFile null,
        /// and ExportTo_Click then does nothing.
        /// </summary>
        private int GetExportValues(string name, out WriteToFile writeToFile, out string defaultExt)
        {
            writeToFile = null;
            defaultExt = string.Empty;
            switch (name)
            {
                // The split main part of the Export button uses the same path as the XLS item, so
                // clicking the button itself exports XLS.
                case "barButtonItemExport":
                case "barButtonItemExportXls":
                    writeToFile = this.DataGridControl.ExportToXls;
                    defaultExt = "xls";
                    return 2;

                case "barButtonItemExportCsv":
                    writeToFile = this.ExportTo_Txt;
                    defaultExt = "csv";
                    return 3;
                // Plain text uses the grid's default text export options, unlike the CSV case,
                // which goes through ExportTo_Txt.
                case "barButtonItemExportText":
                    writeToFile = this.DataGridControl.ExportToText;
                    defaultExt = "txt";
                    return 4;
                case "barButtonItemExportRtf":
                    writeToFile = this.DataGridControl.ExportToRtf;
                    defaultExt = "rtf";
                    return 5;
                case "barButtonItemExportPdf":
                    writeToFile = this.DataGridControl.ExportToPdf;
                    defaultExt = "pdf";
                    return 6;
                case "barButtonItemExportHtml":
                    writeToFile = this.DataGridControl.ExportToHtml;
                    defaultExt = "htm";
                    return 7;
                case "barButtonItemExportMht":
                    writeToFile = this.DataGridControl.ExportToMht;
                    defaultExt = "mht";
                    return 8;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Exports the grid data.
        /// </summary>
        private void ExportTo_Click(object sender, ItemClickEventArgs e)
        {
            WriteToFile writeToFile;
            string defaultExt;
            // The item's Name chooses the format, so renaming an export item quietly turns it into
            // a no-op.
            int filterIndex = GetExportValues(e.Item.Name, out writeToFile, out defaultExt);

            if (writeToFile != null)
            {
                // The extension, the file name (the current view name) and the filter are preset
                // for every export, because one dialog serves all formats.
                this.saveFileDialogExport.DefaultExt = defaultExt;
                this.saveFileDialogExport.FileName = viewName;
                this.saveFileDialogExport.FilterIndex = filterIndex;

                if (this.saveFileDialogExport.ShowDialog() == DialogResult.OK)
                {
                    // The method chosen in GetExportValues writes the file to the path the user
                    // confirmed.
                    writeToFile(this.saveFileDialogExport.FileName);
                }
            }
        }

        /// <summary>
        /// Updates the status bar.
        /// </summary>
        private void UpdateStatusBar_RowCountChanged(object sender, EventArgs e)
        {
            UpdateStatusBarRows();
        }

        /// <summary>
        /// Handles the barButtonItemFind data event.
        /// </summary>
        private void barButtonItemFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            HandlerbarButtonItemFind();
        }

        #region Shared Methods

        /// <summary>
        /// Saves the grid view layout.
        /// </summary>
        private void SaveGridViewLayout()
        {
            // Nothing is saved before the first view is named. The format arguments fill the key
            // as HKCU\Software\ObtaTia\<application>\<layouts key>\<viewName>.
            if (viewName != string.Empty)
            {
                gridView1.SaveLayoutToRegistry(string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}",
                                               viewName,
                                               Global.ApplicationName,
                                               Global.GridViewLayoutsKey));
            }
        }

        /// <summary>
        /// Loads the grid view layout.
        /// </summary>
        private void LoadGridViewLayout()
        {
            // Any exception from the restore is swallowed, for example when no layout has been
            // saved for this view yet, and the grid keeps its best-fit columns.
            try
            {
                if (viewName != string.Empty)
                {
                    gridView1.RestoreLayoutFromRegistry(
                        string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}",
                                      viewName,
                                      Global.ApplicationName,
                                      Global.GridViewLayoutsKey));
                }
            }
            catch { }
        }

        /// <summary>
        /// Occurs when the form is closing
        /// </summary>
        private void DataGridForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the open view's layout on close, under the same key ShowDocument uses before
            // switching views.
            SaveGridViewLayout();
        }

        /// <summary>
        /// Print the grid control.
        /// </summary>
        private void GridControlPrint_Click(object sender, ItemClickEventArgs e)
        {
            DataGridControl.ShowPrintPreview();
        }

        /// <summary>
        /// Refresh the grid.
        /// </summary>
        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            QueryDataStart();
        }

        #endregion

        #region Search Grid Methods

        /// <summary>
        /// Handles the record find function
        /// </summary>
        private void HandlerbarButtonItemFind()
        {
            // The Find toggle is a check-style button, so Down shows whether the panel should be
            // visible and active.
            panelControlFind.Enabled = barButtonItemFind.Down;
            panelControlFind.Visible = barButtonItemFind.Down;

            if (barButtonItemFind.Down)
            {
                panelControlFind.BringToFront();
                // The grid is taken out of docking and anchored on all sides. It is given the
                // panel's width and a height that ends at the panel's top edge, so it sits above
                // the find panel and still resizes with the form.
                DataGridControl.Dock = DockStyle.None;
                DataGridControl.Anchor =
                    AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                DataGridControl.Size = new Size(panelControlFind.Width, panelControlFind.Top);
            }
            else
            {
                panelControlFind.SendToBack();
                // Once the panel is hidden, the grid fills the area again.
                DataGridControl.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Search the position of the DataGrid with a selected value in asceding mode.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The cursor is moved one step past the previous match before searching, so the same
            // cell is not found again.
            SearchCell(1);
            SearchAsceding();
        }

        /// <summary>
        /// Search the position of the DataGrid with a selected value in descending mode.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            SearchCell(-1);
            SearchDescending();
        }

        /// <summary>
        /// Searches the cell of the grid control.
        /// </summary>
        /// <param name="next">The search direction: 1 forward, -1 backward.</param>
        private void SearchCell(int next)
        {
            // The cursor stays where it is when it sits on the first cell (0,0) or on the last
            // cell and no message is showing, so the search begins on that cell. Whenever a
            // message is showing, the cursor always moves. && binds tighter than ||.
            if ((currentRowHandle != 0 || currentColumnHandle != 0) &&
                (currentRowHandle != gridView1.DataRowCount - 1 ||
                 currentColumnHandle != gridView1.Columns.Count - 1)
                || !string.IsNullOrEmpty(LabelInfo.Text))
            {
                if (cbFindIn.SelectedIndex == 0)
                {
                    // All-columns mode moves one cell in reading order and wraps between rows.
                    // With 3 columns, forward from (2,2) gives (3,0) and backward from (2,0) gives
                    // (1,2).
                    if (next == 1)
                    {
                        currentRowHandle = currentColumnHandle == gridView1.Columns.Count - 1
                                               ? currentRowHandle + next
                                               : currentRowHandle;
                        currentColumnHandle = currentColumnHandle == gridView1.Columns.Count - 1
                                                  ? 0
                                                  : currentColumnHandle + next;
                    }
                    else
                    {
                        currentRowHandle = currentColumnHandle == 0
                                               ? currentRowHandle + next
                                               : currentRowHandle;
                        currentColumnHandle = currentColumnHandle == 0
                                                  ? gridView1.Columns.Count - 1
                                                  : currentColumnHandle + next;
                    }
                }
                else
                {
                    // Single-column mode moves one row, and returns to row 0 from the last data
                    // row or when no cell has been recorded yet.
                    currentRowHandle = currentRowHandle == gridView1.DataRowCount - 1 || currentCell == null
                                           ? 0
                                           : currentRowHandle + next;
                }
            }
        }

        /// <summary>
        /// Searches the desired item when in asceding mode.
        /// </summary>
        private void SearchAsceding()
        {
            DataRow row;
            bool dataFound = false;
            // Takes the previous match before the loop, because SearchValueDataRow replaces
            // currentCell when it finds a new one.
            GridCell searchCell = currentCellPosition();

            for (int j = currentRowHandle; j < gridView1.DataRowCount; j++)
            {
                row = gridView1.GetDataRow(j);

                if (cbFindIn.SelectedIndex == 0)
                {
                    // The bound is the DataRow's own column count, and each index is used with
                    // gridView1.Columns as well.
                    for (int i = currentColumnHandle; i < row.ItemArray.Length; i++)
                    {
                        dataFound = SearchValueDataRow(j, i, row);
                        if (dataFound)
                            break;
                    }
                }
                else
                {
                    // A single chosen column is tested. SelectedIndex - 1 turns the combo index
                    // into a column index because item 0 is "all columns".
                    dataFound = SearchValueDataRow(j, cbFindIn.SelectedIndex - 1, row);
                }

                if (dataFound)
                {
                    // In cell multi-select mode, earlier selections would otherwise build up, so
                    // the previous match is unselected unless it is the cell just found or there
                    // was none.
                    if (searchCell == null || searchCell.Equals(currentCell))
                        break;

                    gridView1.UnselectCell(searchCell);
                    break;
                }
                
                currentColumnHandle = 0;
            }

            // A match on the very last cell also ends the forward pass. The message is shown, the
            // cursor stays on the last cell and Next is disabled, so the next Previous starts from
            // there.
            if (!dataFound || (currentColumnHandle == gridView1.Columns.Count - 1 &&
                               currentRowHandle == gridView1.DataRowCount - 1))
            {
                LabelInfo.Text = Properties.Resources.TheSearchItemWasNotFound;

                currentColumnHandle = gridView1.Columns.Count - 1;
                currentRowHandle = gridView1.DataRowCount - 1;

                btnNext.Enabled = false;
                return;
            }

            // After a match, the message is cleared and Previous is enabled so the user can go
            // back.
            LabelInfo.Text = string.Empty;
            btnPrevious.Enabled = true;
        }

        /// <summary>
        /// Searches the desired item when in descending mode.
        /// </summary>
        private void SearchDescending()
        {
            DataRow row;
            bool dataFound = false;
            GridCell searchCell = currentCellPosition();

            for (int j = currentRowHandle; j >= 0; j--)
            {
                row = gridView1.GetDataRow(j);

                if (cbFindIn.SelectedIndex == 0)
                {
                    for (int i = currentColumnHandle; i >= 0; i--)
                    {
                        dataFound = SearchValueDataRow(j, i, row);
                        if (dataFound)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    dataFound = SearchValueDataRow(j, cbFindIn.SelectedIndex - 1, row);
                }

                if (dataFound)
                {
                    if (searchCell == null || searchCell.Equals(currentCell))
                        break;

                    gridView1.UnselectCell(searchCell);
                    break;
                }

                currentColumnHandle = row.ItemArray.Length - 1;
            }

            // Mirrors the forward case. No match, or a match at (0,0), shows the message, puts the
            // cursor at (0,0) and disables Previous.
            if (!dataFound || (currentColumnHandle == 0 && currentRowHandle == 0))
            {
                LabelInfo.Text = Properties.Resources.TheSearchItemWasNotFound;

                currentColumnHandle = 0;
                currentRowHandle = 0;
                btnPrevious.Enabled = false;

                return;
            }

            LabelInfo.Text = string.Empty;
            btnNext.Enabled = true;
        }

        /// <summary>
        /// Gets the position of the data grid cell
        /// </summary>
        /// <returns>The desired cell</returns>
        private GridCell currentCellPosition()
        {
            // Returns a copy of the recorded cell unless the cursor is at (0,0), or sits on the
            // last column of a single-row grid. At those start positions there is no earlier match
            // to unselect.
            if (currentRowHandle != 0 || (currentColumnHandle != 0 &&
                (currentRowHandle != gridView1.DataRowCount - 1 ||
                 currentColumnHandle != gridView1.Columns.Count - 1)))
            {
                return new GridCell(currentCell.RowHandle, currentCell.Column);
            }

            return null;
        }

        /// <summary>
        /// Handle the field research found.
        /// </summary>
        /// <param name="rowHandle">Indicates the row in which the value is located</param>
        /// <param name="columnHandle">Indicates the column in which the value is located</param>
        /// <param name="row">Row the search value is on</param>
        /// <returns>true if the search item is found on the DataGridControl</returns>
        private bool SearchValueDataRow(int rowHandle, int columnHandle, DataRow row)
        {
            bool foundValue = false;
            // Convert.ToString turns a null cell into an empty string, so empty cells are compared
            // without throwing.
            string cellText = Convert.ToString(gridView1.GetRowCellValue(rowHandle, gridView1.Columns[columnHandle]));

            // With Match case checked, the whole cell text must equal the search text. Otherwise
            // the search text may appear anywhere in the cell, compared after upper-casing both
            // with the current culture.
            if (checkMatchCase.Checked)
            {
                if (cellText.Equals(Find.Text))
                {
                    foundValue = true;
                }
            }
            else
            {
                // An empty search text would match every cell here, but ValidatingFind keeps both
                // search buttons disabled while Find is empty.
                if (cellText.ToUpper().Contains(Find.Text.ToUpper()))
                {
                    foundValue = true;
                }
            }

            if (foundValue)
            {
                // A match is selected and focused. The focus changes can raise this form's focus
                // handlers, which also move the handles and clear the message, so the handles are
                // set explicitly afterwards.
                currentCell = new GridCell(rowHandle, gridView1.Columns[columnHandle]);
                gridView1.SelectCell(currentCell);
                gridView1.FocusedRowHandle = currentCell.RowHandle;
                gridView1.FocusedColumn = currentCell.Column;
                currentColumnHandle = columnHandle;
                currentRowHandle = rowHandle;

                return true;
            }

            return foundValue;
        }

        /// <summary>
        /// Verifies the grouping state of the selected grid row.
        /// </summary>
        /// <param name="relativeHandle">Row handle of the grid row.</param>
        private void HandleRowGroup(int relativeHandle)
        {
            // Only grouped views need this. Group rows have negative handles, and every handle
            // from the parent up to -1 is expanded; a parent of -3 expands -3, -2 and -1.
            if (gridView1.Columns.View.GroupCount > 0)
            {
                for (int groupHandle = gridView1.GetParentRowHandle(relativeHandle); groupHandle < 0; groupHandle++)
                {
                    gridView1.ExpandGroupRow(groupHandle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Occurs when the text of the find control changes.
        /// </summary>
        private void Find_EditValueChanged(object sender, EventArgs e)
        {
            ValidatingFind();
        }

        /// <summary>
        /// Verifies the string in the find control.
        /// </summary>
        private void ValidatingFind()
        {
            // Any change clears the message. Both buttons are enabled only when there is search
            // text and at least one data row.
            LabelInfo.Text = string.Empty;
            btnNext.Enabled = string.IsNullOrEmpty(Find.Text) || gridView1.DataRowCount == 0 ? false : true;
            btnPrevious.Enabled = string.IsNullOrEmpty(Find.Text) || gridView1.DataRowCount == 0 ? false : true;

        }

        /// <summary>
        /// Occurs when the focused column is changed in the view.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            try
            {
                // A null focused column sets the cursor to column 0. The new cell uses the current
                // row handle. Exceptions here are swallowed so focus changes never fail.
                currentColumnHandle = e.FocusedColumn != null ? e.FocusedColumn.ColumnHandle : 0;
                currentCell = new GridCell(currentRowHandle, e.FocusedColumn);

                ValidatingFind();
            }
            catch { }
        }

        /// <summary>
        /// Occurs when the focused row handle is changed in the view.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Keeps the search cursor on the row the user focused, so the next search starts
                // from there.
                currentRowHandle = e.FocusedRowHandle;

                ValidatingFind();
            }
            catch{}
        }

        #region Customizing Grid Navigator

        /// <summary>
        /// Copy the icon from DataGridControl to a barButtonItem.
        /// </summary>
        /// <param name="button">the button to insert the icon</param>
        /// <param name="indexButton">the index of the icon in image collection of DataGridControl</param>
        private void CopyIconFromDataGrid(DevExpress.XtraBars.BarButtonItem button, int indexButton)
        {
            // The navigator's default image list is cast to ImageCollection. Adding returns the
            // new image's index in imageCollection1, which barManager uses for bar item images.
            int iconK = imageCollection1.Images.Add(((DevExpress.Utils.ImageCollection)DataGridControl.EmbeddedNavigator.Buttons.DefaultImageList).Images[indexButton]);
            button.ImageIndex = iconK;
            button.PaintStyle = BarItemPaintStyle.Standard;
        }

        /// <summary>
        /// Filter the grid control.
        /// </summary>
        private void GridViewFilter_Click(object sender, ItemClickEventArgs e)
        {
            // The Filter check button turns the grid's auto filter row on and off.
            gridView1.OptionsView.ShowAutoFilterRow = barButtonItemFilter.Down;
        }

        /// <summary>
        /// Occurs when the navigator button panel is modified
        /// </summary>
        private void ModifyNavButton(object sender, InvalidateEventArgs e)
        {
            // Runs every time the navigator repaints its buttons, and copies each navigator
            // action's enabled state onto the matching bar button.
            barButtonItemFirst.Enabled = DataGridControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.First);
            barButtonItemPreviousPage.Enabled = DataGridControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.PrevPage);
            barButtonItemPrevious.Enabled = DataGridControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.Prev);
            barButtonItemNext.Enabled = DataGridControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.Next);
            barButtonItemNextPage.Enabled = DataGridControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.NextPage);
            barButtonItemLast.Enabled = DataGridControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.Last);
            barButtonItemDeleteRow.Enabled = DataGridControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.Remove);
        }

        /// <summary>
        /// Handles the record action data event
        /// </summary>
        private void HandlerbarButtonItemRecord(object sender, ItemClickEventArgs e)
        {
            // The bar item's Name picks a navigator button, which is wrapped in click args and
            // sent to ImageButton_Click. An unknown name does nothing.
            switch (e.Item.Name)
            {
                case "barButtonItemFirst": 
                    ImageButton_Click(gridView1, new NavigatorButtonClickEventArgs(DataGridControl.EmbeddedNavigator.Buttons.First));
                    break;
                case "barButtonItemPreviousPage":
                    ImageButton_Click(gridView1, new NavigatorButtonClickEventArgs(DataGridControl.EmbeddedNavigator.Buttons.PrevPage));
                    break;
                case "barButtonItemPrevious":
                    ImageButton_Click(gridView1, new NavigatorButtonClickEventArgs(DataGridControl.EmbeddedNavigator.Buttons.Prev));
                    break;
                case "barButtonItemNext":
                    ImageButton_Click(gridView1, new NavigatorButtonClickEventArgs(DataGridControl.EmbeddedNavigator.Buttons.Next));
                    break;
                case "barButtonItemNextPage":
                    ImageButton_Click(gridView1, new NavigatorButtonClickEventArgs(DataGridControl.EmbeddedNavigator.Buttons.NextPage));
                    break;
                case "barButtonItemLast":
                    ImageButton_Click(gridView1, new NavigatorButtonClickEventArgs(DataGridControl.EmbeddedNavigator.Buttons.Last));
                    break;
                case "barButtonItemDeleteRow":
                    ImageButton_Click(gridView1, new NavigatorButtonClickEventArgs(DataGridControl.EmbeddedNavigator.Buttons.Remove));
                    break;
            }
        }

        /// <summary>
        /// Handles the navigator imagebutton event.
        /// </summary>
        /// <param name="sender"> DataGridView control.</param>
        /// <param name="e">image button controller event.</param>
        private void ImageButton_Click(object sender, NavigatorButtonClickEventArgs e)
        {
            // Carries out the navigator action on gridView1. Remove deletes every selected row.
            // Last goes to the last visible row.
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.Remove:
                    gridView1.DeleteSelectedRows();
                    break;
                case NavigatorButtonType.First:
                    gridView1.MoveFirst();

                    break;
                case NavigatorButtonType.PrevPage:
                    gridView1.MovePrevPage();
                    break;
                case NavigatorButtonType.Prev:
                    gridView1.MovePrev();
                    break;
                case NavigatorButtonType.Next:
                    gridView1.MoveNext();
                    break;
                case NavigatorButtonType.NextPage:
                    gridView1.MoveNextPage();
                    break;
                case NavigatorButtonType.Last:
                    gridView1.MoveLastVisible();
                    break;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Update the values of the RecordCount
        /// </summary>
        private void GridControl_Paint(object sender, PaintEventArgs e)
        {
            // Position is 0-based, so it is shown as position + 1, and an empty grid shows 0. For
            // example, position 4 of 10 gives the arguments 5 and 10 for the RecordOf format.
            int index = DataGridControl.EmbeddedNavigator.NavigatableControl.RecordCount == 0 ? 0 : (DataGridControl.EmbeddedNavigator.NavigatableControl.Position + 1);

            this.barStaticItemRecord.Caption = string.Format(Properties.Resources.RecordOf, index, DataGridControl.EmbeddedNavigator.NavigatableControl.RecordCount);
        }

        #endregion

        #region Action Panel Members

        /// <summary>
        /// Gets the form's title.
        /// </summary>
        protected virtual string FormTitle
        {
            get
            {
                // Uses the configuration's display name when it has one, and the plain title
                // otherwise. ShowDocument compares this value with viewName to detect a change of
                // view.
                return string.IsNullOrEmpty(m_DocConfig.DisplayName) ? m_DocConfig.Title : m_DocConfig.DisplayName;
            }
        }

        /// <summary>
        /// Prepares the action items.
        /// </summary>
        public override void PrepareActionItems()
        {
            // The action panel is shared, so it is cleared before this form adds one Refresh item
            // and one Print item, each in its own group.
            ActionPanelHelper.Clear();

            ActionPanelHelper.AddActionItem(ActionPanelHelper.AddActionGroup(Properties.Resources.Option),
                                                                             Properties.Resources.Refresh,
                                                                             new NavBarLinkEventHandler(Refresh_Click),
                                                                             24);
            ActionPanelHelper.AddActionItem(ActionPanelHelper.AddActionGroup(Properties.Resources.PrintDataGrid),
                                                                             Properties.Resources.Print,
                                                                             new NavBarLinkEventHandler(Print_Click),
                                                                             2);
        }

        /// <summary>
        /// Print the grid control from the action panel
        /// </summary>
        private void Print_Click(object sender, NavBarLinkEventArgs e)
        {
            DataGridControl.ShowPrintPreview();
        }

        /// <summary>
        /// Refresh the grid from the action panel
        /// </summary>
        private void Refresh_Click(object sender, NavBarLinkEventArgs e)
        {
            // Runs the same query path as the refresh button and F5.
            QueryDataStart();
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only for an explicit Dispose. The base class then releases
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Designer Code

        /// <summary>
        /// Initializes the grid.
        /// </summary>
        private void InitializeGrid()
        {
            // Resources supply the sizes, texts, positions and images the statements below don't
            // set.
            ComponentResourceManager resources = new ComponentResourceManager(typeof (DataGridForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cbFindIn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Find = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkMatchCase = new DevExpress.XtraEditors.CheckEdit();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.LabelInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.DataGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this._ToolBar = new DevExpress.XtraBars.Bar();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuExport = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItemExportXls = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportCsv = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportText = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportPdf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportRtf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportHtml = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportMht = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemToolbarPrint = new DevExpress.XtraBars.BarButtonItem();
            this._MenuBar = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGrid = new DevExpress.XtraBars.BarSubItem();
            this.barButtonMenuItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this._StatusBar = new DevExpress.XtraBars.Bar();
            this.barStaticItemRows = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barNavigation = new DevExpress.XtraBars.Bar();
            this.barButtonItemFind = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFirst = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPreviousPage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrevious = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemRecord = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNextPage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLast = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteRow = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.panelControlFind = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
            this.splitContainerControlDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbFindIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Find.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMatchCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFind)).BeginInit();
            this.panelControlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControlDoc
            // 
            resources.ApplyResources(this.splitContainerControlDoc, "splitContainerControlDoc");
            this.splitContainerControlDoc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // splitContainerControlDoc.Panel1
            // 
            this.splitContainerControlDoc.Panel1.Controls.Add(this.DataGridControl);
            this.splitContainerControlDoc.Panel1.Controls.Add(this.panelControlFind);
            this.splitContainerControlDoc.SplitterPosition = 270;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cbFindIn);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainer1.Panel1.Controls.Add(this.Find);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.checkMatchCase);
            this.splitContainer1.Panel2.Controls.Add(this.btnPrevious);
            this.splitContainer1.Panel2.Controls.Add(this.LabelInfo);
            this.splitContainer1.Panel2.Controls.Add(this.btnNext);
            // 
            // cbFindIn
            // 
            resources.ApplyResources(this.cbFindIn, "cbFindIn");
            this.cbFindIn.Name = "cbFindIn";
            this.cbFindIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbFindIn.Properties.Buttons"))))});
            // 
            // labelControl2
            // 
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // Find
            // 
            resources.ApplyResources(this.Find, "Find");
            this.Find.Name = "Find";
            // Each edit of the search text runs ValidatingFind, which sets the search buttons'
            // enabled state.
            this.Find.EditValueChanged += new System.EventHandler(this.Find_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // checkMatchCase
            // 
            resources.ApplyResources(this.checkMatchCase, "checkMatchCase");
            this.checkMatchCase.Name = "checkMatchCase";
            this.checkMatchCase.Properties.Caption = resources.GetString("checkMatchCase.Properties.Caption");
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // LabelInfo
            // 
            resources.ApplyResources(this.LabelInfo, "LabelInfo");
            this.LabelInfo.Name = "LabelInfo";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // DataGridControl
            // 
            resources.ApplyResources(this.DataGridControl, "DataGridControl");
            // Only the navigation and Remove buttons stay visible, which matches the grid being
            // read-only below.
            this.DataGridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.DataGridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.DataGridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.DataGridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            // Repaints of the navigator keep the bar buttons' enabled state in step through
            // ModifyNavButton. The grid's Paint event updates the record caption.
            this.DataGridControl.EmbeddedNavigator.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.ModifyNavButton);
            this.DataGridControl.MainView = this.gridView1;
            this.DataGridControl.MenuManager = this.barManager;
            this.DataGridControl.Name = "DataGridControl";
            this.DataGridControl.UseEmbeddedNavigator = true;
            this.DataGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.DataGridControl.Paint += new System.Windows.Forms.PaintEventHandler(this.GridControl_Paint);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView1.Appearance.EvenRow.BackColor")));
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.GridControl = this.DataGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            // The grid is read-only. Cell multi-select mode is what lets SelectCell and
            // UnselectCell in the search mark single cells.
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            // These handlers keep the search cursor in step with the user's focus, and the row
            // count change keeps the status bar text current.
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.RowCountChanged += new System.EventHandler(this.UpdateStatusBar_RowCountChanged);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this._ToolBar,
            this._MenuBar,
            this._StatusBar,
            this.barNavigation});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            // Bar items take their ImageIndex values from imageCollection1, which
            // CopyIconFromDataGrid adds to after this setup.
            this.barManager.Images = this.imageCollection1;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemToolbarPrint,
            this.barButtonItemExport,
            this.barStaticItemRows,
            this.barSubItem1,
            this.barButtonItemPrint,
            this.barButtonItem5,
            this.barButtonItemFind,
            this.barButtonItemExportXls,
            this.barButtonItemExportCsv,
            this.barButtonItemExportPdf,
            this.barButtonItemExportText,
            this.barButtonItemExportRtf,
            this.barButtonItemExportHtml,
            this.barButtonItemExportMht,
            this.barEditItemProgress,
            this.barButtonItemRefresh,
            this.barButtonItemSchedule,
            this.barSubItemGrid,
            this.barButtonMenuItemRefresh,
            this.barButtonItemFilter,
            this.barButtonItemFirst,
            this.barButtonItemPreviousPage,
            this.barButtonItemPrevious,
            this.barButtonItemNext,
            this.barButtonItemNextPage,
            this.barButtonItemLast,
            this.barStaticItemRecord,
            this.barButtonItemDeleteRow});
            this.barManager.MainMenu = this._MenuBar;
            // One more than the highest item Id used below, which is 30.
            this.barManager.MaxItemId = 31;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar});
            this.barManager.StatusBar = this._StatusBar;
            // 
            // _ToolBar
            // 
            this._ToolBar.BarName = "Tools";
            this._ToolBar.DockCol = 0;
            this._ToolBar.DockRow = 1;
            this._ToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this._ToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemSchedule, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemToolbarPrint)});
            resources.ApplyResources(this._ToolBar, "_ToolBar");
            // The toolbar starts hidden here, and the same is done for the status bar and
            // navigation bar below.
            this._ToolBar.Visible = false;
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.barButtonItemRefresh, "barButtonItemRefresh");
            // Refresh starts disabled, and only OnCompleted or OnFailed enables it.
            this.barButtonItemRefresh.Enabled = false;
            this.barButtonItemRefresh.Id = 18;
            this.barButtonItemRefresh.ImageIndex = 23;
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barButtonItemSchedule
            // 
            resources.ApplyResources(this.barButtonItemSchedule, "barButtonItemSchedule");
            this.barButtonItemSchedule.Id = 19;
            this.barButtonItemSchedule.ImageIndex = 24;
            this.barButtonItemSchedule.Name = "barButtonItemSchedule";
            // 
            // barButtonItemExport
            // 
            this.barButtonItemExport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.barButtonItemExport, "barButtonItemExport");
            // The arrow part opens the export menu. A click on the button itself goes to
            // ExportTo_Click, which treats this item's Name as XLS.
            this.barButtonItemExport.DropDownControl = this.popupMenuExport;
            this.barButtonItemExport.Id = 1;
            this.barButtonItemExport.ImageIndex = 25;
            this.barButtonItemExport.MergeOrder = 5;
            this.barButtonItemExport.Name = "barButtonItemExport";
            this.barButtonItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportTo_Click);
            // 
            // popupMenuExport
            // 
            this.popupMenuExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportXls),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportCsv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportPdf),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportRtf),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportHtml),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportMht)});
            this.popupMenuExport.Manager = this.barManager;
            this.popupMenuExport.Name = "popupMenuExport";
            // 
            // barButtonItemExportXls
            // 
            resources.ApplyResources(this.barButtonItemExportXls, "barButtonItemExportXls");
            this.barButtonItemExportXls.Id = 9;
            this.barButtonItemExportXls.Name = "barButtonItemExportXls";
            // All seven export items share ExportTo_Click. Their Name values must match the cases
            // in GetExportValues.
            this.barButtonItemExportXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportTo_Click);
            // 
            // barButtonItemExportCsv
            // 
            resources.ApplyResources(this.barButtonItemExportCsv, "barButtonItemExportCsv");
            this.barButtonItemExportCsv.Id = 10;
            this.barButtonItemExportCsv.Name = "barButtonItemExportCsv";
            this.barButtonItemExportCsv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportTo_Click);
            // 
            // barButtonItemExportText
            // 
            resources.ApplyResources(this.barButtonItemExportText, "barButtonItemExportText");
            this.barButtonItemExportText.Id = 12;
            this.barButtonItemExportText.Name = "barButtonItemExportText";
            this.barButtonItemExportText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportTo_Click);
            // 
            // barButtonItemExportPdf
            // 
            resources.ApplyResources(this.barButtonItemExportPdf, "barButtonItemExportPdf");
            this.barButtonItemExportPdf.Id = 11;
            this.barButtonItemExportPdf.Name = "barButtonItemExportPdf";
            this.barButtonItemExportPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportTo_Click);
            // 
            // barButtonItemExportRtf
            // 
            resources.ApplyResources(this.barButtonItemExportRtf, "barButtonItemExportRtf");
            this.barButtonItemExportRtf.Id = 13;
            this.barButtonItemExportRtf.Name = "barButtonItemExportRtf";
            this.barButtonItemExportRtf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportTo_Click);
            // 
            // barButtonItemExportHtml
            // 
            resources.ApplyResources(this.barButtonItemExportHtml, "barButtonItemExportHtml");
            this.barButtonItemExportHtml.Id = 14;
            this.barButtonItemExportHtml.Name = "barButtonItemExportHtml";
            this.barButtonItemExportHtml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportTo_Click);
            // 
            // barButtonItemExportMht
            // 
            this.barButtonItemExportMht.Id = 15;
            this.barButtonItemExportMht.Name = "barButtonItemExportMht";
            this.barButtonItemExportMht.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportTo_Click);
            // 
            // barButtonItemToolbarPrint
            // 
            resources.ApplyResources(this.barButtonItemToolbarPrint, "barButtonItemToolbarPrint");
            this.barButtonItemToolbarPrint.Id = 0;
            this.barButtonItemToolbarPrint.ImageIndex = 2;
            this.barButtonItemToolbarPrint.MergeOrder = 6;
            this.barButtonItemToolbarPrint.Name = "barButtonItemToolbarPrint";
            this.barButtonItemToolbarPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GridViewPrint_Click);
            // 
            // _MenuBar
            // 
            this._MenuBar.BarName = "Main menu";
            this._MenuBar.DockCol = 0;
            this._MenuBar.DockRow = 0;
            this._MenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this._MenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemGrid)});
            this._MenuBar.OptionsBar.MultiLine = true;
            this._MenuBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this._MenuBar, "_MenuBar");
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 3;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint, true)});
            this.barSubItem1.MergeType = DevExpress.XtraBars.BarMenuMerge.Replace;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            // Opens the same export popup menu. It has no click handler of its own, and its Name
            // would fall to the default case in GetExportValues anyway.
            this.barButtonItem5.DropDownControl = this.popupMenuExport;
            this.barButtonItem5.Id = 6;
            this.barButtonItem5.ImageIndex = 25;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItemPrint
            // 
            resources.ApplyResources(this.barButtonItemPrint, "barButtonItemPrint");
            this.barButtonItemPrint.Id = 5;
            this.barButtonItemPrint.ImageIndex = 2;
            // Ctrl+P opens the print preview.
            this.barButtonItemPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GridViewPrint_Click);
            // 
            // barSubItemGrid
            // 
            resources.ApplyResources(this.barSubItemGrid, "barSubItemGrid");
            this.barSubItemGrid.Id = 20;
            this.barSubItemGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMenuItemRefresh)});
            this.barSubItemGrid.Name = "barSubItemGrid";
            // 
            // barButtonMenuItemRefresh
            // 
            resources.ApplyResources(this.barButtonMenuItemRefresh, "barButtonMenuItemRefresh");
            this.barButtonMenuItemRefresh.Enabled = false;
            this.barButtonMenuItemRefresh.Id = 21;
            this.barButtonMenuItemRefresh.ImageIndex = 23;
            // F5 runs the same refresh handler as the toolbar button, and it stays disabled while
            // a query runs.
            this.barButtonMenuItemRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonMenuItemRefresh.Name = "barButtonMenuItemRefresh";
            this.barButtonMenuItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // _StatusBar
            // 
            this._StatusBar.BarName = "Status bar";
            this._StatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this._StatusBar.DockCol = 0;
            this._StatusBar.DockRow = 0;
            this._StatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this._StatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemRows),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemProgress, "", false, true, true, 143)});
            this._StatusBar.OptionsBar.AllowQuickCustomization = false;
            this._StatusBar.OptionsBar.DrawDragBorder = false;
            this._StatusBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this._StatusBar, "_StatusBar");
            this._StatusBar.Visible = false;
            // 
            // barStaticItemRows
            // 
            resources.ApplyResources(this.barStaticItemRows, "barStaticItemRows");
            this.barStaticItemRows.Id = 2;
            this.barStaticItemRows.Name = "barStaticItemRows";
            this.barStaticItemRows.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItemProgress
            // 
            resources.ApplyResources(this.barEditItemProgress, "barEditItemProgress");
            this.barEditItemProgress.Edit = this.repositoryItemProgressBar;
            this.barEditItemProgress.Id = 16;
            this.barEditItemProgress.Name = "barEditItemProgress";
            // 
            // repositoryItemProgressBar
            // 
            this.repositoryItemProgressBar.Name = "repositoryItemProgressBar1";
            // 
            // barNavigation
            // 
            this.barNavigation.BarName = "Navigation";
            this.barNavigation.DockCol = 1;
            this.barNavigation.DockRow = 1;
            this.barNavigation.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barNavigation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFind, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFirst, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPreviousPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNextPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteRow)});
            this.barNavigation.Offset = 168;
            this.barNavigation.OptionsBar.AllowRename = true;
            resources.ApplyResources(this.barNavigation, "barNavigation");
            this.barNavigation.Visible = false;
            // 
            // barButtonItemFind
            // 
            this.barButtonItemFind.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemFind, "barButtonItemFind");
            this.barButtonItemFind.Id = 8;
            this.barButtonItemFind.ImageIndex = 18;
            this.barButtonItemFind.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.barButtonItemFind.Name = "barButtonItemFind";
            this.barButtonItemFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFind_ItemClick);
            // 
            // barButtonItemFilter
            // 
            this.barButtonItemFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.barButtonItemFilter, "barButtonItemFilter");
            this.barButtonItemFilter.Id = 22;
            this.barButtonItemFilter.ImageIndex = 6;
            this.barButtonItemFilter.Name = "barButtonItemFilter";
            this.barButtonItemFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GridViewFilter_Click);
            // 
            // barButtonItemFirst
            // 
            resources.ApplyResources(this.barButtonItemFirst, "barButtonItemFirst");
            this.barButtonItemFirst.Id = 23;
            this.barButtonItemFirst.Name = "barButtonItemFirst";
            // All record navigation items share one handler, which tells them apart by Name. Their
            // Name values must match the cases in HandlerbarButtonItemRecord.
            this.barButtonItemFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandlerbarButtonItemRecord);
            // 
            // barButtonItemPreviousPage
            // 
            resources.ApplyResources(this.barButtonItemPreviousPage, "barButtonItemPreviousPage");
            this.barButtonItemPreviousPage.Id = 24;
            this.barButtonItemPreviousPage.Name = "barButtonItemPreviousPage";
            this.barButtonItemPreviousPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandlerbarButtonItemRecord);
            // 
            // barButtonItemPrevious
            // 
            resources.ApplyResources(this.barButtonItemPrevious, "barButtonItemPrevious");
            this.barButtonItemPrevious.Id = 25;
            this.barButtonItemPrevious.Name = "barButtonItemPrevious";
            this.barButtonItemPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandlerbarButtonItemRecord);
            // 
            // barStaticItemRecord
            // 
            resources.ApplyResources(this.barStaticItemRecord, "barStaticItemRecord");
            this.barStaticItemRecord.Id = 29;
            this.barStaticItemRecord.Name = "barStaticItemRecord";
            this.barStaticItemRecord.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemNext
            // 
            resources.ApplyResources(this.barButtonItemNext, "barButtonItemNext");
            this.barButtonItemNext.Id = 26;
            this.barButtonItemNext.Name = "barButtonItemNext";
            this.barButtonItemNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandlerbarButtonItemRecord);
            // 
            // barButtonItemNextPage
            // 
            resources.ApplyResources(this.barButtonItemNextPage, "barButtonItemNextPage");
            this.barButtonItemNextPage.Id = 27;
            this.barButtonItemNextPage.Name = "barButtonItemNextPage";
            this.barButtonItemNextPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandlerbarButtonItemRecord);
            // 
            // barButtonItemLast
            // 
            resources.ApplyResources(this.barButtonItemLast, "barButtonItemLast");
            this.barButtonItemLast.Id = 28;
            this.barButtonItemLast.Name = "barButtonItemLast";
            this.barButtonItemLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandlerbarButtonItemRecord);
            // 
            // barButtonItemDeleteRow
            // 
            resources.ApplyResources(this.barButtonItemDeleteRow, "barButtonItemDeleteRow");
            this.barButtonItemDeleteRow.Id = 30;
            this.barButtonItemDeleteRow.Name = "barButtonItemDeleteRow";
            this.barButtonItemDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandlerbarButtonItemRecord);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
            // 
            // saveFileDialogExport
            // 
            this.saveFileDialogExport.DefaultExt = "xls";
            resources.ApplyResources(this.saveFileDialogExport, "saveFileDialogExport");
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // panelControlFind
            // 
            this.panelControlFind.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFind.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.panelControlFind, "panelControlFind");
            this.panelControlFind.Name = "panelControlFind";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DataGridForm";
            this.SplitterPosition = 270;
            this.SplitterPositionBackup = 270;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataGridForm_FormClosing);
            // Each SetChildIndex(x, 0) brings x to the front, so the document split container ends
            // up in front of the four bar dock controls. WinForms docks from the back of the
            // z-order, so the bars take their edges first.
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.splitContainerControlDoc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
            this.splitContainerControlDoc.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbFindIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Find.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMatchCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFind)).EndInit();
            this.panelControlFind.ResumeLayout(false);
            // Layout resumes only after every EndInit, and PerformLayout then applies the docking
            // set up above in one pass.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
