// Stands in for DevExpress (DevExpress.XtraGrid): GridControl is a DataGridView that shows its DataSource
// through the visible columns of its main GridView; row handles are the displayed row indexes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControlViewCollection : CollectionBase
    {
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { return List.Contains(view) ? List.IndexOf(view) : List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void Remove(BaseView view) { List.Remove(view); }
    }

    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public GridLevelNode Add(string relationName, BaseView template) { GridLevelNode n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; Add(n); return n; }
        public void AddRange(GridLevelNode[] nodes) { base.AddRange(nodes); }
    }

    public class GridLevelTree : GridLevelNode { }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
        public RepositoryItem this[string name] { get { foreach (RepositoryItem i in List) if (i.Name == name) return i; return null; } }
        public int Add(RepositoryItem item) { return List.Add(item); }
        /// <summary>Makes and adds the repository item of the editor named ("CheckEdit": RepositoryItemCheckEdit).</summary>
        public RepositoryItem Add(string editorName)
        {
            Type t = typeof(RepositoryItem).Assembly.GetType(typeof(RepositoryItem).Namespace + ".RepositoryItem" + editorName, true);
            RepositoryItem item = (RepositoryItem)Activator.CreateInstance(t);
            List.Add(item);
            return item;
        }
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) List.Add(i); }
        public bool Contains(RepositoryItem item) { return List.Contains(item); }
    }

    public class GridGroupSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn) { SummaryType = type; FieldName = fieldName; ShowInGroupColumnFooter = showInColumn; }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat) : this(type, fieldName, showInColumn) { DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInColumn) { var i = new GridGroupSummaryItem(type, fieldName, showInColumn); Add(i); return i; }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat) { var i = new GridGroupSummaryItem(type, fieldName, showInColumn, displayFormat); Add(i); return i; }
        public void AddRange(GridGroupSummaryItem[] items) { base.AddRange(items); }
    }

    /// <summary>The grid's record navigator: runs the record actions on the main view.</summary>
    public class EmbeddedNavigator : DevExpress.XtraEditors.INavigatableControl
    {
        private readonly GridControl grid;
        internal EmbeddedNavigator(GridControl grid) { this.grid = grid; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.NavigatorButtons Buttons { get; } = new DevExpress.XtraEditors.NavigatorButtons();
        public string Name { get; set; }
        public string TextStringFormat { get; set; }
        public bool Visible { get; set; } = true;
        public DevExpress.XtraEditors.INavigatableControl NavigatableControl { get { return this; } }
        public event DevExpress.XtraEditors.NavigatorButtonClickEventHandler ButtonClick;
        public event InvalidateEventHandler Invalidated;
        public event PaintEventHandler Paint;

        private ColumnView View { get { return grid.MainView as ColumnView; } }
        public int RecordCount { get { return View?.RowCount ?? 0; } }
        public int Position { get { return Math.Max(0, View?.FocusedRowHandle ?? 0); } }

        public bool IsActionEnabled(DevExpress.XtraEditors.NavigatorButtonType type)
        {
            int count = RecordCount, pos = Position;
            switch (type)
            {
                case DevExpress.XtraEditors.NavigatorButtonType.First:
                case DevExpress.XtraEditors.NavigatorButtonType.Prev:
                case DevExpress.XtraEditors.NavigatorButtonType.PrevPage: return count > 0 && pos > 0;
                case DevExpress.XtraEditors.NavigatorButtonType.Last:
                case DevExpress.XtraEditors.NavigatorButtonType.Next:
                case DevExpress.XtraEditors.NavigatorButtonType.NextPage: return count > 0 && pos < count - 1;
                case DevExpress.XtraEditors.NavigatorButtonType.Remove:
                case DevExpress.XtraEditors.NavigatorButtonType.Edit: return count > 0 && !grid.ReadOnly;
                case DevExpress.XtraEditors.NavigatorButtonType.EndEdit:
                case DevExpress.XtraEditors.NavigatorButtonType.CancelEdit: return grid.IsCurrentCellInEditMode;
                case DevExpress.XtraEditors.NavigatorButtonType.Append: return !grid.ReadOnly;
                default: return true;
            }
        }

        /// <summary>Raises ButtonClick; when not handled, runs the action on the view.</summary>
        public void DoAction(DevExpress.XtraEditors.NavigatorButtonType type)
        {
            DevExpress.XtraEditors.NavigatorButtonClickEventArgs e = new DevExpress.XtraEditors.NavigatorButtonClickEventArgs(ButtonOf(type));
            ButtonClick?.Invoke(this, e);
            if (e.Handled || View == null) return;
            switch (type)
            {
                case DevExpress.XtraEditors.NavigatorButtonType.First: View.MoveFirst(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Prev: View.MovePrev(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.PrevPage: View.MovePrevPage(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Next: View.MoveNext(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.NextPage: View.MoveNextPage(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Last: View.MoveLast(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Remove: View.DeleteSelectedRows(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.Append: View.AddNewRow(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.EndEdit: View.CloseEditor(); break;
                case DevExpress.XtraEditors.NavigatorButtonType.CancelEdit: View.CancelUpdateCurrentRow(); break;
            }
            Invalidated?.Invoke(this, new InvalidateEventArgs(grid.ClientRectangle));
        }

        private DevExpress.XtraEditors.NavigatorButtonBase ButtonOf(DevExpress.XtraEditors.NavigatorButtonType type)
        {
            switch (type)
            {
                case DevExpress.XtraEditors.NavigatorButtonType.First: return Buttons.First;
                case DevExpress.XtraEditors.NavigatorButtonType.PrevPage: return Buttons.PrevPage;
                case DevExpress.XtraEditors.NavigatorButtonType.Prev: return Buttons.Prev;
                case DevExpress.XtraEditors.NavigatorButtonType.Next: return Buttons.Next;
                case DevExpress.XtraEditors.NavigatorButtonType.NextPage: return Buttons.NextPage;
                case DevExpress.XtraEditors.NavigatorButtonType.Last: return Buttons.Last;
                case DevExpress.XtraEditors.NavigatorButtonType.Append: return Buttons.Append;
                case DevExpress.XtraEditors.NavigatorButtonType.Remove: return Buttons.Remove;
                case DevExpress.XtraEditors.NavigatorButtonType.Edit: return Buttons.Edit;
                case DevExpress.XtraEditors.NavigatorButtonType.EndEdit: return Buttons.EndEdit;
                default: return Buttons.CancelEdit;
            }
        }
    }

    /// <summary>A DataGridView that shows the DataSource through the main view's visible columns.</summary>
    [ToolboxItem(true)]
    public class GridControl : DataGridView
    {
        private BaseView mainView;
        private object dataSource;
        private int updateCount;
        private readonly InfoCollection availableViews = new InfoCollection();
        private static readonly Image NoImage = new Bitmap(1, 1);

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = true;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = SystemColors.Window;
            base.BorderStyle = System.Windows.Forms.BorderStyle.None;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Views = new GridControlViewCollection();
            ViewCollection = Views;
            LevelTree = new GridLevelTree();
            RepositoryItems = new RepositoryItemCollection();
            RegisterAvailableViewsCore(availableViews);
        }

        /// <summary>Registers the view kinds this grid can create by name.</summary>
        protected virtual void RegisterAvailableViewsCore(InfoCollection collection) { collection.Add(new GridInfoRegistrator()); }
        public InfoCollection AvailableViews { get { return availableViews; } }

        protected virtual BaseView CreateDefaultView() { return CreateView("GridView"); }

        public BaseView CreateView(string name)
        {
            BaseInfoRegistrator r = availableViews.Find(i => i.ViewName == name) ?? availableViews.FirstOrDefault();
            BaseView v = r != null ? r.CreateView(this) : new GridView();
            v.SetGridControl(this);
            return v;
        }

        public BaseView MainView
        {
            get
            {
                if (mainView == null) { mainView = CreateDefaultView(); mainView.SetGridControl(this); Views.Add(mainView); }
                return mainView;
            }
            set { mainView = value; if (value != null) { value.SetGridControl(this); Views.Add(value); } RefreshGrid(); }
        }

        public BaseView DefaultView { get { return MainView; } }
        /// <summary>
        /// Setting FocusedView does nothing in this stub, which always reports the main view,
        /// unlike DevExpress, where it moves focus to the view given.
        /// </summary>
        public BaseView FocusedView { get { return MainView; } set { } }
        public BaseView KeyboardFocusView { get { return MainView; } }
        public GridControlViewCollection Views { get; private set; }
        public GridControlViewCollection ViewCollection { get; private set; }
        public GridLevelTree LevelTree { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public RepositoryItemCollection ExternalRepository { get; set; }
        public bool UseEmbeddedNavigator { get; set; }
        private EmbeddedNavigator embeddedNavigator;
        public EmbeddedNavigator EmbeddedNavigator { get { return embeddedNavigator ?? (embeddedNavigator = new EmbeddedNavigator(this)); } }
        public object MenuManager { get; set; }
        public event KeyPressEventHandler EditorKeyPress;
        public event KeyEventHandler ProcessGridKey;
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            e.Control.KeyPress -= EditorKeyPressed;
            e.Control.KeyPress += EditorKeyPressed;
        }
        private void EditorKeyPressed(object sender, KeyPressEventArgs e) { EditorKeyPress?.Invoke(this, e); }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            ProcessGridKey?.Invoke(this, e);
            return e.Handled || base.ProcessDataGridViewKey(e);
        }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// This BorderStyle is only stored: the control keeps the borderless look set in the
        /// constructor, whereas in DevExpress the value chosen changes the border drawn.
        /// </summary>
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public const int InvalidRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;
        public const int NewItemRowHandle = int.MinValue + 3;

        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshGrid(); DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        }

        public new event EventHandler DataSourceChanged;
        public event ViewOperationEventHandler ViewRegistered;

        public void ForceInitialize() { if (mainView == null) { BaseView v = MainView; } }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; RefreshGrid(); } }
        public void BeginInit() { }
        public void EndInit() { RefreshGrid(); }
        public void RefreshDataSource() { RefreshGrid(); }

        internal GridView GridView { get { return MainView as GridView; } }

        /// <summary>Rebuilds the displayed columns from the view's visible columns and binds the data.</summary>
        internal void RefreshGrid()
        {
            if (updateCount > 0 || IsDisposed) return;
            ColumnView view = MainView as ColumnView;
            if (view == null) return;
            if (view.Columns.Count == 0 && dataSource != null && view is GridView gv && gv.OptionsBehavior.AutoPopulateColumns) view.PopulateColumns(dataSource);
            base.DataSource = null;
            Columns.Clear();
            foreach (GridColumn c in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                DataGridViewColumn dc;
                if (c.ColumnEdit is RepositoryItemCheckEdit) dc = new DataGridViewCheckBoxColumn();
                else if (c.ColumnEdit is RepositoryItemPictureEdit) dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                else if (c.ColumnEdit is RepositoryItemImageComboBox) dc = new DataGridViewImageColumn();
                else dc = new DataGridViewTextBoxColumn();
                dc.HeaderCell = new HeaderCell();
                dc.Name = c.Name ?? c.FieldName;
                dc.HeaderText = !c.OptionsColumn.ShowCaption ? "" : string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                if (view is GridView html && html.OptionsView.AllowHtmlDrawHeaders) dc.HeaderText = DevExpress.XtraEditors.XtraForm.WithoutTags(dc.HeaderText);
                // a dotted field name (Server.DisplayName) is read through the nested property, as the cell is formatted
                dc.DataPropertyName = c.UnboundType == UnboundColumnType.Bound && !(c.FieldName ?? "").Contains(".") ? c.FieldName : null;
                dc.Tag = c;
                if (c.Width > 0) { dc.Width = c.Width; dc.MinimumWidth = Math.Min(c.Width, Math.Max(2, c.MinWidth)); }
                dc.ReadOnly = !c.OptionsColumn.AllowEdit;
                dc.SortMode = DataGridViewColumnSortMode.Automatic;
                Columns.Add(dc);
            }
            object source = dataSource;
            if (source is DataTable t) source = ApplyViewSort(view, t.DefaultView);
            else if (source is DataView dv) source = ApplyViewSort(view, dv);
            base.DataSource = source;
            view.OnDataRefreshed();
            UpdatePanels();
        }

        // The view's group panel covers the column headers' top, the headers growing by its height (each drawn
        // below it), and its filter panel lies above the bottom scroll bar, while the view shows them
        private GroupPanel groupPanel;
        private FilterPanel filterPanel;
        private bool groupShown;
        private int headersHeight;
        private GridColumn dragged;

        private class HeaderCell : DataGridViewColumnHeaderCell
        {
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                GridControl grid = (GridControl)DataGridView;
                int top = grid.groupShown ? grid.groupPanel.Height : 0;
                base.Paint(graphics, clipBounds, new Rectangle(cellBounds.X, cellBounds.Y + top, cellBounds.Width, cellBounds.Height - top), rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            }
        }

        internal void UpdatePanels()
        {
            GridView view = GridView;
            if (view == null || IsDisposed) return;
            bool group = view.OptionsView.ShowGroupPanel && ColumnHeadersVisible;
            if (group && groupPanel == null) { groupPanel = new GroupPanel(view); Controls.Add(groupPanel); PerformLayout(); }
            if (group != groupShown)
            {
                groupShown = group;
                if (group) headersHeight = ColumnHeadersHeight;
                ColumnHeadersHeight = headersHeight + (group ? groupPanel.Height : 0);
                groupPanel.Visible = group;
            }
            groupPanel?.Invalidate();
            if (view.IsShowFilterPanel && filterPanel == null) { filterPanel = new FilterPanel(view); Controls.Add(filterPanel); Controls.SetChildIndex(filterPanel, 0); }
            if (filterPanel == null) return;
            filterPanel.Visible = view.IsShowFilterPanel;
            filterPanel.Invalidate();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            ScrollBar h = Controls.OfType<HScrollBar>().FirstOrDefault(), v = Controls.OfType<VScrollBar>().FirstOrDefault();
            int width = ClientSize.Width - (v != null && v.Visible ? v.Width : 0), bottom = ClientSize.Height - (h != null && h.Visible ? h.Height : 0);
            groupPanel?.SetBounds(0, 0, width, groupPanel.Height);
            filterPanel?.SetBounds(0, bottom - filterPanel.Height, width, filterPanel.Height);
        }

        /// <summary>A column header pressed (not on its edge, which resizes it) may be dragged onto the group panel.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            dragged = groupShown && e.Button == MouseButtons.Left && Cursor != Cursors.VSplit && hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex >= 0 ? Columns[hit.ColumnIndex].Tag as GridColumn : null;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragged != null) groupPanel.DropTarget = groupPanel.Bounds.Contains(e.Location);
        }

        /// <summary>Groups the rows by the column dragged, when let go on the group panel.</summary>
        private bool DropOnGroupPanel(Point p)
        {
            GridColumn column = dragged;
            dragged = null;
            if (column == null) return false;
            groupPanel.DropTarget = false;
            if (!groupPanel.Bounds.Contains(p)) return false;
            if (GridView.OptionsCustomization.AllowGroup && column.OptionsColumn.AllowGroup != DefaultBoolean.False) column.Group();
            return true;
        }

        private static DataView ApplyViewSort(ColumnView view, DataView dv)
        {
            // the columns grouped by value first, in their group order (a date or letter interval, which a DataView can't
            // sort by, groups none: its column keeps its sort place)
            Func<GridColumn, bool> groups = c => c.GroupIndex >= 0 && (c.GroupInterval == ColumnGroupInterval.Default || c.GroupInterval == ColumnGroupInterval.Value || c.GroupInterval == ColumnGroupInterval.DisplayText);
            var sorted = view.Columns.Where(c => (c.SortOrder != ColumnSortOrder.None || groups(c)) && c.UnboundType == UnboundColumnType.Bound && dv.Table.Columns.Contains(c.FieldName))
                .OrderBy(c => groups(c) ? c.GroupIndex : int.MaxValue).ThenBy(c => c.SortIndex)
                .Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")).ToArray();
            try { dv.Sort = string.Join(", ", sorted); } catch (Exception) { }
            try { dv.RowFilter = view.RowFilterExpression ?? string.Empty; } catch (Exception) { }
            return dv;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = Columns[e.ColumnIndex].Tag as GridColumn;
            ColumnView view = MainView as ColumnView;
            if (c == null || view == null) return;
            if (string.IsNullOrEmpty(Columns[e.ColumnIndex].DataPropertyName))
                e.Value = view.GetRowCellValue(e.RowIndex, c);
            string text = c.GetDisplayText(e.Value);
            string custom = view.RaiseCustomColumnDisplayText(e.RowIndex, c, e.Value, text);
            if (!(Columns[e.ColumnIndex] is DataGridViewImageColumn) && !(Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                e.Value = custom;
                e.FormattingApplied = true;
            }
            // an image combo's cell shows its matching item's image (none: an empty cell)
            else if (c.ColumnEdit is RepositoryItemImageComboBox ic) e.Value = ImageCollection.GetImage(ic.SmallImages, ic.Items.GetItem(e.Value)?.ImageIndex ?? -1) ?? NoImage;
            AppearanceObject a = view.RaiseRowCellStyle(e.RowIndex, c);
            if (a != null)
            {
                if (a.Options.UseBackColor && !a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
                if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
                if (a.Options.UseFont) e.CellStyle.Font = a.Font;
            }
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            (MainView as ColumnView)?.OnFocusedCellChanged();
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            (MainView as ColumnView)?.RaiseSelectionChanged();
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0) (MainView as GridView)?.RaiseRowCellClick(e.RowIndex, Columns[e.ColumnIndex].Tag as GridColumn, MouseButtons.Left);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            MainView?.RaiseDoubleClick(e);
        }

        // a header dropped on the group panel is no header click (which sorts)
        protected override void OnMouseClick(MouseEventArgs e) { if (DropOnGroupPanel(e.Location)) return; base.OnMouseClick(e); MainView?.RaiseClick(e); }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            DropOnGroupPanel(e.Location);
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right) (MainView as GridView)?.RaisePopupMenuShowing(e.Location);
        }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); MainView?.RaiseKeyDown(e); }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            (MainView as ColumnView)?.RaiseEndSorting();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            (MainView as ColumnView)?.RaiseRowCountChanged();
        }

        /// <summary>
        /// These print calls have empty bodies and do nothing here, unlike DevExpress, which opens
        /// a print preview or sends the grid to the printer.
        /// </summary>
        public void ShowPrintPreview() { }
        public void ShowRibbonPrintPreview() { }
        public void Print() { }

        /// <summary>Writes the displayed rows: CSV-style text (tab-separated for .txt), in the asked file; an image cell writes an empty field.</summary>
        public void Export(string path, char separator)
        {
            StringBuilder sb = new StringBuilder();
            var cols = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            sb.AppendLine(string.Join(separator.ToString(), cols.Select(c => Quote(c.HeaderText, separator))));
            foreach (DataGridViewRow r in Rows)
                sb.AppendLine(string.Join(separator.ToString(), cols.Select(c => Quote(r.Cells[c.Index].FormattedValue is Image ? string.Empty : Convert.ToString(r.Cells[c.Index].FormattedValue), separator))));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        private static string Quote(string s, char separator)
        {
            s = s ?? string.Empty;
            return s.IndexOfAny(new[] { separator, '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        /// <summary>
        /// The Excel exports write tab-separated text and ignore the options argument, unlike
        /// DevExpress, which writes an Excel workbook.
        /// </summary>
        public void ExportToXls(string path) { Export(path, '\t'); }
        public void ExportToXls(string path, object options) { Export(path, '\t'); }
        public void ExportToXlsx(string path) { Export(path, '\t'); }
        public void ExportToXlsx(string path, object options) { Export(path, '\t'); }
        public void ExportToCsv(string path) { Export(path, ','); }
        public void ExportToCsv(string path, object options) { Export(path, ','); }
        public void ExportToText(string path) { Export(path, '\t'); }
        public void ExportToText(string path, object options) { Export(path, '\t'); }
        /// <summary>
        /// The PDF, HTML, MHT and RTF exports write comma-separated text, unlike DevExpress, which
        /// writes a document in the format the method names.
        /// </summary>
        public void ExportToPdf(string path) { Export(path, ','); }
        public void ExportToHtml(string path) { Export(path, ','); }
        public void ExportToHtml(string path, object options) { Export(path, ','); }
        public void ExportToMht(string path) { Export(path, ','); }
        public void ExportToRtf(string path) { Export(path, ','); }
        /// <summary>Rows added to or removed from the bound list change the view's row count.</summary>
        private IBindingList boundList;
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (boundList != null) boundList.ListChanged -= BoundListChanged;
            boundList = base.DataSource as IBindingList;
            if (boundList != null) boundList.ListChanged += BoundListChanged;
        }
        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted) (MainView as ColumnView)?.RaiseRowCountChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    public class BaseInfoRegistrator
    {
        public virtual string ViewName { get { return "BaseView"; } }
        public virtual BaseView CreateView(GridControl gridControl) { return null; }
    }

    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName { get { return "GridView"; } }
        public override BaseView CreateView(GridControl gridControl) { GridView v = new GridView(); v.SetGridControl(gridControl); return v; }
    }

    public class InfoCollection : List<BaseInfoRegistrator>
    {
    }
}
