namespace ObtaTia.FileAuditLibrary.Wizard
{
	partial class PathWizardForm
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PathWizardForm));
			this.wizardControl = new DevExpress.XtraWizard.WizardControl();
			this.wizardPageStatus0 = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelScheduled = new DevExpress.XtraEditors.LabelControl();
			this.labelInherited = new DevExpress.XtraEditors.LabelControl();
			this.pictureScheduled = new System.Windows.Forms.PictureBox();
			this.labelLicense = new DevExpress.XtraEditors.LabelControl();
			this.pictureObjectAccess = new System.Windows.Forms.PictureBox();
			this.pictureInherited = new System.Windows.Forms.PictureBox();
			this.labelObjectAccess = new DevExpress.XtraEditors.LabelControl();
			this.labelNtfs = new DevExpress.XtraEditors.LabelControl();
			this.pictureNtfs = new System.Windows.Forms.PictureBox();
			this.pictureLicense = new System.Windows.Forms.PictureBox();
			this.textEditLocalPath = new DevExpress.XtraEditors.LabelControl();
			this.textEditServer = new DevExpress.XtraEditors.LabelControl();
			this.textEditPath = new DevExpress.XtraEditors.LabelControl();
			this.labelControlItems = new DevExpress.XtraEditors.LabelControl();
			this.labelLocalPath = new DevExpress.XtraEditors.LabelControl();
			this.labelServer = new DevExpress.XtraEditors.LabelControl();
			this.labelPath = new DevExpress.XtraEditors.LabelControl();
			this.wizardPageObjectAccessAudit1 = new DevExpress.XtraWizard.WizardPage();
			this.radioGroupObjectAccessAudit = new DevExpress.XtraEditors.RadioGroup();
			this.wizardPageNtfsAudit2 = new DevExpress.XtraWizard.WizardPage();
			this.radioGroupNtfsAudit = new DevExpress.XtraEditors.RadioGroup();
			this.wizardPageLicense5 = new DevExpress.XtraWizard.WizardPage();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.labelLicensesText = new DevExpress.XtraEditors.LabelControl();
			this.radioGroupLicense = new DevExpress.XtraEditors.RadioGroup();
			this.wizardPageSchedule6 = new DevExpress.XtraWizard.WizardPage();
			this.radioGroupSchedule = new DevExpress.XtraEditors.RadioGroup();
			this.wizardPageMonitorSetup7 = new DevExpress.XtraWizard.WizardPage();
			this.radioGroupMonitorSetupSelction = new DevExpress.XtraEditors.RadioGroup();
			this.wizardPageMonitorRule9 = new DevExpress.XtraWizard.WizardPage();
			this.simpleButtonEditRecipient = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonDeleteRecipient = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonAddRecipient = new DevExpress.XtraEditors.SimpleButton();
			this.listBoxControlConfigRecipients = new ObtaTia.ConfigurationItems.ListBoxControlConfig();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.checkedComboAccessType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.checkedComboAccess = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.comboUser = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.textEditMonitorRuleName = new DevExpress.XtraEditors.TextEdit();
			this.labelControlMonitorRuleName = new DevExpress.XtraEditors.LabelControl();
			this.wizardPageMonitorRules8 = new DevExpress.XtraWizard.WizardPage();
			this.listBoxControlMonitorRules = new ObtaTia.ConfigurationItems.ListBoxControlConfig();
			this.wizardPageCompleted10 = new DevExpress.XtraWizard.WizardPage();
			this.labelControlCompletedAction = new DevExpress.XtraEditors.LabelControl();
			this.imageListBoxControlActions = new DevExpress.XtraEditors.ImageListBoxControl();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.wizardPageNtfsAuditAlready3 = new DevExpress.XtraWizard.WizardPage();
			this.radioGroupNtfsAuditReconfig = new DevExpress.XtraEditors.RadioGroup();
			this.wizardPageEnforceNtfsAuditInherit4 = new DevExpress.XtraWizard.WizardPage();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
			this.wizardControl.SuspendLayout();
			this.wizardPageStatus0.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureScheduled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureObjectAccess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureInherited)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureNtfs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureLicense)).BeginInit();
			this.wizardPageObjectAccessAudit1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupObjectAccessAudit.Properties)).BeginInit();
			this.wizardPageNtfsAudit2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupNtfsAudit.Properties)).BeginInit();
			this.wizardPageLicense5.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupLicense.Properties)).BeginInit();
			this.wizardPageSchedule6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupSchedule.Properties)).BeginInit();
			this.wizardPageMonitorSetup7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupMonitorSetupSelction.Properties)).BeginInit();
			this.wizardPageMonitorRule9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControlConfigRecipients)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboAccess.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMonitorRuleName.Properties)).BeginInit();
			this.wizardPageMonitorRules8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControlMonitorRules)).BeginInit();
			this.wizardPageCompleted10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlActions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.wizardPageNtfsAuditAlready3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupNtfsAuditReconfig.Properties)).BeginInit();
			this.wizardPageEnforceNtfsAuditInherit4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// wizardControl
			// 
			this.wizardControl.Appearance.Page.BackColor = ((System.Drawing.Color)(resources.GetObject("wizardControl1.Appearance.Page.BackColor")));
			this.wizardControl.Appearance.Page.Options.UseBackColor = true;
			this.wizardControl.Appearance.PageTitle.ForeColor = ((System.Drawing.Color)(resources.GetObject("wizardControl1.Appearance.PageTitle.ForeColor")));
			this.wizardControl.Appearance.PageTitle.Options.UseForeColor = true;
			this.wizardControl.Controls.Add(this.wizardPageStatus0);
			this.wizardControl.Controls.Add(this.wizardPageObjectAccessAudit1);
			this.wizardControl.Controls.Add(this.wizardPageNtfsAudit2);
			this.wizardControl.Controls.Add(this.wizardPageLicense5);
			this.wizardControl.Controls.Add(this.wizardPageSchedule6);
			this.wizardControl.Controls.Add(this.wizardPageMonitorSetup7);
			this.wizardControl.Controls.Add(this.wizardPageMonitorRule9);
			this.wizardControl.Controls.Add(this.wizardPageMonitorRules8);
			this.wizardControl.Controls.Add(this.wizardPageCompleted10);
			this.wizardControl.Controls.Add(this.wizardPageNtfsAuditAlready3);
			this.wizardControl.Controls.Add(this.wizardPageEnforceNtfsAuditInherit4);
			resources.ApplyResources(this.wizardControl, "wizardControl1");
			this.wizardControl.Name = "wizardControl1";
			this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
			this.wizardPageStatus0,
			this.wizardPageObjectAccessAudit1,
			this.wizardPageNtfsAudit2,
			this.wizardPageNtfsAuditAlready3,
			this.wizardPageEnforceNtfsAuditInherit4,
			this.wizardPageLicense5,
			this.wizardPageSchedule6,
			this.wizardPageMonitorSetup7,
			this.wizardPageMonitorRules8,
			this.wizardPageMonitorRule9,
			this.wizardPageCompleted10});
			this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
			this.wizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.WizardPageChanged);
			this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.OnSelectedPageChanging);
			this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.OnFinishClick);
			this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
			// 
			// wizardPageStatus0
			// 
			this.wizardPageStatus0.Controls.Add(this.tableLayoutPanel1);
			this.wizardPageStatus0.Controls.Add(this.textEditLocalPath);
			this.wizardPageStatus0.Controls.Add(this.textEditServer);
			this.wizardPageStatus0.Controls.Add(this.textEditPath);
			this.wizardPageStatus0.Controls.Add(this.labelControlItems);
			this.wizardPageStatus0.Controls.Add(this.labelLocalPath);
			this.wizardPageStatus0.Controls.Add(this.labelServer);
			this.wizardPageStatus0.Controls.Add(this.labelPath);
			this.wizardPageStatus0.Name = "welcomeWizardPageStatus0";
			resources.ApplyResources(this.wizardPageStatus0, "welcomeWizardPageStatus0");
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanelRecap");
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(243, 244, 243);
			this.tableLayoutPanel1.Controls.Add(this.labelScheduled, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.labelInherited, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.pictureScheduled, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.labelLicense, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.pictureObjectAccess, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.pictureInherited, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelObjectAccess, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelNtfs, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.pictureNtfs, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.pictureLicense, 0, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanelRecap";
			// 
			// labelScheduled
			// 
			resources.ApplyResources(this.labelScheduled, "labelScheduled");
			this.labelScheduled.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelScheduled.Appearance.ForeColor")));
			this.labelScheduled.Appearance.Options.UseForeColor = true;
			this.labelScheduled.Appearance.Options.UseTextOptions = true;
			this.labelScheduled.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelScheduled.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelScheduled.Name = "labelScheduled";
			// 
			// labelInherited
			// 
			resources.ApplyResources(this.labelInherited, "labelInherited");
			this.labelInherited.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelInherited.Appearance.ForeColor")));
			this.labelInherited.Appearance.Options.UseForeColor = true;
			this.labelInherited.Appearance.Options.UseTextOptions = true;
			this.labelInherited.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelInherited.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelInherited.Name = "labelInherited";
			// 
			// pictureScheduled
			// 
			resources.ApplyResources(this.pictureScheduled, "pictureScheduled");
			this.pictureScheduled.Name = "pictureScheduled";
			this.pictureScheduled.TabStop = false;
			// 
			// labelLicense
			// 
			resources.ApplyResources(this.labelLicense, "labelLicense");
			this.labelLicense.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLicense.Appearance.ForeColor")));
			this.labelLicense.Appearance.Options.UseForeColor = true;
			this.labelLicense.Appearance.Options.UseTextOptions = true;
			this.labelLicense.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelLicense.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelLicense.Name = "labelLicense";
			// 
			// pictureObjectAccess
			// 
			resources.ApplyResources(this.pictureObjectAccess, "pictureObjectAccess");
			this.pictureObjectAccess.Name = "pictureObjectAccess";
			this.pictureObjectAccess.TabStop = false;
			// 
			// pictureInherited
			// 
			resources.ApplyResources(this.pictureInherited, "pictureInherited");
			this.pictureInherited.Name = "pictureInherited";
			this.pictureInherited.TabStop = false;
			// 
			// labelObjectAccess
			// 
			resources.ApplyResources(this.labelObjectAccess, "labelObjectAccess");
			this.labelObjectAccess.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelObjectAccess.Appearance.ForeColor")));
			this.labelObjectAccess.Appearance.Options.UseForeColor = true;
			this.labelObjectAccess.Appearance.Options.UseTextOptions = true;
			this.labelObjectAccess.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelObjectAccess.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelObjectAccess.Name = "labelObjectAccess";
			// 
			// labelNtfs
			// 
			resources.ApplyResources(this.labelNtfs, "labelNtfs");
			this.labelNtfs.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelNtfs.Appearance.ForeColor")));
			this.labelNtfs.Appearance.Options.UseForeColor = true;
			this.labelNtfs.Appearance.Options.UseTextOptions = true;
			this.labelNtfs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelNtfs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelNtfs.Name = "labelNtfs";
			// 
			// pictureNtfs
			// 
			resources.ApplyResources(this.pictureNtfs, "pictureNtfs");
			this.pictureNtfs.Name = "pictureNtfs";
			this.pictureNtfs.TabStop = false;
			// 
			// pictureLicense
			// 
			resources.ApplyResources(this.pictureLicense, "pictureLicense");
			this.pictureLicense.Name = "pictureLicense";
			this.pictureLicense.TabStop = false;
			// 
			// textEditLocalPath
			// 
			this.textEditLocalPath.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditLocalPath.Appearance.ForeColor")));
			this.textEditLocalPath.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.textEditLocalPath, "textEditLocalPath");
			this.textEditLocalPath.Name = "textEditLocalPath";
			// 
			// textEditServer
			// 
			this.textEditServer.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditServer.Appearance.ForeColor")));
			this.textEditServer.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.textEditServer, "textEditServer");
			this.textEditServer.Name = "textEditServer";
			// 
			// textEditPath
			// 
			this.textEditPath.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPath.Appearance.ForeColor")));
			this.textEditPath.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.textEditPath, "textEditPath");
			this.textEditPath.Name = "textEditPath";
			// 
			// labelControlItems
			// 
			this.labelControlItems.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlItems.Appearance.ForeColor")));
			this.labelControlItems.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelControlItems, "labelControlItems");
			this.labelControlItems.Name = "labelControlItems";
			// 
			// labelLocalPath
			// 
			this.labelLocalPath.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLocalPath.Appearance.ForeColor")));
			this.labelLocalPath.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelLocalPath, "labelLocalPath");
			this.labelLocalPath.Name = "labelLocalPath";
			// 
			// labelServer
			// 
			this.labelServer.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelServer.Appearance.ForeColor")));
			this.labelServer.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelServer, "labelServer");
			this.labelServer.Name = "labelServer";
			// 
			// labelPath
			// 
			this.labelPath.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelPath.Appearance.ForeColor")));
			this.labelPath.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelPath, "labelPath");
			this.labelPath.Name = "labelPath";
			// 
			// wizardPageObjectAccessAudit1
			// 
			this.wizardPageObjectAccessAudit1.Controls.Add(this.radioGroupObjectAccessAudit);
			this.wizardPageObjectAccessAudit1.Name = "wizardPageObjectAccessAudit1";
			resources.ApplyResources(this.wizardPageObjectAccessAudit1, "wizardPageObjectAccessAudit1");
			// 
			// radioGroupObjectAccessAudit
			// 
			resources.ApplyResources(this.radioGroupObjectAccessAudit, "radioGroupObjectAccessAudit");
			this.radioGroupObjectAccessAudit.Name = "radioGroupObjectAccessAudit";
			this.radioGroupObjectAccessAudit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupObjectAccessAudit.Properties.Items"), resources.GetString("radioGroupObjectAccessAudit.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupObjectAccessAudit.Properties.Items2"), resources.GetString("radioGroupObjectAccessAudit.Properties.Items3"))});
			// 
			// wizardPageNtfsAudit2
			// 
			this.wizardPageNtfsAudit2.Controls.Add(this.radioGroupNtfsAudit);
			this.wizardPageNtfsAudit2.Name = "wizardPageNtfsAudit2";
			resources.ApplyResources(this.wizardPageNtfsAudit2, "wizardPageNtfsAudit2");
			// 
			// radioGroupNtfsAudit
			// 
			resources.ApplyResources(this.radioGroupNtfsAudit, "radioGroupNtfsAudit");
			this.radioGroupNtfsAudit.Name = "radioGroupNtfsAudit";
			this.radioGroupNtfsAudit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupNtfsAudit.Properties.Items"), resources.GetString("radioGroupNtfsAudit.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupNtfsAudit.Properties.Items2"), resources.GetString("radioGroupNtfsAudit.Properties.Items3"))});
			// 
			// wizardPageLicense5
			// 
			this.wizardPageLicense5.Controls.Add(this.flowLayoutPanel1);
			this.wizardPageLicense5.Controls.Add(this.radioGroupLicense);
			this.wizardPageLicense5.Name = "wizardPageLicense5";
			resources.ApplyResources(this.wizardPageLicense5, "wizardPageLicense5");
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.labelControl2);
			this.flowLayoutPanel1.Controls.Add(this.labelLicensesText);
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// labelLicensesText
			// 
			this.labelLicensesText.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditRemainingLicenses.Appearance.Font")));
			this.labelLicensesText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditRemainingLicenses.Appearance.ForeColor")));
			this.labelLicensesText.Appearance.Options.UseFont = true;
			this.labelLicensesText.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelLicensesText, "textEditRemainingLicenses");
			this.labelLicensesText.Name = "textEditRemainingLicenses";
			// 
			// radioGroupLicense
			// 
			resources.ApplyResources(this.radioGroupLicense, "radioGroupLicense");
			this.radioGroupLicense.Name = "radioGroupLicense";
			this.radioGroupLicense.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLicense.Properties.Items"), resources.GetString("radioGroupLicense.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupLicense.Properties.Items2"), resources.GetString("radioGroupLicense.Properties.Items3"))});
			// 
			// wizardPageSchedule6
			// 
			this.wizardPageSchedule6.Controls.Add(this.radioGroupSchedule);
			this.wizardPageSchedule6.Name = "wizardPageSchedule6";
			resources.ApplyResources(this.wizardPageSchedule6, "wizardPageSchedule6");
			// 
			// radioGroupSchedule
			// 
			resources.ApplyResources(this.radioGroupSchedule, "radioGroupSchedule");
			this.radioGroupSchedule.Name = "radioGroupSchedule";
			this.radioGroupSchedule.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupSchedule.Properties.Items"), resources.GetString("radioGroupSchedule.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupSchedule.Properties.Items2"), resources.GetString("radioGroupSchedule.Properties.Items3"))});
			// 
			// wizardPageMonitorSetup7
			// 
			this.wizardPageMonitorSetup7.Controls.Add(this.radioGroupMonitorSetupSelction);
			this.wizardPageMonitorSetup7.Name = "wizardPageMonitorSetup7";
			resources.ApplyResources(this.wizardPageMonitorSetup7, "wizardPageMonitorSetup7");
			// 
			// radioGroupMonitorSetupSelction
			// 
			resources.ApplyResources(this.radioGroupMonitorSetupSelction, "radioGroupMonitorSetupSelction");
			this.radioGroupMonitorSetupSelction.Name = "radioGroupMonitorSetupSelction";
			this.radioGroupMonitorSetupSelction.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupMonitorSetupSelction.Properties.Appearance.BackColor")));
			this.radioGroupMonitorSetupSelction.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroupMonitorSetupSelction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroupMonitorSetupSelction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMonitorSetupSelction.Properties.Items"), resources.GetString("radioGroupMonitorSetupSelction.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMonitorSetupSelction.Properties.Items2"), resources.GetString("radioGroupMonitorSetupSelction.Properties.Items3")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMonitorSetupSelction.Properties.Items4"), resources.GetString("radioGroupMonitorSetupSelction.Properties.Items5")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMonitorSetupSelction.Properties.Items6"), resources.GetString("radioGroupMonitorSetupSelction.Properties.Items7")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMonitorSetupSelction.Properties.Items8"), resources.GetString("radioGroupMonitorSetupSelction.Properties.Items9")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMonitorSetupSelction.Properties.Items10"), resources.GetString("radioGroupMonitorSetupSelction.Properties.Items11"))});
			// 
			// wizardPageMonitorRule9
			// 
			this.wizardPageMonitorRule9.Controls.Add(this.simpleButtonEditRecipient);
			this.wizardPageMonitorRule9.Controls.Add(this.simpleButtonDeleteRecipient);
			this.wizardPageMonitorRule9.Controls.Add(this.simpleButtonAddRecipient);
			this.wizardPageMonitorRule9.Controls.Add(this.listBoxControlConfigRecipients);
			this.wizardPageMonitorRule9.Controls.Add(this.labelControl7);
			this.wizardPageMonitorRule9.Controls.Add(this.checkedComboAccessType);
			this.wizardPageMonitorRule9.Controls.Add(this.checkedComboAccess);
			this.wizardPageMonitorRule9.Controls.Add(this.comboUser);
			this.wizardPageMonitorRule9.Controls.Add(this.labelControl4);
			this.wizardPageMonitorRule9.Controls.Add(this.labelControl5);
			this.wizardPageMonitorRule9.Controls.Add(this.labelControl6);
			this.wizardPageMonitorRule9.Controls.Add(this.textEditMonitorRuleName);
			this.wizardPageMonitorRule9.Controls.Add(this.labelControlMonitorRuleName);
			this.wizardPageMonitorRule9.Name = "wizardPageMonitorRule9";
			resources.ApplyResources(this.wizardPageMonitorRule9, "wizardPageMonitorRule9");
			// 
			// simpleButtonEditRecipient
			// 
			resources.ApplyResources(this.simpleButtonEditRecipient, "simpleButtonEditRecipient");
			this.simpleButtonEditRecipient.Name = "simpleButtonEditRecipient";
			this.simpleButtonEditRecipient.Click += new System.EventHandler(this.simpleButtonEditRecipient_Click);
			// 
			// simpleButtonDeleteRecipient
			// 
			resources.ApplyResources(this.simpleButtonDeleteRecipient, "simpleButtonDeleteRecipient");
			this.simpleButtonDeleteRecipient.Name = "simpleButtonDeleteRecipient";
			this.simpleButtonDeleteRecipient.Click += new System.EventHandler(this.simpleButtonDeleteRecipient_Click);
			// 
			// simpleButtonAddRecipient
			// 
			resources.ApplyResources(this.simpleButtonAddRecipient, "simpleButtonAddRecipient");
			this.simpleButtonAddRecipient.Name = "simpleButtonAddRecipient";
			this.simpleButtonAddRecipient.Click += new System.EventHandler(this.simpleButtonAddRecipient_Click);
			// 
			// listBoxControlConfigRecipients
			// 
			this.listBoxControlConfigRecipients.Grayed = false;
			resources.ApplyResources(this.listBoxControlConfigRecipients, "listBoxControlConfigRecipients");
			this.listBoxControlConfigRecipients.Name = "listBoxControlConfigRecipients";
			this.listBoxControlConfigRecipients.ParentDisplayName = null;
			this.listBoxControlConfigRecipients.ReceiveNotifications = false;
			this.listBoxControlConfigRecipients.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listBoxControlConfigRecipients.SendChangeNotification = null;
			this.listBoxControlConfigRecipients.SendNotifications = false;
			// 
			// labelControl7
			// 
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// checkedComboAccessType
			// 
			resources.ApplyResources(this.checkedComboAccessType, "checkedComboAccessType");
			this.checkedComboAccessType.Name = "checkedComboAccessType";
			this.checkedComboAccessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboAccessType.Properties.Buttons"))))});
			this.checkedComboAccessType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboAccessType.Properties.Items"), resources.GetString("checkedComboAccessType.Properties.Items1"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items2")))),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboAccessType.Properties.Items3"), resources.GetString("checkedComboAccessType.Properties.Items4")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboAccessType.Properties.Items5"), resources.GetString("checkedComboAccessType.Properties.Items6")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items7"), resources.GetString("checkedComboAccessType.Properties.Items8")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items9"), resources.GetString("checkedComboAccessType.Properties.Items10")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items11"), resources.GetString("checkedComboAccessType.Properties.Items12")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items13"), resources.GetString("checkedComboAccessType.Properties.Items14")),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items15"), resources.GetString("checkedComboAccessType.Properties.Items16"))});
			this.checkedComboAccessType.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboAccessType_CustomDisplayText);
			// 
			// checkedComboAccess
			// 
			resources.ApplyResources(this.checkedComboAccess, "checkedComboAccess");
			this.checkedComboAccess.Name = "checkedComboAccess";
			this.checkedComboAccess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboAccess.Properties.Buttons"))))});
			this.checkedComboAccess.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboAccess.Properties.Items"), resources.GetString("checkedComboAccess.Properties.Items1"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccess.Properties.Items2")))),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboAccess.Properties.Items3"), resources.GetString("checkedComboAccess.Properties.Items4"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccess.Properties.Items5"))))});
			this.checkedComboAccess.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboAccess_CustomDisplayText);
			// 
			// comboUser
			// 
			resources.ApplyResources(this.comboUser, "comboUser");
			this.comboUser.Name = "comboUser";
			this.comboUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboUser.Properties.Buttons"))))});
			this.comboUser.Properties.Items.AddRange(new object[] {
			resources.GetString("comboUser.Properties.Items")});
			// 
			// labelControl4
			// 
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// labelControl5
			// 
			resources.ApplyResources(this.labelControl5, "labelControl5");
			this.labelControl5.Name = "labelControl5";
			// 
			// labelControl6
			// 
			resources.ApplyResources(this.labelControl6, "labelControl6");
			this.labelControl6.Name = "labelControl6";
			// 
			// textEditMonitorRuleName
			// 
			resources.ApplyResources(this.textEditMonitorRuleName, "textEditMonitorRuleName");
			this.textEditMonitorRuleName.Name = "textEditMonitorRuleName";
			// 
			// labelControlMonitorRuleName
			// 
			resources.ApplyResources(this.labelControlMonitorRuleName, "labelControlMonitorRuleName");
			this.labelControlMonitorRuleName.Name = "labelControlMonitorRuleName";
			// 
			// wizardPageMonitorRules8
			// 
			this.wizardPageMonitorRules8.Controls.Add(this.listBoxControlMonitorRules);
			this.wizardPageMonitorRules8.Name = "wizardPageMonitorRules8";
			resources.ApplyResources(this.wizardPageMonitorRules8, "wizardPageMonitorRules8");
			// 
			// listBoxControlMonitorRules
			// 
			this.listBoxControlMonitorRules.Grayed = false;
			resources.ApplyResources(this.listBoxControlMonitorRules, "listBoxControlMonitorRules");
			this.listBoxControlMonitorRules.Name = "listBoxControlMonitorRules";
			this.listBoxControlMonitorRules.ParentDisplayName = null;
			this.listBoxControlMonitorRules.ReceiveNotifications = false;
			this.listBoxControlMonitorRules.SendChangeNotification = null;
			this.listBoxControlMonitorRules.SendNotifications = false;
			this.listBoxControlMonitorRules.SelectedIndexChanged += new System.EventHandler(this.listBoxControlMonitorRules_SelectedIndexChanged);
			// 
			// wizardPageCompleted10
			// 
			this.wizardPageCompleted10.AllowBack = false;
			this.wizardPageCompleted10.AllowCancel = false;
			this.wizardPageCompleted10.Controls.Add(this.labelControlCompletedAction);
			this.wizardPageCompleted10.Controls.Add(this.imageListBoxControlActions);
			this.wizardPageCompleted10.Name = "wizardPageCompleted10";
			resources.ApplyResources(this.wizardPageCompleted10, "wizardPageCompleted10");
			// 
			// labelControlCompletedAction
			// 
			this.labelControlCompletedAction.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlCompletedAction.Appearance.ForeColor")));
			this.labelControlCompletedAction.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelControlCompletedAction, "labelControlCompletedAction");
			this.labelControlCompletedAction.Name = "labelControlCompletedAction";
			// 
			// imageListBoxControlActions
			// 
			this.imageListBoxControlActions.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("imageListBoxControlActions.Appearance.BackColor")));
			this.imageListBoxControlActions.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("imageListBoxControlActions.Appearance.ForeColor")));
			this.imageListBoxControlActions.Appearance.Options.UseBackColor = true;
			this.imageListBoxControlActions.Appearance.Options.UseForeColor = true;
			this.imageListBoxControlActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.imageListBoxControlActions.ImageList = this.imageCollection1;
			resources.ApplyResources(this.imageListBoxControlActions, "imageListBoxControlActions");
			this.imageListBoxControlActions.Name = "imageListBoxControlActions";
			// 
			// imageCollection1
			// 
			resources.ApplyResources(this.imageCollection1, "imageCollection1");
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "wizard-error.png");
			this.imageCollection1.Images.SetKeyName(1, "wizard-info.png");
			this.imageCollection1.Images.SetKeyName(2, "wizard-alert.png");
			// 
			// wizardPageNtfsAuditAlready3
			// 
			this.wizardPageNtfsAuditAlready3.Controls.Add(this.radioGroupNtfsAuditReconfig);
			this.wizardPageNtfsAuditAlready3.Name = "wizardPageNtfsAuditAlready3";
			resources.ApplyResources(this.wizardPageNtfsAuditAlready3, "wizardPageNtfsAuditAlready3");
			// 
			// radioGroupNtfsAuditReconfig
			// 
			resources.ApplyResources(this.radioGroupNtfsAuditReconfig, "radioGroupNtfsAuditReconfig");
			this.radioGroupNtfsAuditReconfig.Name = "radioGroupNtfsAuditReconfig";
			this.radioGroupNtfsAuditReconfig.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupNtfsAuditReconfig.Properties.Items"), resources.GetString("radioGroupNtfsAuditReconfig.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupNtfsAuditReconfig.Properties.Items2"), resources.GetString("radioGroupNtfsAuditReconfig.Properties.Items3"))});
			// 
			// wizardPageEnforceNtfsAuditInherit4
			// 
			this.wizardPageEnforceNtfsAuditInherit4.Controls.Add(this.radioGroup1);
			this.wizardPageEnforceNtfsAuditInherit4.Name = "wizardPageEnforceNtfsAuditInherit4";
			resources.ApplyResources(this.wizardPageEnforceNtfsAuditInherit4, "wizardPageEnforceNtfsAuditInherit4");
			// 
			// radioGroup1
			// 
			resources.ApplyResources(this.radioGroup1, "radioGroup1");
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items"), resources.GetString("radioGroup1.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items2"), resources.GetString("radioGroup1.Properties.Items3"))});
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
			this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// PathWizardForm
			// 
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("PathWizardForm.Appearance.BackColor")));
			this.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("PathWizardForm.Appearance.ForeColor")));
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.wizardControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PathWizardForm";
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PathWizardForm_FormClosing);
			this.Load += new System.EventHandler(this.PathWizardForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
			this.wizardControl.ResumeLayout(false);
			this.wizardPageStatus0.ResumeLayout(false);
			this.wizardPageStatus0.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureScheduled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureObjectAccess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureInherited)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureNtfs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureLicense)).EndInit();
			this.wizardPageObjectAccessAudit1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupObjectAccessAudit.Properties)).EndInit();
			this.wizardPageNtfsAudit2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupNtfsAudit.Properties)).EndInit();
			this.wizardPageLicense5.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupLicense.Properties)).EndInit();
			this.wizardPageSchedule6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupSchedule.Properties)).EndInit();
			this.wizardPageMonitorSetup7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupMonitorSetupSelction.Properties)).EndInit();
			this.wizardPageMonitorRule9.ResumeLayout(false);
			this.wizardPageMonitorRule9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControlConfigRecipients)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboAccess.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMonitorRuleName.Properties)).EndInit();
			this.wizardPageMonitorRules8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listBoxControlMonitorRules)).EndInit();
			this.wizardPageCompleted10.ResumeLayout(false);
			this.wizardPageCompleted10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlActions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.wizardPageNtfsAuditAlready3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupNtfsAuditReconfig.Properties)).EndInit();
			this.wizardPageEnforceNtfsAuditInherit4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraWizard.WizardControl wizardControl;
		private DevExpress.XtraWizard.WelcomeWizardPage wizardPageStatus0;
		private DevExpress.XtraWizard.WizardPage wizardPageObjectAccessAudit1;
		private DevExpress.XtraWizard.WizardPage wizardPageNtfsAudit2;
		private DevExpress.XtraEditors.LabelControl labelPath;
		private DevExpress.XtraEditors.LabelControl labelLocalPath;
		private DevExpress.XtraEditors.LabelControl labelServer;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraEditors.LabelControl labelControlItems;
		private DevExpress.XtraEditors.RadioGroup radioGroupObjectAccessAudit;
		private DevExpress.XtraEditors.RadioGroup radioGroupNtfsAudit;
		private DevExpress.XtraWizard.WizardPage wizardPageLicense5;
		private DevExpress.XtraEditors.RadioGroup radioGroupLicense;
		private DevExpress.XtraWizard.WizardPage wizardPageSchedule6;
		private DevExpress.XtraEditors.RadioGroup radioGroupSchedule;
		private DevExpress.XtraWizard.WizardPage wizardPageMonitorSetup7;
		private DevExpress.XtraEditors.RadioGroup radioGroupMonitorSetupSelction;
		private DevExpress.XtraWizard.WizardPage wizardPageMonitorRule9;
		private DevExpress.XtraEditors.LabelControl labelControlMonitorRuleName;
		private DevExpress.XtraEditors.TextEdit textEditMonitorRuleName;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccessType;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccess;
		private DevExpress.XtraEditors.ComboBoxEdit comboUser;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private ObtaTia.ConfigurationItems.ListBoxControlConfig listBoxControlConfigRecipients;
		private DevExpress.XtraEditors.SimpleButton simpleButtonEditRecipient;
		private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteRecipient;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAddRecipient;
		private DevExpress.XtraWizard.WizardPage wizardPageMonitorRules8;
		private ObtaTia.ConfigurationItems.ListBoxControlConfig listBoxControlMonitorRules;
		private DevExpress.XtraWizard.WizardPage wizardPageCompleted10;
		private DevExpress.XtraEditors.LabelControl labelControlCompletedAction;
		private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControlActions;
		private DevExpress.XtraEditors.LabelControl textEditPath;
		private DevExpress.XtraEditors.LabelControl textEditLocalPath;
		private DevExpress.XtraEditors.LabelControl textEditServer;
		private DevExpress.XtraEditors.LabelControl labelLicensesText;
		private System.Windows.Forms.PictureBox pictureObjectAccess;
		private System.Windows.Forms.PictureBox pictureScheduled;
		private System.Windows.Forms.PictureBox pictureLicense;
		private System.Windows.Forms.PictureBox pictureNtfs;
		private DevExpress.XtraEditors.LabelControl labelObjectAccess;
		private DevExpress.XtraEditors.LabelControl labelNtfs;
		private DevExpress.XtraEditors.LabelControl labelScheduled;
		private DevExpress.XtraEditors.LabelControl labelLicense;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private DevExpress.XtraWizard.WizardPage wizardPageNtfsAuditAlready3;
		private DevExpress.XtraEditors.RadioGroup radioGroupNtfsAuditReconfig;
		private DevExpress.XtraEditors.LabelControl labelInherited;
		private System.Windows.Forms.PictureBox pictureInherited;
		private DevExpress.XtraWizard.WizardPage wizardPageEnforceNtfsAuditInherit4;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
	}
}
