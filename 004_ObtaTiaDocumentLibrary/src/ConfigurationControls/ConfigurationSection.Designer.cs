using System.ComponentModel;
using DevExpress.XtraEditors;

namespace ObtaTia.DocumentLibrary.ConfigurationControls
{
    partial class ConfigurationSection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        protected System.Windows.Forms.ContextMenuStrip contextMenuStripSelectCheckBox;
        protected StyleController styleControllerSection;
        protected StyleController styleControllerMedium;
        protected StyleController styleControllerTitle;
        protected StyleController styleControllerNormal;
        protected StyleController styleControllerBold;
        protected StyleController styleControllerSmall;
        protected StyleController styleControllerBig;
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStripSelectCheckBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.styleControllerSection = new DevExpress.XtraEditors.StyleController(this.components);
            this.styleControllerMedium = new DevExpress.XtraEditors.StyleController(this.components);
            this.styleControllerTitle = new DevExpress.XtraEditors.StyleController(this.components);
            this.styleControllerNormal = new DevExpress.XtraEditors.StyleController(this.components);
            this.styleControllerBold = new DevExpress.XtraEditors.StyleController(this.components);
            this.styleControllerSmall = new DevExpress.XtraEditors.StyleController(this.components);
            this.styleControllerBig = new DevExpress.XtraEditors.StyleController(this.components);
            this.contextMenuStripSelectCheckBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStripSelectCheckBox
            // 
            this.contextMenuStripSelectCheckBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.unselectAllToolStripMenuItem});
            this.contextMenuStripSelectCheckBox.Name = "contextMenuStripSelectCheckBox";
            this.contextMenuStripSelectCheckBox.Size = new System.Drawing.Size(135, 48);
            this.contextMenuStripSelectCheckBox.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuCheckBoxes_Opening);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.selectAllToolStripMenuItem.Text = "Select all";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // unselectAllToolStripMenuItem
            // 
            this.unselectAllToolStripMenuItem.Name = "unselectAllToolStripMenuItem";
            this.unselectAllToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.unselectAllToolStripMenuItem.Text = "Unselect all";
            this.unselectAllToolStripMenuItem.Click += new System.EventHandler(this.unselectAllToolStripMenuItem_Click);
            // 
            // ConfigurationSection
            // 
            this.ContextMenuStrip = this.contextMenuStripSelectCheckBox;
            this.Name = "ConfigurationSection";
            this.Size = new System.Drawing.Size(391, 222);
            this.Load += new System.EventHandler(this.ConfigurationSection_Load);
            this.contextMenuStripSelectCheckBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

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

        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unselectAllToolStripMenuItem;
    }
}
