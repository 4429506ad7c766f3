/*
 * Shows the direct children of one node of an outer tree as a flat, read-only list and turns mouse
 * and key input on that list into focusing the matching outer node or opening a context menu.
 * Setting TreeviewNode stores the node, takes the outer tree's image collection and rebuilds the
 * rows. Each row keeps its outer child node in Tag, and that outer node's Tag is expected to hold
 * a DocumentConfigInfo, which is how menu items are found. The popup menu is cleared, filled first
 * from the container's own configuration and then from the first selected row's configuration, and
 * shown. Many of the event handlers are empty virtual methods for derived controls to override.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace ObtaTia.DocumentLibrary.Controls
{
    [ToolboxItem(false)]
    public partial class NodeContainerControl : NodeControlBase
    {
        /// <summary>
        /// Backing field for Imagelist; the collection is also pushed into the list's
        /// SelectImageList.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageList;

        /// <summary>
        /// With a null node, the TreeviewNode setter skips the image lookup and RefreshList returns
        /// at once, so an empty control is built.
        /// </summary>
        public NodeContainerControl() :
            this(null, null) { }
        public NodeContainerControl(TreeListNode treeViewNode, DevExpress.Utils.ImageCollection imageCollection)
        {
            // Must run before TreeviewNode is set, because the setter rebuilds rows in
            // treeListNodes.
            InitializeComponent();
            TreeviewNode = treeViewNode;
            // Runs after the TreeviewNode setter, so the passed collection, even null, replaces
            // the one the setter took from the outer tree.
            Imagelist = imageCollection;

            // The popup menu needs a BarManager before it can show; it uses the shared one from
            // BarManagerHelper.
            popupMenuList.Manager = BarManagerHelper.BarManager;
        }

        /// <summary>
        /// The header counts only direct children, e.g. a node with 3 children shows "3 " followed
        /// by Resources.Items.
        /// </summary>
        public void RefreshList()
        {
            if (_TreeViewNode == null) return;
            labelControlItems.Text = string.Format("{0} {1}", _TreeViewNode.Nodes.Count, Resources.Items);
            RefreshItems();
        }

        /// <summary>
        /// Assumes _TreeViewNode is not null; RefreshList checks that before calling it.
        /// </summary>
        public virtual void RefreshItems()
        {
            // Clearing first keeps a repeated refresh from duplicating rows.
            treeListNodes.Nodes.Clear();
            foreach (TreeListNode item in _TreeViewNode.Nodes)
            {
                int imageIndex = item.ImageIndex;
                // Values follow the column order Name, Description, Key; parent -1 puts every row
                // at root level, and the child's image index is used for both the normal and the
                // selected image.
                TreeListNode treeListNode = treeListNodes.AppendNode(new object[] 
                    { item.GetValue("Name"), item.GetValue("Description"), item.GetValue("Key") },
                    -1, imageIndex, imageIndex, -1);
				// This link back to the outer node is what EditItem, NodeFromItem and
				// GetSelectedDocumentConfig read.
				treeListNode.Tag = item;
            }
        }

        public DevExpress.Utils.ImageCollection Imagelist
        {
            get 
            { 
                return imageList; 
            }
            set 
            { 
                imageList = value;
                // Row image indexes are copied from the outer nodes, so they resolve against the
                // same collection.
                treeListNodes.SelectImageList = imageList;
            }
        }

        void treeListNodes_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does not edit anything: it moves focus in the outer tree to the node behind the row. A
        /// null row, or a row whose Tag is not a TreeListNode, is ignored.
        /// </summary>
        static void EditItem(TreeListNode treeListNode)
        {
            if (treeListNode != null)
            {
                TreeListNode item = treeListNode.Tag as TreeListNode;
                if (item != null)
                {
                    item.TreeList.FocusedNode = item;
                }
            }
        }

        void treeListNodes_MouseDoubleClick(object sender, MouseEventArgs e)
        {
			// A double click on blank space gives a null node, which EditItem ignores.
			TreeListHitInfo hitInfo = treeListNodes.CalcHitInfo(new Point(e.X, e.Y));
			EditItem(hitInfo.Node);
        }

        public override DevExpress.XtraTreeList.Nodes.TreeListNode TreeviewNode
        {
            get
            {
                return base.TreeviewNode;
            }
            set
            {
                base.TreeviewNode = value;
                // The cast assumes the outer tree's SelectImageList is an ImageCollection.
                if (value != null)
                    Imagelist = (DevExpress.Utils.ImageCollection)base.TreeviewNode.TreeList.SelectImageList;
                RefreshList();
            }
        }

        /// <summary>
        /// Caption is the row's Name when exactly one row is selected; otherwise
        /// Resources.SelectedItems is formatted with the count, e.g. 4 for four rows, and 0 when
        /// none are.
        /// </summary>
        protected DevExpress.XtraNavBar.NavBarGroup AddNavBarGroupSelected()
        {
            return ActionPanelHelper.AddActionGroup(
                treeListNodes.Selection.Count == 1 ?
                (string)treeListNodes.Selection[0].GetValue("Name") :
                string.Format(Resources.SelectedItems, treeListNodes.Selection.Count));
        }

        protected virtual void treeListNodes_SelectionChanged(object sender, EventArgs e)
        {
        }

        protected virtual void treeListNodes_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }

        /// <summary>
        /// A row without a Tag gives null; a Tag of any other type makes the cast throw.
        /// </summary>
        protected static TreeListNode NodeFromItem(TreeListNode treeListNode)
        {
            return (TreeListNode)treeListNode.Tag;
        }

        /// <summary>
        /// Walks two links, row Tag to outer node and outer node Tag to DocumentConfigInfo, and
        /// returns null if either is missing. Unlike GetMainNodeConfig it does not set TreeViewNode
        /// on the result.
        /// </summary>
        protected static DocumentConfiguration GetSelectedDocumentConfig(TreeListNode treeListNode)
        {
            if (treeListNode.Tag != null)
            {
                object tag = ((TreeListNode)treeListNode.Tag).Tag;
                if (tag != null)
                    return ((DocumentConfigurations.DocumentConfigInfo)tag).GetDocumentConfiguration();
            }
            return null;
        }

        protected DocumentConfiguration GetSelectedDocumentConfig()
        {
            // With several rows selected, only the first one's configuration is used.
            if (treeListNodes.Selection.Count > 0)
                return GetSelectedDocumentConfig(treeListNodes.Selection[0]);
            return null;
        }

        /// <summary>
        /// Container items are added before item items. The item only decides whether item actions
        /// are added; their configuration comes from the first selected row, not from the item
        /// itself.
        /// </summary>
        protected virtual void PreparePopupMenu(TreeListNode item)
        {
            DocumentConfiguration mainConfig = GetMainNodeConfig();
            if (mainConfig != null)
                BarManagerHelper.AddPopupMenuItems(popupMenuList,
                    mainConfig.GetActionMenuItems());

            if (item != null)
            {
                DocumentConfiguration docConfig = GetSelectedDocumentConfig();
                if (docConfig != null)
                    BarManagerHelper.AddPopupMenuItems(popupMenuList, 
                        docConfig.GetActionMenuItems()); 
            }
        }

        protected virtual void PreparePopupMenu(TreeListHitInfo treeListHitInfo)
        {
            PreparePopupMenu(treeListHitInfo.Node);
        }

        void ShowPopupMenu(TreeListNode treeListNode, Point position)
        {
            // AddPopupMenuItems adds to the menu, so old links are cleared first or items from
            // earlier showings would pile up.
            popupMenuList.ClearLinks();
            PreparePopupMenu(treeListNode);
            popupMenuList.ShowPopup(position);
        }

        void treeListNodes_MouseClick(object sender, MouseEventArgs e)
        {
            // Any button moves focus to the row under the pointer; a click on blank space gives
            // null and clears the focus.
            TreeListNode CurrentNode = treeListNodes.CalcHitInfo(e.Location).Node;
            treeListNodes.SetFocusedNode(CurrentNode); 
            Point menuPosition = Control.MousePosition;
            if (e.Button == MouseButtons.Right)
            {
                // A right click on an unselected row replaces the selection with it, or adds it
                // when Shift is held; a right click on blank space still shows the container's
                // menu items.
                if ((CurrentNode != null) && !treeListNodes.Selection.Contains(CurrentNode))
                {
                    if ((Control.ModifierKeys & Keys.Shift) == 0)
                        treeListNodes.Selection.Clear();
                    treeListNodes.Selection.Add(CurrentNode);
                }
                ShowPopupMenu(CurrentNode, menuPosition);
            }
        }

        void ConfigFormContainerControl_Load(object sender, EventArgs e)
        {
            // Clears focus so no row looks focused when the control first appears.
            treeListNodes.SetFocusedNode(null);
        }

        protected virtual void treeListNodes_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        protected virtual void treeListNodes_ShowingEditor(object sender, CancelEventArgs e)
        {
        }

 		public virtual void SaveChilds(System.Xml.XmlNode xmlConfiguration, bool generateId)
		{
		}

 		public virtual void LoadChilds(System.Xml.XmlNode xmlConfiguration)
		{
		}

        protected virtual void treeListNodes_DragDrop(object sender, DragEventArgs e)
        {
        }

        protected virtual void treeListNodes_DragOver(object sender, DragEventArgs e)
        {
        }

        protected virtual void treeListNodes_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
        }

        void treeListNodes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedItems();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Exactly one selected row wins; otherwise the focused row is used.
                EditItem((treeListNodes.Selection.Count == 1) ? treeListNodes.Selection[0] : treeListNodes.FocusedNode);
            }
        }

        protected virtual void DeleteSelectedItems()
        {
        }

        void treeListNodes_KeyUp(object sender, KeyEventArgs e)
        {
            // For the context-menu key the menu opens 3 pixels right of and 1 pixel below the
            // focused row's first cell, converted to screen coordinates; if that row has no row
            // info, no menu is shown.
            if (e.KeyCode == Keys.Apps)
            {
                DevExpress.XtraTreeList.ViewInfo.RowInfo node = treeListNodes.ViewInfo.RowsInfo[treeListNodes.FocusedNode];
                Point p = Point.Empty;
                if (node != null)
                {
                    Rectangle bounds = node.Cells[0].Bounds;
                    p = new Point(bounds.Left + 3, bounds.Bottom + 1);
                    p = treeListNodes.PointToScreen(p);
                    ShowPopupMenu(treeListNodes.FocusedNode, p);
                }
            }
        }
    }
}
