namespace ObtaTia.FileAuditLibrary.Controls
{
    partial class ConfiguredServersControl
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
            this.listBoxControlConfiguredServers = new ObtaTia.ConfigurationItems.ListBoxControlConfig();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCheck = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlServers = new DevExpress.XtraGrid.GridControl();
            this.gridViewServer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnObjectAudit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonSchedule = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUnschedule = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumnScheduled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLicensed = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlConfiguredServers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlServers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServer)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControlConfiguredServers
            // 
            this.listBoxControlConfiguredServers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxControlConfiguredServers.Grayed = false;
            this.listBoxControlConfiguredServers.Location = new System.Drawing.Point(25, 106);
            this.listBoxControlConfiguredServers.Name = "listBoxControlConfiguredServers";
            this.listBoxControlConfiguredServers.ParentDisplayName = null;
            this.listBoxControlConfiguredServers.ReceiveNotifications = false;
            this.listBoxControlConfiguredServers.SendChangeNotification = null;
            this.listBoxControlConfiguredServers.SendNotifications = false;
            this.listBoxControlConfiguredServers.Size = new System.Drawing.Size(314, 35);
            this.listBoxControlConfiguredServers.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(297, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "The object audit has been configured on the following servers";
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonRemove.Location = new System.Drawing.Point(362, 32);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRemove.TabIndex = 2;
            this.simpleButtonRemove.Text = "Remove audit";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // simpleButtonCheck
            // 
            this.simpleButtonCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCheck.Location = new System.Drawing.Point(362, 64);
            this.simpleButtonCheck.Name = "simpleButtonCheck";
            this.simpleButtonCheck.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCheck.TabIndex = 3;
            this.simpleButtonCheck.Text = "Check audit";
            this.simpleButtonCheck.Click += new System.EventHandler(this.simpleButtonCheck_Click);
            // 
            // gridControlServers
            // 
            this.gridControlServers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlServers.Location = new System.Drawing.Point(25, 32);
            this.gridControlServers.MainView = this.gridViewServer;
            this.gridControlServers.Name = "gridControlServers";
            this.gridControlServers.Size = new System.Drawing.Size(314, 184);
            this.gridControlServers.TabIndex = 4;
            this.gridControlServers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewServer});
            // 
            // gridViewServer
            // 
            this.gridViewServer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnObjectAudit,
            this.gridColumnScheduled,
            this.gridColumnLicensed});
            this.gridViewServer.GridControl = this.gridControlServers;
            this.gridViewServer.Name = "gridViewServer";
            this.gridViewServer.OptionsBehavior.Editable = false;
            this.gridViewServer.OptionsBehavior.ReadOnly = true;
            this.gridViewServer.OptionsCustomization.AllowGroup = false;
            this.gridViewServer.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "NetBIOSName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // gridColumnObjectAudit
            // 
            this.gridColumnObjectAudit.Caption = "Object audit";
            this.gridColumnObjectAudit.FieldName = "ObjectAuditEnabled";
            this.gridColumnObjectAudit.Name = "gridColumnObjectAudit";
            this.gridColumnObjectAudit.Visible = true;
            this.gridColumnObjectAudit.VisibleIndex = 1;
            // 
            // simpleButtonSchedule
            // 
            this.simpleButtonSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonSchedule.Location = new System.Drawing.Point(362, 96);
            this.simpleButtonSchedule.Name = "simpleButtonSchedule";
            this.simpleButtonSchedule.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonSchedule.TabIndex = 5;
            this.simpleButtonSchedule.Text = "Schedule";
            this.simpleButtonSchedule.Click += new System.EventHandler(this.simpleButtonSchedule_Click);
            // 
            // simpleButtonUnschedule
            // 
            this.simpleButtonUnschedule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonUnschedule.Location = new System.Drawing.Point(362, 128);
            this.simpleButtonUnschedule.Name = "simpleButtonUnschedule";
            this.simpleButtonUnschedule.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonUnschedule.TabIndex = 6;
            this.simpleButtonUnschedule.Text = "Unschedule";
            this.simpleButtonUnschedule.Click += new System.EventHandler(this.simpleButtonUnschedule_Click);
            // 
            // gridColumnScheduled
            // 
            this.gridColumnScheduled.Caption = "Scheduled";
            this.gridColumnScheduled.FieldName = "IsScheduled";
            this.gridColumnScheduled.Name = "gridColumnScheduled";
            this.gridColumnScheduled.Visible = true;
            this.gridColumnScheduled.VisibleIndex = 2;
            // 
            // gridColumnLicensed
            // 
            this.gridColumnLicensed.Caption = "Licensed";
            this.gridColumnLicensed.FieldName = "IsLicensed";
            this.gridColumnLicensed.Name = "gridColumnLicensed";
            this.gridColumnLicensed.Visible = true;
            this.gridColumnLicensed.VisibleIndex = 3;
            // 
            // ConfiguredServersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonUnschedule);
            this.Controls.Add(this.simpleButtonSchedule);
            this.Controls.Add(this.gridControlServers);
            this.Controls.Add(this.simpleButtonCheck);
            this.Controls.Add(this.simpleButtonRemove);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.listBoxControlConfiguredServers);
            this.Name = "ConfiguredServersControl";
            this.Size = new System.Drawing.Size(457, 230);
            this.Load += new System.EventHandler(this.ConfiguredServersControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlConfiguredServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewServer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ObtaTia.ConfigurationItems.ListBoxControlConfig listBoxControlConfiguredServers;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheck;
        private DevExpress.XtraGrid.GridControl gridControlServers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewServer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnObjectAudit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnScheduled;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSchedule;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUnschedule;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLicensed;
    }
}
