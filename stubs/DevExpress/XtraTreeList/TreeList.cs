// Stands in for DevExpress (DevExpress.XtraTreeList): a TreeView that holds TreeListNodes, each with one
// value per column; the node text shows the value of the first visible column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        internal TreeList TreeList { get; set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = TreeList == null ? 0 : TreeList.Columns.Count(c => c.visible && c != this); if (!value) visibleIndex = -1; TreeList?.RefreshTexts(); } }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; TreeList?.RefreshTexts(); } }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int ImageIndex { get; set; } = -1;
        public SortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Repository.FormatInfo Format { get; } = new DevExpress.XtraEditors.Repository.FormatInfo();
        public Type ColumnType { get; set; } = typeof(object);
        public UnboundColumnType UnboundType { get; set; }
        public object Tag { get; set; }
        public void BestFit() { }
        public string GetTextCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
    }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        private readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public TreeListColumn Add() { TreeListColumn c = new TreeListColumn(); Add(c); return c; }
        public int Add(TreeListColumn column) { return List.Add(column); }
        public TreeListColumn AddField(string fieldName) { TreeListColumn c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { TreeListColumn c = AddField(fieldName); c.Visible = true; return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }
        public void Remove(TreeListColumn column) { List.Remove(column); }
        public int IndexOf(TreeListColumn column) { return List.IndexOf(column); }
        public TreeListColumn ColumnByFieldName(string fieldName) { foreach (TreeListColumn c in List) if (c.FieldName == fieldName) return c; return null; }
        public TreeListColumn ColumnByName(string name) { foreach (TreeListColumn c in List) if (c.Name == name) return c; return null; }
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = owner; owner.RefreshTexts(); }
        IEnumerator<TreeListColumn> IEnumerable<TreeListColumn>.GetEnumerator() { foreach (TreeListColumn c in List) yield return c; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: a TreeNode holding one value per column.</summary>
    public class TreeListNode : TreeNode
    {
        private readonly Dictionary<object, object> values = new Dictionary<object, object>();
        private int stateImageIndex = -1;

        public TreeListNode() { Nodes = new TreeListNodes(this); }
        public TreeListNode(int id, TreeListNodes owner) : this() { Id = id; }

        internal TreeList Owner { get { return TreeView as TreeList; } }
        public int Id { get; internal set; }
        public TreeList TreeList { get { return Owner; } }
        public new TreeListNodes Nodes { get; private set; }
        internal TreeNodeCollection BaseNodes { get { return base.Nodes; } }
        public TreeListNode ParentNode { get { return Parent as TreeListNode; } }
        public new TreeListNode FirstNode { get { return base.FirstNode as TreeListNode; } }
        public new TreeListNode LastNode { get { return base.LastNode as TreeListNode; } }
        public new TreeListNode NextNode { get { return base.NextNode as TreeListNode; } }
        public new TreeListNode PrevNode { get { return base.PrevNode as TreeListNode; } }
        /// <summary>
        /// The setter ignores its value in this stub. In DevExpress, setting HasChildren to true
        /// shows an expand button on a node that has no children yet.
        /// </summary>
        public bool HasChildren { get { return base.Nodes.Count > 0; } set { } }
        public bool Expanded { get { return IsExpanded; } set { if (value) Expand(); else Collapse(); } }
        public bool Selected { get { return IsSelected; } set { if (value && TreeView != null) TreeView.SelectedNode = this; } }
        public bool Focused { get { return IsSelected; } }
        public int Level { get { return base.Level; } }
        /// <summary>
        /// Visible is only stored here and never hides the node, unlike DevExpress, which does not
        /// display a hidden node.
        /// </summary>
        public bool Visible { get; set; } = true;
        public new bool Checked { get { return base.Checked; } set { base.Checked = value; } }
        /// <summary>
        /// An Indeterminate value becomes unchecked here and never reads back, while a DevExpress
        /// node can keep all three check states.
        /// </summary>
        public CheckState CheckState { get { return base.Checked ? CheckState.Checked : CheckState.Unchecked; } set { base.Checked = value == CheckState.Checked; } }
        public int SelectImageIndex { get { return SelectedImageIndex; } set { SelectedImageIndex = value; } }
        public int StateImageIndex { get { return stateImageIndex; } set { stateImageIndex = value; } }
        public object this[object columnOrFieldName] { get { return GetValue(columnOrFieldName); } set { SetValue(columnOrFieldName, value); } }

        private static object Key(object column)
        {
            if (column is TreeListColumn c) return c.FieldName ?? c.Name ?? (object)c;
            if (column is int i) return i;
            return column;
        }

        private object ResolveKey(object column)
        {
            if (column is int i && Owner != null && i >= 0 && i < Owner.Columns.Count) return Key(Owner.Columns[i]);
            return Key(column);
        }

        public object GetValue(object column)
        {
            object v;
            return values.TryGetValue(ResolveKey(column) ?? string.Empty, out v) ? v : null;
        }

        public void SetValue(object column, object value)
        {
            object key = ResolveKey(column);
            if (key == null) return;
            values[key] = value;
            UpdateText();
            Owner?.RaiseCellValueChanged(this, column as TreeListColumn, value);
        }

        public string GetDisplayText(object column) { object v = GetValue(column); return v == null ? string.Empty : v.ToString(); }

        internal void SetValues(object[] data)
        {
            if (data == null) return;
            for (int i = 0; i < data.Length; i++)
            {
                object key = Owner != null && i < Owner.Columns.Count ? Key(Owner.Columns[i]) : i;
                values[key] = data[i];
            }
            UpdateText();
        }

        internal void UpdateText()
        {
            TreeList t = Owner;
            if (t == null) return;
            TreeListColumn c = t.Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex).FirstOrDefault() ?? (t.Columns.Count > 0 ? t.Columns[0] : null);
            if (c != null) Text = GetDisplayText(c);
            else if (values.TryGetValue(0, out object v)) Text = Convert.ToString(v);
        }

        public void ExpandAll() { base.ExpandAll(); }
        public bool IsVisible { get { return base.IsVisible; } }
        public TreeListNode RootNode { get { TreeListNode n = this; while (n.ParentNode != null) n = n.ParentNode; return n; } }
    }

    /// <summary>The child nodes of a tree list or a node.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        private readonly TreeList ownerList;
        private readonly TreeListNode ownerNode;
        internal TreeListNodes(TreeList list) { ownerList = list; }
        internal TreeListNodes(TreeListNode node) { ownerNode = node; }
        private TreeNodeCollection Inner { get { return ownerNode != null ? ownerNode.BaseNodes : ((TreeView)ownerList).Nodes; } }
        public TreeList TreeList { get { return ownerList ?? ownerNode?.TreeList; } }
        public int Count { get { return Inner.Count; } }
        public TreeListNode this[int index] { get { return (TreeListNode)Inner[index]; } }
        public TreeListNode FirstNode { get { return Count > 0 ? this[0] : null; } }
        public TreeListNode LastNode { get { return Count > 0 ? this[Count - 1] : null; } }
        public TreeListNode ParentNode { get { return ownerNode; } }
        public TreeListNode Add(object[] data) { TreeListNode n = new TreeListNode(); Inner.Add(n); n.SetValues(data); return n; }
        public int Add(TreeListNode node) { return Inner.Add(node); }
        public void Remove(TreeListNode node) { Inner.Remove(node); }
        public void RemoveAt(int index) { Inner.RemoveAt(index); }
        public void Clear() { Inner.Clear(); }
        public int IndexOf(TreeListNode node) { return Inner.IndexOf(node); }
        public bool Contains(TreeListNode node) { return Inner.Contains(node); }
        public IEnumerator<TreeListNode> GetEnumerator() { foreach (TreeNode n in Inner) yield return (TreeListNode)n; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) { return true; }
        public virtual bool CanContinueIteration(TreeListNode node) { return true; }
    }

    public class TreeListNodesIterator
    {
        private readonly TreeList tree;
        internal TreeListNodesIterator(TreeList tree) { this.tree = tree; }
        public void DoOperation(TreeListOperation op) { DoOperation(op, tree.Nodes); }
        public void DoOperation(TreeListOperation op, TreeListNodes nodes) { Walk(op, nodes); }
        public void DoLocalOperation(TreeListOperation op, TreeListNodes nodes) { foreach (TreeListNode n in nodes.ToList()) op.Execute(n); }
        private static bool Walk(TreeListOperation op, TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes.ToList())
            {
                if (!op.CanContinueIteration(n)) return false;
                op.Execute(n);
                if (op.NeedsVisitChildren(n) && !Walk(op, n.Nodes)) return false;
            }
            return true;
        }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class CellInfo
    {
        public Rectangle Bounds { get; set; }
        public TreeListColumn Column { get; set; }
    }

    public class RowInfo
    {
        public TreeListNode Node { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle DataBounds { get { return Bounds; } }
        public List<CellInfo> Cells { get; } = new List<CellInfo>();
    }

    public class RowsInfo : List<RowInfo>
    {
        public RowInfo this[TreeListNode node] { get { return Find(r => r.Node == node); } }
    }

    public class TreeListViewInfo
    {
        private readonly TreeList tree;
        internal TreeListViewInfo(TreeList tree) { this.tree = tree; }
        public RowsInfo RowsInfo
        {
            get
            {
                var list = new RowsInfo();
                foreach (TreeListNode n in tree.AllNodes())
                    if (n.IsVisible)
                    {
                        RowInfo r = new RowInfo { Node = n, Bounds = n.Bounds };
                        // Each row gets a single cell for the first column here, whereas
                        // DevExpress view info holds one cell per visible column.
                        r.Cells.Add(new CellInfo { Bounds = n.Bounds, Column = tree.Columns.Count > 0 ? tree.Columns[0] : null });
                        list.Add(r);
                    }
                return list;
            }
        }
        public RowInfo GetRowInfoByPoint(Point p) { return RowsInfo.FirstOrDefault(r => r.Bounds.Contains(p)); }
        public Rectangle ViewRect { get { return tree.ClientRectangle; } }
    }
}

