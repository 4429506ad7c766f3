/*
 * Builds a custom report from the charts and grids found inside a document form or node control,
 * then either shows it in a document form or exports it to a file. Both paths search the source
 * control recursively for controls of exact types and take the selected controls, orientation and
 * margins from a print configuration form, which is shown only on request. Charts are saved into
 * memory streams keyed by their data source. Grid views are copied into data sets with extra
 * Group_ and Order_ columns that carry the grid's grouping. While copying, header text and row
 * values are scanned for OtherLetter characters, and the resulting flag drives UTF-8 encoding and
 * a report font check on export; exporting needs GetReportToExport before ExportReport on the same
 * helper.
 */
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Text;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting.Native.Lines;
using DevExpress.XtraPrinting.Native.WatermarkText;
using DevExpress.XtraReports.UI;
using ObtaTia.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.DocumentLibrary.FormsBase;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraCharts.Native;
using NativeLibrary;
using System.Security.AccessControl;
using System.Data;
using System.Data.Common;
using DevExpress.XtraGrid.Tab;
using DevExpress.DataProcessing;
using DevExpress.XtraBars.Helpers;
using DevExpress.Utils.CodedUISupport;
using ObtaTia.DocumentLibrary.Properties;
using System.Threading;
using System.Globalization;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// Holds one source control and the configuration read from it; isWithIdeographic is shared by
    /// every conversion step, and within this class it only ever changes from false to true.
    /// </summary>
    public class PrintCustomHelper
    {
        #region Fields
        /// <summary>
        /// Base configuration passed into every CustomConfiguration; read from the source control
        /// unless the three-argument constructor replaces it.
        /// </summary>
        private DocumentConfiguration documentConfiguration;
        private NodeControl nodeControlWithNodeConfig;
        private DocumentForm documentFormWithNodeConfig;
        /// <summary>
        /// True when the result is shown through the source control itself; the two- and
        /// three-argument constructors set it false so the report goes to DisplayInDocumentForm
        /// instead.
        /// </summary>
        private bool showInDocumentForm = false;
        private DocumentForm displayInDocumentForm;
        /// <summary>
        /// Starts false and is set by the OtherLetter scans of header text and row values; once
        /// true, those scans are skipped.
        /// </summary>
        private bool isWithIdeographic;
        /// <summary>
        /// Set only by GetReportToExport and read by ProceedUnicodeFontToExcute and ExportReport,
        /// so ExportReport throws NullReferenceException unless GetReportToExport ran first on this
        /// helper.
        /// </summary>
        private CustomConfiguration newDocumentConfiguration;
        #endregion Fields
        #region Constructors
        /// <summary>
        /// Any object that is not a DocumentForm is cast to NodeControl, so another type throws
        /// InvalidCastException and null fails when its main node config is read; only one of the
        /// two source fields is ever set.
        /// </summary>
        public PrintCustomHelper(Object control)
        {
            showInDocumentForm = true;
            if (control is DocumentForm)
            {
                documentFormWithNodeConfig = (DocumentForm)control;
                documentConfiguration = documentFormWithNodeConfig.DocumentConfig;
            }
            else
            {
                nodeControlWithNodeConfig = ((NodeControl)control);
                documentConfiguration = nodeControlWithNodeConfig.GetMainNodeConfig();
            }
         }
         /// <summary>
         /// Routes the report to the given form; with null, PrintAllInCustomReport creates a
         /// document-only form on first use and keeps it for later calls.
         /// </summary>
         public PrintCustomHelper(Object control, DocumentForm displayInDocumentForm)
             : this(control) {
            DisplayInDocumentForm = displayInDocumentForm;
            showInDocumentForm = false;
        }
        /// <summary>
        /// Keeps the source control for finding charts and grids but swaps in another base
        /// configuration for the report.
        /// </summary>
        public PrintCustomHelper(Object control, DocumentForm displayInDocumentForm, DocumentConfiguration documentConfiguration)
            : this(control, displayInDocumentForm)
        {
            this.documentConfiguration = documentConfiguration;
        }

        

        #endregion Constructors
        #region Properties
        public DocumentForm DisplayInDocumentForm { get => displayInDocumentForm; set => displayInDocumentForm = value; }

        public bool IsWithIdeographic { get => isWithIdeographic; set => isWithIdeographic = value; }

        private bool landscape = false;
        public bool Landscape
        {
            get { return landscape; }
            set { landscape = value; }
        }

        private List<string> masterDetailRelation;
        public List<string> MasterDetailRelation
        {
            get { return masterDetailRelation; }
            set { masterDetailRelation = value; }
        }

        private PrintOption _printOption = PrintOption.All;
        public PrintOption Print { get => _printOption; set => _printOption = value; }

        /// <summary>
        /// Returns whichever source field is set; the constructors never set both, so the final
        /// null is not reached through them.
        /// </summary>
        private Object ControlWithNodeConfig
        {
            get
            {
                if (nodeControlWithNodeConfig == null)
                    return documentFormWithNodeConfig;
                if (documentFormWithNodeConfig == null)
                    return nodeControlWithNodeConfig;
                return null;
            }
        }
        #endregion Properties
        #region Methods
        #region Print Preview
        public void PrintAllInCustomReport()
        {
            PrintAllInCustomReport(false);
        }
        /// <summary>
        /// Collects charts and grids, optionally lets the user pick among them in the print
        /// configuration form, converts the picks into a CustomConfiguration and displays it; a
        /// cancelled dialog leaves everything unchanged.
        /// </summary>
        public void PrintAllInCustomReport(bool bActivePrintConfigForm)
        {
            PrintConfigForm printConfigForm = new PrintConfigForm();
            printConfigForm.Landscape = Landscape;
            // Matching is by exact runtime type, so CustomGridControl and the plain GridControl
            // each need their own search, and subclasses of either are not found.
            List<Control> listControls = GetAllControls(ControlWithNodeConfig, typeof(ChartControl));
            listControls.AddRange(GetAllControls(ControlWithNodeConfig, typeof(CustomGridControl)));
            listControls.AddRange(GetAllControls(ControlWithNodeConfig, typeof(DevExpress.XtraGrid.GridControl)));
            printConfigForm.PrintControls = listControls; 
            // Without the dialog the form's own defaults decide which controls, orientation and
            // margins are used.
            DialogResult rs = DialogResult.OK;
            if (bActivePrintConfigForm)
                rs = printConfigForm.ShowDialog();
            if (rs == DialogResult.OK)
            {
                // Grids are converted before the header check, so row values may already have set
                // isWithIdeographic, in which case the header is not scanned.
                var gridControls = GetGridControlForReport(printConfigForm.GridControlsForReport);
                var chartControls = GetChartControlForReport(printConfigForm.ChartControlsForReport);
                // This local hides the field of the same name, so printing leaves the
                // configuration kept for ExportReport untouched.
                CustomConfiguration newDocumentConfiguration;
                if (!isWithIdeographic && !Global.NoHeaderText)
                {
                    // The separator is the four-character text backslash, r, backslash, n, not a
                    // real line break; each resulting piece is scanned for OtherLetter characters.
                    var strHeaderText =  Global.ReportHeaderText.Split(new[] { "\\r\\n" }, StringSplitOptions.None); ;
                    GetLanguageHeaderByArrayStringHeader(strHeaderText);
                }
                newDocumentConfiguration =
                        new CustomConfiguration(gridControls, chartControls, documentConfiguration, landscape: printConfigForm.Landscape, margins: printConfigForm.Margins, IsWithIdeographic: isWithIdeographic);
                // Set by the two- and three-argument constructors: the report goes to a separate
                // document form rather than through the source control.
                if (!showInDocumentForm)
                {
                    if (DisplayInDocumentForm == null)
                    {
                        // The new form is stored in DisplayInDocumentForm, so later calls reuse it
                        // through the ShowDocument(configuration) branch.
                        DisplayInDocumentForm = newDocumentConfiguration.GetDocumentForm();
                        DisplayInDocumentForm.DocumentConfig = newDocumentConfiguration;
                        DisplayInDocumentForm.FormViewMode = DocumentForm.ViewMode.DocOnly;
                        DisplayInDocumentForm.ShowDocument();
                    }
                    else
                        DisplayInDocumentForm.ShowDocument(newDocumentConfiguration);
                }
                else
                {
                    // The node control shows the document under the MDI parent of the form that
                    // contains it.
                    if (nodeControlWithNodeConfig != null)
                        nodeControlWithNodeConfig.DisplayDocument(newDocumentConfiguration, nodeControlWithNodeConfig.FindForm().MdiParent);
                    else if (documentFormWithNodeConfig != null)
                        documentFormWithNodeConfig.DisplayDocument((DocumentConfiguration)newDocumentConfiguration);
                }
            }
        }


        /// <summary>
        /// Performs the same selection and conversion as PrintAllInCustomReport, but the form is
        /// never shown and nothing is displayed; both export paths build their configuration here.
        /// </summary>
        private CustomConfiguration CreateCustomConfiguration()
        {
            PrintConfigForm printConfigForm = new PrintConfigForm();
            printConfigForm.Landscape = Landscape;
            List<Control> listControls = GetAllControls(ControlWithNodeConfig, typeof(ChartControl));
            listControls.AddRange(GetAllControls(ControlWithNodeConfig, typeof(CustomGridControl)));
            listControls.AddRange(GetAllControls(ControlWithNodeConfig, typeof(DevExpress.XtraGrid.GridControl)));
            printConfigForm.PrintControls = listControls;

            var gridControls = GetGridControlForReport(printConfigForm.GridControlsForReport);
            var chartControls = GetChartControlForReport(printConfigForm.ChartControlsForReport);
            if (!isWithIdeographic && !Global.NoHeaderText)
            {
                var strHeaderText =  Global.ReportHeaderText.Split(new[] { "\\r\\n" }, StringSplitOptions.None); ;
                GetLanguageHeaderByArrayStringHeader(strHeaderText);
            }
            return new CustomConfiguration(gridControls, chartControls, documentConfiguration, landscape: printConfigForm.Landscape, margins: printConfigForm.Margins, IsWithIdeographic: isWithIdeographic);
        }

        #endregion
        #region Generate data to custom report in printpreview
        /// <summary>
        /// Returns nothing unless Print is All or OnlyCharts; each Control in the list is cast to
        /// ChartControl, so any other type throws InvalidCastException.
        /// </summary>
        private Dictionary<object, MemoryStream> GetChartControlForReport(List<Control> chartControls)
        {
            Dictionary<object, MemoryStream> result = new Dictionary<object, MemoryStream>();
            if (Print == PrintOption.OnlyCharts || Print == PrintOption.All)
            {
                foreach (ChartControl control in chartControls)
                {
                    // Hidden charts are skipped; for visible ones DataSnapshot is called before
                    // SaveToStream so the saved chart holds its current series points.
                    if (control.Visible)
                    {
                        ((IChartContainer)control).Chart.DataSnapshot();
                        MemoryStream stream = new MemoryStream();
                        control.SaveToStream(stream);
                        // Keyed by the data source, or by the series collection when unbound; two
                        // visible charts sharing one data source make Add throw ArgumentException.
                        result.Add(control.DataSource == null ? (object)control.Series : control.DataSource, stream);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Returns nothing unless Print is All or OnlyDatas (NoPrinting and ExportOnly share that
        /// value); grids without a data source are skipped.
        /// </summary>
        private Dictionary<object, DevExpress.XtraGrid.Views.Grid.GridView> GetGridControlForReport(List<Control> gridControls)
        {
            Dictionary<object, DevExpress.XtraGrid.Views.Grid.GridView> result = new Dictionary<object, DevExpress.XtraGrid.Views.Grid.GridView>();
            if (Print == PrintOption.OnlyDatas || Print == PrintOption.All)
            {
                foreach (DevExpress.XtraGrid.GridControl control in gridControls)
                {
                    if (control.DataSource != null)
                    {
                        // Key is the data set built from every view of the grid and value is the
                        // main view, which must be a GridView or the cast throws.
                        result.Add(GetDataPrintAllInCustomReport(control.Views), (DevExpress.XtraGrid.Views.Grid.GridView)control.MainView);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Copies the data behind the grid's main view and its open detail view into one DataSet,
        /// then rebuilds the parent-child relations between the copied tables.
        /// </summary>
        private object GetDataPrintAllInCustomReport(DevExpress.XtraGrid.GridControlViewCollection views)
        {
            var result = new DataSet();
            List<DataRelation> relations = new List<DataRelation>();
            for (int i = 0; i < views.Count; i++)
            {
                // Each view's data source must be a DataView; otherwise view is null and reading
                // its Table throws NullReferenceException.
                var view = views[i].DataSource as DataView;
                // Reads the non-public TabControl property by reflection to learn which detail tab
                // is selected; for a main view it is not dereferenced, because the first condition
                // short-circuits.
                ViewTab viewTab = views[i].GetType().GetProperty("TabControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(views[i], null) as ViewTab;
                // A main view is always copied; a detail view only when its level name matches the
                // relation of the currently selected detail tab, so other detail tabs are left
                // out.
                if (!views[i].IsDetailView || (views[i].LevelName == viewTab.SelectedPage.DetailInfo.RelationName))
                {
                    // Child relations are collected now and added only after every table has been
                    // copied, because a relation needs both tables in the data set.
                    if (view.Table.ChildRelations.Count > 0)
                    {
                        foreach (DataRelation relation in view.Table.ChildRelations)
                        {
                            relations.Add(relation);
                        }
                    }
                    // Clone copies only the schema; ToTable keeps the source table's name, so the
                    // lookup below finds it, and rows from a second view with the same table name
                    // are appended to the same table.
                    if (!result.Tables.Contains(view.ToTable().TableName))
                    {
                        result.Tables.Add(view.ToTable().Clone());
                    }
                    var newTable = result.Tables[view.Table.TableName];
                    // ToTable reflects the view's current filter and sort, and values are copied
                    // column by column by position into the cloned schema.
                    foreach (DataRow row in view.ToTable().Rows)
                    {
                        DataRow newRow = newTable.NewRow();
                        for (int j = 0; j < row.ItemArray.Length; j++)
                        {
                            newRow[j] = row[j];
                        }
                        newTable.Rows.Add(newRow);
                    }
                    //뷰에 그룹이 있는 경우 데이터 테이블에 그룹 정보 열 및 값 넣어주기
                    AddGroupedColumnInDataTable((DevExpress.XtraGrid.Views.Grid.GridView)views[i], newTable);
                }

            }
            // A relation is recreated only when its child table was copied; the parent table must
            // also be present, since its lookup is not checked.
            foreach (DataRelation relation in relations)
            {
                if (result.Tables.Contains(relation.ChildTable.TableName))
                {
                    // Only the first parent and first child column are linked, found by ordinal,
                    // so composite keys are reduced to their first pair.
                    var parentColumn = result.Tables[relation.ParentTable.TableName].Columns[relation.ParentColumns[0].Ordinal];
                    var childColumn = result.Tables[relation.ChildTable.TableName].Columns[relation.ChildColumns[0].Ordinal];
                    result.Relations.Add(relation.RelationName, parentColumn, childColumn);
                }
            }
            return result;
        }
        /// <summary>
        /// Adds a Group_ and an Order_ column per grouped column, then walks the grid's visible
        /// rows, expanding collapsed groups so that every data row gets the text and position of
        /// its enclosing group rows; the original expansion is restored afterwards.
        /// </summary>
        private void AddGroupedColumnInDataTable(DevExpress.XtraGrid.Views.Grid.GridView gridView, DataTable dataTable)
        {
            Dictionary<string, int> groupNameAndRowHandle = new Dictionary<string, int>();
            for (int i = 0; i < gridView.GroupCount; i++)
            {
                var columnName = gridView.GroupedColumns[i].FieldName;
                // Group_ columns take the default DataColumn type, string, and hold the group
                // row's display text.
                DataColumn groupColumn = new DataColumn("Group_" + columnName);
                groupColumn.Caption = columnName;
                dataTable.Columns.Add(groupColumn);
                groupNameAndRowHandle.Add(groupColumn.ColumnName, 0);
                // The Order_ name uses FieldNameSortGroup when it is set, else the field name; it
                // is an Int32 holding the group row's position.
                groupColumn = new DataColumn("Order_" + (string.IsNullOrWhiteSpace(gridView.GroupedColumns[i].FieldNameSortGroup)? columnName:gridView.GroupedColumns[i].FieldNameSortGroup), typeof(Int32));
                groupColumn.Caption = (string.IsNullOrWhiteSpace(gridView.GroupedColumns[i].FieldNameSortGroup) ? columnName : gridView.GroupedColumns[i].FieldNameSortGroup);
                dataTable.Columns.Add(groupColumn);
                groupNameAndRowHandle.Add(groupColumn.ColumnName, 0);
            }

            int rowHandle = -1;
            Dictionary<int, bool> rowHandleAndExpanded = new Dictionary<int, bool>();
            // RowCount is re-read on every pass, and expanding a group below makes its children
            // visible, so rows revealed during the loop are visited too.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                rowHandle = gridView.GetVisibleRowHandle(i);
                var row = gridView.GetDataRow(rowHandle);
                // The data source row index is used directly as the row index in dataTable, so the
                // copied rows must sit in the same order as the grid's data source list.
                var rowIndex = gridView.GetDataSourceRowIndex(rowHandle);
                if (!gridView.IsGroupRow(rowHandle))
                {
                    // Each row's values are scanned until the first one containing an OtherLetter
                    // character turns the flag on.
                    if (!isWithIdeographic)
                    {
                        GetLanguageHeaderByArrayStringHeader(dataTable.Rows[rowIndex].ItemArray);
                    }
                    // Each data row gets the display text and position of the most recent group
                    // row seen at every grouping level.
                    foreach (var group in groupNameAndRowHandle)
                    {
                        if (group.Key.Contains("Group_"))
                        {
                            dataTable.Rows[rowIndex][group.Key] = gridView.GetGroupRowDisplayText(group.Value);
                        }
                        else
                        {
                            dataTable.Rows[rowIndex][group.Key] = group.Value;
                        }
                    }
                }
                else
                {
                    // The original expanded state is recorded once per group row before expanding
                    // it, so the restore loop can put it back.
                    rowHandleAndExpanded.Add(rowHandle, gridView.GetRowExpanded(rowHandle));
                    if (!gridView.GetRowExpanded(rowHandle))
                    {
                        gridView.SetRowExpanded(rowHandle, true);
                    }
                    // The row level indexes GroupedColumns, so a group row at level 1 updates the
                    // second grouped column's entries.
                    int rowLevel = gridView.GetRowLevel(rowHandle);
                    var colGroupName = gridView.GroupedColumns[rowLevel].FieldName;
                    var colGroupOrderByName = string.IsNullOrWhiteSpace(gridView.GroupedColumns[rowLevel].FieldNameSortGroup) ? gridView.GroupedColumns[rowLevel].FieldName : gridView.GroupedColumns[rowLevel].FieldNameSortGroup;
                    groupNameAndRowHandle["Group_" + colGroupName] = rowHandle;
                    // Group row handles are negative: the first group row, handle -1, gives Order
                    // 1 and the next, -2, gives Order 2, so Order follows the groups' on-screen
                    // order.
                    groupNameAndRowHandle["Order_" + colGroupOrderByName] = Math.Abs(rowHandle);
                }
            }
            // Restores every group row visited to its recorded state, so the walk leaves the
            // grid's expansion as it was.
            foreach (var item in rowHandleAndExpanded)
            {
                gridView.SetRowExpanded(item.Key, item.Value);
            }
        }

        /// <summary>
        /// Builds a single flat QueryResult table from the view: visible columns plus any field
        /// named in MasterDetailRelation, followed by the same Group_ and Order_ columns and group
        /// walk as AddGroupedColumnInDataTable.
        /// </summary>
        private object GetAllDataPrintAllInCustomReport(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            var result = new DataSet();
            var table = new DataTable("QueryResult");
            var gridView = ((DevExpress.XtraGrid.Views.Grid.GridView)view);
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in ((DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns)
            {
                // Columns listed in MasterDetailRelation are kept even when hidden; all these
                // columns take the default string type.
                if (column.Visible || MasterDetailRelation != null && MasterDetailRelation.Contains(column.FieldName))
                {
                    DataColumn assetInformationColumn = new DataColumn(column.FieldName);
                    assetInformationColumn.Caption = column.Caption;
                    table.Columns.Add(assetInformationColumn);
                }
            }

            Dictionary<string, int> groupNameAndRowHandle = new Dictionary<string, int>();
            for (int i = 0; i < gridView.GroupCount; i++)
            {
                var columnName = gridView.GroupedColumns[i].FieldName;
                DataColumn groupColumn = new DataColumn("Group_" + columnName);
                groupColumn.Caption = columnName;
                table.Columns.Add(groupColumn);
                groupNameAndRowHandle.Add(groupColumn.ColumnName, 0);
                groupColumn = new DataColumn("Order_" + ((string.IsNullOrWhiteSpace(gridView.GroupedColumns[i].FieldNameSortGroup)) ? columnName : gridView.GroupedColumns[i].FieldNameSortGroup), typeof(Int32));
                groupColumn.Caption = string.IsNullOrWhiteSpace(gridView.GroupedColumns[i].FieldNameSortGroup)? columnName : gridView.GroupedColumns[i].FieldNameSortGroup;
                table.Columns.Add(groupColumn);
                groupNameAndRowHandle.Add(groupColumn.ColumnName, 0);
            }

            int rowHandle = -1;
            int index = 0;
            Dictionary<int, bool> rowHandleAndExpanded = new Dictionary<int, bool>();
            for (int i = 0; i < gridView.RowCount; i++)
            {
                rowHandle = gridView.GetVisibleRowHandle(i);
                if (!gridView.IsGroupRow(rowHandle))
                {
                    // Values are placed in the same column order used to build the table, and the
                    // trailing Group_ and Order_ slots stay null until filled after the row is
                    // added.
                    object[] dataRow = new object[table.Columns.Count];
                    int dataRowIndex = 0;
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in ((DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns)
                    {
                        if (column.Visible || MasterDetailRelation != null && MasterDetailRelation.Contains(column.FieldName))
                        {
                            // Columns with a repository editor keep the raw cell value; the rest
                            // keep the formatted display text.
                            if (column.ColumnEdit != null)
                            {
                                dataRow[dataRowIndex] = gridView.GetRowCellValue(rowHandle, column);

                            }
                            else
                            {
                                dataRow[dataRowIndex] = gridView.GetRowCellDisplayText(rowHandle, column);
                            }
                            dataRowIndex++;
                        }
                    }
                    if (!isWithIdeographic)
                    {
                        GetLanguageHeaderByArrayStringHeader(dataRow);
                    }
                    table.Rows.Add(dataRow);

                    foreach (var group in groupNameAndRowHandle)
                    {
                        if (group.Key.Contains("Group_"))
                        {
                            // index counts only data rows, so it points at the row just added.
                            table.Rows[index][group.Key] = gridView.GetGroupRowDisplayText(group.Value);
                        }
                        else
                        {
                            table.Rows[index][group.Key] = group.Value;

                        }
                    }
                    index++;
                }
                else
                {
                    rowHandleAndExpanded.Add(rowHandle, gridView.GetRowExpanded(rowHandle));
                    if (!gridView.GetRowExpanded(rowHandle))
                    {
                        gridView.SetRowExpanded(rowHandle, true);
                    }
                    int rowLevel = gridView.GetRowLevel(rowHandle);
                    var colGroupName = gridView.GroupedColumns[rowLevel].FieldName;
                    var colGroupOrderByName = string.IsNullOrWhiteSpace(gridView.GroupedColumns[rowLevel].FieldNameSortGroup) ? gridView.GroupedColumns[rowLevel].FieldName : gridView.GroupedColumns[rowLevel].FieldNameSortGroup;
                    groupNameAndRowHandle["Group_" + colGroupName] = rowHandle;
                    groupNameAndRowHandle["Order_" + colGroupOrderByName] = Math.Abs(rowHandle);
                }
            }

            foreach (var item in rowHandleAndExpanded)
            {
                gridView.SetRowExpanded(item.Key, item.Value);
            }
            result.Tables.Add(table);
            return result;
        }

        /// <summary>
        /// Stops at the first non-null item whose text contains an OtherLetter character; if none
        /// does, the flag is set to false, which matches its value on every call in this class.
        /// </summary>
        private void GetLanguageHeaderByArrayStringHeader(object[] obj)
        {
            foreach (var item in obj)
            {
                if (item != null)
                {
                    isWithIdeographic = ContainsOtherLetterCharacters(item.ToString());
                    if (isWithIdeographic)
                    {
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// OtherLetter covers caseless letters such as CJK ideographs, kana, Hangul, Thai, Arabic
        /// and Hebrew; characters outside the Basic Multilingual Plane arrive as surrogate halves
        /// and are not matched.
        /// </summary>
        private bool ContainsOtherLetterCharacters(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (Char.GetUnicodeCategory(text[i]) == UnicodeCategory.OtherLetter)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
        #region Export to file
        /// <summary>
        /// Builds and keeps a fresh configuration, generates its report and applies format options;
        /// it returns null when the options dialog is cancelled, and the report is meant to be
        /// written later with ExportReport.
        /// </summary>
        public ReportBase GetReportToExport(ExportFormat exportFormat, bool displaypopupOptions)
        {
            newDocumentConfiguration = CreateCustomConfiguration();
            // The font check runs only for PDF and must come after CreateCustomConfiguration,
            // since it reads the flag stored on the new configuration.
            if(exportFormat ==  ExportFormat.Pdf)
            {
                ProceedUnicodeFontToExcute();
            }     
            var report =  newDocumentConfiguration.GenerateReport();
            ReportPrintTool tool = new ReportPrintTool(report);
            // With the popup enabled, the result starts at Cancel and only the options dialog can
            // turn it to OK; without the popup, it is OK at once.
            var result = displaypopupOptions ? DialogResult.Cancel: DialogResult.OK;
            switch (exportFormat)
            {
                case ExportFormat.Pdf:
                    if (displaypopupOptions)
                        result = DevExpress.XtraPrinting.ExportOptionsTool.EditExportOptions(tool.PrintingSystem.ExportOptions.Pdf, tool.PrintingSystem);
                    break;
                case ExportFormat.Xls:
                    if (displaypopupOptions)
                        result = DevExpress.XtraPrinting.ExportOptionsTool.EditExportOptions(tool.PrintingSystem.ExportOptions.Xls, tool.PrintingSystem);
                    break;
                case ExportFormat.Htm:
                    if (displaypopupOptions)
                        result = DevExpress.XtraPrinting.ExportOptionsTool.EditExportOptions(tool.PrintingSystem.ExportOptions.Html, tool.PrintingSystem);
                    break;
                case ExportFormat.Mht:
                    if (displaypopupOptions)
                        result = DevExpress.XtraPrinting.ExportOptionsTool.EditExportOptions(tool.PrintingSystem.ExportOptions.Mht, tool.PrintingSystem);
                    break;
                case ExportFormat.Rtf:
                    if (displaypopupOptions)
                        result = DevExpress.XtraPrinting.ExportOptionsTool.EditExportOptions(tool.PrintingSystem.ExportOptions.Rtf, tool.PrintingSystem);
                    break;
                // For CSV and text, UTF-8 is set when ideographic text was found, before the
                // dialog, so the dialog opens with that encoding.
                case ExportFormat.Csv:
                    if (newDocumentConfiguration.IsWithIdeographic)
                    {
                        tool.PrintingSystem.ExportOptions.Csv.Encoding = Encoding.UTF8;
                    }
                    if (displaypopupOptions)
                        result = DevExpress.XtraPrinting.ExportOptionsTool.EditExportOptions(tool.PrintingSystem.ExportOptions.Csv, tool.PrintingSystem);
                    break;
                case ExportFormat.Txt:
                    if (newDocumentConfiguration.IsWithIdeographic)
                    {
                        tool.PrintingSystem.ExportOptions.Text.Encoding = Encoding.UTF8;
                    }
                    if(displaypopupOptions)
                        result = DevExpress.XtraPrinting.ExportOptionsTool.EditExportOptions(tool.PrintingSystem.ExportOptions.Text, tool.PrintingSystem);
                    break;
                default:
                    break;
            }

            // With the popup enabled, a format without a case in the switch never changes the
            // Cancel result and so also returns null.
            if (result == DialogResult.Cancel)
                return null;
                   
            // Copies the edited printing-system options onto the report so ExportReport writes
            // with them.
            report.ExportOptions.Assign(tool.PrintingSystem.ExportOptions);
            return report;
        }

        /// <summary>
        /// For ideographic content under a UI culture other than ja-JP or zh-CN, checks for a saved
        /// report font; if none is saved, it warns plain users and lets others pick one in
        /// FontForm.
        /// </summary>
        private void ProceedUnicodeFontToExcute()
        {
            if(newDocumentConfiguration != null && newDocumentConfiguration.IsWithIdeographic)
            {
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name != "ja-JP" && System.Threading.Thread.CurrentThread.CurrentUICulture.Name != "zh-CN")
                {
                    string oldFont = "";
                    if (Global.MachineApplicationKey != null)
                    {
                        // When the machine key is absent or the value is missing or not a string,
                        // oldFont stays empty and the font prompt follows.
                        oldFont = Global.MachineApplicationKey.GetValue("ReportFont") as string;
                    }
                    if (string.IsNullOrEmpty(oldFont))
                    {
                        if (Global.GetCurrentUserRole() == Global.TypeOfUser.User)
                        {
                            MetroMessageBox.Show(string.Format(Resources.MustAdminChangeFont, oldFont), MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            // Export continues whatever this dialog returns.
                            FontForm fontForm = new FontForm();
                            DialogResult dl = fontForm.ShowDialog();
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Points the configuration kept by GetReportToExport at filePath and generates the given
        /// report there; the list of generated files is not returned.
        /// </summary>
        public void ExportReport(ReportBase report, string filePath)
        {
            newDocumentConfiguration.FileToGenerate1.Enabled = true;
            newDocumentConfiguration.FileToGenerate1.Value = filePath;
            List<string> filesGenerated = new List<string>();
            newDocumentConfiguration.GenerateDocuments(ref filesGenerated, report);
        }
        /// <summary>
        /// A standalone export: builds a new configuration without the font check or options dialog
        /// and generates directly to filePath.
        /// </summary>
        public void Export(string filePath)
        {
            var documentBase  = CreateCustomConfiguration();
            documentBase.FileToGenerate1.Enabled = true;
            documentBase.FileToGenerate1.Value = filePath;
            List<string> filesGenerated = new List<string>();
            documentBase.GenerateDocuments(ref filesGenerated);
        }
        /// <summary>
        /// Depth-first search that adds children whose runtime type equals type exactly and returns
        /// the same list it was given; control must be a Control, or the cast yields null and the
        /// loop throws.
        /// </summary>
        private List<Control> GetAllControls(object control, Type type, List<Control> list)
        {
            foreach (Control c in (control as Control).Controls)
            {
                if (c.GetType() == type)
                    list.Add(c);
                if (c.Controls.Count > 0)
                    list = GetAllControls(c, type, list);
            }
            return list;
        }

        protected List<Control> GetAllControls(object control, Type type)
        {
            return GetAllControls(control, type, new List<Control>());
        }

        #endregion
        #endregion Methods
        #region Enum
        /// <summary>
        /// Chooses which kinds of controls the report takes: All takes charts and grids, OnlyDatas
        /// takes grids, and OnlyCharts takes charts.
        /// </summary>
        public enum PrintOption
        {
            All = 0,// Print chart and grid
            OnlyDatas = 1,
            OnlyCharts=2,
            // the report forms' exports: their grid alone
            NoPrinting = OnlyDatas, ExportOnly = OnlyDatas
        }
        #endregion
    }
}
