namespace ObtaTia.FileAuditLibrary.Controls
{
	partial class AlertRulesControl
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
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertRulesControl));
            this.tileControlAlerts = new DevExpress.XtraEditors.TileControl();
            this.hintPanel = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHint = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintPanel)).BeginInit();
            this.hintPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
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
            // 
            // tileControlAlerts
            // 
            this.tileControlAlerts.AllowDrag = false;
            resources.ApplyResources(this.tileControlAlerts, "tileControlAlerts");
            this.tileControlAlerts.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileControlAlerts.AppearanceItem.Normal.Font")));
            this.tileControlAlerts.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlAlerts.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlAlerts.MaxId = 9;
            this.tileControlAlerts.Name = "tileControlAlerts";
            this.tileControlAlerts.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.None;
            this.tileControlAlerts.ShowGroupText = true;
            this.tileControlAlerts.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // hintPanel
            // 
            this.hintPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hintPanel.Appearance.BackColor")));
            this.hintPanel.Appearance.Options.UseBackColor = true;
            this.hintPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.hintPanel.Controls.Add(this.labelControl1);
            this.hintPanel.Controls.Add(this.labelControlHint);
            this.hintPanel.Controls.Add(this.pictureEdit1);
            resources.ApplyResources(this.hintPanel, "hintPanel");
            this.hintPanel.Name = "hintPanel";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlHint
            // 
            this.labelControlHint.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlHintTitle.Appearance.ForeColor")));
            this.labelControlHint.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlHint, "labelControlHintTitle");
            this.labelControlHint.Name = "labelControlHintTitle";
            this.labelControlHint.StyleController = this.styleControllerTitle;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.Arrow1;
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit1.Properties.Appearance.BackColor")));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            // 
            // AlertRulesControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.hintPanel);
            this.Controls.Add(this.tileControlAlerts);
            this.Name = "AlertRulesControl";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.AlertRulesControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintPanel)).EndInit();
            this.hintPanel.ResumeLayout(false);
            this.hintPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Collections.Generic.Dictionary<string, FileAuditAPI.MonitorRules.MonitorRule> _monitorRuleDictionary;
        private FileAuditAPI.MonitorRules.MonitorRule monitorRuleSelected;
        private bool isNewFrequencyMonitorRule;

        private DevExpress.XtraEditors.TileControl tileControlAlerts;
        private DevExpress.XtraEditors.PanelControl hintPanel;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlHint;
    }
}