namespace DevExpress.XtraTreeList
{
    using DevExpress.XtraTreeList.ViewInfo;

    public class FilterCondition
    {
        public FilterCondition() { }
        public FilterCondition(FilterConditionEnum condition, TreeListColumn column, object value) { Condition = condition; Column = column; Value1 = value; }
        public FilterConditionEnum Condition { get; set; }
        public TreeListColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class FilterConditionCollection : List<FilterCondition> { }

    public class TreeListSelection : IEnumerable<TreeListNode>
    {
        private readonly TreeList tree;
        internal TreeListSelection(TreeList tree) { this.tree = tree; }
        public int Count { get { return tree.SelectedNode != null ? 1 : 0; } }
        public TreeListNode this[int index] { get { return index == 0 ? tree.SelectedNode as TreeListNode : null; } }
        public void Set(TreeListNode node) { tree.SelectedNode = node; }
        public bool Contains(TreeListNode node) { return node != null && tree.SelectedNode == node; }
        public void Add(TreeListNode node) { tree.SelectedNode = node; }
        public void Clear() { tree.SelectedNode = null; }
        /// <summary>
        /// SelectAll does nothing in this stub, and Selection never holds more than one node. With
        /// multiple selection on, DevExpress selects every node.
        /// </summary>
        public void SelectAll() { }
        public void UnselectAll() { tree.SelectedNode = null; }
        public IEnumerator<TreeListNode> GetEnumerator() { if (tree.SelectedNode is TreeListNode n) yield return n; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public enum HitInfoTypeAll { }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
        public Point MousePoint { get; set; }
        public bool InRow { get { return Node != null; } }
        public bool InRowCell { get { return Node != null; } }
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    /// <summary>A TreeView holding TreeListNodes; raises the tree list events from the TreeView ones.</summary>
    public class TreeList : TreeView, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private int nextId;
        private TreeListNode lastFocused;
        private object selectImageList, stateImageList;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this);
            Selection = new TreeListSelection(this);
            NodesIterator = new TreeListNodesIterator(this);
            HideSelection = false;
            FullRowSelect = true;
            ViewInfo = new TreeListViewInfo(this);
        }

