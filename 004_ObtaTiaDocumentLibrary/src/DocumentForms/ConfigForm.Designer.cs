namespace ObtaTia.DocumentLibrary.DocumentForms
{
    partial class ConfigForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObtaTia.DocumentLibrary.DocumentForms.ConfigForm));
			this.barManager = new DevExpress.XtraBars.BarManager();
			this.barTools = new DevExpress.XtraBars.Bar();
			this.barButtonItemDisplay = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuAction = new DevExpress.XtraBars.PopupMenu();
			this.barButtonItemLaunch = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemLaunchNewTab = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemSchedule = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barMainMenu = new DevExpress.XtraBars.Bar();
			this.barSubItemMenu = new DevExpress.XtraBars.BarSubItem();
			this.barButtonMenuItemSchedule = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonMenuItemSave = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemSaveGroup = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuSave = new DevExpress.XtraBars.PopupMenu();
			this.barStatusBar = new DevExpress.XtraBars.Bar();
			this.barStaticItemDocumentName = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemMode = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemStats = new DevExpress.XtraBars.BarStaticItem();
			this.barNavigationReport = new DevExpress.XtraBars.Bar();
			this.barButtonItemPrevious = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemNext = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuNavigationReport = new DevExpress.XtraBars.PopupMenu();
			this.barButtonItemHistory = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemSoftware = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemFleche = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemReport = new DevExpress.XtraBars.BarStaticItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.images = new DevExpress.Utils.ImageCollection();
			this.barSubItemAction = new DevExpress.XtraBars.BarSubItem();
			this.saveConfigDialog = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
			this.splitContainerControlDoc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuSave)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuNavigationReport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControlDoc
			// 
			resources.ApplyResources(this.splitContainerControlDoc, "splitContainerControlDoc");
			this.splitContainerControlDoc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
			this.splitContainerControlDoc.SplitterPosition = 68;
			// 
			// barManager
			// 
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTools,
            this.barMainMenu,
            this.barStatusBar,
            this.barNavigationReport});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Images = this.images;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDisplay,
            this.barStaticItemDocumentName,
            this.barButtonItemSave,
            this.barSubItemMenu,
            this.barButtonMenuItemSave,
            this.barSubItemAction,
            this.barButtonItemLaunch,
            this.barButtonItemLaunchNewTab,
            this.barButtonItemSchedule,
            this.barButtonItem1,
            this.barButtonMenuItemSchedule,
            this.barButtonItemSaveGroup,
            this.barStaticItemMode,
            this.barStaticItemStats,
            this.barButtonItemPrevious,
            this.barButtonItemNext,
            this.barButtonItemHistory,
            this.barStaticItemSoftware,
            this.barStaticItemFleche,
            this.barStaticItemReport,
            this.barStaticItem1});
			this.barManager.MainMenu = this.barMainMenu;
			this.barManager.MaxItemId = 25;
			this.barManager.StatusBar = this.barStatusBar;
			// 
			// barTools
			// 
			this.barTools.BarName = "Tools";
			this.barTools.DockCol = 0;
			this.barTools.DockRow = 1;
			this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDisplay, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSchedule),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
			this.barTools.Offset = 3;
			resources.ApplyResources(this.barTools, "bar1");
			this.barTools.Visible = false;
			// 
			// barButtonItemDisplay
			// 
			this.barButtonItemDisplay.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.barButtonItemDisplay, "barButtonItemDisplay");
			this.barButtonItemDisplay.DropDownControl = this.popupMenuAction;
			this.barButtonItemDisplay.Id = 0;
			this.barButtonItemDisplay.ImageIndex = 8;
			this.barButtonItemDisplay.Name = "barButtonItemDisplay";
			this.barButtonItemDisplay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLaunch_ItemClick);
			// 
			// popupMenuAction
			// 
			this.popupMenuAction.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLaunch),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLaunchNewTab)});
			this.popupMenuAction.Manager = this.barManager;
			this.popupMenuAction.Name = "popupMenuAction";
			// 
			// barButtonItemLaunch
			// 
			resources.ApplyResources(this.barButtonItemLaunch, "barButtonItemLaunch");
			this.barButtonItemLaunch.Id = 6;
			this.barButtonItemLaunch.ImageIndex = 8;
			this.barButtonItemLaunch.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
			this.barButtonItemLaunch.Name = "barButtonItemLaunch";
			this.barButtonItemLaunch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLaunch_ItemClick);
			// 
			// barButtonItemLaunchNewTab
			// 
			resources.ApplyResources(this.barButtonItemLaunchNewTab, "barButtonItemLaunchNewTab");
			this.barButtonItemLaunchNewTab.Id = 7;
			this.barButtonItemLaunchNewTab.ImageIndex = 25;
			this.barButtonItemLaunchNewTab.MergeOrder = 1;
			this.barButtonItemLaunchNewTab.Name = "barButtonItemLaunchNewTab";
			this.barButtonItemLaunchNewTab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLaunchNewTab_ItemClick);
			// 
			// barButtonItemSchedule
			// 
			resources.ApplyResources(this.barButtonItemSchedule, "barButtonItemSchedule");
			this.barButtonItemSchedule.Id = 9;
			this.barButtonItemSchedule.ImageIndex = 23;
			this.barButtonItemSchedule.Name = "barButtonItemSchedule";
			this.barButtonItemSchedule.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItemSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSchedule_ItemClick);
			// 
			// barButtonItemSave
			// 
			this.barButtonItemSave.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
			this.barButtonItemSave.Id = 2;
			this.barButtonItemSave.ImageIndex = 0;
			this.barButtonItemSave.MergeOrder = 5;
			this.barButtonItemSave.Name = "barButtonItemSave";
			this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
			// 
			// barButtonItem1
			// 
			resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
			this.barButtonItem1.Enabled = false;
			this.barButtonItem1.Id = 10;
			this.barButtonItem1.ImageIndex = 24;
			this.barButtonItem1.MergeOrder = 7;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// barMainMenu
			// 
			this.barMainMenu.BarName = "Main menu";
			this.barMainMenu.DockCol = 0;
			this.barMainMenu.DockRow = 0;
			this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenu)});
			this.barMainMenu.OptionsBar.MultiLine = true;
			this.barMainMenu.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.barMainMenu, "bar2");
			// 
			// barSubItemMenu
			// 
			resources.ApplyResources(this.barSubItemMenu, "barSubItem1");
			this.barSubItemMenu.Id = 3;
			this.barSubItemMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLaunch),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLaunchNewTab),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonMenuItemSchedule, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMenuItemSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSaveGroup)});
			this.barSubItemMenu.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
			this.barSubItemMenu.Name = "barSubItem1";
			// 
			// barButtonMenuItemSchedule
			// 
			resources.ApplyResources(this.barButtonMenuItemSchedule, "barButtonMenuItemSchedule");
			this.barButtonMenuItemSchedule.Id = 13;
			this.barButtonMenuItemSchedule.ImageIndex = 23;
			this.barButtonMenuItemSchedule.MergeOrder = 2;
			this.barButtonMenuItemSchedule.Name = "barButtonMenuItemSchedule";
			this.barButtonMenuItemSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSchedule_ItemClick);
			// 
			// barButtonMenuItemSave
			// 
			resources.ApplyResources(this.barButtonMenuItemSave, "barButtonMenuItemSave");
			this.barButtonMenuItemSave.Id = 4;
			this.barButtonMenuItemSave.ImageIndex = 0;
			this.barButtonMenuItemSave.MergeOrder = 5;
			this.barButtonMenuItemSave.Name = "barButtonMenuItemSave";
			this.barButtonMenuItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
			// 
			// barButtonItemSaveGroup
			// 
			this.barButtonItemSaveGroup.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.barButtonItemSaveGroup, "barButtonItemSaveGroup");
			this.barButtonItemSaveGroup.DropDownControl = this.popupMenuSave;
			this.barButtonItemSaveGroup.Id = 14;
			this.barButtonItemSaveGroup.ImageIndex = 0;
			this.barButtonItemSaveGroup.MergeOrder = 6;
			this.barButtonItemSaveGroup.Name = "barButtonItemSaveGroup";
			this.barButtonItemSaveGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
			// 
			// popupMenuSave
			// 
			this.popupMenuSave.Manager = this.barManager;
			this.popupMenuSave.Name = "popupMenuSave";
			// 
			// barStatusBar
			// 
			this.barStatusBar.BarName = "Status bar";
			this.barStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.barStatusBar.DockCol = 0;
			this.barStatusBar.DockRow = 0;
			this.barStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.barStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemDocumentName),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemMode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemStats)});
			this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
			this.barStatusBar.OptionsBar.DrawDragBorder = false;
			this.barStatusBar.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.barStatusBar, "bar3");
			this.barStatusBar.Visible = false;
			// 
			// barStaticItemDocumentName
			// 
			resources.ApplyResources(this.barStaticItemDocumentName, "barStaticItemDocumentName");
			this.barStaticItemDocumentName.Id = 1;
			this.barStaticItemDocumentName.Name = "barStaticItemDocumentName";
			this.barStaticItemDocumentName.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemMode
			// 
			this.barStaticItemMode.Id = 15;
			this.barStaticItemMode.Name = "barStaticItemMode";
			this.barStaticItemMode.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemStats
			// 
			this.barStaticItemStats.Id = 16;
			this.barStaticItemStats.Name = "barStaticItemStats";
			this.barStaticItemStats.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barNavigationReport
			// 
			this.barNavigationReport.BarName = "NavigationReport";
			this.barNavigationReport.DockCol = 1;
			this.barNavigationReport.DockRow = 1;
			this.barNavigationReport.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barNavigationReport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHistory),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSoftware),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemFleche),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemReport)});
			this.barNavigationReport.OptionsBar.AllowQuickCustomization = false;
			this.barNavigationReport.OptionsBar.DisableCustomization = true;
			this.barNavigationReport.OptionsBar.DrawDragBorder = false;
			this.barNavigationReport.OptionsBar.Hidden = true;
			resources.ApplyResources(this.barNavigationReport, "barNavigationReport");
			this.barNavigationReport.Visible = false;
			// 
			// barButtonItemPrevious
			// 
			resources.ApplyResources(this.barButtonItemPrevious, "barButtonItemPrevious");
			this.barButtonItemPrevious.Glyph = global::ObtaTia.DocumentLibrary.Properties.Resources.previous_enabled;
			this.barButtonItemPrevious.GlyphDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.previous_disabled;
			this.barButtonItemPrevious.Id = 17;
			this.barButtonItemPrevious.Name = "barButtonItemPrevious";
			this.barButtonItemPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrevious_ItemClick);
			// 
			// barButtonItemNext
			// 
			resources.ApplyResources(this.barButtonItemNext, "barButtonItemNext");
			this.barButtonItemNext.DropDownControl = this.popupMenuNavigationReport;
			this.barButtonItemNext.Glyph = global::ObtaTia.DocumentLibrary.Properties.Resources.next_enabled;
			this.barButtonItemNext.GlyphDisabled = global::ObtaTia.DocumentLibrary.Properties.Resources.next_disabled;
			this.barButtonItemNext.Id = 18;
			this.barButtonItemNext.Name = "barButtonItemNext";
			this.barButtonItemNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNext_ItemClick);
			// 
			// popupMenuNavigationReport
			// 
			this.popupMenuNavigationReport.Manager = this.barManager;
			this.popupMenuNavigationReport.Name = "popupMenuNavigationReport";
			// 
			// barButtonItemHistory
			// 
			this.barButtonItemHistory.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItemHistory.DropDownControl = this.popupMenuNavigationReport;
			this.barButtonItemHistory.Id = 20;
			this.barButtonItemHistory.Name = "barButtonItemHistory";
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
			this.barStaticItem1.Id = 24;
			this.barStaticItem1.Name = "barStaticItem1";
			resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
			this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barStaticItem1.Width = 32;
			// 
			// barStaticItemSoftware
			// 
			this.barStaticItemSoftware.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			resources.ApplyResources(this.barStaticItemSoftware, "barStaticItemSoftware");
			this.barStaticItemSoftware.Id = 21;
			this.barStaticItemSoftware.Name = "barStaticItemSoftware";
			this.barStaticItemSoftware.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemFleche
			// 
			this.barStaticItemFleche.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			resources.ApplyResources(this.barStaticItemFleche, "barStaticItemFleche");
			this.barStaticItemFleche.Id = 22;
			this.barStaticItemFleche.Name = "barStaticItemFleche";
			this.barStaticItemFleche.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItemReport
			// 
			this.barStaticItemReport.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			resources.ApplyResources(this.barStaticItemReport, "barStaticItemReport");
			this.barStaticItemReport.Id = 23;
			this.barStaticItemReport.Name = "barStaticItemReport";
			this.barStaticItemReport.TextAlignment = System.Drawing.StringAlignment.Near;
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
			// images
			// 
			this.images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
			// 
			// barSubItemAction
			// 
			resources.ApplyResources(this.barSubItemAction, "barSubItemAction");
			this.barSubItemAction.Id = 5;
			this.barSubItemAction.MergeOrder = 1;
			this.barSubItemAction.Name = "barSubItemAction";
			// 
			// saveConfigDialog
			// 
			this.saveConfigDialog.DefaultExt = "xml";
			resources.ApplyResources(this.saveConfigDialog, "saveConfigDialog");
			// 
			// ConfigForm
			// 
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ConfigForm";
			this.SplitterPosition = 68;
			this.SplitterPositionBackup = 68;
			this.Load += new System.EventHandler(this.ConfigForm_Load);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.splitContainerControlDoc, 0);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
			this.splitContainerControlDoc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuSave)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuNavigationReport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion
	
    }
}
