namespace ObtaTia.FileAuditLibrary.Controls
{
	partial class MaintenanceAuditControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaintenanceAuditControl));
			this.tableLayoutScheduled = new System.Windows.Forms.TableLayoutPanel();
			this.panelControlScheduleSection = new DevExpress.XtraEditors.PanelControl();
			this.timeEditDuration = new DevExpress.XtraEditors.TimeEdit();
			this.labelDuration = new DevExpress.XtraEditors.LabelControl();
			this.labelTitleAutomatic = new DevExpress.XtraEditors.LabelControl();
			this.labelDescription = new DevExpress.XtraEditors.LabelControl();
			this.metroToggleSwitchMaintenance = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
			this.labelTitleScheduling = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
			this.tableLayoutScheduled.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlScheduleSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditDuration.Properties)).BeginInit();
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
			// tableLayoutScheduled
			// 
			this.tableLayoutScheduled.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutScheduled.ColumnCount = 6;
			this.tableLayoutScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 225F));
			this.tableLayoutScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
			this.tableLayoutScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
			this.tableLayoutScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 252F));
			this.tableLayoutScheduled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutScheduled.Controls.Add(this.panelControlScheduleSection, 3, 3);
			this.tableLayoutScheduled.Controls.Add(this.timeEditDuration, 4, 1);
			this.tableLayoutScheduled.Controls.Add(this.labelDuration, 3, 1);
			this.tableLayoutScheduled.Controls.Add(this.labelTitleAutomatic, 0, 0);
			this.tableLayoutScheduled.Controls.Add(this.labelDescription, 0, 1);
			this.tableLayoutScheduled.Controls.Add(this.metroToggleSwitchMaintenance, 0, 7);
			this.tableLayoutScheduled.Controls.Add(this.labelTitleScheduling, 3, 0);
			this.tableLayoutScheduled.Location = new System.Drawing.Point(74, 0);
			this.tableLayoutScheduled.Name = "tableLayoutScheduled";
			this.tableLayoutScheduled.RowCount = 9;
			this.tableLayoutScheduled.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutScheduled.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutScheduled.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tableLayoutScheduled.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutScheduled.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tableLayoutScheduled.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutScheduled.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tableLayoutScheduled.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
			this.tableLayoutScheduled.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutScheduled.Size = new System.Drawing.Size(788, 583);
			this.tableLayoutScheduled.TabIndex = 34;
			// 
			// panelControlScheduleSection
			// 
			this.panelControlScheduleSection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelControlScheduleSection.AutoSize = true;
			this.panelControlScheduleSection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tableLayoutScheduled.SetColumnSpan(this.panelControlScheduleSection, 2);
			this.panelControlScheduleSection.Location = new System.Drawing.Point(380, 86);
			this.panelControlScheduleSection.Margin = new System.Windows.Forms.Padding(0);
			this.panelControlScheduleSection.Name = "panelControlScheduleSection";
			this.tableLayoutScheduled.SetRowSpan(this.panelControlScheduleSection, 6);
			this.panelControlScheduleSection.Size = new System.Drawing.Size(385, 497);
			this.panelControlScheduleSection.TabIndex = 28;
			// 
			// timeEditDuration
			// 
			this.timeEditDuration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.timeEditDuration.EditValue = new System.DateTime(2012, 9, 20, 1, 0, 0, 0);
			this.timeEditDuration.Location = new System.Drawing.Point(513, 50);
			this.timeEditDuration.Margin = new System.Windows.Forms.Padding(0);
			this.timeEditDuration.Name = "timeEditDuration";
			this.timeEditDuration.Properties.AutoHeight = false;
			this.timeEditDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.timeEditDuration.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.timeEditDuration.Properties.Mask.EditMask = "HH:mm";
			this.timeEditDuration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.timeEditDuration.Size = new System.Drawing.Size(252, 30);
			this.timeEditDuration.TabIndex = 35;
			this.timeEditDuration.EditValueChanged += new System.EventHandler(this.timeEditDuration_EditValueChanged);
			this.timeEditDuration.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.timeEditDuration_EditValueChanging);
			// 
			// labelDuration
			// 
			this.labelDuration.AllowHtmlString = true;
			this.labelDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelDuration.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
			this.labelDuration.Appearance.Options.UseForeColor = true;
			this.labelDuration.Appearance.Options.UseTextOptions = true;
			this.labelDuration.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelDuration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelDuration.Location = new System.Drawing.Point(380, 50);
			this.labelDuration.Margin = new System.Windows.Forms.Padding(0);
			this.labelDuration.Name = "labelDuration";
			this.labelDuration.Size = new System.Drawing.Size(133, 30);
			this.labelDuration.TabIndex = 34;
			this.labelDuration.Text = "Duration <color=#858b70>(HH:mm)</color>";
			// 
			// labelTitleAutomatic
			// 
			this.labelTitleAutomatic.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
			this.labelTitleAutomatic.Appearance.Options.UseForeColor = true;
			this.labelTitleAutomatic.Location = new System.Drawing.Point(0, 0);
			this.labelTitleAutomatic.Margin = new System.Windows.Forms.Padding(0);
			this.labelTitleAutomatic.Name = "labelTitleAutomatic";
			this.labelTitleAutomatic.Size = new System.Drawing.Size(139, 13);
			this.labelTitleAutomatic.StyleController = this.styleControllerTitle;
			this.labelTitleAutomatic.TabIndex = 13;
			this.labelTitleAutomatic.Text = "Automatic audit maintenance";
			// 
			// labelDescription
			// 
			this.labelDescription.AllowHtmlString = true;
			this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
			this.labelDescription.Appearance.Options.UseForeColor = true;
			this.labelDescription.Appearance.Options.UseTextOptions = true;
			this.labelDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.labelDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.tableLayoutScheduled.SetColumnSpan(this.labelDescription, 2);
			this.labelDescription.Location = new System.Drawing.Point(0, 50);
			this.labelDescription.Margin = new System.Windows.Forms.Padding(0);
			this.labelDescription.Name = "labelDescription";
			this.tableLayoutScheduled.SetRowSpan(this.labelDescription, 5);
			this.labelDescription.Size = new System.Drawing.Size(300, 162);
			this.labelDescription.TabIndex = 62;
			this.labelDescription.Text = resources.GetString("labelDescription.Text");
			// 
			// metroToggleSwitchMaintenance
			// 
			this.metroToggleSwitchMaintenance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutScheduled.SetColumnSpan(this.metroToggleSwitchMaintenance, 2);
			this.metroToggleSwitchMaintenance.IsOn = false;
			this.metroToggleSwitchMaintenance.Location = new System.Drawing.Point(0, 218);
			this.metroToggleSwitchMaintenance.Margin = new System.Windows.Forms.Padding(0);
			this.metroToggleSwitchMaintenance.MaximumSize = new System.Drawing.Size(600, 30);
			this.metroToggleSwitchMaintenance.Name = "metroToggleSwitchMaintenance";
			this.metroToggleSwitchMaintenance.OffText = "Enable automatic maintenance";
			this.metroToggleSwitchMaintenance.OnText = "Disable automatic maintenance";
			this.metroToggleSwitchMaintenance.ShowText = true;
			this.metroToggleSwitchMaintenance.ShowTextToLeft = true;
			this.metroToggleSwitchMaintenance.Size = new System.Drawing.Size(300, 29);
			this.metroToggleSwitchMaintenance.TabIndex = 65;
			this.metroToggleSwitchMaintenance.ToolTipText = "";
			this.metroToggleSwitchMaintenance.MetroToggledClick += new System.EventHandler(this.metroToggleSwitchMaintenance_MetroToggledClick);
			// 
			// labelTitleScheduling
			// 
			this.labelTitleScheduling.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
			this.labelTitleScheduling.Appearance.Options.UseForeColor = true;
			this.labelTitleScheduling.Location = new System.Drawing.Point(380, 0);
			this.labelTitleScheduling.Margin = new System.Windows.Forms.Padding(0);
			this.labelTitleScheduling.Name = "labelTitleScheduling";
			this.labelTitleScheduling.Size = new System.Drawing.Size(106, 13);
			this.labelTitleScheduling.StyleController = this.styleControllerTitle;
			this.labelTitleScheduling.TabIndex = 13;
			this.labelTitleScheduling.Text = "Maintenance schedule";
			// 
			// MaintenanceAuditControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.tableLayoutScheduled);
			this.Name = "MaintenanceAuditControl";
			this.Size = new System.Drawing.Size(875, 586);
			this.Load += new System.EventHandler(this.MaintenanceAuditControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
			this.tableLayoutScheduled.ResumeLayout(false);
			this.tableLayoutScheduled.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlScheduleSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditDuration.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutScheduled;
		private DevExpress.XtraEditors.PanelControl panelControlScheduleSection;
		private DevExpress.XtraEditors.LabelControl labelTitleScheduling;
		private DevExpress.XtraEditors.LabelControl labelDuration;
		private DevExpress.XtraEditors.LabelControl labelDescription;
		private DevExpress.XtraEditors.TimeEdit timeEditDuration;
		private DevExpress.XtraEditors.LabelControl labelTitleAutomatic;
		private ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch metroToggleSwitchMaintenance;
	}
}
