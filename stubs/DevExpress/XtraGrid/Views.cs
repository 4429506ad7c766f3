// Stands in for DevExpress (DevExpress.XtraGrid.Views.*, .Columns, .Drawing, .Controls, .Filter, .Localization):
// the views keep their columns and options and work on the rows their GridControl displays.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public FilterPopupMode FilterPopupMode { get; set; }
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    public class GridColumnImageOptions { public Image Image { get; set; } public int ImageIndex { get; set; } = -1; public object SvgImage { get; set; } }

    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        private string caption;
        private int width = 75;
        private ColumnSortOrder sortOrder;

        public GridColumn()
        {
            OptionsColumn = new GridOptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            ImageOptions = new GridColumnImageOptions();
            MinWidth = 20;
        }

        internal ColumnView OwnerView { get; set; }
        public ColumnView View { get { return OwnerView; } }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0 && OwnerView != null) visibleIndex = OwnerView.Columns.Count(c => c.visible && c != this && c.visibleIndex >= 0);
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int AbsoluteIndex { get { return OwnerView == null ? -1 : OwnerView.Columns.IndexOf(this); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int VisibleWidth { get { return width; } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public bool Fixed { get; set; }
        public int GroupIndex { get; set; } = -1;
        public ColumnGroupInterval GroupInterval { get; set; }
        public int SortIndex { get; set; } = -1;
        public ColumnSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; if (value != ColumnSortOrder.None && SortIndex < 0) SortIndex = 0; Changed(); } }
        public ColumnSortMode SortMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public GridOptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public GridColumnImageOptions ImageOptions { get; private set; }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public object Tag { get; set; }
        public Type ColumnType
        {
            get
            {
                if (UnboundType == UnboundColumnType.Integer) return typeof(int);
                if (UnboundType == UnboundColumnType.Boolean) return typeof(bool);
                if (UnboundType == UnboundColumnType.DateTime) return typeof(DateTime);
                DataTable t = OwnerView?.DataTable;
                return t != null && t.Columns.Contains(FieldName ?? "") ? t.Columns[FieldName].DataType : typeof(object);
            }
        }
        public string FilterInfo { get; set; }
        public ColumnFilterInfo FilterInfoObject { get; set; }
        /// <summary>
        /// BestFit leaves the width as it is in this stub, and GetBestWidth gives the current
        /// width; DevExpress measures the content.
        /// </summary>
        public void BestFit() { }
        public void Group() { if (GroupIndex < 0) GroupIndex = OwnerView == null ? 0 : OwnerView.Columns.Max(c => c.GroupIndex) + 1; Changed(); }
        public void UnGroup() { GroupIndex = -1; Changed(); }
        public int GetBestWidth() { return width; }
        public void Resize(int newWidth) { Width = newWidth; }
        public int ColumnHandle { get { return AbsoluteIndex; } }
        /// <summary>The field that orders the groups of this column (its own field when empty).</summary>
        public string FieldNameSortGroup { get; set; }
        public string GetTextCaption() { return string.IsNullOrEmpty(caption) ? FieldName : caption; }
        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (ColumnEdit != null) return ColumnEdit.GetDisplayText(value);
            return DisplayFormat.Format(value);
        }
        private void Changed() { OwnerView?.ColumnsChanged(); }
        public override string ToString() { return GetTextCaption() ?? base.ToString(); }
    }

    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString; }
        public string FilterString { get; set; }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn Add() { GridColumn c = new GridColumn(); Add(c); return c; }
        public int Add(GridColumn column) { return List.Add(column); }
        public GridColumn AddField(string fieldName) { GridColumn c = new GridColumn { FieldName = fieldName, Caption = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { GridColumn c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { GridColumn c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { view.BeginUpdate(); try { foreach (GridColumn c in columns) List.Add(c); } finally { view.EndUpdate(); } }
        public void Remove(GridColumn column) { List.Remove(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public GridColumn ColumnByFieldName(string fieldName) { foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in List) if (c.Name == name) return c; return null; }
        public ColumnView View { get { return view; } }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).OwnerView = view; view.ColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).OwnerView = null; view.ColumnsChanged(); }
        protected override void OnClearComplete() { view.ColumnsChanged(); }
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        private readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { ClearAndAddRange(infos, 0); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount)
        {
            Clear();
            foreach (GridColumn c in view.Columns) { c.SortOrder = ColumnSortOrder.None; c.SortIndex = -1; c.GroupIndex = -1; }
            int i = 0;
            foreach (GridColumnSortInfo info in infos)
            {
                Add(info);
                info.Column.SortIndex = i;
                info.Column.SortOrder = info.SortOrder;
                if (i < groupCount) info.Column.GroupIndex = i;
                i++;
            }
            view.ColumnsChanged();
        }
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder order) { var i = new GridColumnSortInfo(column, order); Add(i); column.SortOrder = order; return i; }
        public new void AddRange(IEnumerable<GridColumnSortInfo> infos) { ClearAndAddRange(this.Concat(infos).ToArray(), view.RequestedGroupCount); }
    }

    public class DateFilterPopup
    {
        public DateFilterPopup(ColumnView view, GridColumn column, Control ownerControl, object creator) { View = view; Column = column; OwnerControl = ownerControl; }
        public ColumnView View { get; private set; }
        public GridColumn Column { get; private set; }
        public Control OwnerControl { get; private set; }
        /// <summary>The pop-up editor that holds the date choices.</summary>
        protected virtual RepositoryItemPopupBase CreateRepositoryItem()
        {
            RepositoryItemPopupContainerEdit item = new RepositoryItemPopupContainerEdit();
            DevExpress.XtraEditors.PopupContainerControl pc = new DevExpress.XtraEditors.PopupContainerControl { Size = new Size(200, 160) };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            pc.Controls.Add(panel);
            item.PopupControl = pc;
            return item;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public class ViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedCell { get; } = new AppearanceObject();
    }

    public class BaseView : Component, System.ComponentModel.ISupportInitialize
    {
        private GridControl gridControl;
        private int updateCount;

        public GridControl GridControl { get { return gridControl; } set { SetGridControl(value); } }
        /// <summary>Ties the view to the grid that shows it.</summary>
        protected internal void SetGridControl(GridControl control) { gridControl = control; OnGridControlChanged(); }
        protected virtual void OnGridControlChanged() { }
        protected virtual string ViewName { get { return GetType().Name; } }
        public string Name { get; set; }
        public string LevelName { get; set; }
        /// <summary>The list the view shows: a table is shown through its default view.</summary>
        public object DataSource { get { object s = gridControl?.DataSource; return s is DataTable t ? t.DefaultView : s; } }
        public object Tag { get; set; }
        public bool IsLoading { get { return false; } }
        /// <summary>
        /// Always false in this stub, and ParentView is null, unlike DevExpress, where a detail
        /// view reports its master.
        /// </summary>
        public bool IsDetailView { get { return false; } }
        public BaseView ParentView { get { return null; } }
        public BaseView SourceView { get { return this; } }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public ViewAppearances AppearancePrint { get; } = new ViewAppearances();
        public BorderStyles BorderStyle { get; set; }
        public string ViewCaption { get; set; }
        public DetailLevel DetailLevel { get { return DetailLevel.Main; } }
        public PaintStyle PaintStyle { get; set; }
        public string PaintStyleName { get; set; }
        public bool IsInitialized { get { return gridControl != null; } }
        public int DetailHeight { get; set; }

        public virtual void BeginUpdate() { updateCount++; }
        public virtual void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; RefreshView(); } }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public void BeginSort() { BeginUpdate(); }
        public void EndSort() { EndUpdate(); }
        protected bool IsUpdating { get { return updateCount > 0; } }
        internal void RefreshView() { if (updateCount == 0) { gridControl?.RefreshGrid(); Refreshed?.Invoke(); } }
        internal event Action Refreshed;
        public virtual void RefreshData() { RefreshView(); }
        public void LayoutChanged() { RefreshView(); }
        public void Invalidate() { gridControl?.Invalidate(); }
        public void Focus() { gridControl?.Focus(); }
        public bool IsFocusedView { get { return gridControl != null && gridControl.Focused; } }
        public virtual object GetViewInfo() { return null; }
        public void CopyToClipboard() { if (gridControl != null && gridControl.GetCellCount(DataGridViewElementStates.Selected) > 0) Clipboard.SetDataObject(gridControl.GetClipboardContent()); }

        /// <summary>
        /// The layout calls do nothing in this stub: Save writes nothing and Restore leaves the
        /// view as it is, unlike DevExpress, which stores and reloads the columns, sorting,
        /// grouping and filter.
        /// </summary>
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }
        public void SaveLayoutToStream(Stream stream) { }
        public void RestoreLayoutFromStream(Stream stream) { }
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }

        public void ExportToXls(string path) { gridControl?.ExportToXls(path); }
        public void ExportToXlsx(string path) { gridControl?.ExportToXlsx(path); }
        public void ExportToCsv(string path) { gridControl?.ExportToCsv(path); }
        public void ExportToText(string path) { gridControl?.ExportToText(path); }
        public void ExportToPdf(string path) { gridControl?.ExportToPdf(path); }
        public void ExportToHtml(string path) { gridControl?.ExportToHtml(path); }
        public void ExportToMht(string path) { gridControl?.ExportToMht(path); }
        public void ExportToRtf(string path) { gridControl?.ExportToRtf(path); }
        /// <summary>
        /// Print and ShowPrintPreview do nothing in this stub; DevExpress prints the view or opens
        /// its preview.
        /// </summary>
        public void Print() { }
        public void ShowPrintPreview() { }

        // The grid raises them with the mouse's arguments, a DXMouseEventArgs (the handlers hit-test its point)
        internal void RaiseClick(MouseEventArgs e) { Click?.Invoke(this, DXMouseEventArgs.GetMouseArgs(e)); }
        internal void RaiseDoubleClick(MouseEventArgs e) { DoubleClick?.Invoke(this, DXMouseEventArgs.GetMouseArgs(e)); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseLeave;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler Layout;
        public event EventHandler DataSourceChanged;
        public event EventHandler EndSorting;
        public event EventHandler EndGrouping;
        public event EventHandler ColumnFilterChanged;

        internal void RaiseEndSorting() { EndSorting?.Invoke(this, EventArgs.Empty); }
        internal void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        internal void RaiseColumnFilterChanged() { ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
    }

    public enum DetailLevel { Main, Detail }
    public class PaintStyle { }

    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public string FindNullPrompt { get; set; }
        public int FindDelay { get; set; }
    }

    public class ColumnView : BaseView
    {
        private string activeFilterString;
        private int lastFocused = GridControl.InvalidRowHandle;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public ViewFilter ActiveFilter { get; private set; }
        public bool ActiveFilterEnabled { get; set; } = true;
        internal string RowFilterExpression { get { return ActiveFilterEnabled ? activeFilterString : null; } }
        public string ActiveFilterString { get { return activeFilterString; } set { activeFilterString = value; RefreshView(); RaiseColumnFilterChanged(); } }
        public string FindFilterText { get; set; }
        public GridColumn FocusedColumn
        {
            get { var g = GridControl; return g?.CurrentCell == null ? null : g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn; }
            set
            {
                var g = GridControl; if (g == null || value == null || g.CurrentCell == null) return;
                foreach (DataGridViewColumn c in g.Columns) if (c.Tag == value && c.Visible) { g.CurrentCell = g.Rows[g.CurrentCell.RowIndex].Cells[c.Index]; return; }
            }
        }
        public GridColumn SortedColumns { get { return Columns.FirstOrDefault(c => c.SortOrder != ColumnSortOrder.None); } }
        public List<GridColumn> VisibleColumns { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); } }

        internal DataTable DataTable
        {
            get
            {
                object s = GridControl?.DataSource;
                if (s is DataTable t) return t;
                if (s is DataView v) return v.Table;
                if (s is DataSet ds && ds.Tables.Count > 0) return ds.Tables[0];
                return null;
            }
        }

        internal void ColumnsChanged() { if (!IsUpdating) RefreshView(); }

        /// <summary>Makes a column for each field of the data source.</summary>
        public void PopulateColumns() { PopulateColumns(GridControl?.DataSource); }
        public void PopulateColumns(object dataSource)
        {
            BeginUpdate();
            try
            {
                Columns.Clear();
                DataTable t = dataSource as DataTable ?? (dataSource as DataView)?.Table;
                if (t != null) foreach (DataColumn c in t.Columns) Columns.AddVisible(c.ColumnName, c.Caption);
                else if (dataSource is IList l && l.Count > 0)
                    foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(l[0])) Columns.AddVisible(p.Name);
            }
            finally { EndUpdate(); }
        }

        public int RowCount { get { return GridControl?.Rows.Count ?? 0; } }
        public int DataRowCount { get { return RowCount; } }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public bool IsEmpty { get { return RowCount == 0; } }

        public int FocusedRowHandle
        {
            get { var g = GridControl; return g?.CurrentRow == null ? GridControl.InvalidRowHandle : g.CurrentRow.Index; }
            set
            {
                var g = GridControl;
                if (g == null || value < 0 || value >= g.Rows.Count) return;
                int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : FirstVisibleColumnIndex(g);
                if (col >= 0) g.CurrentCell = g.Rows[value].Cells[col];
                if (!g.MultiSelect || value >= 0) { g.ClearSelection(); g.Rows[value].Selected = true; }
            }
        }

        private static int FirstVisibleColumnIndex(DataGridView g) { foreach (DataGridViewColumn c in g.Columns) if (c.Visible) return c.Index; return -1; }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public bool IsFilterRow(int rowHandle) { return rowHandle == GridControl.AutoFilterRowHandle; }
        /// <summary>
        /// Row handles and visible indices are the same number in this stub; DevExpress maps
        /// between them, and they differ once rows are grouped.
        /// </summary>
        public int GetVisibleRowHandle(int rowVisibleIndex) { return rowVisibleIndex; }
        public int GetVisibleIndex(int rowHandle) { return rowHandle; }
        public int GetRowHandle(int dataSourceIndex)
        {
            var g = GridControl;
            if (g == null) return GridControl.InvalidRowHandle;
            object src = g.DataSource;
            IList list = src is IListSource ls ? ls.GetList() : src as IList;
            if (list == null || dataSourceIndex < 0 || dataSourceIndex >= list.Count) return GridControl.InvalidRowHandle;
            object item = list[dataSourceIndex];
            for (int i = 0; i < g.Rows.Count; i++) if (Equals(g.Rows[i].DataBoundItem, item)) return i;
            return GridControl.InvalidRowHandle;
        }
        public int GetDataSourceRowIndex(int rowHandle)
        {
            object item = GetRow(rowHandle);
            if (item == null) return -1;
            object src = GridControl.DataSource;
            if (item is DataRowView drv) { DataTable t = DataTable; return t == null ? -1 : t.Rows.IndexOf(drv.Row); }
            IList list = src is IListSource ls ? ls.GetList() : src as IList;
            return list == null ? -1 : list.IndexOf(item);
        }

        public object GetRow(int rowHandle)
        {
            var g = GridControl;
            return g == null || rowHandle < 0 || rowHandle >= g.Rows.Count ? null : g.Rows[rowHandle].DataBoundItem;
        }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
        public string GetFocusedDisplayText() { return GetRowCellDisplayText(FocusedRowHandle, FocusedColumn); }
        public object GetFocusedValue() { return GetRowCellValue(FocusedRowHandle, FocusedColumn); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) { return GetRowCellValue(GetRowHandle(listSourceRowIndex), fieldName); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn c = Columns.ColumnByFieldName(fieldName);
            if (c != null) return GetRowCellValue(rowHandle, c);
            return FieldValue(GetRow(rowHandle), fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            if (column.UnboundType != UnboundColumnType.Bound) return GetUnboundValue(rowHandle, column);
            return FieldValue(GetRow(rowHandle), column.FieldName);
        }

        private static object FieldValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            foreach (string name in fieldName.Split('.')) row = row == null ? null : TypeDescriptor.GetProperties(row).Find(name, true)?.GetValue(row);
            return row;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (row is DataRowView drv) drv[column.FieldName] = value ?? DBNull.Value;
            else TypeDescriptor.GetProperties(row).Find(column.FieldName, true)?.SetValue(row, value);
            GridControl?.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedValue(object value) { SetRowCellValue(FocusedRowHandle, FocusedColumn, value); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return string.Empty;
            object v = GetRowCellValue(rowHandle, column);
            return RaiseCustomColumnDisplayText(rowHandle, column, v, column.GetDisplayText(v));
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName)); }

        public int[] GetSelectedRows()
        {
            var g = GridControl;
            if (g == null) return new int[0];
            var rows = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
            if (rows.Count == 0 && g.CurrentRow != null) rows.Add(g.CurrentRow.Index);
            rows.Sort();
            return rows.ToArray();
        }
        public bool IsRowSelected(int rowHandle) { var g = GridControl; return g != null && rowHandle >= 0 && rowHandle < g.Rows.Count && g.Rows[rowHandle].Selected; }
        public void SelectRow(int rowHandle) { var g = GridControl; if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { var g = GridControl; if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = false; }
        public void SelectAll() { GridControl?.SelectAll(); }
        public void ClearSelection() { GridControl?.ClearSelection(); }
        public void SelectRange(int start, int end) { for (int i = Math.Min(start, end); i <= Math.Max(start, end); i++) SelectRow(i); }
        public void ClearSorting() { BeginUpdate(); foreach (GridColumn c in Columns) { c.SortOrder = ColumnSortOrder.None; c.SortIndex = -1; } EndUpdate(); }
        public void ClearColumnsFilter() { ActiveFilterString = null; }
        public void ClearFindFilter() { FindFilterText = null; }
        public void ApplyFindFilter(string text) { FindFilterText = text; }
        public void ShowFindPanel() { IsFindPanelVisible = true; }
        public void HideFindPanel() { IsFindPanelVisible = false; }
        public bool IsFindPanelVisible { get; private set; }
        public void ShowEditor() { GridControl?.BeginEdit(true); }
        public void HideEditor() { GridControl?.EndEdit(); }
        public void CloseEditor() { GridControl?.EndEdit(); }
        public bool UpdateCurrentRow() { return GridControl?.EndEdit() ?? true; }
        public bool PostEditor() { return GridControl?.EndEdit() ?? true; }
        public void DeleteRow(int rowHandle) { object r = GetRow(rowHandle); if (r is DataRowView drv) drv.Delete(); else GridControl?.Rows.RemoveAt(rowHandle); }
        public void DeleteSelectedRows() { foreach (int h in GetSelectedRows().AsEnumerable().Reverse()) DeleteRow(h); }
        /// <summary>
        /// No row is added in this stub; DevExpress adds a new row and focuses it.
        /// </summary>
        public void AddNewRow() { }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveLastVisible() { MoveLast(); }
        public void MoveNext() { FocusedRowHandle = Math.Min(RowCount - 1, FocusedRowHandle + 1); }
        public void MovePrev() { FocusedRowHandle = Math.Max(0, FocusedRowHandle - 1); }
        public void MoveNextPage() { FocusedRowHandle = Math.Min(RowCount - 1, FocusedRowHandle + Math.Max(1, GridControl?.DisplayedRowCount(false) ?? 1)); }
        public void MovePrevPage() { FocusedRowHandle = Math.Max(0, FocusedRowHandle - Math.Max(1, GridControl?.DisplayedRowCount(false) ?? 1)); }
        public void MakeRowVisible(int rowHandle) { var g = GridControl; if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.FirstDisplayedScrollingRowIndex = rowHandle; }
        public void MakeRowVisible(int rowHandle, bool invalidate) { MakeRowVisible(rowHandle); }
        public void RefreshRow(int rowHandle) { GridControl?.InvalidateRow(rowHandle); }
        public void RefreshRowCell(int rowHandle, GridColumn column) { GridControl?.InvalidateRow(rowHandle); }
        public void InvalidateRow(int rowHandle) { GridControl?.InvalidateRow(rowHandle); }
        public void InvalidateRows() { GridControl?.Invalidate(); }
        public void BestFitColumns() { GridControl?.AutoResizeColumns(); }
        public void BestFitColumns(bool visibleRows) { BestFitColumns(); }
        public void SetFocusedRowModified() { }
        public void CancelUpdateCurrentRow() { GridControl?.CancelEdit(); }
        /// <summary>Setting it groups by that many of the first sorted columns, now and for sort columns added later.</summary>
        public int GroupCount
        {
            get { return Columns.Count(c => c.GroupIndex >= 0); }
            set { RequestedGroupCount = value; SortInfo.ClearAndAddRange(SortInfo.ToArray(), value); }
        }
        internal int RequestedGroupCount { get; private set; }
        public DataController DataController { get { return new DataController(this); } }

        internal object GetUnboundValue(int rowHandle, GridColumn column)
        {
            if (CustomUnboundColumnData == null) return null;
            int listIndex = GetDataSourceRowIndex(rowHandle);
            CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, listIndex, GetRow(rowHandle), null, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        internal string RaiseCustomColumnDisplayText(int rowHandle, GridColumn column, object value, string text)
        {
            if (CustomColumnDisplayText == null) return text;
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, value, text, GetDataSourceRowIndex(rowHandle));
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        internal virtual AppearanceObject RaiseRowCellStyle(int rowHandle, GridColumn column) { return null; }

        internal void OnDataRefreshed()
        {
            RaiseDataSourceChanged();
        }

        internal void OnFocusedCellChanged()
        {
            int now = FocusedRowHandle;
            if (now != lastFocused)
            {
                int prev = lastFocused;
                lastFocused = now;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
                FocusedRowObjectChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void RaiseSelectionChanged()
        {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        internal void RaiseRowCountChanged() { RowCountChanged?.Invoke(this, EventArgs.Empty); }

        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event EventHandler RowCountChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event RowFilterEventHandler CustomRowFilter;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CustomColumnSortEventHandler CustomColumnSort;
    }

    /// <summary>Row edits of a view: begin, end or cancel the current row's edit.</summary>
    public class DataController
    {
        private readonly ColumnView view;
        internal DataController(ColumnView view) { this.view = view; }
        public void BeginCurrentRowEdit() { (view.GetFocusedRow() as System.ComponentModel.IEditableObject)?.BeginEdit(); }
        public void EndCurrentRowEdit() { (view.GetFocusedRow() as System.ComponentModel.IEditableObject)?.EndEdit(); }
        /// <summary>
        /// The force flag is ignored in this stub.
        /// </summary>
        public void EndCurrentRowEdit(bool force) { EndCurrentRowEdit(); }
        public void CancelCurrentRowEdit() { (view.GetFocusedRow() as System.ComponentModel.IEditableObject)?.CancelEdit(); }
        public int RowCount { get { return view.RowCount; } }
        public object GetRow(int handle) { return view.GetRow(handle); }
    }

    public class ViewFilter
    {
        private readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public void Clear() { view.ActiveFilterString = null; }
        /// <summary>Filters the view by a column's filter (the filter strings are joined with AND).</summary>
        public void Add(GridColumn column, ColumnFilterInfo filter)
        {
            if (column != null) column.FilterInfoObject = filter;
            string f = filter?.FilterString;
            if (string.IsNullOrEmpty(f)) return;
            view.ActiveFilterString = string.IsNullOrEmpty(view.ActiveFilterString) ? f : "(" + view.ActiveFilterString + ") AND (" + f + ")";
        }
        public bool IsEmpty { get { return string.IsNullOrEmpty(view.ActiveFilterString); } }
        public string Expression { get { return view.ActiveFilterString; } }
        public override string ToString() { return view.ActiveFilterString ?? string.Empty; }
    }

    public class CustomColumnSortEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Row { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData { get { return !IsGetData; } }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; private set; }
        public int GroupRowHandle { get; set; }
        public bool IsForGroupRow { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache?.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
        /// <summary>
        /// DefaultDraw draws nothing in this stub; in DevExpress it paints the element the usual
        /// way, so a handler can draw on top.
        /// </summary>
        public void DefaultDraw() { }
    }
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, int rowHandle, ObjectPainter painter, ObjectInfoArgs info, AppearanceObject appearance)
            : base(cache, info == null ? Rectangle.Empty : info.Bounds, appearance) { RowHandle = rowHandle; Painter = painter; Info = info; }
        public int RowHandle { get; private set; }
        public ObjectPainter Painter { get; private set; }
        public ObjectInfoArgs Info { get; private set; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
            : base(cache, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public ObjectInfoArgs Cell { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; Valid = true; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow) { ListSourceRow = listSourceRow; }
        public int ListSourceRow { get; private set; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; private set; }
    }
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);

    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseButtons button, int clicks, int x, int y, int rowHandle, GridColumn column, object cellValue)
            : base(button, clicks, x, y, 0) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public object CellValue { get; internal set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, DevExpress.Utils.Menu.DXPopupMenu menu, GridHitInfo hitInfo, Point point) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; Point = point; Allow = true; }
        public GridMenuType MenuType { get; private set; }
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        public Point Point { get; private set; }
        public bool Allow { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; private set; }
        public int RelationIndex { get; private set; }
    }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);
    public class MasterRowEmptyEventArgs : CustomMasterRowEventArgs { public MasterRowEmptyEventArgs(int h, int r) : base(h, r) { } public bool IsEmpty { get; set; } }
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);
    public class MasterRowGetChildListEventArgs : CustomMasterRowEventArgs { public MasterRowGetChildListEventArgs(int h, int r) : base(h, r) { } public IList ChildList { get; set; } }
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);
    public class MasterRowGetRelationCountEventArgs : EventArgs { public MasterRowGetRelationCountEventArgs(int h) { RowHandle = h; } public int RowHandle { get; private set; } public int RelationCount { get; set; } }
    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);
    public class MasterRowGetRelationNameEventArgs : CustomMasterRowEventArgs { public MasterRowGetRelationNameEventArgs(int h, int r) : base(h, r) { } public string RelationName { get; set; } }
    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public class FilterPopupListBoxEventArgs : EventArgs { public GridColumn Column { get; set; } public ComboBoxItemCollection ComboBox { get; set; } }
    public class FilterPopupCheckedListBoxEventArgs : EventArgs { public GridColumn Column { get; set; } public CheckedListBoxItemCollection CheckedComboBox { get; set; } }

    public class GridView : ColumnView
    {
        public GridView() { OptionsView.Changed = () => GridControl?.UpdatePanels(); }
        /// <summary>The column that takes the width the other columns leave.</summary>
        public GridColumn AutoFillColumn { get; set; }
        public bool IsLoadingPanelVisible { get; private set; }
        public void ShowLoadingPanel() { IsLoadingPanelVisible = true; if (GridControl != null) GridControl.UseWaitCursor = true; }
        public void HideLoadingPanel() { IsLoadingPanelVisible = false; if (GridControl != null) GridControl.UseWaitCursor = false; }
        public void FocusInvalidRow() { var g = GridControl; if (g != null) { g.CurrentCell = null; g.ClearSelection(); } }
        public GridView(GridControl grid) : this() { SetGridControl(grid); }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        public int LevelIndent { get; set; }
        public int GroupRowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int FooterPanelHeight { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public DevExpress.XtraEditors.ScrollVisibility VertScrollVisibility { get; set; }
        public DevExpress.XtraEditors.ScrollVisibility HorzScrollVisibility { get; set; }
        public int DetailVerticalIndent { get; set; }
        /// <summary>Layout changes of one detail clone go to the others (details are not shown here).</summary>
        public bool SynchronizeClones { get; set; } = true;
        public int TopRowIndex { get { return GridControl?.FirstDisplayedScrollingRowIndex ?? 0; } set { var g = GridControl; if (g != null && value >= 0 && value < g.Rows.Count) g.FirstDisplayedScrollingRowIndex = value; } }
        public string GroupFormat { get; set; }
        public string NewItemRowText { get; set; }
        public bool IsEditing { get { return GridControl?.IsCurrentCellInEditMode ?? false; } }
        public List<GridColumn> GroupedColumns { get { return Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList(); } }
        public GridViewInfo ViewInfo { get { return (GridViewInfo)GetViewInfo(); } }
        /// <summary>The tab strip of the detail views (none: details are not shown here).</summary>
        internal DevExpress.XtraGrid.Tab.ViewTab TabControl { get { return null; } }
        private ColumnChooser customizationForm;
        /// <summary>The column chooser while it is open.</summary>
        public Form CustomizationForm { get { return customizationForm; } }
        /// <summary>Opens the column chooser, owned by the grid's window, at the grid's bottom right (or brings it forward).</summary>
        public void ShowCustomization()
        {
            if (customizationForm != null) { customizationForm.Activate(); return; }
            customizationForm = new ColumnChooser(this);
            customizationForm.FormClosed += (s, e) => customizationForm = null;
            if (GridControl != null) customizationForm.Location = GridControl.PointToScreen(new Point(GridControl.Width - customizationForm.Width, GridControl.Height - customizationForm.Height));
            customizationForm.Show(GridControl?.TopLevelControl as Form);
        }
        public void HideCustomization() { customizationForm?.Close(); }
        public void ColumnsCustomization() { ShowCustomization(); }
        /// <summary>The filter panel shows while a column filter is set.</summary>
        public bool IsShowFilterPanel { get { return !string.IsNullOrEmpty(ActiveFilterString); } }
        public override object GetViewInfo() { return new GridViewInfo(this); }

        protected override void OnGridControlChanged()
        {
            base.OnGridControlChanged();
            ApplyOptions();
        }

        internal void ApplyOptions()
        {
            var g = GridControl;
            if (g == null) return;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            // The row indicator never shows in this stub, whatever ShowIndicator says; DevExpress
            // draws the indicator column when ShowIndicator is true.
            g.RowHeadersVisible = OptionsView.ShowIndicator && false;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = new GridHitInfo { HitPoint = point };
            var g = GridControl;
            if (g == null) return info;
            DataGridView.HitTestInfo h = g.HitTest(point.X, point.Y);
            info.RowHandle = h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle;
            info.Column = h.ColumnIndex >= 0 ? g.Columns[h.ColumnIndex].Tag as GridColumn : null;
            // Only cells and column headers are told apart; every other spot is EmptyRow, so the
            // group panel, footer and indicator tests never hold here, unlike DevExpress.
            info.HitTest = h.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : h.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column : GridHitTest.EmptyRow;
            return info;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle; }
        /// <summary>
        /// This stub always gives 0, and the group and master-row calls below do nothing, unlike
        /// DevExpress, which reports the nesting level and expands or collapses rows.
        /// </summary>
        public int GetRowLevel(int rowHandle) { return 0; }
        public bool GetRowExpanded(int rowHandle) { return true; }
        public void SetRowExpanded(int rowHandle, bool expanded) { }
        public void SetRowExpanded(int rowHandle, bool expanded, bool recursive) { }
        public void ExpandAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }
        public void CollapseAllGroups() { }
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseMasterRow(int rowHandle) { }
        public bool GetMasterRowExpanded(int rowHandle) { return false; }
        public void SetMasterRowExpanded(int rowHandle, string relationName, bool expand) { if (expand) ExpandMasterRow(rowHandle); else CollapseMasterRow(rowHandle); }
        public string GetGroupRowDisplayText(int rowHandle) { return string.Empty; }
        public object GetGroupRowValue(int rowHandle) { return null; }
        public int GetChildRowCount(int rowHandle) { return 0; }
        public int GetChildRowHandle(int rowHandle, int index) { return GridControl.InvalidRowHandle; }
        public int GetParentRowHandle(int rowHandle) { return GridControl.InvalidRowHandle; }
        /// <summary>
        /// Cell selection here selects or clears the whole row and ignores the column, unlike
        /// DevExpress in cell select mode.
        /// </summary>
        public void UnselectCell(int rowHandle, GridColumn column) { UnselectRow(rowHandle); }
        public void UnselectCell(GridCell cell) { if (cell != null) UnselectRow(cell.RowHandle); }
        public void SelectCell(GridCell cell) { if (cell != null) SelectRow(cell.RowHandle); }
        public void SelectCell(int rowHandle, GridColumn column) { SelectRow(rowHandle); }
        public GridCell[] GetSelectedCells() { return GetSelectedRows().Select(r => new GridCell(r, FocusedColumn)).ToArray(); }
        /// <summary>
        /// This stub opens no filter dropdown; DevExpress shows the column's filter popup.
        /// </summary>
        public void ShowFilterPopup(GridColumn column) { }
        /// <summary>Opens the filter editor on the visible columns, the one given first; OK sets the active filter.</summary>
        public void ShowFilterEditor(GridColumn column)
        {
            var columns = new DevExpress.XtraEditors.Filtering.FilterColumnCollection();
            columns.AddRange(VisibleColumns.Where(c => c.OptionsFilter.AllowFilter).Select(c => new DevExpress.XtraEditors.Filtering.FilterColumn { FieldName = c.FieldName, ColumnCaption = c.GetTextCaption() }));
            using (Form dialog = CreateFilterBuilderDialog(columns, columns.FirstOrDefault(c => c.FieldName == column?.FieldName) ?? columns.FirstOrDefault()))
                if (dialog.ShowDialog(GridControl?.TopLevelControl as Form) == DialogResult.OK && dialog is FilterEditorForm editor && editor.FilterString != null)
                    ActiveFilterString = editor.FilterString;
        }

        internal void RaiseRowCellClick(int rowHandle, GridColumn column, MouseButtons button)
        {
            // The click point is always 0, 0 in this stub, unlike DevExpress, where the arguments
            // carry the mouse position in the grid.
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(button, 1, 0, 0, rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        internal void RaisePopupMenuShowing(Point p)
        {
            if (PopupMenuShowing == null) return;
            GridHitInfo hit = CalcHitInfo(p);
            PopupMenuShowingEventArgs e = new PopupMenuShowingEventArgs(hit.InColumn ? GridMenuType.Column : GridMenuType.Row, new DevExpress.Utils.Menu.DXPopupMenu(), hit, p);
            PopupMenuShowing(this, e);
            if (e.Allow && e.Menu != null && e.Menu.Items.Count > 0) e.Menu.Show(GridControl, p);
        }

        internal override AppearanceObject RaiseRowCellStyle(int rowHandle, GridColumn column)
        {
            if (RowCellStyle == null && RowStyle == null) return null;
            AppearanceObject a = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, a));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, a) { CellValue = GetRowCellValue(rowHandle, column) });
            return a;
        }

        protected virtual void RaiseCustomDrawGroupPanel(CustomDrawEventArgs e) { CustomDrawGroupPanel?.Invoke(this, e); }
        protected virtual void RaiseCustomDrawGroupRow(RowObjectCustomDrawEventArgs e) { CustomDrawGroupRow?.Invoke(this, e); }
        protected virtual DevExpress.XtraGrid.Controls.FindControl CreateFindPanel(object findPanelProperties) { return new DevExpress.XtraGrid.Controls.FindControl(this, findPanelProperties); }
        protected virtual DateFilterPopup CreateDateFilterPopup(GridColumn column, Control ownerControl, object creator) { return new DateFilterPopup(this, column, ownerControl, creator); }
        protected virtual DevExpress.XtraGrid.Filter.FilterCustomDialog CreateCustomFilterDialog(GridColumn column) { return new DevExpress.XtraGrid.Filter.FilterCustomDialog(column); }
        protected virtual Form CreateFilterBuilderDialog(DevExpress.XtraEditors.Filtering.FilterColumnCollection filterColumns, DevExpress.XtraEditors.Filtering.FilterColumn defaultFilterColumn) { return new FilterEditorForm(filterColumns, defaultFilterColumn); }

        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event CustomDrawEventHandler CustomDrawGroupPanel;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        public event RowObjectCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomMasterRowEventHandler MasterRowCollapsed;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event EventHandler GroupRowExpanded;
        public event EventHandler GroupRowCollapsed;
    }

    public enum ScrollVisibilityStyle { Auto, Always, Never }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, Column, ColumnButton, GroupPanel, EmptyRow, RowIndicator, GroupPanelColumn, Footer }

    public class GridHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public Point HitPoint { get; set; }
        public bool InRow { get { return RowHandle >= 0; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel; } }
        public bool InGroupColumn { get { return HitTest == GridHitTest.GroupPanelColumn; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }

    public class GridViewRects
    {
        public Rectangle GroupPanel { get; set; }
        public Rectangle Rows { get; set; }
        public Rectangle ColumnPanel { get; set; }
        public Rectangle Client { get; set; }
        public int ColumnTotalWidth { get; set; }
        public int ColumnPanelWidth { get; set; }
    }

    public class GridViewInfo : DevExpress.XtraEditors.ViewInfo.BaseControlViewInfo
    {
        public GridViewInfo(GridView view)
        {
            View = view;
            ViewRects.ColumnTotalWidth = view.VisibleColumns.Sum(c => c.Width);
            ViewRects.ColumnPanelWidth = view.GridControl?.ClientSize.Width ?? 0;
        }
        public GridView View { get; private set; }
        public GridViewRects ViewRects { get; } = new GridViewRects();
        public List<GridRowInfo> RowsInfo { get; } = new List<GridRowInfo>();
        public GridHitInfo CalcHitInfo(Point p) { return View.CalcHitInfo(p); }
        /// <summary>
        /// RowsInfo is never filled in this stub, so this always gives null; DevExpress keeps a row
        /// info for each row on screen.
        /// </summary>
        public GridRowInfo GetGridRowInfo(int rowHandle) { return RowsInfo.FirstOrDefault(r => r.RowHandle == rowHandle); }
    }

    public class GridRowInfo : ObjectInfoArgs
    {
        public int RowHandle { get; set; }
        public int Level { get; set; }
        public List<Rectangle> Indents { get; } = new List<Rectangle>();
        public Rectangle IndentRect { get; set; }
        public Rectangle DataBounds { get; set; }
        public Rectangle TotalBounds { get; set; }
    }

    public class GridGroupRowInfo : GridRowInfo
    {
        public string GroupText { get; set; }
        public object EditValue { get; set; }
        public GridColumn Column { get; set; }
        public bool IsGroupRowExpanded { get; set; }
    }

    public class GridDataRowInfo : GridRowInfo { }
}

