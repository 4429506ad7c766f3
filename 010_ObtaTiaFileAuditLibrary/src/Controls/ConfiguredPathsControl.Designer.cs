namespace ObtaTia.FileAuditLibrary.Controls
{
    partial class ConfiguredPathsControl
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
            this.listBoxControlConfiguredPaths = new ObtaTia.ConfigurationItems.ListBoxControlConfig();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCheck = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlConfiguredPaths)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControlConfiguredPaths
            // 
            this.listBoxControlConfiguredPaths.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxControlConfiguredPaths.Grayed = false;
            this.listBoxControlConfiguredPaths.Location = new System.Drawing.Point(16, 46);
            this.listBoxControlConfiguredPaths.Name = "listBoxControlConfiguredPaths";
            this.listBoxControlConfiguredPaths.ParentDisplayName = null;
            this.listBoxControlConfiguredPaths.ReceiveNotifications = false;
            this.listBoxControlConfiguredPaths.SendChangeNotification = null;
            this.listBoxControlConfiguredPaths.SendNotifications = false;
            this.listBoxControlConfiguredPaths.Size = new System.Drawing.Size(312, 95);
            this.listBoxControlConfiguredPaths.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(312, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "The NTFS audit has been configured on the following files/folders";
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonRemove.Location = new System.Drawing.Point(345, 46);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRemove.TabIndex = 2;
            this.simpleButtonRemove.Text = "Remove audit";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // simpleButtonCheck
            // 
            this.simpleButtonCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCheck.Location = new System.Drawing.Point(345, 84);
            this.simpleButtonCheck.Name = "simpleButtonCheck";
            this.simpleButtonCheck.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCheck.TabIndex = 3;
            this.simpleButtonCheck.Text = "Check audit";
            this.simpleButtonCheck.Click += new System.EventHandler(this.simpleButtonCheck_Click);
            // 
            // ConfiguredPathsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonCheck);
            this.Controls.Add(this.simpleButtonRemove);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.listBoxControlConfiguredPaths);
            this.Name = "ConfiguredPathsControl";
            this.Size = new System.Drawing.Size(433, 161);
            this.Load += new System.EventHandler(this.ConfiguredPathsControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlConfiguredPaths)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObtaTia.ConfigurationItems.ListBoxControlConfig listBoxControlConfiguredPaths;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheck;
    }
}
