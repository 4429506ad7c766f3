/*
 * Builds a document window with a toolbar, menu, status bar and a browser-style history of visited
 * documents, on top of GenericForm's document display and configuration saving. The history lives
 * in popupMenuNavigationReport: SetPopupMenuNavigation pushes the current DocumentConfig, while
 * Navigate and the menu-entry handler move an image-index marker along the list and switch
 * documents through DocumentTreeHelper. The static navigating flag couples these paths, so a
 * document change triggered by navigation does not rewrite the history. Save, launch and schedule
 * handlers read and write XML configuration through the base class's SaveSections, and
 * ReadyNotification keeps the buttons' enabled state in step with IsReady.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentLibrary.Scheduler;
using ObtaTia.DocumentLibrary.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Xml;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using ObtaTia.DocumentLibrary.Controls;
namespace ObtaTia.DocumentLibrary.DocumentForms
{
	public partial class ConfigForm : GenericForm
	{
		/// <summary>
		/// Static, so it is shared by every ConfigForm instance; it is true only while Navigate or
		/// a history-menu click is changing the document.
		/// </summary>
		private static bool navigating;
		/// <summary>
		/// Image index that marks the current history entry in popupMenuNavigationReport;
		/// GetSelectedMenuItemIndex finds the entry by this value, while Navigate and
		/// barButtonItemMenu_ItemClick write the literal 8 directly.
		/// </summary>
		private int imageIndex = 8;
		private DevExpress.XtraNavBar.NavBarItem navBarItemLaunchDoc;
		private DevExpress.XtraNavBar.NavBarItem navBarItemLaunchNew;
		private DevExpress.XtraNavBar.NavBarItem NavBarItem3;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.Bar barTools;
		private DevExpress.XtraBars.Bar barMainMenu;
		private DevExpress.XtraBars.Bar barStatusBar;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDisplay;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
		private DevExpress.XtraBars.BarSubItem barSubItemMenu;
		private DevExpress.XtraBars.BarButtonItem barButtonMenuItemSave;
		private DevExpress.XtraBars.BarSubItem barSubItemAction;
		private DevExpress.XtraBars.BarButtonItem barButtonItemLaunch;
		private DevExpress.XtraBars.BarButtonItem barButtonItemLaunchNewTab;
		private DevExpress.XtraBars.BarStaticItem barStaticItemDocumentName;
		private DevExpress.Utils.ImageCollection images;
		private System.Windows.Forms.SaveFileDialog saveConfigDialog;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSchedule;
		private DevExpress.XtraBars.PopupMenu popupMenuAction;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonMenuItemSchedule;
		private DevExpress.XtraBars.PopupMenu popupMenuSave;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSaveGroup;
		private DevExpress.XtraBars.BarStaticItem barStaticItemMode;
		private DevExpress.XtraBars.BarStaticItem barStaticItemStats;
		private DevExpress.XtraBars.Bar barNavigationReport;
		public DevExpress.XtraBars.BarButtonItem barButtonItemPrevious;
		public DevExpress.XtraBars.BarButtonItem barButtonItemNext;
		private DevExpress.XtraBars.PopupMenu popupMenuNavigationReport;
		private DevExpress.XtraBars.BarButtonItem barButtonItemHistory;
		private DevExpress.XtraBars.BarStaticItem barStaticItemSoftware;
		private DevExpress.XtraBars.BarStaticItem barStaticItemFleche;
		private DevExpress.XtraBars.BarStaticItem barStaticItemReport;
		private BarStaticItem barStaticItem1;
		public ConfigForm()
		{
			InitializeComponent();
			// Replaces the 68 that InitializeComponent assigned to SplitterPositionBackup.
			_SplitterPositionBackup = 200;
			// With no history yet, both navigation buttons stay disabled until
			// SetPopupMenuNavigation or Navigate recomputes them.
			barButtonItemPrevious.Enabled = false;
			barButtonItemNext.Enabled = false;
			barStaticItemSoftware.Caption = Global.ApplicationName;
		}
		/// <summary>
		/// Returns the index of the first link carrying the marker image, or 0 when none does, so
		/// an unmarked list is treated as if its head were selected.
		/// </summary>
		private int GetSelectedMenuItemIndex
		{
			get
			{
				for (int i = 0; i < popupMenuNavigationReport.ItemLinks.Count; i++)
				{
					if (popupMenuNavigationReport.ItemLinks[i].ImageIndex == this.imageIndex)
					{
						return i;
					}
				}
				return 0;
			}
		}
		/// <summary>
		/// Entries are kept newest-first: index 0 is the most recent document, and higher indices
		/// are older. Example: with [C*, B, A] after one Previous the list is [C, B*, A]; opening D
		/// removes C and gives [D*, B, A].
		/// </summary>
		public void SetPopupMenuNavigation(bool init)
		{
			// While navigating, the list is left untouched and only the button states and report
			// caption are refreshed.
			if (!(navigating))
			{
				if (init)
				{
					popupMenuNavigationReport.ClearLinks();
				}
				if (popupMenuNavigationReport.ItemLinks.Count == 0)
				{
					popupMenuNavigationReport.AddItem(GetMenuItemNavigation(imageIndex));
				}
				else
				{
					// Drops every entry newer than the current one, the way a browser discards its
					// forward history when a new page is opened.
					for (int i = this.GetSelectedMenuItemIndex - 1; i >= 0; i--)
					{
						popupMenuNavigationReport.ItemLinks.RemoveAt(i);
					}
					// Clearing the marker makes the following lookup fall back to 0, so the new
					// entry is inserted at the head of the list.
					popupMenuNavigationReport.ItemLinks[GetSelectedMenuItemIndex - (0)].ImageIndex = -1;
					popupMenuNavigationReport.InsertItem(popupMenuNavigationReport.ItemLinks[GetSelectedMenuItemIndex - (0)], GetMenuItemNavigation(imageIndex));
				}
			}
			// Previous (older) is disabled at the last index and Next (newer) at index 0; a single
			// entry disables both.
			barButtonItemPrevious.Enabled = (GetSelectedMenuItemIndex == popupMenuNavigationReport.ItemLinks.Count - 1) ? (false) : (true);
			barButtonItemNext.Enabled = (GetSelectedMenuItemIndex != 0) ? (true) : (false);
			barStaticItemReport.Caption = DocumentConfig.Title;
		}
		private
DevExpress.XtraBars.BarButtonItem GetMenuItemNavigation(int imageIndex)
		{
			// Each entry carries its DocumentConfig in Tag so that a click or Navigate can reopen
			// that document.
			DevExpress.XtraBars.BarButtonItem item = new BarButtonItem();
			item.Caption = DocumentConfig.Title;
			item.Tag = DocumentConfig;
			item.ImageIndex = imageIndex;
			item.ItemClick += new ItemClickEventHandler(barButtonItemMenu_ItemClick);
			return item;
		}
		/// <summary>
		/// increment is +1 for an older entry and -1 for a newer one; the callers rely on the
		/// button enabled states to keep SelectedIndex + increment inside the list.
		/// </summary>
		private void Navigate(int increment)
		{
			int SelectedIndex = this.GetSelectedMenuItemIndex;
			popupMenuNavigationReport.ItemLinks[GetSelectedMenuItemIndex - (0)].ImageIndex = -1;
			DocumentConfigurations.DocumentConfiguration dc = popupMenuNavigationReport.ItemLinks[SelectedIndex + increment].Item.Tag as
ObtaTia.DocumentLibrary.DocumentConfigurations.DocumentConfiguration;
			popupMenuNavigationReport.ItemLinks[SelectedIndex + increment].ImageIndex = 8;
			// The flag wraps ChangeDocument so any SetPopupMenuNavigation call reached during the
			// change skips editing the history.
			navigating = true;
			DocumentTreeHelper.ChangeDocument(dc);
			navigating = false;
			barButtonItemPrevious.Enabled = (GetSelectedMenuItemIndex == popupMenuNavigationReport.ItemLinks.Count - 1) ? (false) : (true);
			barButtonItemNext.Enabled = (GetSelectedMenuItemIndex != 0) ? (true) : (false);
		}
		private
void barButtonItemPrevious_ItemClick(object sender, ItemClickEventArgs e)
		{
			Navigate(1);
		}
		private void barButtonItemNext_ItemClick(object sender, ItemClickEventArgs e)
		{
			Navigate(-1);
		}
		private void barButtonItemMenu_ItemClick(object sender, ItemClickEventArgs e)
		{
			popupMenuNavigationReport.ItemLinks[GetSelectedMenuItemIndex - (0)].ImageIndex = -1;
			// Moves the marker to the clicked link, found by its position in its own link
			// collection.
			popupMenuNavigationReport.ItemLinks[e.Link.Links.IndexOf(e.Link)].ImageIndex = 8;
			navigating = true;
			// Selects the document through the tree using the string form of the stored
			// configuration.
			DocumentTreeHelper.SelectNode(e.Item.Tag.ToString());
			navigating = false;
			barButtonItemPrevious.Enabled = (GetSelectedMenuItemIndex == popupMenuNavigationReport.ItemLinks.Count - 1) ? (false) :
(true);
			barButtonItemNext.Enabled = (GetSelectedMenuItemIndex != 0) ? (true) : (false);
		}
		
		private void LaunchDocument(object sender, EventArgs e)
		{
			// display document in current view
			System.Type displayType = null;
			// Any exception from GetDocumentFormType leaves displayType null, so the launch falls
			// back to refreshing the current control.
			try
			{
				displayType = DocumentConfig.GetDocumentFormType();
			}
			catch {}
			if (displayType != null)
			{
				DisplayDocument(false);
			}
			else
			{
				// refresh document if possible
				if (CurrentControl != null)
				{
					CurrentControl.RefreshView();
				}
			}
		}
		private void barButtonItemLaunch_ItemClick(object sender,
			DevExpress.XtraBars.ItemClickEventArgs e)
		{
			LaunchDocument(sender, e);
		}
		private
void LaunchDocumentInNewTab(object sender, EventArgs e)
		{
			DisplayDocument(true);
		}
		private void barButtonItemLaunchNewTab_ItemClick(object sender,
			DevExpress.XtraBars.ItemClickEventArgs e)
		{
			LaunchDocumentInNewTab(sender, e);
		}
		public void DisplayTitle()
		{
			// Clears the caption when no configuration is loaded.
			barStaticItemDocumentName.Caption = DocumentConfig == null ? string.Empty :
																		   DocumentConfig.Title;
		}
		private void barButtonItemSave_ItemClick(object sender,
			DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// check local configuration mode
			if (IsConfigFile)
			{
				// Local configuration mode writes the sections into the existing configuration
				// node and saves its whole owner document back to _ConfigurationFile with no
				// prompt.
				XmlNode xmlNodeConfig = ConfigurationNode;
				SaveSections(xmlNodeConfig);
				xmlNodeConfig.OwnerDocument.Save(_ConfigurationFile);
			}
			else
			{
				XmlDocument xmlDoc;
				// Otherwise a fresh XML document is built first; if the save dialog is cancelled
				// it is discarded and nothing is written.
				SaveSections(out xmlDoc, true, true);
				if (saveConfigDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// now save to a file
					xmlDoc.Save(saveConfigDialog.FileName);
				}
			}
		}
		public override void
DisplayControl(Control control, bool fixedHeight)
		{
			base.DisplayControl(control, fixedHeight);
			// A null control leaves the refresh button's state as it was.
			if (control != null)
			{
				barButtonItemDisplay.Enabled = CurrentControl.SupportRefresh;
			}
		}
		/// <summary>
		/// Child sections are saved only when the current control is a NodeContainerControl; any
		/// other control adds nothing.
		/// </summary>
		protected override void SaveChilds(XmlNode xmlConfigNode, bool generateId)
		{
			NodeContainerControl nc = CurrentControl as NodeContainerControl;
			if (nc != null)
			{
				nc.SaveChilds(xmlConfigNode, generateId);
			}
		}
		/// <summary>
		/// Loading mirrors SaveChilds: it does nothing unless the current control is a
		/// NodeContainerControl.
		/// </summary>
		protected override void LoadChilds(XmlNode xmlConfigNode)
		{
			NodeContainerControl nc = CurrentControl as NodeContainerControl;
			if (nc != null)
			{
				nc.LoadChilds(xmlConfigNode);
			}
		}
		private void barButtonItemSchedule_ItemClick(object sender,
			DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ScheduleAction(sender, e);
		}
		/// <summary>
		/// Appends the current document as a new action to a scheduler task's XML configuration,
		/// creating the task first when the dialog asks for a new one; any failure is reported
		/// through Global.DisplayException.
		/// </summary>
		private void ScheduleAction(object sender,
			EventArgs e)
		{
			try
			{
				IScheduler scheduler = ProductScheduler.DefaultInstance;
				ScheduleActionForm form = new ScheduleActionForm(scheduler.TaskNames);
				if (form.ShowDialog() == DialogResult.OK)
				{
					string taskName = form.TaskName;
					if (form.NewTask)
					{
						ObtaTia.DocumentLibrary.Controls.SchedulerControl.GetCreateTask(taskName, DocumentTreeHelper.SchedulerNode, scheduler);
					}
					string taskConfig = scheduler.GetTaskConfig(taskName);
					XmlDocument xmlConfig = new XmlDocument();
					// A task without stored configuration starts from a new Configuration root.
					if (string.IsNullOrEmpty(taskConfig))
					{
						XmlDataHelper.GetCreateConfigurationNode(xmlConfig);
					}
					else
					{
						xmlConfig.LoadXml(taskConfig);
					}
					// create action
					string actionName = string.Format("Action-{0}", Guid.NewGuid());
					XmlNode xmlConfigNode = xmlConfig.SelectSingleNode("Configuration");
					// The tree node's Name text is used when a node is attached, otherwise the
					// document title.
					string displayName = TreeViewNode != null ? TreeViewNode.GetDisplayText
("Name") : DocumentConfig.Title;
					XmlNode xmlActionNode = XmlDataHelper.CreateActionNode(xmlConfigNode, actionName, displayName,
DocumentConfig.GetType().FullName);
					XmlDataHelper.WriteString(xmlActionNode, "Id", Guid.NewGuid().ToString
());
					XmlDataHelper.WriteString(xmlActionNode, "DisplayName", displayName);
					SaveSections(xmlActionNode);
					scheduler.SetTaskConfig(taskName, xmlConfig.OuterXml);
					// The action is added to the tree only when this form has a tree node and the
					// task's scheduler node is found; the task configuration is stored either way.
					TreeListNode schedulerNode = DocumentTreeHelper.FindNode(string.Format("Scheduler_{0}",
taskName));
					if (_TreeViewNode != null && schedulerNode != null)
					{
						string key = actionName;
						DocumentTreeHelper.AppendNode(schedulerNode, displayName, key, actionName, _TreeViewNode.ImageIndex,
new ScheduledActionConfigInfo(scheduler, taskName, actionName, DocumentConfig.GetType().FullName, displayName));
					}
				}
			}
			catch(Exception ex)
			{
				Global.DisplayException(ex);
			}
		}
		public override void ReadyNotification()
		{
			bool ready = IsReady;
			// Display and Launch stay enabled for documents that support refresh even before they
			// are ready; the other actions require IsReady.
			barButtonItemDisplay.Enabled = SupportRefresh ? true : ready;
			// The nav-bar items exist only after PrepareActionItems has run, hence the null
			// checks.
			if (navBarItemLaunchDoc != null)
			{
				navBarItemLaunchDoc.Enabled = barButtonItemDisplay.Enabled;
			}
			barButtonItemLaunch.Enabled = SupportRefresh ? true : ready;
			barButtonItemLaunchNewTab.Enabled = ready;
			if (navBarItemLaunchNew != null)
			{
				navBarItemLaunchNew.Enabled = barButtonItemLaunchNewTab.Enabled;
			}
			barButtonItemSchedule.Enabled = ready;
			if (NavBarItem3 != null)
			{
				NavBarItem3.Enabled = barButtonItemSchedule.Enabled;
			}
			barButtonMenuItemSchedule.Enabled = ready;
			barButtonItemSave.Enabled = ready;
			barButtonMenuItemSave.Enabled = ready;
		}
		private void ConfigForm_Load(object sender, EventArgs e)
		{
		}
		public override void PrepareActionItems()
		{
			// The action panel is rebuilt from scratch each time, so repeated calls do not
			// accumulate groups.
			ActionPanelHelper.Clear();
			if (DocumentConfig != null)
			{
				NavBarGroup navGroupDocumentAction = ActionPanelHelper.AddActionGroup(DocumentConfig.Title);
				// Config action
				ObtaTia.DocumentLibrary.DocumentConfigurations.ActionMenuItem actionConfigLaunch = new ObtaTia.DocumentLibrary.DocumentConfigurations.ActionMenuItem
("Launch",
					barButtonItemDisplay.Caption, new ItemClickEventHandler(barButtonItemLaunch_ItemClick), new NavBarLinkEventHandler
(LaunchDocument),
					41);
				ActionPanelHelper.ReAddActionItem(navGroupDocumentAction, actionConfigLaunch, ref navBarItemLaunchDoc);
				// config action
				ObtaTia.DocumentLibrary.DocumentConfigurations.ActionMenuItem actionConfigLaunchNew = new ObtaTia.DocumentLibrary.DocumentConfigurations.ActionMenuItem
("LaunchNew",
					barButtonItemLaunchNewTab.Caption, new ItemClickEventHandler(barButtonItemLaunchNewTab_ItemClick), new NavBarLinkEventHandler
(LaunchDocumentInNewTab),
					42);
				ActionPanelHelper.ReAddActionItem(navGroupDocumentAction, actionConfigLaunchNew, ref navBarItemLaunchNew);
			}
			// Afterwards, the first control in the document panel gets to add its own actions,
			// provided it is a NodeControl.
			if (splitContainerControlDoc.Panel1.Controls.Count == 0)
			{
				return;
			}
			NodeControl nc = splitContainerControlDoc.Panel1.Controls[0] as NodeControl;
			if (nc != null)
			{
				nc.PrepareActionItems();
			}
		}
		public void AddMenuItems(DocumentConfiguration.MenuItem[] menuItems)
		{
			// Always resets to the plain save layout first; a null array leaves it in that state.
			ClearMenuItems();
			if (menuItems == null)
			{
				return;
			}
			// A separate button reproduces the save menu item's caption, image and handler so that
			// it can sit inside the save drop-down.
			BarItem detachClone = new BarButtonItem();
			detachClone.Caption = barButtonMenuItemSave.Caption;
			detachClone.ItemClick += barButtonItemSave_ItemClick;
			detachClone.ImageIndex = barButtonMenuItemSave.ImageIndex;
			popupMenuSave.AddItem(detachClone);
			foreach (DocumentConfiguration.MenuItem menuItem in menuItems)
			{
				BarItem barItem = new BarButtonItem();
				barItem.Caption = menuItem.DisplayName;
				barItem.ItemClick += menuItem.MenuItemActionRoutine;
				popupMenuSave.AddItem(barItem);
			}
			// With extra items, the toolbar save button becomes a drop-down and the menu shows the
			// save group instead of the plain save item.
			barButtonItemSave.DropDownControl = popupMenuSave;
			barButtonItemSaveGroup.Visibility = BarItemVisibility.Always;
			barButtonMenuItemSave.Visibility = BarItemVisibility.Never;
		}
		/// <summary>
		/// Restores the plain layout: the popup holds only the standard save item, the toolbar
		/// button has no drop-down, and the save group is hidden.
		/// </summary>
		public void ClearMenuItems()
		{
			popupMenuSave.ItemLinks.Clear();
			popupMenuSave.AddItem(barButtonMenuItemSave);
			barButtonItemSave.DropDownControl = null;
			barButtonItemSaveGroup.Visibility = BarItemVisibility.Never;
			barButtonMenuItemSave.Visibility = BarItemVisibility.Always;
		}
		/// <summary>
		/// Reads and writes the mode text shown in the status bar.
		/// </summary>
		public string ControlViewMode
		{
			get
			{
				return barStaticItemMode.Caption;
			}
			set
			{
				barStaticItemMode.Caption = value;
			}
		}
		/// <summary>
		/// Reads and writes the statistics text shown in the status bar.
		/// </summary>
		public string ControlStatistics
		{
			get
			{
				return barStaticItemStats.Caption;
			}
			set
			{
				barStaticItemStats.Caption = value;
			}
		}
	}
}
