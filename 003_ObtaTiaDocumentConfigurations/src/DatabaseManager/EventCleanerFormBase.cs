/*
 * Shows the progress of one event-table clean in a window. ShowDocument clears the progress list,
 * retitles the window and starts the base progress run; Execute then runs EventCleanerEngineBase
 * with this form as its progress sink. ProcessNotification turns the engine's codes into one
 * tree-list row: 1 adds it, 2 marks success or failure from the error text, and 0 sets the title
 * to done and raises NotifyCompleted. The rest is designer layout: a bar manager with a hidden
 * tool bar and a four-column tree list.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Columns;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary.DocumentForms;

namespace ObtaTia.DocumentConfigurations.DatabaseManager
{
    public class EventCleanerFormBase : ProgressForm
    {
        #region Declarations...
        private string m_showText;
        /// <summary>
        /// Receives the table name, which fills the Table column of the progress row.
        /// </summary>
        private string dCfg;
        IContainer components;
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.Bar bar2;
        DevExpress.XtraBars.Bar bar3;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        ImageList imageList1;
        DevExpress.Utils.ImageCollection imageCollection1;
        DevExpress.XtraBars.BarButtonItem barButtonItem1;
        DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        DevExpress.XtraTreeList.TreeList treeListProgress;
        TreeListColumn treeListColumn1;
        TreeListColumn treeListColumn2;
        TreeListColumn treeListColumn3;
        TreeListColumn treeListColumnSort;

        #endregion

        #region Constructor...
        public EventCleanerFormBase()
        {
            InitializeComponent();
        }
        public EventCleanerFormBase(string databaseName, string eventCleanerName)
            : this()
        {
            dCfg = databaseName;
            m_showText = eventCleanerName;
        }
        #endregion

        #region Overrides...
        protected override void Execute()
        {
            // The cast fails if the base class holds a configuration of any other type.
            var trace = new EventCleanerEngineBase((EventCleanerConfigBase)m_DocConfig);
            trace.StartOperation(this);
        }
        #endregion

        #region Public functions...
        public override void ShowDocument()
        {
            // Clearing first matters because code 2 updates Nodes[0], which would otherwise be a
            // row from an earlier run.
            treeListProgress.Nodes.Clear();
            Text = string.Format("{0} - {1}", m_showText, Resources.Processing);
            base.Start();
        }
        protected override void ProcessNotification(int message, object sender, object data)
        {
            switch (message)
            {
                // Code 0 arrives last from the engine, so the title changes to done only after any
                // result row is set.
                case 0:
                    {
                        this.Text = string.Format("{0} - {1}", m_showText, Resources.Done);
                        if (null != NotifyCompleted)
                            NotifyCompleted(this);
                    }
                    break;
                case 1:
                    // Values follow the column order Table, Status, Information, Sort, and the row
                    // starts on image 0.
                    treeListProgress.AppendNode(new object[] { this.dCfg, Resources.Processing, string.Empty, 0 }, -1, 0, 0, 0);
                    break;
                case 2:
                    // The engine sends the error message here; an empty string gives Succeeded and
                    // image 0 (Information.ico), and any text gives Failed and image 1
                    // (Error.ico).
                    treeListProgress.Nodes[0].SetValue("Status", string.IsNullOrEmpty(data.ToString()) ? Resources.Succeeded : Resources.Failed);
                    treeListProgress.Nodes[0].SetValue("Information", data.ToString());
                    treeListProgress.Nodes[0].SelectImageIndex = string.IsNullOrEmpty(data.ToString()) ? 0 : 1;
                    treeListProgress.Nodes[0].ImageIndex = string.IsNullOrEmpty(data.ToString()) ? 0 : 1;
                    break;
            }
        }
        #endregion

        #region Overrides...
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods...
        /// <summary>
        /// The tool bar is hidden and its buttons disabled; imageList1 supplies the icons used by
        /// the status rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventCleanerFormBase));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.treeListProgress = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProgress)).BeginInit();
            this.panelControlProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
            this.splitContainerControlDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlProgress
            // 
            resources.ApplyResources(this.panelControlProgress, "panelControlProgress");
            this.panelControlProgress.Controls.Add(this.treeListProgress);
            // 
            // splitContainerControlDoc
            // 
            resources.ApplyResources(this.splitContainerControlDoc, "splitContainerControlDoc");
            resources.ApplyResources(this.splitContainerControlDoc.Panel1, "splitContainerControlDoc.Panel1");
            resources.ApplyResources(this.splitContainerControlDoc.Panel2, "splitContainerControlDoc.Panel2");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 4;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4)});
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.Visible = false;
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem1.Enabled = false;
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Enabled = false;
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageIndex = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem3.Enabled = false;
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.ImageIndex = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Enabled = false;
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.ImageIndex = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Appearance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.BackgroundImage")));
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Appearance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.BackgroundImage")));
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Appearance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.BackgroundImage")));
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Appearance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.BackgroundImage")));
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Information.ico");
            this.imageList1.Images.SetKeyName(1, "Error.ico");
            // 
            // treeListProgress
            // 
            resources.ApplyResources(this.treeListProgress, "treeListProgress");
            this.treeListProgress.BackgroundImage = null;
            this.treeListProgress.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumnSort});
            this.treeListProgress.Name = "treeListProgress";
            this.treeListProgress.OptionsBehavior.Editable = false;
            this.treeListProgress.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListProgress.OptionsView.ShowIndicator = false;
            this.treeListProgress.OptionsView.ShowRoot = false;
            this.treeListProgress.SelectImageList = this.imageList1;
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "Table";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            // 
            // treeListColumn2
            // 
            resources.ApplyResources(this.treeListColumn2, "treeListColumn2");
            this.treeListColumn2.FieldName = "Status";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowSort = false;
            // 
            // treeListColumn3
            // 
            resources.ApplyResources(this.treeListColumn3, "treeListColumn3");
            this.treeListColumn3.FieldName = "Information";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowSort = false;
            // 
            // treeListColumnSort
            // 
            resources.ApplyResources(this.treeListColumnSort, "treeListColumnSort");
            this.treeListColumnSort.FieldName = "Sort";
            this.treeListColumnSort.Name = "treeListColumnSort";
            // 
            // EventCleanerFormBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.Name = "EventCleanerFormBase";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.splitContainerControlDoc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProgress)).EndInit();
            this.panelControlProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
            this.splitContainerControlDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListProgress)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