namespace DevExpress.XtraGrid.Drawing
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class GridGroupRowPainter : ObjectPainter
    {
        public virtual void DrawGroupRowBackground(ObjectInfoArgs e)
        {
            if (e?.Graphics == null) return;
            using (Brush b = new SolidBrush(e.Appearance != null ? e.Appearance.GetBackColor() : SystemColors.Control)) e.Graphics.FillRectangle(b, e.Bounds);
        }
        public virtual void DrawGroupRowIndent(GridRowInfo info, GraphicsCache cache, AppearanceObject appearance, Rectangle bounds)
        {
            if (cache?.Graphics == null) return;
            using (Brush b = new SolidBrush(appearance.GetBackColor())) cache.Graphics.FillRectangle(b, bounds);
        }
        public override void DrawObject(ObjectInfoArgs e)
        {
            if (e is GridGroupRowInfo g && e.Graphics != null)
                TextRenderer.DrawText(e.Graphics, g.GroupText, Control.DefaultFont, e.Bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}

namespace DevExpress.XtraGrid.Controls
{
    public class FindControl : UserControl
    {
        public FindControl(ColumnView view, object properties) { View = view; Properties = properties; }
        public ColumnView View { get; private set; }
        public object Properties { get; private set; }
        public DevExpress.XtraEditors.TextEdit FindEdit { get; } = new DevExpress.XtraEditors.TextEdit();
    }
}

namespace DevExpress.XtraGrid.Filter
{
    public class FilterCustomDialog : Form
    {
        public FilterCustomDialog(GridColumn column) { Column = column; Text = column?.GetTextCaption(); }
        public GridColumn Column { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { FindControlFindButton, FindControlClearButton, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnFilterEditor, MenuGroupPanelShow, MenuGroupPanelHide, MenuColumnFindFilterShow, MenuColumnFindFilterHide, GridGroupPanelText, FindNullPrompt, MenuColumnAutoFilterRowShow, MenuColumnAutoFilterRowHide, MenuColumnShowColumn, MenuColumnRemoveColumn, MenuColumnBestFitAllColumns, MenuGroupPanelFullExpand, MenuGroupPanelFullCollapse, MenuGroupPanelClearGrouping, MenuFooterSum, MenuFooterCount, MenuColumnGroupBox, PopupFilterAll, PopupFilterBlanks, PopupFilterNonBlanks, PopupFilterCustom }

    public class GridLocalizer
    {
        private static GridLocalizer active = new GridLocalizer();
        public static GridLocalizer Active { get { return active; } set { active = value ?? new GridLocalizer(); } }
        public virtual string Language { get { return "English"; } }
        /// <summary>
        /// This stub returns the enum member's name, such as "MenuColumnSortAscending", unlike
        /// DevExpress, whose default localizer returns the English caption.
        /// </summary>
        public virtual string GetLocalizedString(GridStringId id) { return id.ToString(); }
    }
}