        public TreeList(object ignore) : this() { }

        public TreeListColumnCollection Columns { get; private set; }
        public new TreeListNodes Nodes { get; private set; }
        public TreeListSelection Selection { get; private set; }
        public TreeListNodesIterator NodesIterator { get; private set; }
        public TreeListViewInfo ViewInfo { get; private set; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public FilterConditionCollection FilterConditions { get; } = new FilterConditionCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle2 { get; set; }
        /// <summary>
        /// DataSource is only stored here. No nodes are built from it, and RefreshDataSource does
        /// nothing, while DevExpress creates and reloads nodes from the bound data.
        /// </summary>
        public object DataSource { get; set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public object RootValue { get; set; }
        public int TreeLevelWidth { get; set; }
        public int RowHeight { get; set; }
        public bool IsLookUpMode { get; set; }
        public bool AllNodesSummary { get; set; }
        public TreeListColumn FocusedColumn { get; set; }
        public string Caption { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraTreeList.DrawFocusRectStyle FocusRectStyle { get { return OptionsView.FocusRectStyle; } set { OptionsView.FocusRectStyle = value; } }
        public ToolTipController ToolTipController { get; set; }

        public object SelectImageList { get { return selectImageList; } set { selectImageList = value; ImageList = value as ImageList ?? ToImageList(value); } }
        public new object StateImageList { get { return stateImageList; } set { stateImageList = value; base.StateImageList = value as ImageList ?? ToImageList(value); } }

        private static ImageList ToImageList(object images)
        {
            if (!(images is ImageCollection c)) return null;
            ImageList l = new ImageList { ImageSize = c.ImageSize, ColorDepth = ColorDepth.Depth32Bit };
            foreach (Image i in c.Images) l.Images.Add(i);
            return l;
        }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
            set { SelectedNode = value; }
        }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (stack.Count > 0)
            {
                TreeListNode n = stack.Pop();
                yield return n;
                foreach (TreeListNode c in n.Nodes.Reverse()) stack.Push(c);
            }
        }

        internal void RefreshTexts() { foreach (TreeListNode n in AllNodes()) n.UpdateText(); }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode n = new TreeListNode { Id = nextId++ };
            if (parentNode != null) parentNode.BaseNodes.Add(n); else base.Nodes.Add(n);
            if (nodeData is object[] data) n.SetValues(data);
            else if (nodeData != null) n.SetValues(new[] { nodeData });
            n.UpdateText();
            return n;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, FindNodeByID(parentNodeId)); }
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex) { return AppendNode(nodeData, FindNodeByID(parentNodeId), imageIndex, selectImageIndex, stateImageIndex); }
        public TreeListNode AppendNode(object nodeData, int parentNodeId, object tag) { return AppendNode(nodeData, FindNodeByID(parentNodeId), tag); }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag) { TreeListNode n = AppendNode(nodeData, parentNode); n.Tag = tag; return n; }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode n = AppendNode(nodeData, parentNode);
            n.ImageIndex = imageIndex; n.SelectedImageIndex = selectImageIndex; n.StateImageIndex = stateImageIndex;
            return n;
        }
        public TreeListNode FindNodeByID(int id) { return AllNodes().FirstOrDefault(n => n.Id == id); }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) { return AllNodes().FirstOrDefault(n => Equals(n.GetValue(fieldName), value)); }
        public TreeListNode FindNodeByKeyID(object key) { return FindNodeByFieldValue(KeyFieldName, key); }
        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }
        public int GetNodeIndex(TreeListNode node) { return node == null ? -1 : (node.Parent != null ? node.Parent.Nodes.IndexOf(node) : base.Nodes.IndexOf(node)); }
        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node == null) return;
            TreeNodeCollection owner = node.Parent != null ? node.Parent.Nodes : base.Nodes;
            bool selected = node.IsSelected;
            owner.Remove(node);
            owner.Insert(Math.Max(0, Math.Min(index, owner.Count)), node);
            if (selected) SelectedNode = node;
        }
        public void MoveNode(TreeListNode node, TreeListNode destination) { MoveNode(node, destination, false); }
        public void MoveNode(TreeListNode node, TreeListNode destination, bool modifySource)
        {
            if (node == null) return;
            node.Remove();
            if (destination != null) destination.BaseNodes.Add(node); else base.Nodes.Add(node);
        }
        public void DeleteNode(TreeListNode node) { node?.Remove(); }
        public void ClearNodes() { base.Nodes.Clear(); }
        public void SelectNode(TreeListNode node) { FocusedNode = node; }
        public void UnselectNode(TreeListNode node) { if (SelectedNode == node) SelectedNode = null; }
        public void ExpandAll() { base.ExpandAll(); }
        public void CollapseAll() { base.CollapseAll(); }
        public void ExpandToLevel(int level) { foreach (TreeListNode n in AllNodes()) if (n.Level < level) n.Expand(); }
        /// <summary>
        /// BestFitColumns and the column BestFit do nothing here; DevExpress resizes columns to fit
        /// their contents.
        /// </summary>
        public void BestFitColumns() { }
        public void ShowEditor() { if (FocusedNode != null && LabelEdit) FocusedNode.BeginEdit(); }
        public void HideEditor() { }
        public void CloseEditor() { }
        public void PostEditor() { }
        public void RefreshDataSource() { }
        public void RefreshNode(TreeListNode node) { node?.UpdateText(); }
        public void ForceInitialize() { }
        public void LayoutChanged() { Invalidate(); }
        public void SelectImageIndexChanged() { }
        public void MakeNodeVisible(TreeListNode node) { node?.EnsureVisible(); }
        /// <summary>
        /// ExportToXls writes no file in this stub, unlike DevExpress, which saves the tree list to
        /// the given path.
        /// </summary>
        public void ExportToXls(string path) { }
        public void ShowPrintPreview() { }
        public void Print() { }
        /// <summary>
        /// PopulateColumns adds no columns here; DevExpress creates one column per field of the
        /// data source.
        /// </summary>
        public void PopulateColumns() { }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            TreeViewHitTestInfo h = HitTest(point);
            return new TreeListHitInfo
            {
                Node = h.Node as TreeListNode,
                MousePoint = point,
                HitInfoType = h.Location == TreeViewHitTestLocations.StateImage ? HitInfoType.StateImage : h.Node != null ? HitInfoType.Cell : HitInfoType.BehindColumn,
                Column = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault()
            };
        }

        internal void RaiseCellValueChanged(TreeListNode node, TreeListColumn column, object value)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(column, node, value));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode old = lastFocused;
            lastFocused = e.Node as TreeListNode;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, lastFocused));
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            AfterFocusNode?.Invoke(this, new NodeEventArgs(lastFocused));
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (BeforeFocusNode != null)
            {
                BeforeFocusNodeEventArgs a = new BeforeFocusNodeEventArgs(FocusedNode, e.Node as TreeListNode);
                BeforeFocusNode(this, a);
                e.Cancel = !a.CanFocus;
            }
        }

        protected override void OnAfterExpand(TreeViewEventArgs e) { base.OnAfterExpand(e); AfterExpand?.Invoke(this, new NodeEventArgs(e.Node as TreeListNode)); }
        protected override void OnAfterCollapse(TreeViewEventArgs e) { base.OnAfterCollapse(e); AfterCollapse?.Invoke(this, new NodeEventArgs(e.Node as TreeListNode)); }
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e) { base.OnBeforeExpand(e); if (BeforeExpand != null) { var a = new BeforeExpandEventArgs(e.Node as TreeListNode); BeforeExpand(this, a); e.Cancel = !a.CanExpand; } }
        protected override void OnAfterCheck(TreeViewEventArgs e) { base.OnAfterCheck(e); AfterCheckNode?.Invoke(this, new NodeEventArgs(e.Node as TreeListNode)); }
        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (BeforeDragNode != null) { var a = new BeforeDragNodeEventArgs(e.Item as TreeListNode); BeforeDragNode(this, a); if (!a.CanDrag) return; }
            if (OptionsDragAndDrop.DragNodesMode != DragNodesMode.None) DoDragDrop(e.Item, DragDropEffects.Move);
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event NodeEventHandler AfterFocusNode;
        public event EventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// This stub never raises CellValueChanging or any event from CalcNodeDragImageIndex down,
        /// which DevExpress raises during editing, dragging, menus and drawing.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanging;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event BeforeExpandEventHandler BeforeExpand;
        public event NodeEventHandler AfterCheckNode;
        public event BeforeDragNodeEventHandler BeforeDragNode;
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;
        public event GetStateImageEventHandler GetStateImage;
        public event GetStateImageEventHandler GetSelectImage;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event NodeCellStyleEventHandler NodeCellStyle;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; CanFocus = true; }
        public TreeListNode OldNode { get; private set; }
        public bool CanFocus { get; set; }
    }
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { CanExpand = true; }
        public bool CanExpand { get; set; }
    }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class BeforeDragNodeEventArgs : NodeEventArgs
    {
        public BeforeDragNodeEventArgs(TreeListNode node) : base(node) { CanDrag = true; }
        public bool CanDrag { get; set; }
    }
    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);

    public class CalcNodeDragImageIndexEventArgs : NodeEventArgs
    {
        public CalcNodeDragImageIndexEventArgs(TreeListNode node, Point p, DragEventArgs dragArgs) : base(node) { PtClient = p; DragArgs = dragArgs; }
        public Point PtClient { get; private set; }
        public DragEventArgs DragArgs { get; private set; }
        public int ImageIndex { get; set; }
    }
    public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);

    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node) { NodeImageIndex = -1; }
        public int NodeImageIndex { get; set; }
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; set; }
        public Point Point { get; set; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class NodeCellStyleEventArgs : NodeEventArgs
    {
        public NodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) : base(node) { Column = column; Appearance = appearance; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void NodeCellStyleEventHandler(object sender, NodeCellStyleEventArgs e);

    public class CustomDrawNodeCellEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node) : base(node) { }
        public TreeListColumn Column { get; set; }
        public string CellText { get; set; }
        public Rectangle Bounds { get; set; }
        public bool Handled { get; set; }
        public Graphics Graphics { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
}
