/*
 * Wraps a DevExpress tree list of configuration nodes and passes user actions on to shared
 * application helpers. When a node gains focus, the first MDI tab page is brought forward and the
 * tree, its image collection, CommonConfigurationFile and ConfigForm go to
 * MainFormBase.ChangeDocumentConfig. These two properties are passed as they stand, so they are
 * null unless the host sets them first. Drag events go to handler properties the host assigns. A
 * right-click or the Apps key opens the context menu through MainFormBase.DisplayContextMenu.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Forms;

namespace ObtaTia.DocumentLibrary.Controls
{
    public partial class ConfigurationTreeControl : DevExpress.XtraEditors.XtraUserControl
    {
        private ConfigForm _ConfigForm;
        private string _CommonConfigurationFile;

        public ConfigurationTreeControl()
        {
            InitializeComponent();
        }

        public TreeList ConfigurationTree
        {
            get { return treeListConfig; }
        }

        private void treeListConfig_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // The main tab is taken as page 0 of the MDI manager and selected before the
            // configuration changes, so the change shows on that page.
            DevExpress.XtraTabbedMdi.XtraMdiTabPage mainPage = MdiHelper.MdiManager.Pages[0];
            if (mainPage != null)
            {
                MdiHelper.MdiManager.SelectedPage = mainPage;
            }

            MainFormBase.ChangeDocumentConfig( treeListConfig, imageCollection1, CommonConfigurationFile, ConfigForm);
        }

        public ConfigForm ConfigForm
        {
            get { return _ConfigForm; }
            set { _ConfigForm = value; }
        }

        public string CommonConfigurationFile
        {
            get { return _CommonConfigurationFile; }
            set { _CommonConfigurationFile = value; }
        }

        /// <summary>
        /// Collapsing a node also collapses each direct child, so the branch reopens with its
        /// children folded.
        /// </summary>
        private void treeListConfig_AfterCollapse(object sender, NodeEventArgs e)
        {
            foreach (TreeListNode node in e.Node.Nodes)
            {
                node.Expanded = false;
            }
        }

        /// <summary>
        /// This and the other two drag hook properties are called only when the host has set them;
        /// when unset, the event has no further effect.
        /// </summary>
        public BeforeDragNodeEventHandler BeforeDragNodeTree { get; set; }

        private void treeListConfig_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            if (BeforeDragNodeTree != null)
            {
                BeforeDragNodeTree(sender, e);
            }
        }

        public DragEventHandler DragOverTree { get; set; }

        private void treeListConfig_DragOver(object sender, DragEventArgs e)
        {
            if (DragOverTree != null)
            {
                DragOverTree(sender, e);
            }
        }

        public DragEventHandler DragDropTree { get; set; }

        private void treeListConfig_DragDrop(object sender, DragEventArgs e)
        {
            if (DragDropTree != null)
            {
                DragDropTree(sender, e);
            }
        }

        private void treeListConfig_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Hit-testing uses the click point in control coordinates, and info.Node may be
                // null when the click lands on empty space; it is passed on as is.
                TreeListHitInfo info = treeListConfig.CalcHitInfo(e.Location);
                // MousePosition is in screen coordinates, which is what the popup menu expects.
                ContextMenuShow(info.Node, MousePosition);
            }
            
        }

        private void ContextMenuShow(TreeListNode node, Point point)
        {
            MainFormBase.DisplayContextMenu(node, point, popupMenuConfigTree, BarManagerHelper.BarManager);
        }

        private void treeListConfig_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Apps)
            {
                // The Apps key anchors the menu to the focused row instead of the mouse; if that
                // row has no row info, no menu is shown.
                DevExpress.XtraTreeList.ViewInfo.RowInfo info = treeListConfig.ViewInfo.RowsInfo[treeListConfig.FocusedNode];
                Point pointt = Point.Empty;

                if (info != null)
                {
                    Rectangle rectangle = info.Cells[0].Bounds;
                    // The menu opens just under the first cell: for cell bounds with Left 20 and
                    // Bottom 40, the point is (23, 41), which is then converted to screen
                    // coordinates.
                    pointt = new Point(rectangle.Left + 3, rectangle.Bottom + 1);
                    pointt = treeListConfig.PointToScreen(pointt);
                    ContextMenuShow(treeListConfig.FocusedNode, pointt);
                }
            }
        }
    }
}
