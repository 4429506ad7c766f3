/*
 * Shows a generated report in a print preview next to a tree of its bookmarks, and builds the
 * report as a background task. ShowDocument or a refresh first disposes the previous report and
 * printing system, disables the commands, and calls Start. Execute then obtains the document from
 * the configuration, and ProcessNotification shows progress in the title and progress bar.
 * OnCompleted or OnFailed finishes the run on the form. On completion the preview is bound to the
 * report's printing system, saved margins are applied, and Initialize fills the attached TreeList
 * from the document's bookmarks, so focusing a node scrolls to its brick and marks it. Toolbar and
 * menu items map to printing-system commands by item name, and margin edits are written back to
 * the user configuration for each report type.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraBars;
using ObtaTia.DocumentConfigurations;
using System.Data;
using System.Data.Common;
using DevExpress.XtraReports.UI;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;

namespace ObtaTia.DocumentLibrary.DocumentForms
{
	/// <summary>
	/// The form owns the current report, its printing system and the preview control.
	/// CreateAndShowDocument, ClearObjectModel and the FormClosed handler replace or dispose each
	/// of them.
	/// </summary>
	public class ReportForm : DocumentForm
	{
		/// <summary>
		/// Report being shown. Execute or the Report setter assigns it, and ClearObjectModel
		/// releases it together with its DataSet or DataTable data source. It is null while no
		/// report exists or when the configuration returned something that is not a ReportBase.
		/// </summary>
		private ReportBase m_Report;
		private TreeNode m_LastNodeSelected;
		/// <summary>
		/// Tree node whose bookmark brick is currently marked in the preview. The focus handler
		/// unmarks it before marking the next one.
		/// </summary>
		private DevExpress.XtraTreeList.Nodes.TreeListNode m_focusedNode;
		/// <summary>
		/// Created in the Load handler, not the constructor, so every member that forwards to it
		/// needs the form to have loaded first.
		/// </summary>
		private PrintControl preview;
		/// <summary>
		/// Printing system of the current report, kept apart from m_Report so a refresh can unbind
		/// and dispose it first. It is null from then until OnCompleted, and in that window
		/// PageCount returns -1 and Initialize does nothing.
		/// </summary>
		private PrintingSystemBase m_PrintingSystem;
		private TreeList m_TreeList;

		/// <summary>
		/// The IContainer interface provides functionality for container objects.
		/// </summary>
		/// <remarks>A container object is an object that contains zero or more component objects. 
		/// A container object provides a means to group objects together and share a common ordered life span. 
		/// For example, constructing and destroying a container object may construct and destroy a collection of 
		/// component objects. Containers also provides a means to locate a specific component object by name. </remarks>
		private IContainer components;

		/// <summary>
		/// Gets or sets the BarManager component that manages bars and their items on report form.
		/// </summary>
		/// <remarks>This BarManager component renders and manages standard and popup menus, toolbars and statusbar.</remarks>
		private BarManager barManager1;
		/// <summary>
		/// Gets or sets the bar of tools.
		/// </summary>
		/// <value>The top tool bar of report form.</value>
		/// <remarks>Commands to refresh, export and print the report are contained in this bar.</remarks>
		private Bar barToolBar;
		/// <summary>
		/// Gets or sets the bar of menu.
		/// </summary>
		/// <value>The top menu bar of report form.</value>
		/// <remarks>The sub menus of report form are contained in this bar.</remarks>
		private Bar barMenu;
		/// <summary>
		/// Gets or sets the bar of status.
		/// </summary>
		/// <value>The bottom status bar of report form.</value>
		/// <remarks>This status bar displays the progress of report generation.</remarks>
		private Bar barStatusBar;
		/// <summary>
		/// Gets or sets the bar of navigation.
		/// </summary>
		/// <value>The top navigation bar of report form</value>
		/// <remarks>Find, page navigation and zoom items are contained in this bar.</remarks>
		private Bar barNavigation;
		/// <summary>
		/// Gets or sets the docking control for top menu bar.
		/// </summary>
		/// <value>The top docking menu bar of report form.</value>
		/// <remarks>This control contains the top menu bar.</remarks>
		private BarDockControl barDockControlTop;
		/// <summary>
		/// Gets or sets the docking control for bottom menu bar.
		/// </summary>
		/// <remarks>This control contains the bottom menu bar.</remarks>
		private BarDockControl barDockControlBottom;
		/// <summary>
		/// Gets or sets the docking control for left menu bar.
		/// </summary>
		/// <remarks>This control contains the left menu bar.</remarks>
		private BarDockControl barDockControlLeft;
		/// <summary>
		/// Gets or sets the docking control for right menu bar.
		/// </summary>
		/// <remarks>This control contains the right menu bar.</remarks>
		private BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDisplay;
		private BarButtonItem btnRefresh;
		private BarButtonItem btnPrint;
		/// <summary>
		/// Status-bar progress editor. UpdateTitle writes the percent into it and OnCompleted
		/// resets it to 0.
		/// </summary>
		private BarEditItem btnProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar rateProgress;
        private PopupMenu popupMenu1;
		private BarButtonItem btnExport;
		private BarButtonItem btnExportPdf;
		private BarButtonItem btnExportXls;
		private BarButtonItem btnExportTxt;
		private BarButtonItem btnExportCsv;
		private BarButtonItem btnExportHtm;
		private BarButtonItem btnExportMht;
		private BarButtonItem btnExportRtf;
		private BarButtonItem btnSaveAs;
		private BarButtonItem btnPrintMenu;
		private BarButtonItem btnLastPage;
		private BarButtonItem btnNextPage;
		private BarEditItem textPage;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private BarButtonItem btnPrevPage;
		private BarButtonItem btnFirstPage;
		private BarButtonItem btnZoomOut;
		/// <summary>
		/// Holds zoom text such as "75 %". UpdateZoomText writes it, and its EditValueChanged
		/// handler parses it back into Zoom.
		/// </summary>
		private BarEditItem comboZoom;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
		private BarButtonItem btnZoomIn;
		private BarButtonItem btnHand;
        private DevExpress.Utils.ImageCollection images;
        private DevExpress.XtraBars.BarSubItem barSubItemFile;
        private DevExpress.XtraBars.BarSubItem barSubItemReport;
        private DevExpress.XtraBars.BarButtonItem btnRefreshMenu;
		private DevExpress.XtraBars.BarSubItem barSubItemTools;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private BarButtonItem btnFind;

		public ReportForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            this.Disposed += new System.EventHandler(this.ReportForm_Disposed);
		}

        /// <summary>
        /// Removes its own subscription on disposal and does nothing else; releasing the report and
        /// preview is left to the FormClosed handler.
        /// </summary>
        private void ReportForm_Disposed(object sender, System.EventArgs e)
        {
            this.Disposed -= new System.EventHandler(this.ReportForm_Disposed);

        }

        /// <summary>
        /// Builds the preview at load time and docks it into the first panel of the split
        /// container. It stays hidden until OnCompleted binds a printing system, so no empty
        /// preview shows while the query runs. The zoom and page handlers keep the navigation bar's
        /// texts in step with the preview.
        /// </summary>
        private void ReportForm_Load(object sender, EventArgs e)
        {
            // Create an instance of the report preview
            this.preview = new PrintControl();
            this.splitContainerControlDoc.Panel1.Controls.Add(this.preview);
            this.preview.Dock = DockStyle.Fill;
            this.preview.ZoomChanged += new EventHandler(preview_ZoomChanged);
            this.preview.SelectedPageChanged += new EventHandler(preview_SelectedPageChanged);
            this.preview.Visible = false;
        }

        #region "Overrided Functions/Properties"

        /// <summary>
        /// Forwards subscriptions straight to the preview, so adding a handler before Load has
        /// created it throws a NullReferenceException.
        /// </summary>
        public event EventHandler DocumentChanged
        {
            add { preview.DocumentChanged += value; }
            remove { preview.DocumentChanged -= value; }
        }

        /// <summary>
        /// Forwards to the printing system current at subscription time. After a refresh replaces
        /// that system, the handlers are no longer called, and subscribing while it is null throws.
        /// </summary>
        public event EventHandler PageSettingsChanged
        {
            add { this.m_PrintingSystem.PageSettingsChanged += value; }
            remove { this.m_PrintingSystem.PageSettingsChanged -= value; }
        }

        public event EventHandler ZoomChanged
        {
            add { preview.ZoomChanged += value; }
            remove { preview.ZoomChanged -= value; }
        }
        public event EventHandler SelectedPageChanged
        {
            add { preview.SelectedPageChanged += value; }
            remove { preview.SelectedPageChanged -= value; }
        }

        /// <summary>
        /// Binds a report directly, without the background task. The preview and m_PrintingSystem
        /// take the report's printing system, and the page-setting and margin handlers are
        /// attached. The value must not be null, because its PrintingSystem is read at once. The
        /// tree is not built here but on the next page-setting or margin change, or when TreeList
        /// is set.
        /// </summary>
        public ReportBase Report
        {
            get { return m_Report; }
            set
            {
                m_Report = value;
                this.preview.PrintingSystem = m_Report.PrintingSystem;
                this.m_PrintingSystem = m_Report.PrintingSystem;

                this.m_PrintingSystem.PageSettingsChanged += printControl_PageSettingChanged;
                this.m_PrintingSystem.AfterMarginsChange += new MarginsChangeEventHandler(PrintingSystem_AfterMarginsChange);
            }
        }
        /// <summary>
        /// Replacing the tree list first detaches the old one (handler removed, nodes cleared),
        /// then subscribes the new one and builds its nodes at once. Setting null only detaches.
        /// </summary>
        public TreeList TreeList
        {
            get { return m_TreeList; }
            set
            {
                if (m_TreeList != null)
                {
                    if (m_LastNodeSelected != null && this.m_PrintingSystem != null)
                    {
                        DevExpress.XtraPrinting.BookmarkNode bookmark = m_focusedNode.Tag as DevExpress.XtraPrinting.BookmarkNode;
                        if (bookmark != null)
                            this.m_PrintingSystem.UnmarkBrick(bookmark.Brick, bookmark.Page);
                    }
                    DetachTreeList();
                }
                this.m_TreeList = value;
                if (m_TreeList != null)
                {
                    this.m_TreeList.AfterFocusNode += new NodeEventHandler(m_TreeList_AfterFocusNode);
                    Initialize();
                }
            }
        }

        /// <summary>
        /// Empties the tree. The Tag-clearing loop visits only top-level nodes, and then Clear
        /// removes every node.
        /// </summary>
        private void Deinitialize()
        {
            if (this.m_TreeList == null)
                return;

            //remove tagged objects
            foreach (TreeListNode node in this.m_TreeList.Nodes)
                node.Tag = null;
            this.m_TreeList.Nodes.Clear();
        }

        /// <summary>
        /// Undoes the TreeList setter's subscription and contents and forgets the control, without
        /// disposing it.
        /// </summary>
        private void DetachTreeList()
        {
            if (this.m_TreeList == null)
                return;

            this.m_TreeList.AfterFocusNode -= new NodeEventHandler(m_TreeList_AfterFocusNode);
            Deinitialize();
            this.m_TreeList = null;
        }

        /// <summary>
        /// Rebuilds the whole bookmark tree from the printing system's document. It runs on
        /// completion and again after every page-setting or margin change. Without a tree list or a
        /// printing system it returns before touching anything.
        /// </summary>
        private void Initialize()
        {
            if (this.m_TreeList == null || this.m_PrintingSystem == null)
                return;

            //find out options
            bool groupByComputer = false;
            bool isEventReport = false;
            // A ReportDomainBase decides computer grouping. Only a report that is not a
            // ReportDomainBase can count as an event report, and event reports get a flat tree.
            ReportDomainBase domain = this.m_Report as ReportDomainBase;
            if (domain != null)
                groupByComputer = domain.ComputerGrouping;
            else
                isEventReport = this.m_Report is EventReportBase;

            Deinitialize();
            //create root node
            DevExpress.XtraTreeList.Nodes.TreeListNode rootNode = m_TreeList.AppendNode(new object[] { "Root", this.m_Report.Name }, -1, 3, 3, -1);

            //this dictionary is for speeding up generating the TreeList
            SortedList<string, DevExpress.XtraTreeList.Nodes.TreeListNode> dist = new SortedList<string, DevExpress.XtraTreeList.Nodes.TreeListNode>();

            //create child nodes for each table of content item
            foreach (BookmarkNode originNode in m_PrintingSystem.Document.BookmarkNodes)
            {
                // Event reports list each top-level bookmark directly under the root with image 0,
                // and their child bookmarks are not added.
                if (isEventReport)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode treeNode = m_TreeList.AppendNode(new object[] { originNode.Text, originNode.Text }, rootNode.Id, 0, 0, -1);
                    treeNode.Tag = originNode;
                }
                else
                {
                    //no user+event tree, but user/event/sthelse tree, so need to split toc text and generate them accordingly
                    DevExpress.XtraTreeList.Nodes.TreeListNode parent = rootNode;
                    // Bookmark text is a backslash-separated path. For A\B the loop builds the
                    // keys \A and \A\B: \A goes under the root with image 2, and \A\B goes under
                    // \A with image 0. A later A\C finds \A in the dictionary and adds only \A\C.
                    string[] texts = originNode.Text.Split('\\');
                    string key = "";
                    for (int ti = 0; ti < texts.Length; ti++)
                    {
                        key += "\\" + texts[ti];
                        DevExpress.XtraTreeList.Nodes.TreeListNode treeNode = null;
                        if (!dist.TryGetValue(key, out treeNode))
                        {
                            treeNode = m_TreeList.AppendNode(new object[] { key, texts[ti] }, parent.Id, ti == 0 ? 2 : 0, ti == 0 ? 2 : 0, -1);
                            // A shared path node keeps the bookmark of the first entry that
                            // created it, so focusing it jumps to that entry.
                            treeNode.Tag = originNode;

                            dist[key] = treeNode;
                        }

                        // After the loop, parent is the deepest path node, and this bookmark's
                        // children are attached to it.
                        parent = treeNode;
                    }

                    // lastText holds only the previous child, so only adjacent children with equal
                    // text are skipped. Equal texts separated by another entry are both added.
                    string lastText = string.Empty;
                    foreach (BookmarkNode node in originNode.Nodes)
                    {
                        //don't add duplicated entry
                        if (node.Text == lastText)
                            continue;

                        // The default child icon is 1 when grouping by computer, otherwise 0. The
                        // control that owns the bookmark's brick can override it.
                        int icon = groupByComputer ? 1 : 0;
                        if (node.Brick is VisualBrick)
                        {                            
                            XRLabel brickLabel = (node.Brick as VisualBrick).BrickOwner as XRLabel;
                            if (brickLabel != null)
                            {
                                //computer label, icon should be the computer one
                                if (brickLabel.Name == "xrLabelComputerName")
                                    icon = 1;
                                // A label named "titre" takes its icon entirely from GetTocIcon,
                                // even when that returns 0. A table named "xrTable1" keeps the
                                // default unless GetTocIcon returns nonzero.
                                if (brickLabel.Name == "titre")
                                {
                                    icon = m_Report.GetTocIcon(node.Text);
                                }
                            }
                            else
                            {
                                XRTable table = (node.Brick as VisualBrick).BrickOwner as XRTable;    
                                if (table != null && table.Name == "xrTable1")
                                {
                                    int newIcon = m_Report.GetTocIcon(node.Text);
                                    if (newIcon != 0)
                                        icon = newIcon;
                                }
                            }
                        }

                        // Child bookmark node, tagged so that focusing it shows its brick. The
                        // loops below add its children and grandchildren; bookmarks nested deeper
                        // than that are not shown.
                        TreeListNode ndNode = m_TreeList.AppendNode(new object[] {node.Text, node.Text}, parent.Id, icon, icon, -1);
                        ndNode.Tag = node;
                        //append the subnodes for next levels of the report, currently two levels
                        foreach (BookmarkNode alert in node.Nodes)
                        {
                            // Second-level icons come only from GetTocIcon, and third-level nodes
                            // always use image 0.
                            int icon2 = m_Report.GetTocIcon(alert.Text);
                            TreeListNode ndAlert = m_TreeList.AppendNode(new object[] { alert.Text, alert.Text}, 
                                ndNode.Id, icon2, icon2, -1);
                            ndAlert.Tag = alert;
                            foreach (BookmarkNode node2 in alert.Nodes)
                            {
                                TreeListNode nd3 = m_TreeList.AppendNode(new object[] { node2.Text, node2.Text }, 
                                    ndAlert.Id, 0, 0, -1);
                                nd3.Tag = node2;
                            }
                        }
                        lastText = node.Text;
                    }
                }
            }
            // Only the root is expanded; path and bookmark nodes start collapsed.
            rootNode.Expanded = true;
        }


        /// <summary>
        /// Moves the highlight with tree focus. The previously focused node's brick is unmarked
        /// first, so only one brick stays marked. Then the preview scrolls to the new node's brick
        /// on its page and marks it. Nodes without a BookmarkNode tag, such as the root, only clear
        /// the old mark.
        /// </summary>
        private void m_TreeList_AfterFocusNode(object sender, NodeEventArgs e)
        {
            if (this.m_PrintingSystem == null)
                return;

            if (m_focusedNode != null)
            {
                BookmarkNode bookmark = m_focusedNode.Tag as BookmarkNode;
                if (bookmark != null)
                    this.m_PrintingSystem.UnmarkBrick(bookmark.Brick, bookmark.Page);
            }
            m_focusedNode = this.m_TreeList.FocusedNode;
            if (m_focusedNode != null)
            {
                BookmarkNode bookmark = m_focusedNode.Tag as BookmarkNode;
                if (bookmark != null)
                {
                    this.preview.ShowBrick(bookmark.Brick, bookmark.Page);
                    this.m_PrintingSystem.MarkBrick(bookmark.Brick, bookmark.Page);
                }
            }
        }

        /// <summary>
        /// Kept for existing callers and forwards unchanged; the attributes hide it from
        /// IntelliSense and flag uses with a warning.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use ShowDocument instead.")]
        public void ShowReport()
        {
            ShowDocument();
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use ShowDocument instead.")]
        public void ShowReport(XmlDocument reportConfig)
        {
            ShowDocument(reportConfig);
        }

        /// <summary>
        /// Registers this form on the configuration before rebuilding. Action_Click also uses it as
        /// the refresh path.
        /// </summary>
        public override void ShowDocument()
        {
            m_DocConfig.DocumentForm = this;
            CreateAndShowDocument();
        }

        /// <summary>
        /// Resets the form before a new run, in a fixed order. Page building still running on the
        /// old printing system is stopped before that system is unbound and disposed. Then the old
        /// report and tree are released, and the commands are disabled, so nothing acts on disposed
        /// objects while Start runs the task. The title shows the querying text until progress
        /// notifications replace it.
        /// </summary>
        private void CreateAndShowDocument()
        {
            // Stop the asynchronous task.
            preview.ExecCommand(PrintingSystemCommand.StopPageBuilding, new object[] { false });

            // Stop the visualization
            preview.Visible = false;

            this.Text = string.Format("{0} - {1}", m_DocConfig.Title, ObtaTia.DocumentLibrary.Properties.Resources.QueryingDatabase);

            //set the printing system to null
            if (this.m_PrintingSystem != null)
            {
                this.preview.PrintingSystem = null;
                this.m_PrintingSystem.Dispose();
                this.m_PrintingSystem = null;
            }

            ClearObjectModel();

            //set control state
            SetControlState(false);

            // Run the task
            Start();
        }

        public void SelectNextPage()
        {
            preview.SelectNextPage();
        }
        public void SelectPrevPage()
        {
            preview.SelectPrevPage();
        }
        public void SelectFirstPage()
        {
            preview.SelectFirstPage();
        }
        public void SelectLastPage()
        {
            preview.SelectLastPage();
        }
        public void ZoomIn()
        {
            preview.ZoomIn();
        }
        public void ZoomOut()
        {
            preview.ZoomOut();
        }

        /// <summary>
        /// Zoom factor where 1 means 100 %, the scale UpdateZoomText and the zoom combo handler
        /// convert to and from.
        /// </summary>
        public float Zoom
        {
            get
            {
                return preview.Zoom;
            }
            set
            {
                preview.Zoom = value;
            }
        }

        /// <summary>
        /// One-based, so the preview's index 0 is page 1.
        /// </summary>
        public int SelectedPage
        {
            get { return preview.SelectedPageIndex + 1; }
        }

        /// <summary>
        /// Returns -1 when no printing system is bound, for example during a refresh, and
        /// UpdatePageText then shows an empty field.
        /// </summary>
        public int PageCount
        {
            get
            {
                if (this.m_PrintingSystem == null)
                    return -1;
                return this.m_PrintingSystem.Document.PageCount;
            }
        }

        public void ExecCommand(PrintingSystemCommand Command)
        {
            preview.ExecCommand(Command);
        }

        public void ExecCommand(PrintingSystemCommand Command, object[] args)
        {
            preview.ExecCommand(Command, args);
        }
        public void SetPageView(int columns, int rows)
        {
            preview.SetPageView(columns, rows);
        }

        #endregion

        void RebuildTreeList(object sender, EventArgs e)
        {
            Initialize();
        }
        void printControl_PageSettingChanged(object sender, EventArgs e)
        {
            Initialize();
        }
        /// <summary>
        /// After a margin change, rebuilds the tree and stores the new margin under
        /// ReportMargins/&lt;report type name&gt;, keyed by the side name such as Top.
        /// LoadMarginsFromConfig reapplies it for every report of that type. The int cast truncates
        /// the value, so 25.9 is stored as 25.
        /// </summary>
        void PrintingSystem_AfterMarginsChange(object sender, MarginsChangeEventArgs e)
        {
            Initialize();
            //save margins
            XmlSection xmlRoot = new XmlSection(XmlDataHelper.GetCreateNode(XmlDataHelper.GetCreateNode(Global.UserConfigNode, "ReportMargins"), this.m_Report.GetType().Name));
            xmlRoot.WriteInt(e.Side.ToString(), (int)e.Value);
        }
        void preview_ZoomChanged(object sender, System.EventArgs e)
        {
            UpdateZoomText();
        }

        void preview_SelectedPageChanged(object sender, System.EventArgs e)
        {
            UpdatePageText();
        }

        /// <summary>
        /// Builds the progress title: a title of "Sales" and 40 give "Sales - 40 %". The same
        /// number drives the status-bar progress bar.
        /// </summary>
        void UpdateTitle(int progress)
        {
            this.Text = string.Format("{0} - {1} %", m_DocConfig.Title, progress);
            btnProgress.EditValue = progress;
        }

		/// <summary>
		/// Handles only message 0, whose data must be a boxed int percent; any other message is
		/// ignored.
		/// </summary>
		protected override void ProcessNotification
			(int message, object sender, object data)
		{
			switch (message)
			{
				// Display the progress.
				case 0:
					UpdateTitle((int)data);
					break;
			}
		}

		/// <summary>
		/// Sets the control state
		/// </summary>
		/// <param name="state"></param>
		private void SetControlState(bool state)
		{
			btnRefresh.Enabled = state;
			btnRefreshMenu.Enabled = state;

			btnExportPdf.Enabled = state;
			btnExportXls.Enabled = state;
			btnExportTxt.Enabled = state;
			btnExportCsv.Enabled = state;

			btnExport.Enabled = state;

			btnPrint.Enabled = state;

			btnFind.Enabled = state;

			btnFirstPage.Enabled = state;
			btnLastPage.Enabled = state;
			btnNextPage.Enabled = state;
			btnPrevPage.Enabled = state;

			btnZoomIn.Enabled = state;
			btnZoomOut.Enabled = state;

			btnHand.Enabled = state;

			textPage.Enabled = state;
			comboZoom.Enabled = state;
		}
        /// <summary>
        /// Reads each margin from the same section PrintingSystem_AfterMarginsChange writes. The
        /// current margin is the default, so sides that were never saved keep their value. It needs
        /// m_Report and m_PrintingSystem set, which OnCompleted ensures before calling it.
        /// </summary>
        void LoadMarginsFromConfig()
        {
            XmlSection xmlRoot = new XmlSection(XmlDataHelper.GetCreateNode(XmlDataHelper.GetCreateNode(Global.UserConfigNode, "ReportMargins"), this.m_Report.GetType().Name));

            int top = this.m_PrintingSystem.PageSettings.TopMargin;
            this.m_PrintingSystem.PageSettings.TopMargin = xmlRoot.ReadInt("Top", top);
            int bottom = this.m_PrintingSystem.PageSettings.BottomMargin;
            this.m_PrintingSystem.PageSettings.BottomMargin = xmlRoot.ReadInt("Bottom", bottom);
            int right = this.m_PrintingSystem.PageSettings.RightMargin;
            this.m_PrintingSystem.PageSettings.RightMargin = xmlRoot.ReadInt("Right", right);
            int left = this.m_PrintingSystem.PageSettings.LeftMargin;
            this.m_PrintingSystem.PageSettings.LeftMargin = xmlRoot.ReadInt("Left", left);
        }

        protected override void OnCompleted()
        {
            // A config whose document is not a report leaves nothing to show: the title drops
            // its progress and, as after a failure, only refresh is enabled again.
            if (this.m_Report == null)
            {
                this.Text = m_DocConfig.Title;
                btnRefresh.Enabled = true;
                return;
            }

            /////Configure PrintControl and Show Report
            this.m_PrintingSystem = this.m_Report.PrintingSystem;
            LoadMarginsFromConfig();


            this.preview.PrintingSystem = this.m_Report.PrintingSystem;
            this.m_PrintingSystem.ExecCommand(PrintingSystemCommand.StopPageBuilding, new object[] { false });
            this.preview.SelectFirstPage();
            this.preview.Visible = true;
            this.m_PrintingSystem.PageSettingsChanged += printControl_PageSettingChanged;
            this.m_PrintingSystem.AfterMarginsChange += new MarginsChangeEventHandler(PrintingSystem_AfterMarginsChange);

            // The tree, title and navigation texts are refreshed only after the preview has a
            // document, because they read its bookmarks, page count and zoom.
            Initialize();
            this.Text = m_DocConfig.Title;
            UpdatePageText();
            UpdateZoomText();

            btnProgress.EditValue = 0;
            SetControlState(true);

            // Collects, waits for finalizers, and collects again, so objects freed during
            // finalization are reclaimed in the second pass.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
        }

        private void UpdateZoomText()
        {
            // Rounds to the nearest percent: 0.756 gives 75.6 + 0.5 = 76.1, truncated to 76, so
            // "76 %". Writing only when the text differs avoids re-entering the combo handler with
            // the same value.
            string zoomString = string.Format("{0} %", (int)((this.Zoom * 100) + 0.5));
            if ((string)(this.comboZoom.EditValue) != zoomString)
                this.comboZoom.EditValue = zoomString;
        }

        private void UpdatePageText()
        {
            try
            {
                // Shows the page number right-aligned in four characters: page 3 of 12 gives "
                // 3/12 ". Any exception while reading the preview leaves the text unchanged.
                this.textPage.EditValue = PageCount != -1 ? string.Format(" {0,4}/{1} ", this.preview.SelectedPageIndex + 1, this.PageCount) : string.Empty;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shared click handler. The item's Name, not the field, selects the command, so renaming
        /// an item in the designer changes its action, and an unlisted name yields None.
        /// </summary>
        private void barManager1_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecCommand(GetCommand(e.Item));
        }

        /// <summary>
        /// Both the export split button and the PDF item export to PDF. Names not listed map to
        /// None.
        /// </summary>
        PrintingSystemCommand GetCommand(BarItem item)
        {
            switch (item.Name)
            {
                case "barButtonItemExport":
                case "barButtonItemExportPdf":
                    return PrintingSystemCommand.ExportPdf;
                case "barButtonItemExportCsv":
                    return PrintingSystemCommand.ExportCsv;
                case "barButtonItemExportEmf":
                    return PrintingSystemCommand.ExportGraphic;
                case "barButtonItemExportHtm":
                    return PrintingSystemCommand.ExportHtm;
                case "barButtonItemExportMht":
                    return PrintingSystemCommand.ExportMht;
                case "barButtonItemExportRtf":
                    return PrintingSystemCommand.ExportRtf;
                case "barButtonItemExportTxt":
                    return PrintingSystemCommand.ExportTxt;
                case "barButtonItemExportXls":
                    return PrintingSystemCommand.ExportXls;

                case "barButtonItemMail":
                    return PrintingSystemCommand.SendFile;
                case "menuButtonItemPrint":
                case "barButtonItemPrint":
                    return PrintingSystemCommand.Print;
                case "barButtonItemZoomIn":
                    return PrintingSystemCommand.ZoomIn;
                case "barButtonItemZoomOut":
                    return PrintingSystemCommand.ZoomOut;

                case "barButtonItemFirstPage":
                    return PrintingSystemCommand.FirstPage;
                case "barButtonItemPreviousPage":
                    return PrintingSystemCommand.PreviousPage;
                case "barButtonItemNextPage":
                    return PrintingSystemCommand.NextPage;
                case "barButtonItemLastPage":
                    return PrintingSystemCommand.LastPage;

                case "barButtonItemFind":
                    return PrintingSystemCommand.Find;
                case "barButtonItemPageSetup":
                    return PrintingSystemCommand.PageSetup;

                default:
                    return PrintingSystemCommand.None;
            }
        }

        private void barEditItemZoom_EditValueChanged(object sender, System.EventArgs e)
        {
            string zoom = this.comboZoom.EditValue.ToString();
            // "75 %" becomes "75  ", which int.TryParse accepts because surrounding white space
            // is allowed, giving 0.75. Text that is not an integer is ignored.
            int zoomPercent;
            if (int.TryParse(zoom.Replace('%', ' '), out zoomPercent))
                this.Zoom = zoomPercent / 100f;
        }

        /// <summary>
        /// Passes the button's check state, so pressing it turns the hand tool on and releasing it
        /// turns the tool off.
        /// </summary>
        private void barButtonItemHand_ItemClick(object sender, ItemClickEventArgs e)
        {
			ExecCommand(PrintingSystemCommand.HandTool, new object[] { this.btnHand.Down });
        }

		/// <summary>
		/// Opens the report's data source in a separate grid form under the same MDI parent, titled
		/// like this form.
		/// </summary>
		private void barButtonItemDisplay_ItemClick(object sender, ItemClickEventArgs e)
		{
			DataGridForm dataGridForm = new DataGridForm();
			dataGridForm.MdiParent = this.MdiParent;
			dataGridForm.FormViewMode = DocumentForm.ViewMode.DocOnly;
			dataGridForm.Show();
			dataGridForm.ShowDocument(this.m_Report.DataSource, this.Text);
		}

        #region "Private Functions"

		/// <summary>
		/// Disposes the data source before the report. DataSet is tested first, so only a DataSet
		/// or a DataTable is disposed, and any other source is just released. It also empties the
		/// tree, whose nodes are tagged with bookmarks of the disposed document.
		/// </summary>
		private void ClearObjectModel()
		{
			//dispose of all objects in Report, release everything
			if (this.m_Report != null)
			{
                DataSet set = this.m_Report.DataSource as DataSet;
                if (set != null)
                    set.Dispose();
                else
                {
                    DataTable table = this.m_Report.DataSource as DataTable;
                    if (table != null)
                        table.Dispose();
                }
				this.m_Report.DataSource = null;
				this.m_Report.Dispose();
				this.m_Report = null;
			}
			Deinitialize();
		}

		/// <summary>
		/// When AllowDispose is false, the form keeps its report and preview. Otherwise the tree is
		/// detached before the report is cleared, and the preview is unbound from its printing
		/// system before it is disposed.
		/// </summary>
		private void ReportForm_FormClosed(object sender,
			System.Windows.Forms.FormClosedEventArgs e)
		{
			if (this.AllowDispose == false)
				return;

			//destroy my own stuff
			DetachTreeList();
			ClearObjectModel();

			if (this.preview != null)
			{
				this.preview.PrintingSystem = null;
				this.preview.Dispose();
				this.preview = null;
			}

			m_PrintingSystem = null;
			m_LastNodeSelected = null;
			m_DocConfig = null;
		}

        #endregion

		#region "BackgroundTask Overrides"

		// This portion of processing is performed on a thread that 
		// does not call the graphics. It provides the processing 
		// required to build the visualization objects. 
		protected override void Execute()
		{
			// Collects before building, so memory from the previous report, released in
			// CreateAndShowDocument, is reclaimed first.
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
			System.GC.Collect();

			// GetDocument may return something other than a ReportBase. m_Report then stays null,
			// and OnCompleted restores only the title and refresh.
			object obj = m_DocConfig.GetDocument();
			this.m_Report = obj as ReportBase;                              //get a report from config object

			if (this.m_Report == null)
				return;
			this.m_Report.CreateDocument();
		}

		/// <summary>
		/// Re-enables only refresh, so a retry is possible while the other commands stay disabled.
		/// A DbException is shown with the configuration's debug information. Any other error, or a
		/// DbException without debug information, goes to Global.DisplayException.
		/// </summary>
		protected override void OnFailed(Exception ex)
		{
			btnRefresh.Enabled = true;

			this.Text = string.Format("{0} - {1}", m_DocConfig.Title, ObtaTia.DocumentLibrary.Properties.Resources.Failed);
			DbException dbEx = ex as DbException;


			if (dbEx != null && !string.IsNullOrEmpty(m_DocConfig.DebugInformation) )
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format(ObtaTia.DocumentLibrary.Properties.Resources.DatabaseErrorOccured,
					dbEx.Message, m_DocConfig.DebugInformation),
                    Global.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
				Global.DisplayException(ex);
		}
		#endregion

		/// <summary>
		/// Handler for the navigation-bar link of the Refresh action. Unlike ShowDocument, it
		/// rebuilds without re-registering the form on the configuration.
		/// </summary>
		private void UpdateATSubMenu(object sender, EventArgs e)
		{
            CreateAndShowDocument();
        }


		#region Documentation
        /// <summary>
        /// Replaces the action panel with a single Report group holding a Refresh action. Item
        /// clicks go to Action_Click and link clicks go to UpdateATSubMenu.
        /// </summary>
        public override void PrepareActionItems()
        {
			ActionPanelHelper.Clear();
			DevExpress.XtraNavBar.NavBarGroup actionGroup = ActionPanelHelper.AddActionGroup(ObtaTia.DocumentLibrary.Properties.Resources.Report);
			ActionMenuItem refreshAction = new ActionMenuItem("Refresh", ObtaTia.DocumentLibrary.Properties.Resources.Refresh, new ItemClickEventHandler(this.Action_Click), new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.UpdateATSubMenu), 24);
			ActionPanelHelper.AddActionItem(actionGroup, refreshAction);
        }
		#endregion

		/// <summary>
		/// Save As exports straight to PDF; its drop-down offers the other formats through the
		/// shared export menu.
		/// </summary>
		private void SubMenuSaveAs_Click(object sender, ItemClickEventArgs e)
		{
			ExecCommand(PrintingSystemCommand.ExportPdf);
		}
		/// <summary>
		/// F5 and both refresh items land here and rebuild through ShowDocument.
		/// </summary>
		private void Action_Click(object sender, ItemClickEventArgs e)
		{
			// Refresh
			ShowDocument();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
			this.barManager1 = new DevExpress.XtraBars.BarManager();
			this.barToolBar = new DevExpress.XtraBars.Bar();
			this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			this.btnExport = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
			this.btnExportPdf = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportXls = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportTxt = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportCsv = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportHtm = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportMht = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportRtf = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
			this.barMenu = new DevExpress.XtraBars.Bar();
			this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
			this.btnSaveAs = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrintMenu = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItemReport = new DevExpress.XtraBars.BarSubItem();
			this.btnRefreshMenu = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItemTools = new DevExpress.XtraBars.BarSubItem();
			this.barStatusBar = new DevExpress.XtraBars.Bar();
			this.btnProgress = new DevExpress.XtraBars.BarEditItem();
			this.rateProgress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barNavigation = new DevExpress.XtraBars.Bar();
			this.btnFind = new DevExpress.XtraBars.BarButtonItem();
			this.btnFirstPage = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrevPage = new DevExpress.XtraBars.BarButtonItem();
			this.textPage = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.btnNextPage = new DevExpress.XtraBars.BarButtonItem();
			this.btnLastPage = new DevExpress.XtraBars.BarButtonItem();
			this.btnZoomOut = new DevExpress.XtraBars.BarButtonItem();
			this.comboZoom = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.btnZoomIn = new DevExpress.XtraBars.BarButtonItem();
			this.btnHand = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.images = new DevExpress.Utils.ImageCollection();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barButtonItemDisplay = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
			this.splitContainerControlDoc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rateProgress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControlDoc
			// 
			resources.ApplyResources(this.splitContainerControlDoc, "splitContainerControlDoc");
			this.splitContainerControlDoc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barToolBar,
            this.barMenu,
            this.barStatusBar,
            this.barNavigation});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.images;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemFile,
            this.btnSaveAs,
            this.btnPrintMenu,
            this.barSubItemTools,
            this.btnPrint,
            this.btnExport,
            this.btnProgress,
            this.btnExportPdf,
            this.btnExportXls,
            this.btnExportTxt,
            this.btnExportCsv,
            this.btnFind,
            this.btnFirstPage,
            this.btnPrevPage,
            this.btnNextPage,
            this.btnLastPage,
            this.textPage,
            this.btnZoomOut,
            this.comboZoom,
            this.btnZoomIn,
            this.btnHand,
            this.barButtonItem3,
            this.barStaticItem1,
            this.btnRefresh,
            this.barSubItemReport,
            this.btnRefreshMenu,
            this.barButtonItem7,
            this.btnExportHtm,
            this.btnExportMht,
            this.btnExportRtf});
			this.barManager1.MainMenu = this.barMenu;
			this.barManager1.MaxItemId = 34;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rateProgress,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox2});
			this.barManager1.StatusBar = this.barStatusBar;
			// 
			// barToolBar
			// 
			this.barToolBar.BarName = "Tools";
			this.barToolBar.DockCol = 0;
			this.barToolBar.DockRow = 1;
			this.barToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItem7, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint)});
			resources.ApplyResources(this.barToolBar, "bar1");
			this.barToolBar.Visible = false;
			// 
			// btnRefresh
			// 
			this.btnRefresh.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.btnRefresh, "barButtonItemRefresh");
			this.btnRefresh.Enabled = false;
			this.btnRefresh.Id = 26;
			this.btnRefresh.ImageIndex = 24;
			this.btnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
			this.btnRefresh.Name = "barButtonItemRefresh";
			this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Action_Click);
			// 
			// barButtonItem7
			// 
			resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
			this.barButtonItem7.Id = 30;
			this.barButtonItem7.ImageIndex = 25;
			this.barButtonItem7.Name = "barButtonItem7";
			// 
			// btnExport
			// 
			this.btnExport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.btnExport, "barButtonItemExport");
			this.btnExport.DropDownControl = this.popupMenu1;
			this.btnExport.Id = 6;
			this.btnExport.ImageIndex = 0;
			this.btnExport.MergeOrder = 5;
			this.btnExport.Name = "barButtonItemExport";
			this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// popupMenu1
			// 
			this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportPdf),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportXls),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportTxt),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportCsv),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportHtm),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportMht),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportRtf)});
			this.popupMenu1.Manager = this.barManager1;
			this.popupMenu1.Name = "popupMenuExport";
			// 
			// btnExportPdf
			// 
			resources.ApplyResources(this.btnExportPdf, "barButtonItemExportPdf");
			this.btnExportPdf.Id = 8;
			this.btnExportPdf.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
			this.btnExportPdf.Name = "barButtonItemExportPdf";
			this.btnExportPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnExportXls
			// 
			resources.ApplyResources(this.btnExportXls, "barButtonItemExportXls");
			this.btnExportXls.Id = 9;
			this.btnExportXls.Name = "barButtonItemExportXls";
			this.btnExportXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnExportTxt
			// 
			resources.ApplyResources(this.btnExportTxt, "barButtonItemExportTxt");
			this.btnExportTxt.Id = 10;
			this.btnExportTxt.Name = "barButtonItemExportTxt";
			this.btnExportTxt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnExportCsv
			// 
			resources.ApplyResources(this.btnExportCsv, "barButtonItemExportCsv");
			this.btnExportCsv.Id = 11;
			this.btnExportCsv.Name = "barButtonItemExportCsv";
			this.btnExportCsv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnExportHtm
			// 
			resources.ApplyResources(this.btnExportHtm, "barButtonItemExportHtm");
			this.btnExportHtm.Id = 31;
			this.btnExportHtm.Name = "barButtonItemExportHtm";
			this.btnExportHtm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnExportMht
			// 
			resources.ApplyResources(this.btnExportMht, "barButtonItemExportMht");
			this.btnExportMht.Id = 32;
			this.btnExportMht.Name = "barButtonItemExportMht";
			this.btnExportMht.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnExportRtf
			// 
			resources.ApplyResources(this.btnExportRtf, "barButtonItemExportRtf");
			this.btnExportRtf.Id = 33;
			this.btnExportRtf.Name = "barButtonItemExportRtf";
			this.btnExportRtf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnPrint
			// 
			resources.ApplyResources(this.btnPrint, "barButtonItemPrint");
			this.btnPrint.Id = 5;
			this.btnPrint.ImageIndex = 2;
			this.btnPrint.MergeOrder = 7;
			this.btnPrint.Name = "barButtonItemPrint";
			this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// barMenu
			// 
			this.barMenu.BarName = "Main menu";
			this.barMenu.DockCol = 0;
			this.barMenu.DockRow = 0;
			this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTools)});
			this.barMenu.OptionsBar.MultiLine = true;
			this.barMenu.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.barMenu, "bar2");
			// 
			// barSubItemFile
			// 
			resources.ApplyResources(this.barSubItemFile, "barSubItem1");
			this.barSubItemFile.Id = 0;
			this.barSubItemFile.ImageIndex = 0;
			this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintMenu)});
			this.barSubItemFile.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
			this.barSubItemFile.Name = "barSubItem1";
			// 
			// btnSaveAs
			// 
			this.btnSaveAs.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.btnSaveAs, "barButtonItem2");
			this.btnSaveAs.DropDownControl = this.popupMenu1;
			this.btnSaveAs.Id = 2;
			this.btnSaveAs.ImageIndex = 0;
			this.btnSaveAs.Name = "barButtonItem2";
			this.btnSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SubMenuSaveAs_Click);
			// 
			// btnPrintMenu
			// 
			resources.ApplyResources(this.btnPrintMenu, "menuButtonItemPrint");
			this.btnPrintMenu.Id = 3;
			this.btnPrintMenu.ImageIndex = 2;
			this.btnPrintMenu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
			this.btnPrintMenu.Name = "menuButtonItemPrint";
			this.btnPrintMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// barSubItemReport
			// 
			resources.ApplyResources(this.barSubItemReport, "barSubItemReport");
			this.barSubItemReport.Id = 27;
			this.barSubItemReport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefreshMenu)});
			this.barSubItemReport.Name = "barSubItemReport";
			// 
			// btnRefreshMenu
			// 
			resources.ApplyResources(this.btnRefreshMenu, "barButtonItemRefreshMenu");
			this.btnRefreshMenu.Enabled = false;
			this.btnRefreshMenu.Id = 28;
			this.btnRefreshMenu.ImageIndex = 24;
			this.btnRefreshMenu.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
			this.btnRefreshMenu.Name = "barButtonItemRefreshMenu";
			this.btnRefreshMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Action_Click);
			// 
			// barSubItemTools
			// 
			resources.ApplyResources(this.barSubItemTools, "barSubItem2");
			this.barSubItemTools.Id = 4;
			this.barSubItemTools.Name = "barSubItem2";
			this.barSubItemTools.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barStatusBar
			// 
			this.barStatusBar.BarName = "Status bar";
			this.barStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.barStatusBar.DockCol = 0;
			this.barStatusBar.DockRow = 0;
			this.barStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.barStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.btnProgress, "", false, true, true, 143),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
			this.barStatusBar.OptionsBar.AllowQuickCustomization = false;
			this.barStatusBar.OptionsBar.DrawDragBorder = false;
			this.barStatusBar.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.barStatusBar, "bar3");
			this.barStatusBar.Visible = false;
			// 
			// btnProgress
			// 
			resources.ApplyResources(this.btnProgress, "barEditItemProgress");
			this.btnProgress.Edit = this.rateProgress;
			this.btnProgress.EditValue = 0;
			this.btnProgress.Id = 7;
			this.btnProgress.Name = "barEditItemProgress";
			// 
			// rateProgress
			// 
			this.rateProgress.Name = "repositoryItemProgressBar1";
			this.rateProgress.Step = 1;
			// 
			// barStaticItem1
			// 
			resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
			this.barStaticItem1.Id = 25;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barNavigation
			// 
			this.barNavigation.BarName = "Navigation";
			this.barNavigation.DockCol = 1;
			this.barNavigation.DockRow = 1;
			this.barNavigation.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barNavigation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFirstPage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrevPage),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.textPage, "", false, true, true, 81),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLastPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomOut, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.comboZoom, "", false, true, true, 75),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHand, true)});
			this.barNavigation.Offset = 225;
			resources.ApplyResources(this.barNavigation, "barNavigation");
			this.barNavigation.Visible = false;
			// 
			// btnFind
			// 
			resources.ApplyResources(this.btnFind, "barButtonItemFind");
			this.btnFind.Id = 12;
			this.btnFind.ImageIndex = 18;
			this.btnFind.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
			this.btnFind.Name = "barButtonItemFind";
			this.btnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnFirstPage
			// 
			resources.ApplyResources(this.btnFirstPage, "barButtonItemFirstPage");
			this.btnFirstPage.Id = 13;
			this.btnFirstPage.ImageIndex = 14;
			this.btnFirstPage.Name = "barButtonItemFirstPage";
			this.btnFirstPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnPrevPage
			// 
			resources.ApplyResources(this.btnPrevPage, "barButtonItemPreviousPage");
			this.btnPrevPage.Id = 14;
			this.btnPrevPage.ImageIndex = 17;
			this.btnPrevPage.Name = "barButtonItemPreviousPage";
			this.btnPrevPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// textPage
			// 
			resources.ApplyResources(this.textPage, "barEditItemCurrentPage");
			this.textPage.Edit = this.repositoryItemTextEdit1;
			this.textPage.Id = 18;
			this.textPage.Name = "barEditItemCurrentPage";
			// 
			// repositoryItemTextEdit1
			// 
			resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// btnNextPage
			// 
			resources.ApplyResources(this.btnNextPage, "barButtonItemNextPage");
			this.btnNextPage.Id = 16;
			this.btnNextPage.ImageIndex = 16;
			this.btnNextPage.Name = "barButtonItemNextPage";
			this.btnNextPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnLastPage
			// 
			resources.ApplyResources(this.btnLastPage, "barButtonItemLastPage");
			this.btnLastPage.Id = 17;
			this.btnLastPage.ImageIndex = 15;
			this.btnLastPage.Name = "barButtonItemLastPage";
			this.btnLastPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnZoomOut
			// 
			resources.ApplyResources(this.btnZoomOut, "barButtonItemZoomOut");
			this.btnZoomOut.Id = 19;
			this.btnZoomOut.ImageIndex = 23;
			this.btnZoomOut.Name = "barButtonItemZoomOut";
			this.btnZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// comboZoom
			// 
			resources.ApplyResources(this.comboZoom, "barEditItemZoom");
			this.comboZoom.Edit = this.repositoryItemComboBox2;
			this.comboZoom.Id = 20;
			this.comboZoom.Name = "barEditItemZoom";
			this.comboZoom.EditValueChanged += new System.EventHandler(this.barEditItemZoom_EditValueChanged);
			// 
			// repositoryItemComboBox2
			// 
			resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
			this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))))});
			this.repositoryItemComboBox2.DropDownRows = 10;
			this.repositoryItemComboBox2.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox2.Items"),
            resources.GetString("repositoryItemComboBox2.Items1"),
            resources.GetString("repositoryItemComboBox2.Items2"),
            resources.GetString("repositoryItemComboBox2.Items3"),
            resources.GetString("repositoryItemComboBox2.Items4"),
            resources.GetString("repositoryItemComboBox2.Items5"),
            resources.GetString("repositoryItemComboBox2.Items6"),
            resources.GetString("repositoryItemComboBox2.Items7")});
			this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
			// 
			// btnZoomIn
			// 
			resources.ApplyResources(this.btnZoomIn, "barButtonItemZoomIn");
			this.btnZoomIn.Id = 21;
			this.btnZoomIn.ImageIndex = 12;
			this.btnZoomIn.Name = "barButtonItemZoomIn";
			this.btnZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
			// 
			// btnHand
			// 
			this.btnHand.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnHand, "barButtonItemHand");
			this.btnHand.Id = 22;
			this.btnHand.ImageIndex = 13;
			this.btnHand.Name = "barButtonItemHand";
			this.btnHand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHand_ItemClick);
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
			// barButtonItem3
			// 
			this.barButtonItem3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
			this.barButtonItem3.Id = 23;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// repositoryItemComboBox1
			// 
			resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
			this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			// 
			// barButtonItemDisplay
			// 
			this.barButtonItemDisplay.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.barButtonItemDisplay, "barButtonItemDisplay");
			this.barButtonItemDisplay.Id = 0;
			this.barButtonItemDisplay.ImageIndex = 8;
			this.barButtonItemDisplay.Name = "barButtonItemDisplay";
			// 
			// ReportForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ReportForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportForm_FormClosed);
			this.Load += new System.EventHandler(this.ReportForm_Load);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.splitContainerControlDoc, 0);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
			this.splitContainerControlDoc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rateProgress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
