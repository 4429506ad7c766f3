namespace ObtaTia.DocumentLibrary.Controls
{
    partial class ConfigurationTreeControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationTreeControl));
            this.treeListConfig = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnKey = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnPath = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.popupMenuConfigTree = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuConfigTree)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListConfig
            // 
            this.treeListConfig.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnName,
            this.treeListColumnKey,
            this.treeListColumnPath,
            this.treeListColumnSort,
            this.treeListColumnDescription});
            this.treeListConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListConfig.Location = new System.Drawing.Point(0, 0);
            this.treeListConfig.Name = "treeListConfig";
            this.treeListConfig.OptionsBehavior.Editable = false;
            this.treeListConfig.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeListConfig.OptionsSelection.InvertSelection = true;
            this.treeListConfig.OptionsView.ShowColumns = false;
            this.treeListConfig.OptionsView.ShowFocusedFrame = false;
            this.treeListConfig.OptionsView.ShowHorzLines = false;
            this.treeListConfig.OptionsView.ShowIndicator = false;
            this.treeListConfig.OptionsView.ShowVertLines = false;
            this.treeListConfig.SelectImageList = this.imageCollection1;
            this.treeListConfig.Size = new System.Drawing.Size(389, 314);
            this.treeListConfig.TabIndex = 1;
            this.treeListConfig.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListConfig_AfterCollapse);
            this.treeListConfig.DragOver += new System.Windows.Forms.DragEventHandler(this.treeListConfig_DragOver);
            this.treeListConfig.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListConfig_FocusedNodeChanged);
            this.treeListConfig.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.treeListConfig_BeforeDragNode);
            this.treeListConfig.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListConfig_MouseClick);
            this.treeListConfig.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeListConfig_KeyUp);
            this.treeListConfig.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListConfig_DragDrop);
            // 
            // treeListColumnName
            // 
            this.treeListColumnName.Caption = "Name";
            this.treeListColumnName.FieldName = "Name";
            this.treeListColumnName.MinWidth = 33;
            this.treeListColumnName.Name = "treeListColumnName";
            this.treeListColumnName.Visible = true;
            this.treeListColumnName.VisibleIndex = 0;
            this.treeListColumnName.Width = 92;
            // 
            // treeListColumnKey
            // 
            this.treeListColumnKey.Caption = "treeListColumn1";
            this.treeListColumnKey.CustomizationCaption = "Key";
            this.treeListColumnKey.FieldName = "Key";
            this.treeListColumnKey.Name = "treeListColumnKey";
            // 
            // treeListColumnPath
            // 
            this.treeListColumnPath.Caption = "Path";
            this.treeListColumnPath.FieldName = "Path";
            this.treeListColumnPath.Name = "treeListColumnPath";
            // 
            // treeListColumnSort
            // 
            this.treeListColumnSort.Caption = "Sort";
            this.treeListColumnSort.FieldName = "Sort";
            this.treeListColumnSort.Name = "treeListColumnSort";
            this.treeListColumnSort.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // treeListColumnDescription
            // 
            this.treeListColumnDescription.Caption = "Description";
            this.treeListColumnDescription.FieldName = "Description";
            this.treeListColumnDescription.Name = "treeListColumnDescription";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // popupMenuConfigTree
            // 
            this.popupMenuConfigTree.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.popupMenuConfigTree.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.popupMenuConfigTree.Name = "popupMenuConfigTree";
            this.popupMenuConfigTree.ShowCaption = true;
            // 
            // ConfigurationTreeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeListConfig);
            this.Name = "ConfigurationTreeControl";
            this.Size = new System.Drawing.Size(389, 314);
            ((System.ComponentModel.ISupportInitialize)(this.treeListConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuConfigTree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraTreeList.TreeList treeListConfig;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKey;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPath;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSort;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDescription;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.PopupMenu popupMenuConfigTree;
    }
}
