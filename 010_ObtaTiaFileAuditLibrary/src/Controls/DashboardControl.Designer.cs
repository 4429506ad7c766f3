namespace ObtaTia.FileAuditLibrary.Controls
{
    partial class DashboardControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardControl));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.customTileControlPanel = new ObtaTia.DocumentLibrary.Controls.CustomTileControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection40
            // 
            this.imageCollection40.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
            this.imageCollection40.Images.SetKeyName(0, "Validate.png");
            this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
            this.imageCollection40.Images.SetKeyName(2, "Remove.png");
            this.imageCollection40.Images.SetKeyName(3, "Check2.png");
            this.imageCollection40.Images.SetKeyName(4, "Add.png");
            this.imageCollection40.Images.SetKeyName(5, "Save_disabled.png");
            this.imageCollection40.Images.SetKeyName(6, "Save2.png");
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Location = new System.Drawing.Point(73, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.customTileControlPanel);
            this.splitContainerMain.Panel1Collapsed = true;
            this.splitContainerMain.Size = new System.Drawing.Size(679, 417);
            this.splitContainerMain.SplitterDistance = 226;
            this.splitContainerMain.TabIndex = 0;
            // 
            // customTileControlPanel
            // 
            this.customTileControlPanel.AllowDrag = false;
            this.customTileControlPanel.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.customTileControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTileControlPanel.DragSize = new System.Drawing.Size(0, 0);
            this.customTileControlPanel.IndentBetweenItems = 10;
            this.customTileControlPanel.ItemPadding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.customTileControlPanel.Location = new System.Drawing.Point(0, 0);
            this.customTileControlPanel.Name = "customTileControlPanel";
            this.customTileControlPanel.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.customTileControlPanel.Padding = new System.Windows.Forms.Padding(0, 0, 10, 18);
            this.customTileControlPanel.Size = new System.Drawing.Size(226, 417);
            this.customTileControlPanel.TabIndex = 3;
            this.customTileControlPanel.Text = "customTileControlPanel";
            this.customTileControlPanel.TileItemHeight = 80;
            this.customTileControlPanel.TileItemWidth = 220;
            // 
            // DashboardControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.splitContainerMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DashboardControl";
            this.Padding = new System.Windows.Forms.Padding(73, 0, 0, 0);
            this.Size = new System.Drawing.Size(752, 417);
            this.Load += new System.EventHandler(this.Control_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private ObtaTia.DocumentLibrary.Controls.CustomTileControl customTileControlPanel;
    }
}
