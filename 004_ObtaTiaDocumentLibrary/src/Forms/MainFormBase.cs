/*
 * Builds and runs the main MDI shell window: a configuration tree docked on the left, a tabbed
 * document area whose first page is the configuration form, a contents (TOC) panel and an action
 * panel docked on the right, and menu and tool bars that merge with those of child forms. The
 * constructor hands the designer-created controls to static helpers and to Global. Load then
 * creates the configuration form, reads the per-user XML configuration, restores window bounds and
 * the docking layout from the registry, fills the tree from the application assembly and from
 * plugins, and reselects the last document. Choosing a tree node runs ChangeDocumentConfig, which
 * rebuilds the configuration page, but only once the static _IsInit flag has been set near the end
 * of Load. Closing writes position, expanded nodes and docking layout back, then saves the XML
 * file.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentControls;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary.Properties;
using ObtaTia.DocumentLibrary.Services;
using NativeLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace ObtaTia.DocumentLibrary.Forms
{
    /// <summary>
    /// Subclasses extend this form through virtual members: LoadIntegratedConfigurations,
    /// DockingLayoutKey, DisplayAbout, DisplayLicense, DisplayWizard, DisplayHelpFile and the three
    /// drag-and-drop handlers. The base versions of the hooks that have an empty body do nothing.
    /// </summary>
    public class MainFormBase : DevExpress.XtraEditors.XtraForm
    {
        #region private data
        private IContainer components;

        private DevExpress.XtraBars.Bar barOperation;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DockManager dockManager1;
        private BarAndDockingController barAndDockingController1;
        private XtraTabbedMdiManager documentManager1;
        private DockPanel dockPanelReportTree;
        private ControlContainer dockPanel1_Container;
        private DockPanel panelContainer1;
        private DockPanel dockPanelToc;
        private ControlContainer dockPanel2_Container;
        private TreeList treeListToc;
        private NavBarControl navBarControlActions;
        private DockPanel dockPanelActions;
        private ControlContainer controlContainer1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpen;
        private DevExpress.XtraBars.Bar barNavigation;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTabControl;
        private System.Windows.Forms.ToolStripMenuItem CloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeAllButThisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllReportsToolStripMenuItem;
        private BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonMenuItemOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private BarMdiChildrenListItem barMdiChildrenListItem1;
        private BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemContents;
        private DevExpress.Utils.ImageCollection images;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTocKey;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTocName;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpen2;
        private BarCheckItem barCheckItemActionPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemContextHelp;
        protected DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
        protected DevExpress.XtraBars.Bar bar2;
        protected BarManager barManager1;
        protected BarSubItem barSubItemTools;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLicense;
        protected BarSubItem barSubItemWindows;
        protected OpenFileDialog openConfigDialog;
        protected BarSubItem barSubItemWizard;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWizard;
        private ConfigurationTreeControl configurationTreeControl;
        private Bar barNavigationReport;
        /// <summary>
        /// The configuration form is created and shown first in Load, so it becomes tab page 0. The
        /// static ChangeDocumentConfig overload and the close-tab commands rely on that position.
        /// </summary>
        protected ObtaTia.DocumentLibrary.DocumentForms.ConfigForm _ConfigForm;
        /// <summary>
        /// This is the "MainForm" element under the user configuration node. It stays null until
        /// Load has run, which is why SavePosition and FormClosing test it before use.
        /// </summary>
        protected XmlSection _FormSection;
        /// <summary>
        /// Holds the per-user configuration in memory. It is loaded from _ConfigurationFile at
        /// start-up and written back to that file in FormClosed.
        /// </summary>
        protected XmlDocument LastConfig;
        protected string _ConfigurationFile;
        protected string _CommonConfigurationFile;
        private ReportForm selectedReport;
        /// <summary>
        /// Set at the end of FormClosing. From then on the page add and remove handlers return at
        /// once, so closing child forms no longer shows or hides the contents panel.
        /// </summary>
        private bool _ClosingReportsTree;
        /// <summary>
        /// Remembers whether the contents panel should reopen auto-hidden. It is persisted as
        /// "TocAutoHide" and read back in RestoreTocState, with true as the default.
        /// </summary>
        private bool _Autohide;
        /// <summary>
        /// Set when PageAdded reopens the contents panel and cleared when PageRemoved closes it.
        /// The visibility handler records the auto-hide choice only while this flag is true.
        /// </summary>
        private bool _AllowHide;
        /// <summary>
        /// Cleared by InvalidateConfig so that a docking layout found to be corrupt is not written
        /// back to the registry on close.
        /// </summary>
        private bool _AllowLayoutSave;
        /// <summary>
        /// True from the constructor until the end of Load. While it is set, the report tree panel
        /// may be hidden without being forced visible again.
        /// </summary>
        private bool _InPropertiesInit;
        /// <summary>
        /// Static, so it is shared by every instance. It becomes true during Load only after the
        /// tree has been filled and expanded, and ChangeDocumentConfig does nothing until then.
        /// </summary>
        private static bool _IsInit;
        /// <summary>
        /// Set while ShowActionPanel changes the panel itself, so that the panel's
        /// VisibilityChanged handler does not write back to the menu check item in the middle of
        /// that change.
        /// </summary>
        private bool _NoRefresh;
        #endregion

        #region constructors
        /// <summary>
        /// InitializeComponent has to run before the helpers receive the controls. The
        /// ConfigurationTree property also reads configurationTreeControl, which does not exist
        /// before that call.
        /// </summary>
        public MainFormBase()
        {
            LastConfig = new XmlDocument();
            _AllowLayoutSave = true;
            _InPropertiesInit = true;
            Splasher.Status = Resources.Initializing;
            InitializeComponent();
            ObtaTia.DocumentLibrary.DatabaseHelper.QueryDataSetBase.Manual = true;
            // The per-user file and the all-users common file are both named Default.xml. Only the
            // per-user file is loaded and saved by this form; the common file is passed on to the
            // tree control and to ChangeDocumentConfig.
            _ConfigurationFile = Global.ApplicationDataFolder + @"\Default.xml";
            _CommonConfigurationFile = Global.CommonApplicationDataFolder + @"\Default.xml";
            ActionPanelHelper.NavBarControl = navBarControlActions;
            ActionPanelHelper.ActionImageList = images;
            DocumentTreeHelper.ConfigurationTree = ConfigurationTree;
            // The tree's SelectImageList is cast with "as", so TreeImageList is null when that
            // list is not an ImageCollection. The contents tree then shares the same list.
            DocumentTreeHelper.TreeImageList = ConfigurationTree.SelectImageList as DevExpress.Utils.ImageCollection;
            treeListToc.SelectImageList = DocumentTreeHelper.TreeImageList;
            MdiHelper.MdiManager = documentManager1;
            BarManagerHelper.BarManager = barManager1;
            Global.MainForm = this;
            // When the registry value is missing or there is no user key, the Skin setter receives
            // null and ignores it. The skin set in the designer then stays in effect.
            Skin = Global.UserApplicationKey != null ? Global.UserApplicationKey.GetValue("Skin") as string : null;
        }
        #endregion

        #region protected virtual properties
        /// <summary>
        /// Names the registry subkey under the user application key that holds the docking layout.
        /// RestoreTocState, ClearIntegratedConfig and FormClosing all build their paths from it, so
        /// an override separates one layout from another.
        /// </summary>
        public virtual string DockingLayoutKey => @"DockingLayout";
        #endregion

        #region protected methods  
        /// <summary>
        /// Each stored value falls back to the current property, so a missing entry leaves that
        /// dimension unchanged. Saved bounds are applied only if width exceeds 200 and a 200x200
        /// square at either the top-left or the top-right corner lies wholly inside one screen's
        /// working area. Example on a single 1920x1040 working area, with left=-300, width=800 and
        /// top=100: the left square (-300..-100) fails, but the right square (300..500) fits, so
        /// the bounds are applied.
        /// </summary>
        protected void RestoreFormPosition()
        {
            var left = _FormSection.ReadInt("Left", Left);
            var width = _FormSection.ReadInt("Width", Width);
            var top = _FormSection.ReadInt("Top", Top);
            var height = _FormSection.ReadInt("Height", Height);
            if (width > 200)
            {
                if (IsOnScreen(new Rectangle(left, top, 200, 200)) || IsOnScreen(new Rectangle(left + width - 200, top, 200, 200)))
                {
                    Width = width;
                    Left = left;
                    Height = height;
                    Top = top;
                }
            }

            // Maximized state is applied after the bounds, so the stored bounds become the size
            // the window returns to from maximized.
            if (_FormSection.ReadBool("Maximized", false)) WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Rectangle.Contains demands full containment within a single screen. A rectangle that
        /// straddles two monitors therefore yields false even if every pixel of it is visible.
        /// </summary>
        public static bool IsOnScreen(Rectangle formRectangle)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.Contains(formRectangle))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The test uses the report tree panel's floating location and size, and is true only when
        /// that rectangle fits inside one screen's working area.
        /// </summary>
        public bool IsOnScreen(DockPanel dockPanel)
        {
            return IsOnScreen(new Rectangle(dockPanelReportTree.FloatLocation, dockPanelReportTree.FloatSize));
        }

        /// <summary>
        /// The order matters. Saving is disabled first, then the stored layout is deleted, then the
        /// splash screen is closed and pending messages are processed so it disappears before the
        /// modal error box appears.
        /// </summary>
        void InvalidateConfig()
        {
            _AllowLayoutSave = false;
            ClearIntegratedConfig();
            Splasher.Close();
            Application.DoEvents();
            XtraMessageBox.Show(Resources.LayoutCorrupted, Global.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void ClearIntegratedConfig()
        {
            // The subtree is deleted only when it opens, because DeleteSubKeyTree throws if the
            // key is missing.
            if (Global.UserApplicationKey.OpenSubKey(DockingLayoutKey) != null) Global.UserApplicationKey.DeleteSubKeyTree(DockingLayoutKey);
        }

        /// <summary>
        /// _Autohide defaults to true both when there is no form section and when the section has
        /// no "TocAutoHide" entry.
        /// </summary>
        protected void RestoreTocState()
        {
            _Autohide = _FormSection != null ? _FormSection.ReadBool("TocAutoHide", true) : true;
            if (Global.UserApplicationKey == null) return;
            // The "Item1" panel entry is treated as the sign of a usable saved layout. Without it,
            // whatever lies under the layout key is deleted and the designer layout is kept.
            if (Global.UserApplicationKey.OpenSubKey($"{DockingLayoutKey}\\DockManagerData\\Panels\\Item1") == null)
            {
                ClearIntegratedConfig();
                return;
            }

            // The captions are saved before the restore and put back afterwards, so the captions
            // from the current resources replace whatever the stored layout carries.
            var tocDockPanelText = dockPanelToc.Text;
            var reportTreeDockPanelText = dockPanelReportTree.Text;
            var actionsDockPanelText = dockPanelActions.Text;
            try
            {
                // This path must match the one used by SaveLayoutToRegistry in FormClosing, or the
                // layout saved there would never be read back.
                dockManager1.RestoreLayoutFromRegistry($@"HKEY_CURRENT_USER\Software\ObtaTia\{Global.ApplicationName}\{DockingLayoutKey}");
            }
            catch
            {
                // Any failure while restoring counts as a corrupt layout. InvalidateConfig deletes
                // the layout and blocks saving on close.
                InvalidateConfig();
                return;
            }
            dockPanelToc.Text = tocDockPanelText;
            dockPanelReportTree.Text = reportTreeDockPanelText;
            dockPanelActions.Text = actionsDockPanelText;
            dockPanelReportTree.Options.ShowCloseButton = false;
            // The contents panel always starts closed after a restore. PageAdded reopens it once a
            // report form is open.
            dockPanelToc.Close();
            // A report tree panel that has lost its DockManager after the restore is also handled
            // as a corrupt layout.
            if (dockPanelReportTree.DockManager == null)
            {
                InvalidateConfig();
            }
            // The tree must stay reachable. If it is hidden, or floating somewhere no screen fully
            // contains, it is made visible again and docked on the left.
            if (dockPanelReportTree.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden ||
                dockPanelReportTree.Dock == DockingStyle.Float && !IsOnScreen(dockPanelReportTree))
            {
                dockPanelReportTree.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                dockPanelReportTree.Dock = DockingStyle.Left;
            }
        }

        /// <summary>
        /// Every *.dll in the Plugins folder next to the executable is loaded first, followed by
        /// any paths listed in the machine key's "Plugins" value. Each load adds tree nodes under
        /// RootNode2 and may add container configurations to the shared list.
        /// </summary>
        public static void LoadPlugins(TreeListNode RootNode2, ref List<IContainerConfiguration> containers)
        {
            string pluginsFolder = Path.GetDirectoryName(Application.ExecutablePath) + @"\Plugins";
            if (Directory.Exists(pluginsFolder))
            {
                foreach (var file in Directory.GetFileSystemEntries(pluginsFolder, "*.dll"))
                {
                    DocumentTreeHelper.LoadDocumentConfigurations(file, RootNode2, ref containers);
                }
            }

            // load additional plugins
            try
            {
                // Only the registry part runs inside the try block. A missing key, a "Plugins"
                // value that is not a string array, or a failing plugin ends this part silently.
                // Errors from the folder scan above are not caught here.
                if (Global.MachineApplicationKey == null)
                    return;
                var plugins = (string[])Global.MachineApplicationKey.GetValue("Plugins");
                if (plugins == null)
                    return;
                foreach (var plugin in plugins)
                {
                    DocumentTreeHelper.LoadDocumentConfigurations(plugin, RootNode2, ref containers);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Without either icon the root node uses image index -1. When both exist,
        /// ApplicationRootIcon is preferred.
        /// </summary>
        public void FillConfigurationTree(System.Reflection.Assembly applicationAssembly,
            DevExpress.XtraTreeList.TreeList configurationTree)
        {
            int ApplicationImageIndex = -1;
            if ((Global.ApplicationIcon != null) || (Global.ApplicationRootIcon != null))
                ApplicationImageIndex = DocumentTreeHelper.AddTreeImage(Global.ApplicationRootIcon ?? Global.ApplicationIcon, applicationAssembly);
            // The root node carries the application name as both values, and that name is also the
            // default "SelectedDocument" key used in Load.
            var ApplicationRootNode = configurationTree.AppendNode(new object[] { Global.ApplicationName, Global.ApplicationName }, -1, ApplicationImageIndex, ApplicationImageIndex, -1);
            ApplicationRootNode.SetValue("Path", Global.ApplicationName);
            List<IContainerConfiguration> containers = new List<IContainerConfiguration>();
            // Integrated configurations are loaded before plugins, and both fill the same
            // containers list.
            this.LoadIntegratedConfigurations(ApplicationRootNode, ref containers);
            LoadPlugins(ApplicationRootNode, ref containers);

            // Only after every source has been loaded does each collected container append its
            // child nodes under its own tree node.
            foreach (var container in containers)
            {
                container.AppendChildNodes(container.TreeViewNode);
            }
        }

        protected void LoadDocumentConfigurations(System.Reflection.Assembly assembly, TreeListNode ApplicationRootNode, ref List<IContainerConfiguration> containers)
        {
            DocumentTreeHelper.LoadDocumentConfigurations(assembly, ApplicationRootNode, ref containers);
        }

        /// <summary>
        /// Hook for subclasses to add the configurations built into the application, for example by
        /// calling LoadDocumentConfigurations. The base version adds nothing.
        /// </summary>
        protected virtual void LoadIntegratedConfigurations(TreeListNode ApplicationRootNode, ref List<IContainerConfiguration> containers)
        {
        }

        /// <summary>
        /// GetType().Assembly is the assembly of the concrete subclass, not this library. Any
        /// exception is displayed and swallowed so that Load can go on.
        /// </summary>
        protected virtual void FillReportTree(DevExpress.XtraTreeList.TreeList configurationTree)
        {
            try
            {
                this.FillConfigurationTree(this.GetType().Assembly, configurationTree);
            }
            catch (Exception E)
            {
                Global.DisplayException(E);
            }
        }

        /// <summary>
        /// An unreadable file is replaced by an empty document without any message. After this
        /// method Global.UserConfigNode is never null, because a missing "Configuration" root is
        /// created.
        /// </summary>
        protected void InitDefaultConfigurationFile()
        {
            if (File.Exists(_ConfigurationFile))
            {
                try
                {
                    LastConfig.Load(_ConfigurationFile);
                }
                catch
                {
                    LastConfig = new XmlDocument();
                }
            }
            Global.UserConfigNode = LastConfig.SelectSingleNode("Configuration");
            if (Global.UserConfigNode == null)
            {
                Global.UserConfigNode = LastConfig.CreateElement("Configuration");
                LastConfig.AppendChild(Global.UserConfigNode);
            }
        }

        /// <summary>
        /// The icon is read by name from the manifest resources of the subclass's assembly.
        /// ApplicationIcon is assigned even when no icon was loaded, in which case the form's
        /// current icon is used.
        /// </summary>
        protected void InitApplicationIcon()
        {
            this.Text = Global.ApplicationName;
            if (Global.ApplicationIcon != null)
                this.Icon = new System.Drawing.Icon(this.GetType().Assembly.GetManifestResourceStream(Global.ApplicationIcon));
            ApplicationFormBase.ApplicationIcon = this.Icon;
        }

        private DevExpress.XtraTreeList.TreeList ConfigurationTree => configurationTreeControl.ConfigurationTree;

        /// <summary>
        /// Rebuilds the configuration page for the focused tree node, using this form's tree, tab
        /// manager, image list and common configuration file.
        /// </summary>
        public void ChangeDocumentConfig()
        {
            ChangeDocumentConfig(ConfigurationTree, documentManager1, DocumentTreeHelper.TreeImageList, _CommonConfigurationFile);
        }

        #endregion

        #region virtual control events
        /// <summary>
        /// The steps run in a fixed order. The configuration form comes first so it is page 0, the
        /// XML configuration comes before _FormSection, and the docking layout is restored before
        /// the tree is filled. Splasher.Status names each step so a failure message can report
        /// where it stopped.
        /// </summary>
        protected virtual void MainFormBase_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.DesignMode)
                    return;
                this.InitApplicationIcon();
                Splasher.Status = Resources.CreatingConfigurationTab;
                _ConfigForm = new ConfigForm();
                Application.DoEvents();
                _ConfigForm.MdiManager = documentManager1;
                _ConfigForm.MdiParent = this;
                _ConfigForm.Show();
                Global.ConfigForm = _ConfigForm;
                configurationTreeControl.ConfigForm = _ConfigForm;
                // The tree control forwards its drag events to the virtual handlers, which
                // subclasses override.
                configurationTreeControl.BeforeDragNodeTree += treeListConfig_BeforeDragNode;
                configurationTreeControl.DragDropTree += treeListConfig_DragDrop;
                configurationTreeControl.DragOverTree += treeListConfig_DragOver;
                configurationTreeControl.CommonConfigurationFile = _CommonConfigurationFile;
                Splasher.Status = Resources.LoadingDefaultConfiguration;
                InitDefaultConfigurationFile();
                _FormSection = new XmlSection(Global.UserConfigNode.GetCreateNode("MainForm"));
                _ConfigForm.SplitterPositionBackup = _FormSection.ReadInt("SplitterPositionBackup", _ConfigForm.SplitterPositionBackup);
                Splasher.Status = Resources.RestoringLayout;
                RestoreFormPosition();
                // This call must follow the creation of _FormSection, because it reads
                // "TocAutoHide" from that section.
                RestoreTocState();
                Splasher.Status = Resources.LoadingDocumentTree;
                FillReportTree(ConfigurationTree);
                // Expanded node keys are stored as one comma-separated list. FormClosing writes
                // that list back.
                foreach (var expandedNode in _FormSection.ReadStringList("ExpandedNodes", ','))
                {
                    DocumentTreeHelper.ExpandListNode(ConfigurationTree, expandedNode);
                }
                var ConfigKey = Global.UserConfigNode.ReadString("SelectedDocument", Global.ApplicationName);
                // Set only after filling and expanding, so the selection changes made during that
                // work do not rebuild the configuration page.
                _IsInit = true;
                Splasher.Status = Resources.RestoringLastConfiguration;
                if (string.IsNullOrEmpty(ConfigKey)) // select application root
                {
                    ConfigKey = Global.ApplicationName;
                }
                // When the saved key is already the focused node, the page is built directly.
                // Otherwise the node is looked up by key and selected.
                if (ConfigurationTree.FocusedNode != null && ConfigKey == ConfigurationTree.FocusedNode.GetValue("Key") as string)
                {
                    ChangeDocumentConfig();
                }
                else
                {
                    DocumentTreeHelper.SelectListNode(ConfigurationTree, ConfigKey);
                }
                contextMenuStripTabControl.Items[0].Image = DocumentTreeHelper.TreeImageList.Images[24];
                // The right-click handler is attached to the tab control of the selected page,
                // which exists here because the configuration form is already open.
                documentManager1.SelectedPage.TabControl.OwnerControl.MouseClick += OwnerControl_MouseClick;
                barCheckItemActionPanel.Checked = dockPanelActions.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            catch (Exception exc)
            {
                Splasher.Close();
                Application.DoEvents();
                XtraMessageBox.Show(exc.Message + "\n" + exc.Source + "\n" + exc.StackTrace + "\n" + Splasher.Status, Global.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This runs after success and after failure alike. Clearing _InPropertiesInit last
            // turns on the rule that keeps the report tree visible.
            this.Activate();
            Splasher.Close();
            _InPropertiesInit = false;
        }

        /// <summary>
        /// Only the right button opens the menu. A selected form with TabIndex 0 is handled as the
        /// configuration tab: it cannot be closed, "close all but this" needs more than one page,
        /// and "close all reports" is disabled. For any other tab, with two pages (the
        /// configuration page plus this one) both bulk items are disabled, because there is nothing
        /// else to close.
        /// </summary>
        private void OwnerControl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            if (documentManager1.SelectedPage.MdiChild.TabIndex == 0)
            {
                contextMenuStripTabControl.Items[0].Enabled = false;
                contextMenuStripTabControl.Items["closeAllButThisToolStripMenuItem"].Enabled = documentManager1.Pages.Count != 1;
                contextMenuStripTabControl.Items["closeAllReportsToolStripMenuItem"].Enabled = false;
            }
            else
            {
                EnableCloseMenuItems(documentManager1.Pages.Count != 2);
            }
            // The first item's caption includes the selected tab's title in quotes.
            contextMenuStripTabControl.Items[0].Text = $"{Resources.CloseDocument} \" {documentManager1.SelectedPage.Text} \"";
            contextMenuStripTabControl.Show(documentManager1.SelectedPage.TabControl.OwnerControl, e.Location);
        }

        /// <summary>
        /// The single-close item is always enabled here; the two bulk items follow the argument.
        /// </summary>
        private void EnableCloseMenuItems(bool enabled)
        {
            contextMenuStripTabControl.Items[0].Enabled = true;
            contextMenuStripTabControl.Items["closeAllButThisToolStripMenuItem"].Enabled = enabled;
            contextMenuStripTabControl.Items["closeAllReportsToolStripMenuItem"].Enabled = enabled;
        }

        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            documentManager1.SelectedPage.MdiChild.Close();
        }

        /// <summary>
        /// The loop runs backwards so that closing pages does not shift the indices still to be
        /// visited, and it stops before index 0, so the configuration page stays open.
        /// </summary>
        private void closeAllReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = documentManager1.Pages.Count - 1; i > 0; i--)
            {
                documentManager1.Pages[i].MdiChild.Close();
            }
        }

        /// <summary>
        /// This loop also skips page 0 and walks backwards. Pages whose form has the same TabIndex
        /// as the selected form are kept.
        /// </summary>
        private void closeAllButThisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = documentManager1.Pages.Count - 1; i > 0; i--)
            {
                if (documentManager1.SelectedPage.MdiChild.TabIndex != documentManager1.Pages[i].MdiChild.TabIndex)
                {
                    documentManager1.Pages[i].MdiChild.Close();
                }
            }
        }

        /// <summary>
        /// Page 0 is selected first so the configuration form is in front before it is rebuilt. It
        /// is used only if its child really is a ConfigForm, otherwise null is passed on. Errors
        /// are displayed, not rethrown.
        /// </summary>
        private static void ChangeDocumentConfig(DevExpress.XtraTreeList.TreeList configurationTree, DevExpress.XtraTabbedMdi.XtraTabbedMdiManager documentManager1, DevExpress.Utils.ImageCollection configTreeImages, string commonConfigurationFile)
        {
            try
            {
                ActionPanelHelper.Clear();
                ConfigForm configForm = null;
                var tabPage = documentManager1.Pages[0];
                if (tabPage == null) return;
                documentManager1.SelectedPage = tabPage;  // selects form first
                var childForm = tabPage.MdiChild;
                if (childForm != null)
                {
                    configForm = childForm as ObtaTia.DocumentLibrary.DocumentForms.ConfigForm;
                }
                ChangeDocumentConfig(configurationTree, configTreeImages, commonConfigurationFile, configForm);
            }
            catch (Exception E)
            {
                Global.DisplayException(E);
            }
        }

        /// <summary>
        /// The previous document is torn down first: sections are written into the user node, the
        /// control is released and the title and menus are cleared. Only then is the new one built.
        /// The focused node's key is saved as "SelectedDocument" even when there is no
        /// configuration form.
        /// </summary>
        public static void ChangeDocumentConfig(DevExpress.XtraTreeList.TreeList configurationTree, DevExpress.Utils.ImageCollection configTreeImages,
            string commonConfigurationFile, ConfigForm configForm)
        {
            if (!_IsInit) { return; }
            TreeListNode configNode = configurationTree.FocusedNode;
            if (configForm != null)
            {
                configForm.UnitSections(Global.UserConfigNode);
                configForm.UnInitControl(Global.UserConfigNode);
                configForm.DocumentConfig = null;
                configForm.DisplayTitle();
                configForm.ClearMenuItems();
                configForm.ControlStatistics = string.Empty;
                configForm.ControlViewMode = string.Empty;
            }
            if (configNode != null)
            {
                Global.UserConfigNode.WriteString("SelectedDocument", configNode.GetValue("Key") as string);
            }
            if (configForm == null)
            {
                return;
            }
            DocumentConfiguration documentConfiguration = null;
            configForm.ConfigurationNode = null;
            // Only nodes tagged with DocumentConfigInfo are documents. Any other node, such as the
            // application root, gets a NodeContainerControl built from the focused node and the
            // tree images.
            if (configNode != null && configNode.Tag is DocumentConfigInfo)
            {
                // A pending DocumentTreeHelper.NextDocumentConfiguration is used in place of a
                // fresh configuration. In that case a GenericConfiguration is not loaded from the
                // user node below.
                if (DocumentTreeHelper.NextDocumentConfiguration != null)
                {
                    documentConfiguration = DocumentTreeHelper.NextDocumentConfiguration;
                }
                else
                {
                    documentConfiguration = ((DocumentConfigInfo)configNode.Tag).GetDocumentConfiguration();
                }
                configForm.DocumentConfig = documentConfiguration;
                documentConfiguration.TreeViewNode = ((DocumentConfigInfo)configNode.Tag).TreeViewNode;
                // A container configuration is tied to the node that was clicked, while other
                // configurations take the node stored in their DocumentConfigInfo.
                if (documentConfiguration is IContainerConfiguration)
                {
                    ((IContainerConfiguration)documentConfiguration).TreeViewNode = configNode;
                }
                int pageCount = documentConfiguration.ConfigurationPagesList.Count;
                if ((documentConfiguration is GenericConfiguration) && (DocumentTreeHelper.NextDocumentConfiguration == null))
                {
                    documentConfiguration.Load(Global.UserConfigNode);
                }
                // A configuration without its own control falls back to a NodeItemControl.
                // DisplayControl is told when that fallback is in use.
                NodeControl Control = documentConfiguration.GetControl();
                if (Control == null)
                {
                    Control = new NodeItemControl();
                }

                if (Control != null)
                    Control.TreeviewNode = configNode;

                // When configuration pages exist, both split panels are shown; without pages only
                // Panel1, the control, is shown.
                if (pageCount > 0)
                {
                    configForm.PanelVisibility = (Control == null) ? SplitPanelVisibility.Panel2 : SplitPanelVisibility.Both;
                }
                else
                {
                    configForm.PanelVisibility = SplitPanelVisibility.Panel1;
                }

                configForm.TreeViewNode = configNode;
                configForm.DisplayControl(Control, Control is NodeItemControl);
                configForm.ConfigurationFile = documentConfiguration.ConfigurationFile;
                configForm.ConfigurationPath = documentConfiguration.ConfigurationPath;
                configForm.ConfigurationNode = documentConfiguration.ConfigurationNode;
            }
            else
            {
                configForm.PanelVisibility = SplitPanelVisibility.Panel1;
                var nodeContainerControl = new NodeContainerControl(configurationTree.FocusedNode, configTreeImages);
                configForm.DisplayControl(nodeContainerControl, false);
            }
            if (documentConfiguration != null)
            {
                // CommonConfig replaces the document's own file with the all-users common
                // configuration file. This happens before InitSections reads the sections.
                if (documentConfiguration.CommonConfig)
                {
                    configForm.ConfigurationFile = commonConfigurationFile;
                }
                configForm.InitSections(Global.UserConfigNode);
                configForm.DisplayTitle();
                configForm.AddMenuItems(documentConfiguration.GetMenuItems());
            }
            // Called for document and non-document nodes alike, once the page is complete.
            configForm.ReadyNotification();
        }

        private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        
        #region selector panel
        /// <summary>
        /// Records the user's auto-hide choice for the contents panel, but only while the panel is
        /// shown by PageAdded (_AllowHide true). Other states leave _Autohide unchanged.
        /// </summary>
        private void dockPanelSelector_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            if (!_AllowHide)
            {
                return;
            }
            if (dockPanelToc.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
            {
                _Autohide = true;
            }
            else if (dockPanelToc.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                _Autohide = false;
            }
        }

        /// <summary>
        /// Returns true as soon as any MDI child is a ReportForm, and false when none is open.
        /// </summary>
        bool isSelectedReportsTreeEmpty()
        {
            bool reportFormOpened = false;
            foreach (Form childForm in this.MdiChildren)
            {
                if (childForm is ReportForm)
                {
                    reportFormOpened = true;
                    break;
                }
            }
            return reportFormOpened;
        }

        /// <summary>
        /// When a report form is open and the contents panel is hidden, the panel is shown again in
        /// the remembered mode, auto-hidden or visible.
        /// </summary>
        private void documentManager1_PageAdded(object sender, MdiTabPageEventArgs e)
        {
            if (_ClosingReportsTree)
                return;

            if (isSelectedReportsTreeEmpty() && dockPanelToc.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
            {
                dockPanelToc.Show();
                dockPanelToc.Visibility = _Autohide ? DevExpress.XtraBars.Docking.DockVisibility.AutoHide : DevExpress.XtraBars.Docking.DockVisibility.Visible;
                _AllowHide = true;
            }
        }

        /// <summary>
        /// When no report form remains and the contents panel is shown, its current mode is
        /// remembered and the panel is closed.
        /// </summary>
        private void documentManager1_PageRemoved(object sender, MdiTabPageEventArgs e)
        {
            if (_ClosingReportsTree)
                return;
            if (!isSelectedReportsTreeEmpty() && dockPanelToc.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden)
            {
                _Autohide = (dockPanelToc.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide);
                dockPanelToc.Close();
                _AllowHide = false;
            }
        }

        void TreeListReport_EnabledChanged(ReportForm sender)
        {
            if (sender != null)
                sender.TreeList = null;
        }

        void TreeListReport_ValueChanged(ReportForm sender)
        {
            if (sender != null)
                sender.TreeList = treeListToc;
        }


        /// <summary>
        /// Only a real change acts. The old report is detached from the contents tree before the
        /// new one receives treeListToc, so at most one report drives that tree at a time.
        /// </summary>
        public ReportForm SelectedReport
        {
            get
            {
                return selectedReport;
            }
            set
            {
                if (selectedReport != value)
                {
                    TreeListReport_EnabledChanged(selectedReport);
                    selectedReport = value;
                    TreeListReport_ValueChanged(selectedReport);
                }
            }
        }

        public DocumentForm SelectedForm
        {
            get
            {
                if (documentManager1.SelectedPage == null)
                    return null;
                return documentManager1.SelectedPage.MdiChild as DocumentForm;
            }
        }

        /// <summary>
        /// The action panel is cleared, and the newly selected form refills it through
        /// PrepareActionItems. If the action panel then has groups and is visible it is brought to
        /// the front and wins. Otherwise a selected report brings the visible contents panel
        /// forward.
        /// </summary>
        private void documentManager1_SelectedPageChanged(object sender, EventArgs e)
        {
            ActionPanelHelper.Clear();
            SelectedReport = GetSelectedReport();
            var selectedForm = GetSelectedForm();
            selectedForm?.PrepareActionItems();
            if (navBarControlActions.Groups.Count > 0 && dockPanelActions.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                dockPanelActions.Show();
                return;
            }
            if (SelectedReport != null && dockPanelToc.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                dockPanelToc.Show();
            }
        }

        private DocumentForm GetSelectedForm()
        {
            var page = documentManager1.SelectedPage;
            if (page == null) return null;
            var f = page.MdiChild;
            if (f == null) return null;
            return f as DocumentForm;
        }

        private ReportForm GetSelectedReport()
        {
            return GetSelectedForm() as ReportForm;
        }

        #endregion

        /// <summary>
        /// When true, merging and unmerging also handle a child's "NavigationReport" bar.
        /// </summary>
        public bool ActiveNavigation { get; set; }

        /// <summary>
        /// Child bars are found by bar name: "Tools", "Status bar", "Navigation" and
        /// "NavigationReport". The navigation bar is shown only when the merge leaves it with
        /// links.
        /// </summary>
        private void Manager_MergeNavigationRibbon(object sender, BarManagerMergeEventArgs e)
        {
            barMenu.Merge(e.ChildManager.Bars["Tools"]);
            barOperation.Merge(e.ChildManager.Bars["Status bar"]);
            if (e.ChildManager.Bars["Navigation"] != null)
                barNavigation.Merge(e.ChildManager.Bars["Navigation"]);

            barNavigation.Visible = barNavigation.ItemLinks.Count > 0;

            if (ActiveNavigation)
            {
                if (e.ChildManager.Bars["NavigationReport"] != null)
                {
                    barNavigationReport.Merge(e.ChildManager.Bars["NavigationReport"]);
                    barNavigationReport.Visible = true;
                }
                else
                {
                    barNavigationReport.Visible = false;
                }
                // The report navigation bar takes column 0 of its row and the tool bar is moved to
                // column 1 behind it.
                barNavigationReport.DockCol = 0;
                barNavigationReport.Offset = 0;
                barMenu.DockCol = 1;
                barMenu.Offset = Width;
            }
        }

        /// <summary>
        /// After unmerging, the navigation bar's visibility again follows its own link count. With
        /// ActiveNavigation the report navigation bar is left visible.
        /// </summary>
        private void Manager_UnMergeNavigationRibbon(object sender,
            BarManagerMergeEventArgs e)
        {
            this.barMenu.UnMerge();
            this.barOperation.UnMerge();
            this.barNavigation.UnMerge();
            this.barNavigation.Visible = (this.barNavigation.ItemLinks.Count > 0);

            if (ActiveNavigation)
            {
                barNavigationReport.UnMerge();
                barNavigationReport.Visible = true;
            }
        }

        /// <summary>
        /// The bounds come from SystemRoutines.GetNormalFormPlacement rather than the current
        /// Bounds, and nothing is written when it returns an empty rectangle. Maximized is stored
        /// separately and applied after the bounds by RestoreFormPosition.
        /// </summary>
        protected void SavePosition()
        {
            if (_FormSection == null)
                return;
            _FormSection.WriteBool("Maximized", WindowState == FormWindowState.Maximized);
            var rect = SystemRoutines.GetNormalFormPlacement(this);
            if (!rect.IsEmpty)
            {
                _FormSection.WriteInt("Width", rect.Width);
                _FormSection.WriteInt("Height", rect.Height);
                _FormSection.WriteInt("Left", rect.Left);
                _FormSection.WriteInt("Top", rect.Top);
            }
        }

        /// <summary>
        /// Everything here goes into the in-memory XML, which FormClosed writes to disk. The
        /// docking layout goes to the same registry path RestoreTocState reads from, unless
        /// InvalidateConfig has blocked it.
        /// </summary>
        protected virtual void MainFormBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_FormSection != null)
            {
                SavePosition();
                _FormSection.WriteBool("TocAutoHide", _Autohide);
                var exNodes = DocumentTreeHelper.GetExpandedListNodesTab(ConfigurationTree);
                _FormSection.WriteStringList("ExpandedNodes", exNodes);
                _FormSection.WriteInt("SplitterPositionBackup", _ConfigForm.SplitterPositionBackup);
            }

            if (_AllowLayoutSave)
            {
                dockManager1.SaveLayoutToRegistry($@"HKEY_CURRENT_USER\Software\ObtaTia\{Global.ApplicationName}\{DockingLayoutKey}");
            }
            // Set last, so the page removals that follow while child forms close do not toggle the
            // contents panel.
            _ClosingReportsTree = true;
        }

        /// <summary>
        /// Each step has its own error handling, so a failure in one control or child form does not
        /// stop the others or the final file save.
        /// </summary>
        protected virtual void MainFormBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                try
                {
                    if (Global.ConfigForm.CurrentControl != null)
                        Global.ConfigForm.CurrentControl.SaveConfig(Global.UserConfigNode);
                }
                catch (Exception E)
                {
                    Global.DisplayException(E);
                }

                // Every document form writes its sections into the user node before LastConfig is
                // saved, so their state reaches the file.
                foreach (Form child in this.MdiChildren)
                {
                    try
                    {
                        var documentForm = child as DocumentForm;
                        if (documentForm != null)
                            documentForm.UnitSections(Global.UserConfigNode);
                    }
                    catch (Exception E)
                    {
                        Global.DisplayException(E);
                    }
                }
                // The file is written only after all sections have been collected. The helper
                // shutdowns follow it.
                LastConfig.Save(_ConfigurationFile);
                ComputerBrowser.Uninit();
                WakeUpHelper.Uninit();
            }
            catch (Exception E)
            {
                Global.DisplayException(E);
            }
        }

        /// <summary>
        /// The saved document is selected in the tree first; then the whole loaded document is
        /// handed to the configuration form's LoadSections.
        /// </summary>
        protected virtual void LoadFromFile(string fileName)
        {
            var configDocument = new XmlDocument();
            configDocument.Load(fileName);
            // A file without a "Configuration" root makes SelectSingleNode return null here, and
            // such a file is ignored.
            var configNode = configDocument.SelectSingleNode("Configuration");
            if (configNode == null)
                return;
            var ConfigKey = configNode.ReadString("SelectedDocument", null);
            DocumentTreeHelper.SelectListNode(ConfigurationTree, ConfigKey);
            _ConfigForm.LoadSections(configDocument, true);
        }

        /// <summary>
        /// Both "Open" items, on the menu and on the tool bar, share this handler. Cancelling the
        /// dialog does nothing.
        /// </summary>
        private void barButtonItemOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (openConfigDialog.ShowDialog() == DialogResult.OK)
            {
                LoadFromFile(openConfigDialog.FileName);
            }
        }
        #endregion

        #region POPUP menu
        /// <summary>
        /// Only nodes tagged with DocumentConfigInfo get a menu, and no popup appears when the
        /// configuration returns no action items. Each item becomes a new BarButtonItem on the
        /// given bar manager, wired to the item's routine. The menu caption is the node's "Name"
        /// value.
        /// </summary>
        public static void DisplayContextMenu(TreeListNode node, System.Drawing.Point position, DevExpress.XtraBars.PopupMenu popupMenuConfigTree1, DevExpress.XtraBars.BarManager barManager1)
        {
            if (node != null)
            {
                DocumentConfigInfo configInfo = node.Tag as DocumentConfigInfo;
                if (configInfo != null)
                {
                    var docConfig = configInfo.GetDocumentConfiguration();
                    docConfig.TreeViewNode = configInfo.TreeViewNode;
                    if (docConfig is IContainerConfiguration)
                    {
                        ((IContainerConfiguration)docConfig).TreeViewNode = node;
                    }
                    if (docConfig != null)
                    {
                        var items = docConfig.GetActionMenuItems();
                        if ((items == null) || (items.Count == 0))
                        {
                            return;
                        }
                        popupMenuConfigTree1.ClearLinks();
                        popupMenuConfigTree1.MenuCaption = node.GetValue("Name") as string;
                        foreach (ActionMenuItem item in items)
                        {
                            BarItem barItem = new BarButtonItem(barManager1, item.DisplayName, item.IconId);
                            barItem.ItemClick += item.MenuItemActionRoutine;
                            popupMenuConfigTree1.AddItem(barItem);
                        }
                        popupMenuConfigTree1.ShowPopup(position);
                    }
                }
            }

        }
        #endregion

        #region action panel
        /// <summary>
        /// Once initialisation is over, the report tree panel cannot stay hidden: any change to
        /// Hidden is reverted at once.
        /// </summary>
        private void dockPanelReportTree_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            if (_InPropertiesInit) return;
            if (dockPanelReportTree.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
            {
                dockPanelReportTree.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }

        /// <summary>
        /// _NoRefresh is held for the whole change so dockPanelActions_VisibilityChanged does not
        /// update the check item while the panel is being changed here. Errors are displayed and
        /// the flag is still reset.
        /// </summary>
        protected void ShowActionPanel(bool showPanel)
        {
            _NoRefresh = true;
            try
            {
                if (showPanel)
                {
                    dockPanelActions.Show();
                }
                else
                {
                    dockPanelActions.Hide();
                }
            }
            catch (Exception E)
            {
                Global.DisplayException(E);
            }
            _NoRefresh = false;
        }

        /// <summary>
        /// Menu-to-panel direction of the sync: the check state decides whether the panel is shown.
        /// </summary>
        private void barCheckItemActionPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var itemChecked = barCheckItemActionPanel.Checked;
            ShowActionPanel(itemChecked);
        }

        /// <summary>
        /// Panel-to-menu direction of the sync: any visibility other than Hidden, including
        /// auto-hide, counts as checked.
        /// </summary>
        private void dockPanelActions_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            if (_NoRefresh)
                return;
            barCheckItemActionPanel.Checked = dockPanelActions.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Opens the help file with an empty topic, which subclasses can replace.
        /// </summary>
        protected virtual void DisplayHelpFile()
        {
            Global.DisplayHelpFile(string.Empty);
        }
        private void barButtonItemContents_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DisplayHelpFile();
        }

        protected virtual void DisplayAbout()
        {
        }

        private void barButtonItemAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DisplayAbout();
        }

        protected virtual void DisplayLicense()
        {
        }

        private void barButtonItemLicense_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DisplayLicense();
        }


        /// <summary>
        /// The wizard menu is hidden in the designer. A non-empty caption shows it together with
        /// its single button; an empty or null caption leaves it as it is.
        /// </summary>
        protected void ActiveMenuWizard(string buttonText)
        {
            if (!string.IsNullOrEmpty(buttonText))
            {
                barSubItemWizard.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonItemWizard.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonItemWizard.Caption = buttonText;
            }
        }
        protected virtual void DisplayWizard()
        {
        }

        private void barButtonItemWizard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DisplayWizard();
        }

        #endregion

        #region docments drag and drop

        protected virtual void treeListConfig_BeforeDragNode(object sender, DevExpress.XtraTreeList.BeforeDragNodeEventArgs e)
        {
        }

        protected virtual void treeListConfig_DragOver(object sender, DragEventArgs e)
        {
        }

        protected virtual void treeListConfig_DragDrop(object sender, DragEventArgs e)
        {
        }
        /// <summary>
        /// Drag data is expected to carry a TreeListNode. The result is null for any other payload.
        /// </summary>
        protected static TreeListNode GetDragNode(IDataObject data)
        {
            return data.GetData(typeof(TreeListNode)) as TreeListNode;
        }
        /// <summary>
        /// Returns null when the payload is not a node or the node's tag is not a
        /// DocumentConfigInfo.
        /// </summary>
        protected static DocumentConfigInfo GetDragDocumentConfigInfo(IDataObject data)
        {
            TreeListNode dragNode = data.GetData(typeof(TreeListNode)) as TreeListNode;
            if (dragNode != null)
                return dragNode.Tag as DocumentConfigInfo;
            return null;
        }
        #endregion

        /// <summary>
        /// Bound to F1. Only a selected page holding a DocumentForm shows context help; otherwise
        /// nothing happens.
        /// </summary>
        private void barButtonItemContextHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var page = documentManager1.SelectedPage;
            if (page == null)
                return;
            var f = page.MdiChild as DocumentForm;
            if (f != null)
            {
                f.ShowContextHelp();
            }
        }

        /// <summary>
        /// The setter ignores null or empty names and the current name, so only a real change of
        /// skin is applied.
        /// </summary>
        public string Skin
        {
            get
            {
                return defaultLookAndFeel1.LookAndFeel.SkinName;
            }
            set
            {
                if (defaultLookAndFeel1.LookAndFeel.SkinName == value || string.IsNullOrEmpty(value))
                    return;
                defaultLookAndFeel1.LookAndFeel.SkinName = value;
            }
        }

        /// <summary>
        /// Hidden lasts only while _InPropertiesInit is true; after Load,
        /// dockPanelReportTree_VisibilityChanged makes the panel visible again. The contents panel
        /// is closed as well.
        /// </summary>
        protected void HideTree()
        {
            dockPanelReportTree.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            dockPanelToc.Close();
        }

        /// <summary>
        /// The contents panel is set Hidden and then closed.
        /// </summary>
        protected void HideToc()
        {
            dockPanelToc.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            dockPanelToc.Close();
        }

        /// <summary>
        /// The container owns the designer components and is disposed with them before the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormBase));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.barButtonItemOpen2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemContextHelp = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonMenuItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTools = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemLicense = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemWindows = new DevExpress.XtraBars.BarSubItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barCheckItemActionPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemContents = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemWizard = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemWizard = new DevExpress.XtraBars.BarButtonItem();
            this.barOperation = new DevExpress.XtraBars.Bar();
            this.barNavigation = new DevExpress.XtraBars.Bar();
            this.barNavigationReport = new DevExpress.XtraBars.Bar();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelActions = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControlActions = new DevExpress.XtraNavBar.NavBarControl();
            this.images = new DevExpress.Utils.ImageCollection();
            this.dockPanelToc = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeListToc = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnTocKey = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnTocName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dockPanelReportTree = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.configurationTreeControl = new ObtaTia.DocumentLibrary.Controls.ConfigurationTreeControl();
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.documentManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager();
            this.contextMenuStripTabControl = new System.Windows.Forms.ContextMenuStrip();
            this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeAllButThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.openConfigDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanelActions.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
            this.dockPanelToc.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListToc)).BeginInit();
            this.dockPanelReportTree.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            this.contextMenuStripTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMenu,
            this.bar2,
            this.barOperation,
            this.barNavigation,
            this.barNavigationReport});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.images;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemOpen,
            this.barSubItem1,
            this.barSubItem2,
            this.barSubItemWindows,
            this.barMdiChildrenListItem1,
            this.barButtonItemContents,
            this.barButtonItemAbout,
            this.barButtonMenuItemOpen,
            this.barButtonItemExit,
            this.barButtonItemOpen2,
            this.barButtonItem1,
            this.barCheckItemActionPanel,
            this.barSubItemTools,
            this.barButtonItemLicense,
            this.barButtonItemContextHelp,
            this.barSubItemWizard,
            this.barButtonItemWizard});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 22;
            this.barManager1.StatusBar = this.barOperation;
            this.barManager1.Merge += new DevExpress.XtraBars.BarManagerMergeEventHandler(this.Manager_MergeNavigationRibbon);
            this.barManager1.UnMerge += new DevExpress.XtraBars.BarManagerMergeEventHandler(this.Manager_UnMergeNavigationRibbon);
            // 
            // barMenu
            // 
            this.barMenu.BarName = "Tools";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 1;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpen2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemContextHelp, true)});
            this.barMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMenu.OptionsBar.DisableClose = true;
            this.barMenu.OptionsBar.DisableCustomization = true;
            resources.ApplyResources(this.barMenu, "bar1");
            // 
            // barButtonItemOpen2
            // 
            resources.ApplyResources(this.barButtonItemOpen2, "barButtonItemOpen2");
            this.barButtonItemOpen2.Id = 13;
            this.barButtonItemOpen2.ImageIndex = 9;
            this.barButtonItemOpen2.MergeOrder = 4;
            this.barButtonItemOpen2.Name = "barButtonItemOpen2";
            this.barButtonItemOpen2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
            // 
            // barButtonItemContextHelp
            // 
            resources.ApplyResources(this.barButtonItemContextHelp, "barButtonItemContextHelp");
            this.barButtonItemContextHelp.Id = 19;
            this.barButtonItemContextHelp.ImageIndex = 23;
            this.barButtonItemContextHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F1));
            this.barButtonItemContextHelp.MergeOrder = 20;
            this.barButtonItemContextHelp.Name = "barButtonItemContextHelp";
            this.barButtonItemContextHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemContextHelp_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTools),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemWindows),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barSubItem2, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barSubItemWizard, false)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMenuItemOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExit)});
            this.barSubItem1.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonMenuItemOpen
            // 
            resources.ApplyResources(this.barButtonMenuItemOpen, "barButtonMenuItemOpen");
            this.barButtonMenuItemOpen.Id = 10;
            this.barButtonMenuItemOpen.ImageIndex = 9;
            this.barButtonMenuItemOpen.MergeOrder = 7;
            this.barButtonMenuItemOpen.Name = "barButtonMenuItemOpen";
            this.barButtonMenuItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
            // 
            // barButtonItemExit
            // 
            resources.ApplyResources(this.barButtonItemExit, "barButtonItemExit");
            this.barButtonItemExit.Id = 11;
            this.barButtonItemExit.MergeOrder = 20;
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // 
            // barSubItemTools
            // 
            resources.ApplyResources(this.barSubItemTools, "barSubItemTools");
            this.barSubItemTools.Id = 17;
            this.barSubItemTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLicense)});
            this.barSubItemTools.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.barSubItemTools.Name = "barSubItemTools";
            this.barSubItemTools.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemLicense
            // 
            resources.ApplyResources(this.barButtonItemLicense, "barButtonItemLicense");
            this.barButtonItemLicense.Id = 18;
            this.barButtonItemLicense.Name = "barButtonItemLicense";
            this.barButtonItemLicense.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLicense_ItemClick);
            // 
            // barSubItemWindows
            // 
            resources.ApplyResources(this.barSubItemWindows, "barSubItemWindows");
            this.barSubItemWindows.Id = 4;
            this.barSubItemWindows.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barMdiChildrenListItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActionPanel, true)});
            this.barSubItemWindows.MergeOrder = 10;
            this.barSubItemWindows.Name = "barSubItemWindows";
            // 
            // barMdiChildrenListItem1
            // 
            resources.ApplyResources(this.barMdiChildrenListItem1, "barMdiChildrenListItem1");
            this.barMdiChildrenListItem1.Id = 7;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // barCheckItemActionPanel
            // 
            resources.ApplyResources(this.barCheckItemActionPanel, "barCheckItemActionPanel");
            this.barCheckItemActionPanel.Id = 16;
            this.barCheckItemActionPanel.Name = "barCheckItemActionPanel";
            this.barCheckItemActionPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemActionPanel_CheckedChanged);
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 3;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemContents),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbout)});
            this.barSubItem2.MergeOrder = 12;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItemContents
            // 
            resources.ApplyResources(this.barButtonItemContents, "barButtonItemContents");
            this.barButtonItemContents.Id = 8;
            this.barButtonItemContents.ImageIndex = 23;
            this.barButtonItemContents.Name = "barButtonItemContents";
            this.barButtonItemContents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemContents_ItemClick);
            // 
            // barButtonItemAbout
            // 
            resources.ApplyResources(this.barButtonItemAbout, "barButtonItemAbout");
            this.barButtonItemAbout.Id = 9;
            this.barButtonItemAbout.Name = "barButtonItemAbout";
            this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
            // 
            // barSubItemWizard
            // 
            resources.ApplyResources(this.barSubItemWizard, "barSubItemWizard");
            this.barSubItemWizard.Id = 20;
            this.barSubItemWizard.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWizard)});
            this.barSubItemWizard.Name = "barSubItemWizard";
            this.barSubItemWizard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemWizard
            // 
            resources.ApplyResources(this.barButtonItemWizard, "barButtonItemWizard");
            this.barButtonItemWizard.Id = 21;
            this.barButtonItemWizard.Name = "barButtonItemWizard";
            this.barButtonItemWizard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWizard_ItemClick);
            // 
            // barOperation
            // 
            this.barOperation.BarName = "Status bar";
            this.barOperation.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barOperation.DockCol = 0;
            this.barOperation.DockRow = 0;
            this.barOperation.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barOperation.OptionsBar.AllowQuickCustomization = false;
            this.barOperation.OptionsBar.DisableClose = true;
            this.barOperation.OptionsBar.DisableCustomization = true;
            this.barOperation.OptionsBar.DrawDragBorder = false;
            this.barOperation.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barOperation, "bar3");
            // 
            // barNavigation
            // 
            this.barNavigation.BarName = "Custom 5";
            this.barNavigation.DockCol = 1;
            this.barNavigation.DockRow = 1;
            this.barNavigation.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barNavigation.Offset = 121;
            this.barNavigation.OptionsBar.AllowQuickCustomization = false;
            this.barNavigation.OptionsBar.DisableClose = true;
            this.barNavigation.OptionsBar.DisableCustomization = true;
            resources.ApplyResources(this.barNavigation, "barNavigation");
            // 
            // barNavigationReport
            // 
            this.barNavigationReport.BarName = "NavigationReport";
            this.barNavigationReport.DockCol = 2;
            this.barNavigationReport.DockRow = 1;
            this.barNavigationReport.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barNavigationReport.Offset = 203;
            this.barNavigationReport.OptionsBar.AllowQuickCustomization = false;
            this.barNavigationReport.OptionsBar.DisableClose = true;
            this.barNavigationReport.OptionsBar.DisableCustomization = true;
            resources.ApplyResources(this.barNavigationReport, "barNavigationReport");
            this.barNavigationReport.Visible = false;
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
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
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1,
            this.dockPanelReportTree});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanelActions;
            this.panelContainer1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelContainer1.Appearance.BackColor")));
            this.panelContainer1.Appearance.Options.UseBackColor = true;
            this.panelContainer1.Controls.Add(this.dockPanelToc);
            this.panelContainer1.Controls.Add(this.dockPanelActions);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("fcb24e76-46d8-4266-9cf0-a250543d573d");
            resources.ApplyResources(this.panelContainer1, "panelContainer1");
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(200, 200);
            this.panelContainer1.Tabbed = true;
            // 
            // dockPanelActions
            // 
            this.dockPanelActions.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dockPanelActions.Appearance.BackColor")));
            this.dockPanelActions.Appearance.Options.UseBackColor = true;
            this.dockPanelActions.Controls.Add(this.controlContainer1);
            this.dockPanelActions.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelActions.FloatVertical = true;
            this.dockPanelActions.ID = new System.Guid("43f286f6-da55-44d1-9265-2485054ac5d4");
            resources.ApplyResources(this.dockPanelActions, "dockPanelActions");
            this.dockPanelActions.Name = "dockPanelActions";
            this.dockPanelActions.OriginalSize = new System.Drawing.Size(192, 436);
            this.dockPanelActions.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockPanelActions_VisibilityChanged);
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.navBarControlActions);
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Name = "controlContainer1";
            // 
            // navBarControlActions
            // 
            this.navBarControlActions.ActiveGroup = null;
            this.navBarControlActions.ContentButtonHint = null;
            resources.ApplyResources(this.navBarControlActions, "navBarControlActions");
            this.navBarControlActions.Name = "navBarControlActions";
            this.navBarControlActions.OptionsNavPane.ExpandedWidth = (int)resources.GetObject("resource.ExpandedWidth");
            this.navBarControlActions.SmallImages = this.images;
            // 
            // images
            // 
            this.images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
            // 
            // dockPanelToc
            // 
            this.dockPanelToc.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dockPanelToc.Appearance.BackColor")));
            this.dockPanelToc.Appearance.Options.UseBackColor = true;
            this.dockPanelToc.Controls.Add(this.dockPanel2_Container);
            this.dockPanelToc.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelToc.ID = new System.Guid("a2f5540e-968e-4a93-b64b-b839aa588898");
            resources.ApplyResources(this.dockPanelToc, "dockPanelToc");
            this.dockPanelToc.Name = "dockPanelToc";
            this.dockPanelToc.OriginalSize = new System.Drawing.Size(192, 436);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.treeListToc);
            resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // treeListToc
            // 
            this.treeListToc.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnTocKey,
            this.treeListColumnTocName});
            resources.ApplyResources(this.treeListToc, "treeListToc");
            this.treeListToc.Name = "treeListToc";
            this.treeListToc.OptionsBehavior.Editable = false;
            this.treeListToc.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListToc.OptionsSelection.InvertSelection = true;
            this.treeListToc.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListToc.OptionsView.ShowColumns = false;
            this.treeListToc.OptionsView.ShowHorzLines = false;
            this.treeListToc.OptionsView.ShowIndicator = false;
            this.treeListToc.OptionsView.ShowVertLines = false;
            // 
            // treeListColumnTocKey
            // 
            resources.ApplyResources(this.treeListColumnTocKey, "treeListColumnTocKey");
            this.treeListColumnTocKey.FieldName = "Key";
            this.treeListColumnTocKey.Name = "treeListColumnTocKey";
            // 
            // treeListColumnTocName
            // 
            resources.ApplyResources(this.treeListColumnTocName, "treeListColumnTocName");
            this.treeListColumnTocName.FieldName = "Name";
            this.treeListColumnTocName.Name = "treeListColumnTocName";
            // 
            // dockPanelReportTree
            // 
            this.dockPanelReportTree.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dockPanelReportTree.Appearance.BackColor")));
            this.dockPanelReportTree.Appearance.Options.UseBackColor = true;
            this.dockPanelReportTree.Controls.Add(this.dockPanel1_Container);
            this.dockPanelReportTree.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelReportTree.ID = new System.Guid("9dc5a32f-9568-4aa0-9f9f-e1acf1a2be50");
            resources.ApplyResources(this.dockPanelReportTree, "dockPanelReportTree");
            this.dockPanelReportTree.Name = "dockPanelReportTree";
            this.dockPanelReportTree.Options.ShowCloseButton = false;
            this.dockPanelReportTree.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelReportTree.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockPanelReportTree_VisibilityChanged);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.configurationTreeControl);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // configurationTreeControl
            // 
            this.configurationTreeControl.BeforeDragNodeTree = null;
            this.configurationTreeControl.CommonConfigurationFile = null;
            this.configurationTreeControl.ConfigForm = null;
            resources.ApplyResources(this.configurationTreeControl, "configurationTreeControl");
            this.configurationTreeControl.DragDropTree = null;
            this.configurationTreeControl.DragOverTree = null;
            this.configurationTreeControl.Name = "configurationTreeControl";
            // 
            // barButtonItemOpen
            // 
            resources.ApplyResources(this.barButtonItemOpen, "barButtonItemOpen");
            this.barButtonItemOpen.Id = 0;
            this.barButtonItemOpen.ImageIndex = 9;
            this.barButtonItemOpen.MergeOrder = 4;
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 14;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // documentManager1
            // 
            this.documentManager1.AllowDragDrop = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.documentManager1.Controller = this.barAndDockingController1;
            this.documentManager1.MdiParent = this;
            this.documentManager1.SelectedPageChanged += new System.EventHandler(this.documentManager1_SelectedPageChanged);
            this.documentManager1.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.documentManager1_PageAdded);
            this.documentManager1.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.documentManager1_PageRemoved);
            // 
            // contextMenuStripTabControl
            // 
            this.contextMenuStripTabControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CloseToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeAllButThisToolStripMenuItem,
            this.closeAllReportsToolStripMenuItem});
            this.contextMenuStripTabControl.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStripTabControl, "contextMenuStripTabControl");
            // 
            // CloseToolStripMenuItem
            // 
            this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
            resources.ApplyResources(this.CloseToolStripMenuItem, "CloseToolStripMenuItem");
            this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // closeAllButThisToolStripMenuItem
            // 
            this.closeAllButThisToolStripMenuItem.Name = "closeAllButThisToolStripMenuItem";
            resources.ApplyResources(this.closeAllButThisToolStripMenuItem, "closeAllButThisToolStripMenuItem");
            this.closeAllButThisToolStripMenuItem.Click += new System.EventHandler(this.closeAllButThisToolStripMenuItem_Click);
            // 
            // closeAllReportsToolStripMenuItem
            // 
            this.closeAllReportsToolStripMenuItem.Name = "closeAllReportsToolStripMenuItem";
            resources.ApplyResources(this.closeAllReportsToolStripMenuItem, "closeAllReportsToolStripMenuItem");
            this.closeAllReportsToolStripMenuItem.Click += new System.EventHandler(this.closeAllReportsToolStripMenuItem_Click);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Metropolis";
            // 
            // openConfigDialog
            // 
            this.openConfigDialog.DefaultExt = "xml";
            resources.ApplyResources(this.openConfigDialog, "openConfigDialog");
            // 
            // MainFormBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.dockPanelReportTree);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "MainFormBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormBase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFormBase_FormClosed);
            this.Load += new System.EventHandler(this.MainFormBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanelActions.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
            this.dockPanelToc.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListToc)).EndInit();
            this.dockPanelReportTree.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            this.contextMenuStripTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
