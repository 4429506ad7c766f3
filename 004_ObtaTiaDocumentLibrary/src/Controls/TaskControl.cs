/*
 * A WinForms control that lists the actions of one scheduled task and lets the user reorder,
 * rename, delete and add notification actions, saving each change back to the scheduler. On load
 * it builds an ActionSequence from the scheduler and fills treeListActions with one row per
 * DocumentConfiguration, whose Key is the configuration's InternalName. Delete and move change the
 * list returned by DocumentConfigurations and then write it as XML with
 * ActionSequence.GetXmlFromSequence. Add-notification and rename instead write through the
 * scheduler and rebuild _ActionSequence. When _TreeViewNode is set, the node with the same Key in
 * the main document tree is kept in step, and the action panel and popup menu are rebuilt from
 * _NodeActions and _ActionList as the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using ObtaTia.DocumentLibrary.Scheduler;
using ObtaTia.Base.TaskScheduler;
using DevExpress.XtraBars;
using ObtaTia.DocumentLibrary.Properties;
using System.Linq;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System.IO;
using System.Xml;

namespace ObtaTia.DocumentLibrary.Controls
{
    [System.ComponentModel.ToolboxItem(false)]
    public class TaskControl : NodeControlBase
    {
        #region members, props and constructor

        protected string _TaskName;

        /// <summary>
        /// Set once in the constructor; every read and write of the task's configuration goes
        /// through it.
        /// </summary>
        private IScheduler _Scheduler;
        private ActionSequence _ActionSequence;
        /// <summary>
        /// Gate read by treeListActions_ShowingEditor; it is true only while
        /// _OpenEditor(TreeListNode) runs, so clicking a cell never starts editing by itself.
        /// </summary>
        private bool _CanEditName = false;

        /// <summary>
        /// Actions for the current row selection, rebuilt by _PrepareSelectedActions and also shown
        /// in the popup menu.
        /// </summary>
        private List<ActionMenuItem> _ActionList = new List<ActionMenuItem>();
        /// <summary>
        /// Task-wide actions (run, edit schedule, add notification), rebuilt by PrepareActionItems.
        /// </summary>
        private List<ActionMenuItem> _NodeActions = new List<ActionMenuItem>();

        private System.ComponentModel.IContainer components;
        private TreeList treeListActions;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private TreeListColumn treeListColumnName;
        private TreeListColumn treeListColumnType;
        private TreeListColumn treeListColumnDescription;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUp;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDown;
        private TreeListColumn treeListColumnKey;
        private DevExpress.XtraEditors.LabelControl labelControlItems;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddNotification;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRename;
        protected PopupMenu popupMenuList;

        /// <summary>
        /// Scheduler calls that take this caption get the task name without its extension, e.g.
        /// Daily.xml gives Daily, while the ActionSequence constructor and the XML reads in
        /// _AddNotification_Click take the full _TaskName.
        /// </summary>
        private string _TaskCaption
        {
            get
            {
                return Path.GetFileNameWithoutExtension(_TaskName);
            }
        }
        /// <summary>
        /// Returns the key unchanged; every lookup of a row's key in the main tree passes through
        /// here.
        /// </summary>
        private string _GetTreeKey(string key)
        {
            return key;
        }

        /// <summary>
        /// Valid only after TaskControl_Load has created _ActionSequence. Delete and move look up
        /// items here by row index, so the rows must stay in the same order as this list.
        /// </summary>
        public List<DocumentConfiguration> DocumentConfigurations { get { return _ActionSequence.DocumentConfigurations; } }

        /// <summary>
        /// Only stores the scheduler and task name; the action list is read from the scheduler in
        /// TaskControl_Load.
        /// </summary>
        public TaskControl(IScheduler scheduler, string taskName)
        {
            InitializeComponent();
            popupMenuList.Manager = BarManagerHelper.BarManager;
            _TaskName = taskName;
            _Scheduler = scheduler;
        }
        /// <summary>
        /// The item count is the number of child nodes under the attached tree node, e.g. three
        /// children give "3 " followed by the localized Items text.
        /// </summary>
        private void _ShowNodeInfo()
        {
            if (_TreeViewNode == null)
                return;
            labelControlName.Text = NodeControlBase.GetDisplayText(_TreeViewNode.GetDisplayText("Name")) + " ";
            labelControlPath.Text = NodeControlBase.GetDisplayText((string)_TreeViewNode.GetValue("Path"));
            labelControlItems.Text = $"{_TreeViewNode.Nodes.Count} {ObtaTia.DocumentLibrary.Properties.Resources.Items}";
        }
        #endregion

        #region node creation events

        /// <summary>
        /// Sharing the main tree's image list makes the image indexes copied from its nodes below
        /// show the same pictures here.
        /// </summary>
        private void TaskControl_Load(object sender, EventArgs e)
        {
            if (_TreeViewNode != null)
                treeListActions.SelectImageList = _TreeViewNode.TreeList.SelectImageList;

            _ActionSequence = new ActionSequence(_Scheduler, _TaskName);
            foreach (DocumentConfiguration config in DocumentConfigurations)
            {
                string displayName = config.DisplayName;

                string configType = config.GetType().FullName;

                TreeListNode existingNode = null;
                if (_TreeViewNode != null)
                {
                    // Looks for a main-tree node found by the configuration's type name so the row
                    // can reuse that node's images.
                    DocumentTreeHelper.FindListNode(_TreeViewNode.TreeList.Nodes.FirstNode, configType, ref existingNode);
                }
                // Values follow the column order Name, Key: display name first, InternalName
                // second.
                TreeListNode node = treeListActions.AppendNode(new object[] { displayName, config.InternalName }, null);
                if (existingNode != null)
                {
                    node.SelectImageIndex = existingNode.SelectImageIndex;
                    node.ImageIndex = existingNode.ImageIndex;
                }
                else
                {
                    // With no matching tree node, only the email notification type gets a fixed
                    // image, the same index _AddNotification_Click gives new notification rows.
                    if (configType == "ObtaTia.DocumentConfigurations.DocumentConfigurations.EmailNotificationConfiguration")
                    {
                        node.SelectImageIndex = 30;
                        node.ImageIndex = 30;
                    }
                }
            }
            // Runs after the rows exist so the header count and the selection-dependent actions
            // see the filled list.
            _ShowNodeInfo();
            PrepareActionItems();
        }
        #endregion

        #region item delete events

        /// <summary>
        /// Deletes the selected rows, their main-tree nodes and their configurations, then saves
        /// the remaining sequence in one scheduler call.
        /// </summary>
        private void _DeleteSelectedNodes()
        {
            // Rows and configurations are copied out first because removing nodes changes
            // Selection. With rows 0 and 2 selected, configurations [0] and [2] are captured
            // before any removal, and the loop below removes them by reference, so the shifted
            // indexes after the first removal do not matter.
            DocumentConfiguration[] configurations = new DocumentConfiguration[treeListActions.Selection.Count];
            TreeListNode[] nodesToDelete = new TreeListNode[treeListActions.Selection.Count];
            for (int i = 0; i < treeListActions.Selection.Count; i++)
            {
                nodesToDelete[i] = treeListActions.Selection[i];
                var nodeIndex = treeListActions.GetNodeIndex(treeListActions.Selection[i]);
                configurations[i] = DocumentConfigurations[nodeIndex];
            }

            SchedulerConfiguration schedulerConfig = new SchedulerConfiguration();
            for (int i = 0; i < nodesToDelete.Length; ++i)
            {
                string key = nodesToDelete[i].GetDisplayText("Key");
                if (TreeviewNode != null)
                {
                    TreeviewNode.Nodes.Remove(TreeviewNode.TreeList.FindNodeByFieldValue("Key", _GetTreeKey(key)));
                }
                treeListActions.Nodes.Remove(nodesToDelete[i]);
                DocumentConfigurations.Remove(configurations[i]);
            }

            // Runs even when nothing was selected, writing the unchanged sequence.
            _Scheduler.SetTaskConfig(_TaskCaption, ActionSequence.GetXmlFromSequence(DocumentConfigurations));
        }

        private void _ItemDelete_Click(object sender, EventArgs e)
        {
            _DeleteSelectedNodes();
        }
        #endregion

        #region double click on node event

        /// <summary>
        /// Bound to the Edit button: focuses the main-tree node whose Key equals the first selected
        /// row's Key.
        /// </summary>
        private void _FindAttachedTreeviewNodeAndSetFocus()
        {
            if (treeListActions.Selection.Count == 0 || TreeviewNode == null)
                return;
            string nodeKey = treeListActions.Selection[0].GetDisplayText("Key");
            TreeviewNode.TreeList.SetFocusedNode(TreeviewNode.TreeList.FindNodeByFieldValue("Key", _GetTreeKey(nodeKey)));
        }

        private void _ItemFindTreeviewElement_Click(object sender, EventArgs e)
        {
            _FindAttachedTreeviewNodeAndSetFocus();
        }

        /// <summary>
        /// With a main tree attached, selecting the matching tree node opens that action there.
        /// Without one, the configuration is found by InternalName (the last match wins) and its
        /// property form is shown directly.
        /// </summary>
        private void _DoubleClickNode(TreeListNode node)
        {
            if (node != null)
            {
                string configKey = (string)node.GetValue("Key");
                if (_TreeViewNode != null)
                {
                    DocumentTreeHelper.SelectListNode(_TreeViewNode.TreeList, _GetTreeKey(configKey));
                }
                else
                {
                    DocumentConfiguration config = null;
                    foreach (DocumentConfiguration conf in DocumentConfigurations)
                    {
                        if (configKey == conf.InternalName)
                        {
                            config = conf;
                        }
                    }
                    config.DisplayPropertyForm(true);
                }
            }
        }

        private void treeListActions_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test gives no node for a double-click on empty space, and _DoubleClickNode
            // then does nothing.
            var node = treeListActions.CalcHitInfo(e.Location).Node;
            _DoubleClickNode(node);
        }
        #endregion

        #region down/up control
        private void _NodeItemUp_Click(object sender, EventArgs e)
        {
            if (treeListActions.Selection.Count == 0)
                return;
            // PrevNode is null on the first row, so _NodeMove returns and nothing moves.
            _NodeMove(treeListActions.Selection[0], treeListActions.Selection[0].PrevNode);
        }
        /// <summary>
        /// Moves sourceControl to targetControl's position in the row list, in the main tree and in
        /// DocumentConfigurations, then saves the sequence. Shared by the up/down buttons and
        /// drag-and-drop.
        /// </summary>
        private void _NodeMove(TreeListNode sourceControl, TreeListNode targetControl)
        {
            if (sourceControl == null || targetControl == null)
                return;
            // Keys are read before the row moves; they locate the matching main-tree nodes.
            string sourceConfKey = sourceControl.GetDisplayText("Key");
            string targetConfKey = targetControl.GetDisplayText("Key");
            if (targetControl == null)
                return;
            // Both indexes are taken before SetNodeIndex changes them; index1 is the source's old
            // place in DocumentConfigurations.
            int index1 = treeListActions.GetNodeIndex(sourceControl);
            int index2 = treeListActions.GetNodeIndex(targetControl);
            treeListActions.SetNodeIndex(sourceControl, index2);
            int newSourceIdex = treeListActions.GetNodeIndex(targetControl);
            if (_TreeViewNode != null)
            {
                var realSource = _TreeViewNode.TreeList.FindNodeByFieldValue("Key", _GetTreeKey(sourceConfKey));
                var realTarget = _TreeViewNode.TreeList.FindNodeByFieldValue("Key", _GetTreeKey(targetConfKey));
                if (realTarget == null)
                    return;
                _TreeViewNode.TreeList.SetNodeIndex(realSource, _TreeViewNode.TreeList.GetNodeIndex(realTarget));
            }
            // Remove then insert at the target's old index mirrors the row move. For [A,B,C],
            // moving C up gives index1 2 and index2 1: removing C leaves [A,B] and inserting at 1
            // gives [A,C,B]. Moving A down gives index1 0 and index2 1: [B,C], then [B,A,C].
            DocumentConfiguration srcConf = DocumentConfigurations[index1];
            DocumentConfigurations.Remove(srcConf);
            DocumentConfigurations.Insert(index2, srcConf);

            _Scheduler.SetTaskConfig(_TaskCaption, ActionSequence.GetXmlFromSequence(DocumentConfigurations));
        }

        private void _ItemActionDown_Click(object sender, EventArgs e)
        {
            if (treeListActions.Selection.Count == 0)
                return;
            _NodeMove(treeListActions.Selection[0], treeListActions.Selection[0].NextNode);
        }
        #endregion

        #region node items events
        /// <summary>
        /// BeginInvoke posts the schedule editor to the message queue, so it opens after the click
        /// handler that raised this event has returned.
        /// </summary>
        private void EditSchedule(object sender, EventArgs e)
        {
            BeginInvoke(new EventHandler(_EditSchedule2), new object[] { sender, e });
        }

        private void _EditSchedule2(object sender, EventArgs e)
        {
            _Scheduler.DisplayTaskForEdit(_TaskCaption);
        }

        private void _RunTask(object sender, EventArgs e)
        {
            _Scheduler.StartTask(_TaskCaption);
        }

        /// <summary>
        /// Appends a new email-notification action to the task's XML, saves it, reloads the
        /// sequence, and adds matching nodes to the main tree and this list.
        /// </summary>
        private void _AddNotification_Click(object sender, EventArgs e)
        {
            XmlDocument xmlDocument = new XmlDocument();
            string cfg = _Scheduler.GetTaskConfig(_TaskName);
            xmlDocument.LoadXml(cfg);
            // A fresh Guid keeps the key unique; it serves both as the new XML element name and as
            // the row's Key value.
            string conf_key = $"Action-{Guid.NewGuid().ToString()}";
            XmlNode root = xmlDocument.SelectSingleNode("Configuration");
            XmlNode existingxml1 = xmlDocument.CreateElement(conf_key);
            root.AppendChild(existingxml1);
            XmlDataHelper.WriteString(existingxml1, "SelectedDocument", "ObtaTia.DocumentConfigurations.DocumentConfigurations.EmailNotificationConfiguration");
            string disp = Properties.Resources.Notification;
            XmlDataHelper.WriteString(existingxml1, "DisplayName", disp);
            _Scheduler.SetTaskConfig(_TaskName, xmlDocument.OuterXml);
            // Rebuilt from the saved XML so DocumentConfigurations includes the new action before
            // any later index-based edit.
            _ActionSequence = new ActionSequence(_Scheduler, _TaskName);

            TreeListNode parentTreeNode = null;
            if (_TreeViewNode != null)
            {
                TreeList tl = _TreeViewNode.TreeList;
                // The task's parent node is searched for with Scheduler_ plus the caption, e.g.
                // Scheduler_Daily.
                DocumentTreeHelper.FindListNode(tl.Nodes.FirstNode, string.Format("Scheduler_{0}", _TaskCaption), ref parentTreeNode);

                TreeListNode nodeToTreeview = tl.AppendNode(new object[] { disp, conf_key }, parentTreeNode);
                nodeToTreeview.Tag = new ScheduledActionConfigInfo(_Scheduler, _TaskName, conf_key, "ObtaTia.DocumentConfigurations.DocumentConfigurations.EmailNotificationConfiguration", disp);
                // The new node's path is the parent path plus the display name, e.g. Tasks/Daily
                // with the Notification text gives Tasks/Daily/Notification.
                nodeToTreeview.SetValue("Path", String.Format("{0}/{1}", parentTreeNode.GetValue("Path"), disp));
                nodeToTreeview.SelectImageIndex = 30;
                nodeToTreeview.ImageIndex = 30;
            }
            // A parent id of -1 adds the row at root level, like the rows added on load, with the
            // same image index as the tree node.
            TreeListNode node = treeListActions.AppendNode(new object[] { disp, conf_key }, -1, 30, 30, -1);
        }
        #endregion

        #region rename action
        /// <summary>
        /// Saves the new display name through the scheduler, reloads the sequence so
        /// DocumentConfigurations carries the new name, and renames the main-tree node with the
        /// same key.
        /// </summary>
        private void _RenameAction(string configKey, string name)
        {
            _Scheduler.SetTaskActionDisplayName(_TaskCaption, configKey, name);
            _ActionSequence = new ActionSequence(_Scheduler, _TaskName);
            DocumentTreeHelper.RenameNode(_GetTreeKey(configKey), name);
        }

        private void _ItemRoRename_Click(object sender, EventArgs e)
        {
            _OpenEditor();
        }
        /// <summary>
        /// ImmediateEditor is off and only the Name column allows editing, so the editor opens only
        /// when the flag is set, which happens in _OpenEditor(TreeListNode).
        /// </summary>
        private void treeListActions_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !_CanEditName;   
        }

        /// <summary>
        /// Raised when an edit of the Name cell is committed; the row's Key identifies which action
        /// to rename.
        /// </summary>
        private void treeListActions_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            string confKey = e.Node.GetDisplayText("Key");
            _RenameAction(confKey, (string)e.Value);
        }

        /// <summary>
        /// The flag is set only around ShowEditor and cleared at once, so ShowingEditor allows this
        /// one editor and cancels later attempts.
        /// </summary>
        private void _OpenEditor(TreeListNode node)
        {
            _CanEditName = true;
            treeListActions.FocusedNode = node;
            treeListActions.FocusedColumn = treeListColumnName;
            treeListActions.ShowEditor();
            _CanEditName = false;
        }

        /// <summary>
        /// Acts on the first selected row and does nothing when none is selected. It is reached from the Rename action, which is
        /// offered only when exactly one row is selected.
        /// </summary>
        private void _OpenEditor()
        {
            if (treeListActions.Selection.Count == 0)
                return;
            TreeListNode node = treeListActions.Selection[0];
            _OpenEditor(node);
        }
        #endregion

        #region new action menu construction

        /// <summary>
        /// The group is titled with the row's Name when exactly one row is selected, otherwise with
        /// the fixed text "Selected actions".
        /// </summary>
        protected NavBarGroup AddNavBarGroupSelected()
        {
            string actionCaption = string.Empty;

            if (treeListActions.Selection.Count == 1)
            {
                actionCaption = (string)treeListActions.Selection[0].GetValue("Name");
            }
            else
            {
                actionCaption = "Selected actions";
            }
            return ActionPanelHelper.AddActionGroup(actionCaption);
        }

        /// <summary>
        /// Replaces the panel's selection group with one matching the current selection, and leaves
        /// no group when nothing is selected.
        /// </summary>
        private void _PrepareSelectedActions()
        {
            if (ActionPanelHelper.NavBarControl == null)
                return;

            // Group 0 is the task group added first by PrepareActionItems, so any group at index 1
            // is the previous selection group.
            if (ActionPanelHelper.NavBarControl.Groups.Count >= 2)
                ActionPanelHelper.NavBarControl.Groups.Remove(ActionPanelHelper.NavBarControl.Groups[1]);

            _ActionList.Clear();
            if (treeListActions.Selection.Count > 0)
            {
                _ActionList.Add(new ActionMenuItem("Delete", ObtaTia.DocumentLibrary.Properties.Resources.Delete, _ItemDelete_Click, _ItemDelete_Click, 1));
                // Delete works on any selection; rename and moving act on one row, so they appear
                // only for a single selection.
                if (treeListActions.Selection.Count == 1)
                {
                    _ActionList.Add(new ActionMenuItem("Rename", ObtaTia.DocumentLibrary.Properties.Resources.Rename, _ItemRoRename_Click, _ItemRoRename_Click, 47));
                    _ActionList.Add(new ActionMenuItem("ActionUp", ObtaTia.DocumentLibrary.Properties.Resources.MoveUp, _NodeItemUp_Click, _NodeItemUp_Click, 44));
                    _ActionList.Add(new ActionMenuItem("ActionDown", ObtaTia.DocumentLibrary.Properties.Resources.MoveDown, _ItemActionDown_Click, _ItemActionDown_Click, 43));
                }
                ActionPanelHelper.PrepareConfigActions(AddNavBarGroupSelected(), _ActionList);
            }
        }

        /// <summary>
        /// Rebuilds the whole panel. The task group is added before the selection group so that
        /// _PrepareSelectedActions later finds the selection group at index 1.
        /// </summary>
        public override void PrepareActionItems()
        {
            if (ActionPanelHelper.NavBarControl == null)
                return;
            ActionPanelHelper.Clear();
            NavBarGroup mainNodeActionGroup = ActionPanelHelper.AddActionGroup(ObtaTia.DocumentLibrary.Properties.Resources.ScheduledTask);

            _NodeActions.Clear();
            _NodeActions.Add(new ActionMenuItem("RunTask", ObtaTia.DocumentLibrary.Properties.Resources.RunTask, _RunTask, _RunTask, 45));
            _NodeActions.Add(new ActionMenuItem("EditSchedule", ObtaTia.DocumentLibrary.Properties.Resources.EditSchedule, EditSchedule, EditSchedule, 46));
            _NodeActions.Add(new ActionMenuItem("AddNotification", ObtaTia.DocumentLibrary.Properties.Resources.AddNotification, _AddNotification_Click, _AddNotification_Click, 40));

            ActionPanelHelper.PrepareConfigActions(mainNodeActionGroup, _NodeActions);

            _PrepareSelectedActions();
        }
        private void treeListActions_SelectionChanged(object sender, EventArgs e)
        {
            if (ActionPanelHelper.NavBarControl == null)
                return;
            _PrepareSelectedActions();
        }
        #endregion

        #region drag and drop

        /// <summary>
        /// Move is allowed only over a different row with the same parent. Rows here are all added
        /// at root level, so any other row under the cursor qualifies.
        /// </summary>
        private DragDropEffects _DropEffe(TreeList tl, TreeListNode node)
        {
            TreeListNode CurNode;
            Point ClientPoint = tl.PointToClient(Control.MousePosition);
            CurNode = tl.CalcHitInfo(ClientPoint).Node;
            if ((node != null) && (CurNode != null) && (node != CurNode) && (node.ParentNode == CurNode.ParentNode))
            {
                return DragDropEffects.Move;
            }
            return DragDropEffects.None;

        }

        private void treeListActions_DragDrop(object sender, DragEventArgs e)
        {
            TreeList t = sender as TreeList;
            Point ClientPoint = t.PointToClient(new Point(e.X, e.Y));
            // Retrieve the node at the drop location.
            TreeListNode sourceNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            TreeListNode targetNode = t.CalcHitInfo(ClientPoint).Node;
            // Setting the effect to None before _NodeMove leaves the reordering to _NodeMove,
            // which keeps the main tree and the configuration list in step. Dropping row 3 onto
            // row 1 moves it to index 1.
            e.Effect = DragDropEffects.None;
            _NodeMove(sourceNode, targetNode);
        }


        private void treeListActions_DragOver(object sender, DragEventArgs e)
        {
            TreeListNode node = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            e.Effect = _DropEffe(sender as TreeList, node);

        }

        /// <summary>
        /// The focused node is treated as the dragged node; an image index of -1 shows no drop
        /// indicator where the drop would be refused.
        /// </summary>
        private void treeListActions_CalcNodeDragImageIndex(object sender, DevExpress.XtraTreeList.CalcNodeDragImageIndexEventArgs e)
        {
            TreeList tl = sender as TreeList;
            if (_DropEffe(tl, tl.FocusedNode) == DragDropEffects.None)
                e.ImageIndex = -1;
            else
                e.ImageIndex = 1;
        }
        #endregion

        #region popupMenu

        private void _ShowPopup(TreeListNode node, Point location)
        {
            // Links are cleared first so menu items from earlier popups do not pile up.
            popupMenuList.ClearLinks();
            _PrepareItems(node);
            popupMenuList.ShowPopup(location);
        }
        private void treeListActions_MouseClick(object sender, MouseEventArgs e)
        {
            var tl = sender as TreeList;
            var node = tl.CalcHitInfo(e.Location).Node;
            tl.SetFocusedNode(node);
            // Control.MousePosition is in screen coordinates, which ShowPopup takes directly.
            Point point = Control.MousePosition;
            if (e.Button == MouseButtons.Right)
                _ShowPopup(node, point);
        }

        /// <summary>
        /// Right-clicking an unselected row makes it the only selection so the menu acts on it.
        /// Menu order: the main node configuration's own items, then task actions, then selection
        /// actions.
        /// </summary>
        private void _PrepareItems(TreeListNode node)
        {
            // force selection of right clicked id item not selected yet
            if (node != null && !treeListActions.Selection.Contains(node))
            {
                treeListActions.Selection.Clear();
                treeListActions.Selection.Add(node);
            }
            // menu items
            DocumentConfiguration config = GetMainNodeConfig();
            if (config != null)
            {
                ObtaTia.DocumentLibrary.BarManagerHelper.AddPopupMenuItems(popupMenuList, config.GetActionMenuItems());
            }
            BarManagerHelper.AddPopupMenuItems(popupMenuList, _NodeActions);
            BarManagerHelper.AddPopupMenuItems(popupMenuList, _ActionList);
        }
        #endregion

        #region keys
        private void treeListActions_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                _DeleteSelectedNodes();
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter opens the single selected row, or the focused row when zero or several
                    // are selected.
                    _DoubleClickNode((treeListActions.Selection.Count == 1) ? treeListActions.Selection[0] : treeListActions.FocusedNode);
                }
            }
        }

        private void treeListActions_KeyUp(object sender, KeyEventArgs e)
        {
            // The context-menu key shows the popup just below the focused row's first cell, 3
            // pixels right and 1 below its bottom edge, in screen coordinates. Nothing happens
            // when the focused row has no row info.
            if (e.KeyCode == Keys.Apps)
            {
                var rowInfo = treeListActions.ViewInfo.RowsInfo[treeListActions.FocusedNode];
                Point point = Point.Empty;
                if (rowInfo != null)
                {
                    var rect = rowInfo.Cells[0].Bounds;
                    point = new Point(rect.Left + 3, rect.Bottom + 1);
                    point = treeListActions.PointToScreen(point);
                    _ShowPopup(treeListActions.FocusedNode, point);
                }
            }
        }
        #endregion

        #region designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the columns are Name, Key, Type and Description in this order, which is
        /// why the AppendNode arrays put the display name first and the key second. Multi-select is
        /// on, and the buttons use the same handlers as the action panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskControl));
            this.treeListActions = new TreeList();
            this.treeListColumnName = new TreeListColumn();
            this.treeListColumnKey = new TreeListColumn();
            this.treeListColumnType = new TreeListColumn();
            this.treeListColumnDescription = new TreeListColumn();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDown = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlItems = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAddNotification = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRename = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenuList = new PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlPath
            // 
            resources.ApplyResources(this.labelControlPath, "labelControlPath");
            // 
            // labelControlName
            // 
            this.labelControlName.Appearance.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlName.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlName, "labelControlName");
            // 
            // treeListActions
            // 
            resources.ApplyResources(this.treeListActions, "treeListActions");
            this.treeListActions.Columns.AddRange(new TreeListColumn[] {
            this.treeListColumnName,
            this.treeListColumnKey,
            this.treeListColumnType,
            this.treeListColumnDescription});
            this.treeListActions.Name = "treeListActions";
            this.treeListActions.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Single;
            this.treeListActions.OptionsBehavior.ImmediateEditor = false;
            this.treeListActions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListActions.OptionsSelection.MultiSelect = true;
            this.treeListActions.OptionsView.ShowFocusedFrame = false;
            this.treeListActions.OptionsView.ShowHorzLines = false;
            this.treeListActions.OptionsView.ShowIndicator = false;
            this.treeListActions.OptionsView.ShowRoot = false;
            this.treeListActions.OptionsView.ShowVertLines = false;
            this.treeListActions.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.treeListActions_CalcNodeDragImageIndex);
            this.treeListActions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListActions_KeyDown);
            this.treeListActions.SelectionChanged += new System.EventHandler(this.treeListActions_SelectionChanged);
            this.treeListActions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListActions_MouseDoubleClick);
            this.treeListActions.DragOver += new System.Windows.Forms.DragEventHandler(this.treeListActions_DragOver);
            this.treeListActions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListActions_MouseClick);
            this.treeListActions.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeListActions_KeyUp);
            this.treeListActions.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListActions_CellValueChanged);
            this.treeListActions.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListActions_ShowingEditor);
            this.treeListActions.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListActions_DragDrop);
            // 
            // treeListColumnName
            // 
            resources.ApplyResources(this.treeListColumnName, "treeListColumnName");
            this.treeListColumnName.FieldName = "Name";
            this.treeListColumnName.Name = "treeListColumnName";
            // 
            // treeListColumnKey
            // 
            resources.ApplyResources(this.treeListColumnKey, "treeListColumnKey");
            this.treeListColumnKey.FieldName = "Key";
            this.treeListColumnKey.Name = "treeListColumnKey";
            this.treeListColumnKey.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumnType
            // 
            resources.ApplyResources(this.treeListColumnType, "treeListColumnType");
            this.treeListColumnType.FieldName = "Type";
            this.treeListColumnType.Name = "treeListColumnType";
            this.treeListColumnType.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumnDescription
            // 
            resources.ApplyResources(this.treeListColumnDescription, "treeListColumnDescription");
            this.treeListColumnDescription.FieldName = "Description";
            this.treeListColumnDescription.Name = "treeListColumnDescription";
            this.treeListColumnDescription.OptionsColumn.AllowEdit = false;
            // 
            // simpleButtonDelete
            // 
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this._ItemDelete_Click);
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Click += new System.EventHandler(this._ItemFindTreeviewElement_Click);
            // 
            // simpleButtonUp
            // 
            resources.ApplyResources(this.simpleButtonUp, "simpleButtonUp");
            this.simpleButtonUp.Name = "simpleButtonUp";
            this.simpleButtonUp.Click += new System.EventHandler(this._NodeItemUp_Click);
            // 
            // simpleButtonDown
            // 
            resources.ApplyResources(this.simpleButtonDown, "simpleButtonDown");
            this.simpleButtonDown.Name = "simpleButtonDown";
            this.simpleButtonDown.Click += new System.EventHandler(this._ItemActionDown_Click);
            // 
            // labelControlItems
            // 
            resources.ApplyResources(this.labelControlItems, "labelControlItems");
            this.labelControlItems.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlItems.Name = "labelControlItems";
            // 
            // simpleButtonAddNotification
            // 
            resources.ApplyResources(this.simpleButtonAddNotification, "simpleButtonAddNotification");
            this.simpleButtonAddNotification.Name = "simpleButtonAddNotification";
            this.simpleButtonAddNotification.Click += new System.EventHandler(this._AddNotification_Click);
            // 
            // simpleButtonRename
            // 
            resources.ApplyResources(this.simpleButtonRename, "simpleButtonRename");
            this.simpleButtonRename.Name = "simpleButtonRename";
            this.simpleButtonRename.Click += new System.EventHandler(this._ItemRoRename_Click);
            // 
            // popupMenuList
            // 
            this.popupMenuList.Name = "popupMenuList";
            // 
            // TaskControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.simpleButtonRename);
            this.Controls.Add(this.simpleButtonAddNotification);
            this.Controls.Add(this.labelControlItems);
            this.Controls.Add(this.simpleButtonDown);
            this.Controls.Add(this.simpleButtonUp);
            this.Controls.Add(this.simpleButtonEdit);
            this.Controls.Add(this.simpleButtonDelete);
            this.Controls.Add(this.treeListActions);
            this.Name = "TaskControl";
            this.Load += new System.EventHandler(this.TaskControl_Load);
            this.Controls.SetChildIndex(this.treeListActions, 0);
            this.Controls.SetChildIndex(this.simpleButtonDelete, 0);
            this.Controls.SetChildIndex(this.simpleButtonEdit, 0);
            this.Controls.SetChildIndex(this.simpleButtonUp, 0);
            this.Controls.SetChildIndex(this.simpleButtonDown, 0);
            this.Controls.SetChildIndex(this.labelControlItems, 0);
            this.Controls.SetChildIndex(this.simpleButtonAddNotification, 0);
            this.Controls.SetChildIndex(this.simpleButtonRename, 0);
            this.Controls.SetChildIndex(this.labelControlName, 0);
            this.Controls.SetChildIndex(this.labelControlPath, 0);
            ((System.ComponentModel.ISupportInitialize)(this.treeListActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
