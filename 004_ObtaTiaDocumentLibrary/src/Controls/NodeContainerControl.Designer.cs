namespace ObtaTia.DocumentLibrary.Controls
{
    partial class NodeContainerControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.Columns.TreeListColumn DescriptionColumn;
        protected DevExpress.XtraEditors.LabelControl labelControlItems;
        public DevExpress.XtraTreeList.TreeList treeListNodes;
        protected DevExpress.XtraTreeList.Columns.TreeListColumn NameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKey;
        protected DevExpress.XtraBars.PopupMenu popupMenuList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodeContainerControl));
            this.treeListNodes = new DevExpress.XtraTreeList.TreeList();
            this.NameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.DescriptionColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnKey = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControlItems = new DevExpress.XtraEditors.LabelControl();
            this.popupMenuList = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListNodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            this.labelControlName.Appearance.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlName.Appearance.Options.UseFont = true;
            // 
            // treeListNodes
            // 
            resources.ApplyResources(this.treeListNodes, "treeListNodes");
            this.treeListNodes.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.NameColumn,
            this.DescriptionColumn,
            this.treeListColumnKey});
            this.treeListNodes.Name = "treeListNodes";
            this.treeListNodes.OptionsBehavior.Editable = false;
            this.treeListNodes.OptionsBehavior.ImmediateEditor = false;
            this.treeListNodes.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeListNodes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListNodes.OptionsView.ShowFocusedFrame = false;
            this.treeListNodes.OptionsView.ShowHorzLines = false;
            this.treeListNodes.OptionsView.ShowIndicator = false;
            this.treeListNodes.OptionsView.ShowRoot = false;
            this.treeListNodes.OptionsView.ShowVertLines = false;
            this.treeListNodes.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.treeListNodes_CalcNodeDragImageIndex);
            this.treeListNodes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListNodes_KeyDown);
            this.treeListNodes.SelectionChanged += new System.EventHandler(this.treeListNodes_SelectionChanged);
            this.treeListNodes.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListNodes_MouseDoubleClick);
            this.treeListNodes.DragOver += new System.Windows.Forms.DragEventHandler(this.treeListNodes_DragOver);
            this.treeListNodes.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListNodes_FocusedNodeChanged);
            this.treeListNodes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListNodes_MouseClick);
            this.treeListNodes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeListNodes_KeyUp);
            this.treeListNodes.DoubleClick += new System.EventHandler(this.treeListNodes_DoubleClick);
            this.treeListNodes.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListNodes_CellValueChanged);
            this.treeListNodes.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListNodes_ShowingEditor);
            this.treeListNodes.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListNodes_DragDrop);
            // 
            // NameColumn
            // 
            resources.ApplyResources(this.NameColumn, "NameColumn");
            this.NameColumn.FieldName = "Name";
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.OptionsColumn.FixedWidth = true;
            // 
            // DescriptionColumn
            // 
            resources.ApplyResources(this.DescriptionColumn, "DescriptionColumn");
            this.DescriptionColumn.FieldName = "Description";
            this.DescriptionColumn.Name = "DescriptionColumn";
            this.DescriptionColumn.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumnKey
            // 
            resources.ApplyResources(this.treeListColumnKey, "treeListColumnKey");
            this.treeListColumnKey.FieldName = "Key";
            this.treeListColumnKey.Name = "treeListColumnKey";
            this.treeListColumnKey.OptionsColumn.AllowEdit = false;
            // 
            // labelControlItems
            // 
            resources.ApplyResources(this.labelControlItems, "labelControlItems");
            this.labelControlItems.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelControlItems.Name = "labelControlItems";
            // 
            // popupMenuList
            // 
            this.popupMenuList.Name = "popupMenuList";
            // 
            // NodeContainerControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlItems);
            this.Controls.Add(this.treeListNodes);
            this.Name = "NodeContainerControl";
            this.Load += new System.EventHandler(this.ConfigFormContainerControl_Load);
            this.Controls.SetChildIndex(this.treeListNodes, 0);
            this.Controls.SetChildIndex(this.labelControlItems, 0);
            this.Controls.SetChildIndex(this.labelControlName, 0);
            this.Controls.SetChildIndex(this.labelControlPath, 0);
            ((System.ComponentModel.ISupportInitialize)(this.treeListNodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
