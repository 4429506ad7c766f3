/*
 * Lists the task scheduler's tasks in a multi-select grid and keeps three things in step: the
 * scheduler, the grid rows, and, when the control is attached to a document tree node, that node's
 * children, found by keys of the form "Scheduler_" plus the task name. On load each task becomes a
 * row whose Tag holds its name. The add, delete, rename, run and edit-schedule actions call the
 * scheduler before they touch rows or tree nodes. These actions reach the user through the action
 * panel, which is rebuilt on every selection change, through a right-click or Apps-key popup menu
 * built from the same action lists, and through buttons and keys. A name can only be edited
 * through the rename action, which briefly sets m_EditRow so that the ShowingEditor check lets the
 * editor open. The committed value then drives the scheduler rename.
 */
namespace ObtaTia.DocumentLibrary.Controls
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	using DevExpress.Utils;

	using ObtaTia.Base.TaskScheduler;
	using ObtaTia.DocumentLibrary.DocumentConfigurations;
	using ObtaTia.DocumentLibrary.DocumentForms;
	using ObtaTia.DocumentLibrary.Forms;
	using ObtaTia.DocumentLibrary.Properties;

	using TaskScheduler;

	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraTreeList.Columns;
	using DevExpress.XtraTreeList.Nodes;
	using DevExpress.XtraTreeList.ViewInfo;
	using DevExpress.XtraNavBar;

	/// <summary>
	/// Displays all schedules tasks on the computer running the scheduler.  Allows
	/// users to start, rename, delete and edit schedules.
	/// </summary>
	[ToolboxItem(false)]
	public class SchedulerControl : NodeControlBase
	{
		/// <summary>The object we are displaying schedules for.</summary>
		private IScheduler m_Scheduler;

		/// <summary>
		/// Set to true internally only to allow row edits to work.
		/// </summary>
		private bool m_EditRow = false;

		/// <summary>
		/// List of actions for this tree control that act on tasks.
		/// </summary>
		private List<ActionMenuItem> m_TaskActionItems = new List<ActionMenuItem>();

		// Contains the actions displayed in the list action panel
		private List<ActionMenuItem> m_ListActionItems = new List<ActionMenuItem>();

		#region Constructors

		/// <summary>
		/// Initializes a new instance of SchedulerControl
		/// </summary>
		public SchedulerControl(IScheduler scheduler)
		{
			// The scheduler is stored before the designer code runs; the Load handler reads it
			// later to fill the grid.
			m_Scheduler = scheduler;

			InitializeComponent();

			// popupMenuList only exists after InitializeComponent. It needs a BarManager before
			// ShowPopup and AddPopupMenuItems can use it, so this assignment must stay after that
			// call.
			popupMenuList.Manager = BarManagerHelper.BarManager;
		}

		#endregion

		protected override void DestroyHandle()
		{
			base.DestroyHandle();
		}

		/// <summary>
		/// DateTime.MinValue marks a task that has no such run time and becomes an empty cell. Any
		/// other value uses the "G" pattern, which is the current culture's short date followed by
		/// its long time.
		/// </summary>
		private static string FormatDateTime(DateTime dateTime)
		{
			return dateTime != DateTime.MinValue ? dateTime.ToString("G") : string.Empty;
		}

		#region Change Path

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Update the label control.
		/// </summary>
		//--------------------------------------------------------------------------------
		private void UpdateNodeDetails()
		{
			// Without an attached tree node the path and item-count labels keep whatever text they
			// already have.
			if (_TreeViewNode == null)
			{
				return;
			}

			labelControlPath.Text = GetDisplayText(_TreeViewNode.GetValue("Path") as string);
			// The count is the number of child nodes under the attached tree node. For example,
			// three task nodes with an Items resource of "items" give "3 items".
			this.labelControlItems.Text = string.Format("{0} {1}", _TreeViewNode.Nodes.Count, Resources.Items);
		}

		#endregion

		#region Load

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Sets up initial state.
		/// </summary>
		//--------------------------------------------------------------------------------
		private void ManageSchedules_Load(object sender, EventArgs e)
		{
			// An exception from the scheduler stops the loop part-way. Rows already appended stay,
			// but UpdateNodeDetails and PrepareActionItems are skipped, so the action panel is not
			// built for this control.
			try
			{
				// Populate the list from the scheduler.
				foreach (ScheduledTask task in m_Scheduler.ScheduledTasks)
				{
					// The six values fill the six designer columns in order: Name, NextRunTime,
					// LastRunTime, Status, LastResult (which gets ExitCode) and StartError. The -1
					// parent id appends the row at root level.
					TreeListNode node = treeListScheduledtasks.AppendNode(new object[] { task.Name,
						FormatDateTime(task.NextRunTime),
						FormatDateTime(task.MostRecentRunTime),
						TaskStatusTranslater.Translate(task.Status),
						task.ExitCode,
						task.StartError}, -1);
					// The Tag keeps the name the row had before any edit;
					// treeListScheduledtasks_CellValueChanged reads it as the old name when
					// renaming.
					node.Tag = task.Name;
				}

				UpdateNodeDetails();

				PrepareActionItems();
			}
			catch (Exception exception)
			{
				Global.DisplayException(exception);
			}
		}

		#endregion

		#region Add task

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Creates a new scheduler configuration and opens it for edit
		/// </summary>
		//--------------------------------------------------------------------------------
		public static ScheduledTask GetCreateTask(string taskName, TreeListNode treeViewNode, IScheduler scheduler)
		{
			// Create task in scheduler
			ScheduledTask task = scheduler.GetCreateTask(taskName);

			// Once the task is created, open it for edit
			scheduler.DisplayTaskForEdit(taskName);

			// The tree node key "Scheduler_" plus the task name is the lookup key that
			// DeleteTaskNode, LoadDocumentConfiguration and RenameTask rebuild from a task name,
			// so all of them must use the same format.
			DocumentTreeHelper.AppendNode(
				treeViewNode, taskName, string.Format("Scheduler_{0}", taskName), taskName, 28, new TaskConfigInfo(scheduler, taskName));
			return task;
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Appends a tree node for the task
		/// </summary>
		//--------------------------------------------------------------------------------
		private void AddTaskNode(ScheduledTask task)
		{
			// When the control is not attached to a tree node, the task exists only in the
			// scheduler and in the grid.
			if (_TreeViewNode == null)
			{
				return;
			}
			DocumentTreeHelper.AppendNode(
				_TreeViewNode, task.Name, string.Format("Scheduler_{0}", task.Name), task.Name, 28, new TaskConfigInfo(m_Scheduler, task.Name));
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Creates a task, opens it for edit and appends it to the tree
		/// </summary>
		//--------------------------------------------------------------------------------
		private ScheduledTask CreateConfiguration(string taskName)
		{
			// Create task in scheduler and open it for edit
			ScheduledTask scheduledTask = m_Scheduler.GetCreateTask(taskName);
			// The node is appended only after the edit call returns.
			m_Scheduler.DisplayTaskForEdit(taskName);

			//Append tree node with task created
			AddTaskNode(scheduledTask);

			return scheduledTask;
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Creates a task and adds it to the list
		/// </summary>
		//--------------------------------------------------------------------------------
		private void AddTask(string taskName)
		{
			// If creation throws, no row is added and addTasklBarButtonItem_Click shows the error.
			ScheduledTask scheduledTask = CreateConfiguration(taskName);

			//Add new row to the list
			TreeListNode node = treeListScheduledtasks.AppendNode(new object[] { taskName,
				FormatDateTime(scheduledTask.NextRunTime),
				FormatDateTime(scheduledTask.MostRecentRunTime),
				scheduledTask.Status,
				scheduledTask.ExitCode }, -1);
			// Only five values are given here, so the StartError cell of a newly added row stays
			// empty. The Tag holds the name so that a later rename can find it.
			node.Tag = taskName;
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Adds a task
		/// </summary>
		//--------------------------------------------------------------------------------
		private void addTasklBarButtonItem_Click(object sender, EventArgs e)
		{
			// form.Value is read only when the dialog returns OK; Cancel leaves the scheduler,
			// grid and tree unchanged.
			TaskNameForm form = new TaskNameForm();
			DialogResult result = form.ShowDialog();

			if (result == DialogResult.OK)
			{
				try
				{
					AddTask(form.Value);
				}
				catch (Exception exception)
				{
					Global.DisplayException(exception);
				}
			}
		}

		#endregion

		#region Delete Task

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Deletes a task from the tree list and the scheduler
		/// </summary>
		//--------------------------------------------------------------------------------
		private void DeleteTaskNode(string taskName)
		{
			if (_TreeViewNode == null)
			{
				return;
			}
			// The search by the Key field covers the whole document tree, but the removal is from
			// the attached node's own children.
			_TreeViewNode.Nodes.Remove(_TreeViewNode.TreeList.FindNodeByFieldValue("Key", string.Format("Scheduler_{0}", taskName)));
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Deletes all selected tasks
		/// </summary>
		//--------------------------------------------------------------------------------
		private void DeleteTask()
		{
			//Collect the nodes and delete them seperately, instead of using the
			//ActiveNodes selection (which changes when a node is deleted)
			List<TreeListNode> objects = new List<TreeListNode>();
			foreach (TreeListNode m_TreeListNode in treeListScheduledtasks.Selection)
			{
				objects.Add(m_TreeListNode);
			}

			foreach (TreeListNode o in objects)
			{
				// The Name cell holds the current name, including any rename already committed.
				string taskname = (string)o.GetValue("Name");
				// The scheduler delete runs first. If it throws, the loop stops and this row, its
				// tree node and all later selected tasks stay in place.
				m_Scheduler.DeleteTask(taskname);
				treeListScheduledtasks.Nodes.Remove(o);
				DeleteTaskNode(taskname);
			}
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Deletes all selected nodes
		/// </summary>
		//--------------------------------------------------------------------------------
		private void deleteTaskBarButtonItem_Click(object sender, EventArgs e)
		{
			DeleteTask();
		}

		#endregion

		#region Start

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Runs the selected task
		/// </summary>
		//--------------------------------------------------------------------------------
		private void startTaskBarButtonItem_Click(object sender, EventArgs e)
		{
			// There can only be one selected task to run
			if (treeListScheduledtasks.Selection.Count == 1)
			{
				// Runs only with exactly one selected row, which matches the action panel offering
				// RunTask only for a single selection.
				string taskName = (string)treeListScheduledtasks.Selection[0].GetValue("Name");
				m_Scheduler.StartTask(taskName);
			}
		}
		#endregion

		#region Edit Schedule

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Edits the schedule of one selected task
		/// </summary>
		//--------------------------------------------------------------------------------
		private void editScheduleBarButtonItem_Click(object sender, EventArgs e)
		{
			// There can only be one selected task to edit
			if (treeListScheduledtasks.Selection.Count == 1)
			{
				// The row is captured before the edit call so that its cells can be refreshed
				// after the call returns.
				TreeListNode node = treeListScheduledtasks.Selection[0];
				string taskName = (string)node.GetValue("Name");
				m_Scheduler.DisplayTaskForEdit(taskName);

				// The task is read again from the scheduler so the row shows the next-run time,
				// last-run time and translated status produced by the edit.
				ScheduledTask task = m_Scheduler.GetTask(taskName);
				node.SetValue("NextRunTime", FormatDateTime(task.NextRunTime));
				node.SetValue("LastRunTime", FormatDateTime(task.MostRecentRunTime));
				node.SetValue("Status", TaskStatusTranslater.Translate(task.Status));
				node.SetValue("ExitCode", task.ExitCode);
			}
		}
		#endregion

		#region Deferred Edit Schedule

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Edits the schedule of the selected task once the current event is processed
		/// </summary>
		//--------------------------------------------------------------------------------
		private void editScheduleBarButtonItem_Click_1(object sender, EventArgs e)
		{
			// BeginInvoke posts the call to the message queue, so the edit runs with the same
			// sender and args only after the action panel or popup item that raised this event has
			// finished. The designer's Schedule button uses the direct handler instead.
			BeginInvoke(new EventHandler(editScheduleBarButtonItem_Click), new object[] { sender, e });
		}

		#endregion

		#region Get Config Info

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Gets documentConfiguration information and opens the appropriate session form
		/// </summary>
		//--------------------------------------------------------------------------------
		public static void DisplayConfigForm(DocumentConfiguration documentConfig, bool sections)
		{
			// Search for the document already opened in another location.
			int tabPageIndex = 0;
			// Looks for an open GenericForm for the same InternalName. When one is found,
			// tabPageIndex is set by ref to its tab.
			Form mdiChild = MdiHelper.SearchEquivalentDocument(typeof(GenericForm),
			                                                   documentConfig.InternalName, ref tabPageIndex);

			// A new form is created only when no equivalent document is open. Otherwise the
			// existing tab is brought forward, so the same configuration is never opened twice.
			if (mdiChild == null)
			{
				DocumentForm documentForm = documentConfig.GetDocumentForm();
				documentForm.DocumentConfig = documentConfig;
				// The sections flag picks SectionView; false gives GenericView.
				documentForm.FormViewMode = sections ? DocumentForm.ViewMode.SectionView : DocumentForm.ViewMode.GenericView;
				
				documentForm.ShowDocument();
				documentForm.MdiParent = Global.MainForm;

				// Show the form.
				documentForm.Show();
			}
			else
			{
				MdiHelper.SelectPage(tabPageIndex);
			}
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Loads the configuration for a schedule being edited
		/// </summary>
		//--------------------------------------------------------------------------------
		private void LoadDocumentConfiguration(TreeListNode item)
		{
			// The item is null when a double-click lands outside any row, or when Enter is pressed
			// with no focused node; nothing happens then.
			if (item != null)
			{
				string taskName = (string)item.GetValue("Name");
				
				// With an attached tree, the matching node is selected by its key. Without one,
				// the task configuration form is opened directly in generic view.
				if (_TreeViewNode != null)
				{
					DocumentTreeHelper.SelectListNode(_TreeViewNode.TreeList, string.Format("Scheduler_{0}", taskName));
				}
				else
				{
					DisplayConfigForm(new TaskConfiguration(m_Scheduler, taskName), false);
				}
			}
		}

		#endregion

		#region Event handlers for tree

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Allows edit of name
		/// </summary>
		//--------------------------------------------------------------------------------
		private void treeListScheduledtasks_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancels every editor the grid would open on its own, such as from a click or a
			// keystroke. Only the ShowEditor call made inside SetFocusedNode sees m_EditRow set.
			e.Cancel = !m_EditRow;
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Loads document configuration when a selection is double clicked
		/// </summary>
		//--------------------------------------------------------------------------------
		private void treeListScheduledtasks_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// CalcHitInfo gives a null Node for empty space below the rows.
			TreeListNode nodeHit = treeListScheduledtasks.CalcHitInfo(e.Location).Node;

			LoadDocumentConfiguration(nodeHit);
		}

		#endregion

		#region Rename

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Renames a task in the scheduler and in the current tree node
		/// </summary>
		//--------------------------------------------------------------------------------
		private void RenameTask(string name, string newName)
		{
			//Rename the scheduler
			m_Scheduler.RenameTask(name, newName);

			//Find the treeListNode containing the scheduler and rename
			TreeListNode treeListNode = DocumentTreeHelper.FindNode(string.Format("Scheduler_{0}", name));
			// When no tree node has the old key, only the scheduler task is renamed.
			if (treeListNode != null)
			{
				treeListNode.SetValue("Name", newName);
				treeListNode.SetValue("Key", string.Format("Scheduler_{0}", newName));
				// The key and name are updated before the path is recomputed.
				NodeControlBase.UpdateNodePath(treeListNode);

				//Update default configuration file name to the new task name in both the
				//task configuration and actions
				TaskConfigInfo configInfo = treeListNode.Tag as TaskConfigInfo;
				if (configInfo != null)
				{
					configInfo.TaskName = newName;
				}

				// Children are copied into a list before the updates, the same way DeleteTask
				// copies the selection.
				var actionLines = new List<TreeListNode>();
				foreach (TreeListNode action in treeListNode.Nodes)
				{
					actionLines.Add(action);
				}

				foreach (var action in actionLines)
				{
					ActionConfigInfo actionConfInfo = action.Tag as ActionConfigInfo;
					if (actionConfInfo != null)
					{
						actionConfInfo.TaskConfigurationFile = newName;
					}

					// Only two levels below the task node are visited: actions and their
					// sub-actions. Each of their paths is recomputed after the task node's own
					// path.
					NodeControlBase.UpdateNodePath(action);

					var subActionLines = new List<TreeListNode>();
					foreach (TreeListNode subaction in action.Nodes)
					{
						subActionLines.Add(subaction);
					}

					foreach (var subaction in subActionLines)
					{
						SubActionConfigInfo subactionConfInfo = subaction.Tag as SubActionConfigInfo;
						if (subactionConfInfo != null)
						{
							subactionConfInfo.ConfigurationFile = newName;
						}

						NodeControlBase.UpdateNodePath(subaction);
					}
				}
			}
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Renames the configuration of the selected schedule
		/// </summary>
		//--------------------------------------------------------------------------------
		private void treeListScheduledtasks_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			//Get the old name
			string name = (string)e.Node.Tag;

			//Rename the task
			RenameTask(name, (string)e.Value);

			//Update Tag
			e.Node.Tag = (string)e.Value;
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Renames a task
		/// </summary>
		//--------------------------------------------------------------------------------
		private void renameTaskBarButtonItem_Click(object sender, EventArgs e)
		{
			// Acts on the first selected row and does nothing when none is selected. The action
			// panel offers Rename only when exactly one task is selected.
			if (treeListScheduledtasks.Selection.Count == 0)
			{
				return;
			}
			DevExpress.XtraTreeList.Nodes.TreeListNode row = treeListScheduledtasks.Selection[0];
			EditRenameNode(row);
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Turns on row edit (allows checkbox and task text ctrls to be modified when
		/// focus is on the correct column)
		/// </summary>
		//--------------------------------------------------------------------------------
		private void SetFocusedNode(TreeListNode selectedRow)
		{
			// The flag is true only during ShowEditor, so treeListScheduledtasks_ShowingEditor
			// lets this one editor open. The check is made when the editor opens, which means the
			// editor stays open after the flag is cleared.
			m_EditRow = true;
			treeListScheduledtasks.FocusedNode = selectedRow;
			// Focusing the Name column makes the editor open on the name cell.
			treeListScheduledtasks.FocusedColumn = treeListColumnName;
			treeListScheduledtasks.ShowEditor();
			m_EditRow = false;
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Allows edit of the name of a task
		/// </summary>
		//--------------------------------------------------------------------------------
		private void EditRenameNode(TreeListNode selectedRow)
		{
			SetFocusedNode(selectedRow);
		}

		#endregion

		#region Action Panel
		/// <summary>
		/// The group caption is the task name when one row is selected, and the SelectedTasks
		/// resource otherwise. PrepareConfigActionPanel calls this only when at least one row is
		/// selected.
		/// </summary>
		protected NavBarGroup AddNavBarGroupSelected()
		{
			string actionsGroupName = string.Empty;
			if (treeListScheduledtasks.Selection.Count == 1)
			{
				actionsGroupName = (string)treeListScheduledtasks.Selection[0].GetValue("Name");
			}
			else
			{
				actionsGroupName = Resources.SelectedTasks;
			}

			return ActionPanelHelper.AddActionGroup(actionsGroupName);
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// Rebuilds the action group for the selected tasks
		/// </summary>
		//--------------------------------------------------------------------------------
		private void PrepareConfigActionPanel()
		{
			// The action panel may not exist, in which case nothing is rebuilt.
			if (ActionPanelHelper.NavBarControl == null)
			{
				return;
			}

			//Remove the itemConfigGroup if there is one
			if (ActionPanelHelper.NavBarControl.Groups.Count >= 2)
			{
				// The code treats group index 0 as the Scheduler group that PrepareActionItems
				// adds, and index 1 as the selection group built by an earlier call. The old
				// selection group is dropped before a new one is made.
				ActionPanelHelper.NavBarControl.Groups.Remove(ActionPanelHelper.NavBarControl.Groups[1]);
			}

			// m_ListActionItems is cleared so that the popup menu also stops offering actions from
			// an earlier selection.
			m_ListActionItems.Clear();

			// With no selection, no second group is added and the list actions stay empty.
			if (treeListScheduledtasks.Selection.Count > 0)
			{
				// Delete is offered for any number of selected rows. Rename, EditSchedule and
				// RunTask need exactly one, matching the single-selection checks in their
				// handlers.
				m_ListActionItems.Add(new ActionMenuItem("Delete", Resources.Delete,
				                                         deleteTaskBarButtonItem_Click, deleteTaskBarButtonItem_Click, 1));
				if (treeListScheduledtasks.Selection.Count == 1)
				{
					m_ListActionItems.Add(new ActionMenuItem("Rename", Resources.Rename,
					                                         renameTaskBarButtonItem_Click, renameTaskBarButtonItem_Click, 47));

					m_ListActionItems.Add(new ActionMenuItem("EditSchedule", Resources.EditSchedule,
					                                         editScheduleBarButtonItem_Click_1,
					                                         editScheduleBarButtonItem_Click_1, 46));

					m_ListActionItems.Add(new ActionMenuItem("RunTask", Resources.RunTask,
					                                         startTaskBarButtonItem_Click, startTaskBarButtonItem_Click, 45));
				}

				ActionPanelHelper.PrepareConfigActions(AddNavBarGroupSelected(), m_ListActionItems);
			}
		}
		#endregion

		#region Focusing / Overrides
		//-----------------------------------------------------------------------------
		/// <summary>
		/// See <see cref="NodeControlBase.PrepareActionItems">NodeControlBase.PrepareActionItems</see>
		/// </summary>
		//-----------------------------------------------------------------------------
		public override void PrepareActionItems()
		{
			// Without an action panel the task action list is not rebuilt either, so the popup
			// menu gets no NewTask item.
			if (ActionPanelHelper.NavBarControl == null)
			{
				return;
			}

			// The panel is cleared first so that the Scheduler group ends up at index 0, before
			// the selection group.
			ActionPanelHelper.Clear();

			// the AddActionGroup method adds a group to the action panel, and the tag assigned to the added group
			// contains the list of actions to be added to that group. Actual Actions are added in the overloaded
			// PrepareConfigActions method.

			NavBarGroup group = ActionPanelHelper.AddActionGroup(Properties.Resources.Scheduler);

			m_TaskActionItems.Clear();
			m_TaskActionItems.Add(new ActionMenuItem("NewTask", Resources.NewTask,
			                                         addTasklBarButtonItem_Click, addTasklBarButtonItem_Click, 39));
			ActionPanelHelper.PrepareConfigActions(group, m_TaskActionItems);

			// The selection group must come after the Scheduler group, because
			// PrepareConfigActionPanel removes the group at index 1.
			PrepareConfigActionPanel();
		}

		private void treeListScheduledtasks_SelectionChanged(object sender, EventArgs e)
		{
			// Each selection change rebuilds the selection group and m_ListActionItems.
			PrepareConfigActionPanel();
		}

		#region Table context menu

		private void ShowTableContextMenu(TreeListNode node, Point p)
		{
			// The links are cleared so that items from the previous popup do not pile up.
			popupMenuList.ClearLinks();
			// The selection is adjusted before the list action items are read into the menu.
			AddToTableContextMenu(node);
			popupMenuList.ShowPopup(p);
		}

		private void OnTableContextMenu(object sender, MouseEventArgs e)
		{
			// Wired to MouseClick, so this runs for every button. Each click focuses the row under
			// the pointer, but only a right click opens the menu, at the cursor's screen position.
			TreeList list = sender as TreeList;
			TreeListNode node = list.CalcHitInfo(e.Location).Node;
			list.SetFocusedNode(node);
			Point p = Cursor.Position;
			if (e.Button == MouseButtons.Right)
			{
				ShowTableContextMenu(node, p);
			}
		}

		/// <summary>
		/// A right-click on an unselected row replaces the selection with that row. A right-click
		/// on a row that is already selected keeps the whole selection, so the menu acts on all of
		/// it. A click on empty space leaves the selection as it is.
		/// </summary>
		private void AddToTableContextMenu(TreeListNode node)
		{
			if (node != null)
			{
				if (!treeListScheduledtasks.Selection.Contains(node))
				{
					treeListScheduledtasks.Selection.Clear();
					treeListScheduledtasks.Selection.Add(node);
				}
			}
			
			// Task actions such as NewTask come first, followed by the actions for the current
			// selection.
			BarManagerHelper.AddPopupMenuItems(popupMenuList, m_TaskActionItems);
			BarManagerHelper.AddPopupMenuItems(popupMenuList, m_ListActionItems);
		}

		#endregion

		private void treeListScheduledtasks_KeyDown(object sender, KeyEventArgs e)
		{
			// The Delete key removes every selected task, in the same way as the Delete action.
			if (e.KeyCode == Keys.Delete)
			{
				DeleteTask();
			}
			else if (e.KeyCode == Keys.Enter)
			{
				// Enter opens the selected row when exactly one row is selected, and otherwise the
				// focused row, which may be null.
				TreeListNode node = treeListScheduledtasks.Selection.Count == 1
					? treeListScheduledtasks.Selection[0] : treeListScheduledtasks.FocusedNode;
				LoadDocumentConfiguration(node);
			}
		}

		private void treeListScheduledtasks_KeyUp(object sender, KeyEventArgs e)
		{
			// The Apps (menu) key opens the same popup the right mouse button does.
			if (e.KeyCode == Keys.Apps)
			{
				// RowsInfo returns null for a focused row that has no visible row info, and no
				// menu is shown then.
				RowInfo hit = treeListScheduledtasks.ViewInfo.RowsInfo[treeListScheduledtasks.FocusedNode];
				Point p = Point.Empty;
				if (hit != null)
				{
					Rectangle cb = hit.Cells[0].Bounds;
					// The menu is anchored 3 pixels right of the first cell's left edge and 1
					// pixel below its bottom, then converted to screen coordinates for ShowPopup.
					p = new Point(cb.Left + 3, cb.Bottom + 1);
					p = treeListScheduledtasks.PointToScreen(p);

					ShowTableContextMenu(treeListScheduledtasks.FocusedNode, p);
				}
			}
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Owns imageList1 and popupMenuList, which are created with it in InitializeComponent, so
		/// Dispose releases them through it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTreeList.TreeList treeListScheduledtasks;
		private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAddTask;
		/// <summary>
		/// This is the column that SetFocusedNode focuses for renaming. Its field name "Name" is
		/// the one GetValue("Name") reads throughout.
		/// </summary>
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNextRunTime;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnLastRunTime;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStatus;
		/// <summary>
		/// Bound to the field "LastResult"; rows added at load fill it with the task's exit code.
		/// </summary>
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnLastResult;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonSchedule;
		private DevExpress.XtraEditors.LabelControl labelControlItems;
		/// <summary>
		/// Bound to the field "StartError" and not editable, though unlike the other read-only
		/// columns it is not marked ReadOnly.
		/// </summary>
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnError;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRename;
		protected DevExpress.XtraBars.PopupMenu popupMenuList;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components may still be null if disposal happens before InitializeComponent has
			// created it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulerControl));
			this.treeListScheduledtasks = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnNextRunTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnLastRunTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnLastResult = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnError = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonAddTask = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonSchedule = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlItems = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonRename = new DevExpress.XtraEditors.SimpleButton();
			this.popupMenuList = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.treeListScheduledtasks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuList)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlName
			// 
			this.labelControlName.Appearance.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControlName.Appearance.Options.UseFont = true;
			// 
			// treeListScheduledtasks
			// 
			resources.ApplyResources(this.treeListScheduledtasks, "treeListScheduledtasks");
			this.treeListScheduledtasks.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.treeListColumnName,
			this.treeListColumnNextRunTime,
			this.treeListColumnLastRunTime,
			this.treeListColumnStatus,
			this.treeListColumnLastResult,
			this.treeListColumnError});
			this.treeListScheduledtasks.Name = "treeListScheduledtasks";
			this.treeListScheduledtasks.OptionsBehavior.ImmediateEditor = false;
			this.treeListScheduledtasks.OptionsBehavior.KeepSelectedOnClick = false;
			this.treeListScheduledtasks.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListScheduledtasks.OptionsSelection.MultiSelect = true;
			this.treeListScheduledtasks.OptionsView.ShowHorzLines = false;
			this.treeListScheduledtasks.OptionsView.ShowIndicator = false;
			this.treeListScheduledtasks.OptionsView.ShowRoot = false;
			this.treeListScheduledtasks.OptionsView.ShowVertLines = false;
			this.treeListScheduledtasks.SelectImageList = this.imageList1;
			this.treeListScheduledtasks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListScheduledtasks_KeyDown);
			this.treeListScheduledtasks.SelectionChanged += new System.EventHandler(this.treeListScheduledtasks_SelectionChanged);
			this.treeListScheduledtasks.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListScheduledtasks_MouseDoubleClick);
			this.treeListScheduledtasks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnTableContextMenu);
			this.treeListScheduledtasks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeListScheduledtasks_KeyUp);
			this.treeListScheduledtasks.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListScheduledtasks_CellValueChanged);
			this.treeListScheduledtasks.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListScheduledtasks_ShowingEditor);
			// 
			// treeListColumnName
			// 
			resources.ApplyResources(this.treeListColumnName, "treeListColumnName");
			this.treeListColumnName.FieldName = "Name";
			this.treeListColumnName.Name = "treeListColumnName";
			// 
			// treeListColumnNextRunTime
			// 
			resources.ApplyResources(this.treeListColumnNextRunTime, "treeListColumnNextRunTime");
			this.treeListColumnNextRunTime.FieldName = "NextRunTime";
			this.treeListColumnNextRunTime.Name = "treeListColumnNextRunTime";
			this.treeListColumnNextRunTime.OptionsColumn.AllowEdit = false;
			this.treeListColumnNextRunTime.OptionsColumn.ReadOnly = true;
			// 
			// treeListColumnLastRunTime
			// 
			resources.ApplyResources(this.treeListColumnLastRunTime, "treeListColumnLastRunTime");
			this.treeListColumnLastRunTime.FieldName = "LastRunTime";
			this.treeListColumnLastRunTime.Name = "treeListColumnLastRunTime";
			this.treeListColumnLastRunTime.OptionsColumn.AllowEdit = false;
			this.treeListColumnLastRunTime.OptionsColumn.ReadOnly = true;
			// 
			// treeListColumnStatus
			// 
			resources.ApplyResources(this.treeListColumnStatus, "treeListColumnStatus");
			this.treeListColumnStatus.FieldName = "Status";
			this.treeListColumnStatus.Name = "treeListColumnStatus";
			this.treeListColumnStatus.OptionsColumn.AllowEdit = false;
			this.treeListColumnStatus.OptionsColumn.ReadOnly = true;
			// 
			// treeListColumnLastResult
			// 
			resources.ApplyResources(this.treeListColumnLastResult, "treeListColumnLastResult");
			this.treeListColumnLastResult.FieldName = "LastResult";
			this.treeListColumnLastResult.Name = "treeListColumnLastResult";
			this.treeListColumnLastResult.OptionsColumn.AllowEdit = false;
			this.treeListColumnLastResult.OptionsColumn.ReadOnly = true;
			// 
			// treeListColumnError
			// 
			resources.ApplyResources(this.treeListColumnError, "treeListColumnError");
			this.treeListColumnError.FieldName = "StartError";
			this.treeListColumnError.Name = "treeListColumnError";
			this.treeListColumnError.OptionsColumn.AllowEdit = false;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "taches planifiees.ico");
			// 
			// simpleButtonDelete
			// 
			resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
			this.simpleButtonDelete.Name = "simpleButtonDelete";
			this.simpleButtonDelete.Click += new System.EventHandler(this.deleteTaskBarButtonItem_Click);
			// 
			// simpleButtonAddTask
			// 
			resources.ApplyResources(this.simpleButtonAddTask, "simpleButtonAddTask");
			this.simpleButtonAddTask.Name = "simpleButtonAddTask";
			this.simpleButtonAddTask.Click += new System.EventHandler(this.addTasklBarButtonItem_Click);
			// 
			// simpleButtonSchedule
			// 
			resources.ApplyResources(this.simpleButtonSchedule, "simpleButtonSchedule");
			this.simpleButtonSchedule.Name = "simpleButtonSchedule";
			this.simpleButtonSchedule.Click += new System.EventHandler(this.editScheduleBarButtonItem_Click);
			// 
			// labelControlItems
			// 
			resources.ApplyResources(this.labelControlItems, "labelControlItems");
			this.labelControlItems.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.labelControlItems.Name = "labelControlItems";
			// 
			// simpleButtonRename
			// 
			resources.ApplyResources(this.simpleButtonRename, "simpleButtonRename");
			this.simpleButtonRename.Name = "simpleButtonRename";
			this.simpleButtonRename.Click += new System.EventHandler(this.renameTaskBarButtonItem_Click);
			// 
			// popupMenuList
			// 
			this.popupMenuList.Name = "popupMenuList";
			// 
			// SchedulerControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.simpleButtonRename);
			this.Controls.Add(this.labelControlItems);
			this.Controls.Add(this.simpleButtonSchedule);
			this.Controls.Add(this.simpleButtonAddTask);
			this.Controls.Add(this.simpleButtonDelete);
			this.Controls.Add(this.treeListScheduledtasks);
			this.Name = "SchedulerControl";
			this.Load += new System.EventHandler(this.ManageSchedules_Load);
			this.Controls.SetChildIndex(this.treeListScheduledtasks, 0);
			this.Controls.SetChildIndex(this.simpleButtonDelete, 0);
			this.Controls.SetChildIndex(this.simpleButtonAddTask, 0);
			this.Controls.SetChildIndex(this.simpleButtonSchedule, 0);
			this.Controls.SetChildIndex(this.labelControlItems, 0);
			this.Controls.SetChildIndex(this.simpleButtonRename, 0);
			this.Controls.SetChildIndex(this.labelControlName, 0);
			this.Controls.SetChildIndex(this.labelControlPath, 0);
			((System.ComponentModel.ISupportInitialize)(this.treeListScheduledtasks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
