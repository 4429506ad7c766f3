namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
  partial class MetroAccountsSection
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetroAccountsSection));
      this.popupControlAccount = new DevExpress.XtraBars.PopupControlContainer();
      this.tableLayoutPanelPopupMain = new System.Windows.Forms.TableLayoutPanel();
      this.panelPopupMainBgTop = new System.Windows.Forms.Panel();
      this.labelDomain = new DevExpress.XtraEditors.LabelControl();
      this.pictureEditValidePwd = new DevExpress.XtraEditors.PictureEdit();
      this.textEditDomain = new DevExpress.XtraEditors.TextEdit();
      this.textEditAccount = new DevExpress.XtraEditors.TextEdit();
      this.labelConfirmPassword = new DevExpress.XtraEditors.LabelControl();
      this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
      this.textEditPasswordConfirmed = new DevExpress.XtraEditors.TextEdit();
      this.labelAccount = new DevExpress.XtraEditors.LabelControl();
      this.labelPassword = new DevExpress.XtraEditors.LabelControl();
      this.panelPopupMainBgBottom = new System.Windows.Forms.Panel();
      this.tableLayoutPanelPopupMainButtons = new System.Windows.Forms.TableLayoutPanel();
      this.metroButtonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
      this.metroButtonValidate = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
      this.tableLayoutPanelButtonDelete = new System.Windows.Forms.TableLayoutPanel();
      this.metroButtonDelete = new ObtaTia.DocumentLibrary.Controls.MetroButton();
      this.popupPictureEdit = new DevExpress.XtraEditors.PictureEdit();
      this.labelAccountInformation = new DevExpress.XtraEditors.LabelControl();
      this.flowLayoutPanelAccounts = new System.Windows.Forms.FlowLayoutPanel();
      this.labelAccountDescription = new DevExpress.XtraEditors.LabelControl();
      this.labelImperAccount = new DevExpress.XtraEditors.LabelControl();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.toolTipController = new DevExpress.Utils.ToolTipController();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupControlAccount)).BeginInit();
      this.popupControlAccount.SuspendLayout();
      this.tableLayoutPanelPopupMain.SuspendLayout();
      this.panelPopupMainBgTop.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditValidePwd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditDomain.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAccount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditPasswordConfirmed.Properties)).BeginInit();
      this.panelPopupMainBgBottom.SuspendLayout();
      this.tableLayoutPanelPopupMainButtons.SuspendLayout();
      this.tableLayoutPanelButtonDelete.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.popupPictureEdit.Properties)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // popupControlAccount
      // 
      this.popupControlAccount.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("popupControlAccount.Appearance.BackColor")));
      this.popupControlAccount.Appearance.Options.UseBackColor = true;
      this.popupControlAccount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.popupControlAccount.Controls.Add(this.tableLayoutPanelPopupMain);
      this.popupControlAccount.Controls.Add(this.popupPictureEdit);
      this.popupControlAccount.Controls.Add(this.labelAccountInformation);
      resources.ApplyResources(this.popupControlAccount, "popupControlAccount");
      this.popupControlAccount.Name = "popupControlAccount";
      // 
      // tableLayoutPanelPopupMain
      // 
      resources.ApplyResources(this.tableLayoutPanelPopupMain, "tableLayoutPanelPopupMain");
      this.tableLayoutPanelPopupMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(105)))));
      this.tableLayoutPanelPopupMain.Controls.Add(this.panelPopupMainBgTop, 0, 0);
      this.tableLayoutPanelPopupMain.Controls.Add(this.panelPopupMainBgBottom, 0, 1);
      this.tableLayoutPanelPopupMain.Name = "tableLayoutPanelPopupMain";
      // 
      // panelPopupMainBgTop
      // 
      this.panelPopupMainBgTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
      this.panelPopupMainBgTop.Controls.Add(this.labelDomain);
      this.panelPopupMainBgTop.Controls.Add(this.pictureEditValidePwd);
      this.panelPopupMainBgTop.Controls.Add(this.textEditDomain);
      this.panelPopupMainBgTop.Controls.Add(this.textEditAccount);
      this.panelPopupMainBgTop.Controls.Add(this.labelConfirmPassword);
      this.panelPopupMainBgTop.Controls.Add(this.textEditPassword);
      this.panelPopupMainBgTop.Controls.Add(this.textEditPasswordConfirmed);
      this.panelPopupMainBgTop.Controls.Add(this.labelAccount);
      this.panelPopupMainBgTop.Controls.Add(this.labelPassword);
      resources.ApplyResources(this.panelPopupMainBgTop, "panelPopupMainBgTop");
      this.panelPopupMainBgTop.Name = "panelPopupMainBgTop";
      // 
      // labelDomain
      // 
      this.labelDomain.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelDomain.Appearance.ForeColor")));
      this.labelDomain.Appearance.Options.UseForeColor = true;
      resources.ApplyResources(this.labelDomain, "labelDomain");
      this.labelDomain.Name = "labelDomain";
      // 
      // pictureEditValidePwd
      // 
      resources.ApplyResources(this.pictureEditValidePwd, "pictureEditValidePwd");
      this.pictureEditValidePwd.EditValue = ObtaTia.FileAuditLibrary.Properties.Resources.FiledResultBad;
      this.pictureEditValidePwd.Name = "pictureEditValidePwd";
      this.pictureEditValidePwd.Properties.AllowFocused = false;
      this.pictureEditValidePwd.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditValidePwd.Properties.Appearance.BackColor")));
      this.pictureEditValidePwd.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("pictureEditValidePwd.Properties.Appearance.ForeColor")));
      this.pictureEditValidePwd.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEditValidePwd.Properties.Appearance.Options.UseForeColor = true;
      this.pictureEditValidePwd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      // 
      // textEditDomain
      // 
      resources.ApplyResources(this.textEditDomain, "textEditDomain");
      this.textEditDomain.Name = "textEditDomain";
      this.textEditDomain.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditDomain.Properties.Appearance.ForeColor")));
      this.textEditDomain.Properties.Appearance.Options.UseForeColor = true;
      this.textEditDomain.Properties.AutoHeight = ((bool)(resources.GetObject("textEditDomain.Properties.AutoHeight")));
      this.textEditDomain.EditValueChanged += new System.EventHandler(this.textEditAccount_EditValueChanged);
      // 
      // textEditAccount
      // 
      resources.ApplyResources(this.textEditAccount, "textEditAccount");
      this.textEditAccount.Name = "textEditAccount";
      this.textEditAccount.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditAccount.Properties.Appearance.ForeColor")));
      this.textEditAccount.Properties.Appearance.Options.UseForeColor = true;
      this.textEditAccount.Properties.AutoHeight = ((bool)(resources.GetObject("textEditAccount.Properties.AutoHeight")));
      this.textEditAccount.EditValueChanged += new System.EventHandler(this.textEditAccount_EditValueChanged);
      // 
      // labelConfirmPassword
      // 
      this.labelConfirmPassword.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelConfirmPassword.Appearance.ForeColor")));
      this.labelConfirmPassword.Appearance.Options.UseForeColor = true;
      resources.ApplyResources(this.labelConfirmPassword, "labelConfirmPassword");
      this.labelConfirmPassword.Name = "labelConfirmPassword";
      // 
      // textEditPassword
      // 
      resources.ApplyResources(this.textEditPassword, "textEditPassword");
      this.textEditPassword.Name = "textEditPassword";
      this.textEditPassword.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPassword.Properties.Appearance.ForeColor")));
      this.textEditPassword.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPassword.Properties.AutoHeight = ((bool)(resources.GetObject("textEditPassword.Properties.AutoHeight")));
      this.textEditPassword.Properties.PasswordChar = '*';
      this.textEditPassword.EditValueChanged += new System.EventHandler(this.textEditPassword_EditValueChanged);
      // 
      // textEditPasswordConfirmed
      // 
      resources.ApplyResources(this.textEditPasswordConfirmed, "textEditPasswordConfirmed");
      this.textEditPasswordConfirmed.Name = "textEditPasswordConfirmed";
      this.textEditPasswordConfirmed.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPasswordConfirmed.Properties.Appearance.ForeColor")));
      this.textEditPasswordConfirmed.Properties.Appearance.Options.UseForeColor = true;
      this.textEditPasswordConfirmed.Properties.AutoHeight = ((bool)(resources.GetObject("textEditPasswordConfirmed.Properties.AutoHeight")));
      this.textEditPasswordConfirmed.Properties.PasswordChar = '*';
      this.textEditPasswordConfirmed.EditValueChanged += new System.EventHandler(this.textEditPasswordConfirmed_EditValueChanged);
      // 
      // labelAccount
      // 
      this.labelAccount.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccount.Appearance.ForeColor")));
      this.labelAccount.Appearance.Options.UseForeColor = true;
      resources.ApplyResources(this.labelAccount, "labelAccount");
      this.labelAccount.Name = "labelAccount";
      // 
      // labelPassword
      // 
      this.labelPassword.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelPassword.Appearance.ForeColor")));
      this.labelPassword.Appearance.Options.UseForeColor = true;
      resources.ApplyResources(this.labelPassword, "labelPassword");
      this.labelPassword.Name = "labelPassword";
      // 
      // panelPopupMainBgBottom
      // 
      this.panelPopupMainBgBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
      this.panelPopupMainBgBottom.Controls.Add(this.tableLayoutPanelPopupMainButtons);
      resources.ApplyResources(this.panelPopupMainBgBottom, "panelPopupMainBgBottom");
      this.panelPopupMainBgBottom.Name = "panelPopupMainBgBottom";
      // 
      // tableLayoutPanelPopupMainButtons
      // 
      resources.ApplyResources(this.tableLayoutPanelPopupMainButtons, "tableLayoutPanelPopupMainButtons");
      this.tableLayoutPanelPopupMainButtons.Controls.Add(this.metroButtonCancel, 0, 0);
      this.tableLayoutPanelPopupMainButtons.Controls.Add(this.metroButtonValidate, 2, 0);
      this.tableLayoutPanelPopupMainButtons.Controls.Add(this.tableLayoutPanelButtonDelete, 0, 2);
      this.tableLayoutPanelPopupMainButtons.Name = "tableLayoutPanelPopupMainButtons";
      // 
      // metroButtonCancel
      // 
      resources.ApplyResources(this.metroButtonCancel, "metroButtonCancel");
      this.metroButtonCancel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.Appearance.BackColor")));
      this.metroButtonCancel.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.Appearance.BorderColor")));
      this.metroButtonCancel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.Appearance.ForeColor")));
      this.metroButtonCancel.Appearance.Options.UseBackColor = true;
      this.metroButtonCancel.Appearance.Options.UseBorderColor = true;
      this.metroButtonCancel.Appearance.Options.UseForeColor = true;
      this.metroButtonCancel.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.BackColor")));
      this.metroButtonCancel.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.BorderColor")));
      this.metroButtonCancel.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.ForeColor")));
      this.metroButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
      this.metroButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
      this.metroButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
      this.metroButtonCancel.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.BackColor")));
      this.metroButtonCancel.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.BorderColor")));
      this.metroButtonCancel.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.ForeColor")));
      this.metroButtonCancel.AppearanceHovered.Options.UseBackColor = true;
      this.metroButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
      this.metroButtonCancel.AppearanceHovered.Options.UseForeColor = true;
      this.metroButtonCancel.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BackColor")));
      this.metroButtonCancel.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BackColor2")));
      this.metroButtonCancel.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BorderColor")));
      this.metroButtonCancel.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.ForeColor")));
      this.metroButtonCancel.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonCancel.AppearancePressed.GradientMode")));
      this.metroButtonCancel.AppearancePressed.Options.UseBackColor = true;
      this.metroButtonCancel.AppearancePressed.Options.UseBorderColor = true;
      this.metroButtonCancel.AppearancePressed.Options.UseForeColor = true;
      this.metroButtonCancel.IsActive = false;
      this.metroButtonCancel.IsBackgroundDark = true;
      this.metroButtonCancel.Name = "metroButtonCancel";
      this.metroButtonCancel.WithBorder = true;
      this.metroButtonCancel.Click += new System.EventHandler(this.metroButtonCancel_Click);
      // 
      // metroButtonValidate
      // 
      resources.ApplyResources(this.metroButtonValidate, "metroButtonValidate");
      this.metroButtonValidate.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.Appearance.BackColor")));
      this.metroButtonValidate.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.Appearance.BorderColor")));
      this.metroButtonValidate.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.Appearance.ForeColor")));
      this.metroButtonValidate.Appearance.Options.UseBackColor = true;
      this.metroButtonValidate.Appearance.Options.UseBorderColor = true;
      this.metroButtonValidate.Appearance.Options.UseForeColor = true;
      this.metroButtonValidate.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.BackColor")));
      this.metroButtonValidate.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.BorderColor")));
      this.metroButtonValidate.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.ForeColor")));
      this.metroButtonValidate.AppearanceDisabled.Options.UseBackColor = true;
      this.metroButtonValidate.AppearanceDisabled.Options.UseBorderColor = true;
      this.metroButtonValidate.AppearanceDisabled.Options.UseForeColor = true;
      this.metroButtonValidate.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.BackColor")));
      this.metroButtonValidate.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.BorderColor")));
      this.metroButtonValidate.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.ForeColor")));
      this.metroButtonValidate.AppearanceHovered.Options.UseBackColor = true;
      this.metroButtonValidate.AppearanceHovered.Options.UseBorderColor = true;
      this.metroButtonValidate.AppearanceHovered.Options.UseForeColor = true;
      this.metroButtonValidate.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BackColor")));
      this.metroButtonValidate.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BackColor2")));
      this.metroButtonValidate.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BorderColor")));
      this.metroButtonValidate.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.ForeColor")));
      this.metroButtonValidate.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonValidate.AppearancePressed.GradientMode")));
      this.metroButtonValidate.AppearancePressed.Options.UseBackColor = true;
      this.metroButtonValidate.AppearancePressed.Options.UseBorderColor = true;
      this.metroButtonValidate.AppearancePressed.Options.UseForeColor = true;
      this.metroButtonValidate.IsActive = true;
      this.metroButtonValidate.IsBackgroundDark = true;
      this.metroButtonValidate.Name = "metroButtonValidate";
      this.metroButtonValidate.WithBorder = true;
      this.metroButtonValidate.Click += new System.EventHandler(this.metroButtonValidate_Click);
      // 
      // tableLayoutPanelButtonDelete
      // 
      resources.ApplyResources(this.tableLayoutPanelButtonDelete, "tableLayoutPanelButtonDelete");
      this.tableLayoutPanelPopupMainButtons.SetColumnSpan(this.tableLayoutPanelButtonDelete, 3);
      this.tableLayoutPanelButtonDelete.Controls.Add(this.metroButtonDelete, 1, 0);
      this.tableLayoutPanelButtonDelete.Name = "tableLayoutPanelButtonDelete";
      // 
      // metroButtonDelete
      // 
      resources.ApplyResources(this.metroButtonDelete, "metroButtonDelete");
      this.metroButtonDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonDelete.Appearance.Font")));
      this.metroButtonDelete.Appearance.Options.UseFont = true;
      this.metroButtonDelete.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
      this.metroButtonDelete.ButtonText = "";
      this.metroButtonDelete.ColorDisabled = System.Drawing.Color.Empty;
      this.metroButtonDelete.ColorHover = System.Drawing.Color.Empty;
      this.metroButtonDelete.ColorNormal = System.Drawing.Color.Empty;
      this.metroButtonDelete.ColorPressed = System.Drawing.Color.Empty;
      this.metroButtonDelete.ImageDisabled = ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_TrashDisabled_Dark;
      this.metroButtonDelete.ImageHover = ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_TrashHover_Dark;
      this.metroButtonDelete.ImageNormal = ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_TrashNormal_Dark;
      this.metroButtonDelete.ImagePressed = ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_TrashPressed_Dark;
      this.metroButtonDelete.Name = "metroButtonDelete";
      this.metroButtonDelete.ShowText = false;
      this.metroButtonDelete.ShowToolTip = false;
      this.metroButtonDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.metroButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.metroButtonDelete.ToolTipText = null;
      this.metroButtonDelete.MetroButtonClick += new System.EventHandler(this.metroButtonDelete_MetroButtonClick);
      // 
      // popupPictureEdit
      // 
      this.popupPictureEdit.EditValue = ObtaTia.FileAuditLibrary.Properties.Resources.EdgeUserAccount;
      resources.ApplyResources(this.popupPictureEdit, "popupPictureEdit");
      this.popupPictureEdit.Name = "popupPictureEdit";
      this.popupPictureEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("popupPictureEdit.Properties.Appearance.BackColor")));
      this.popupPictureEdit.Properties.Appearance.Options.UseBackColor = true;
      this.popupPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.popupPictureEdit.Properties.ReadOnly = true;
      // 
      // labelAccountInformation
      // 
      this.labelAccountInformation.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccountInformation.Appearance.ForeColor")));
      this.labelAccountInformation.Appearance.Options.UseForeColor = true;
      resources.ApplyResources(this.labelAccountInformation, "labelAccountInformation");
      this.labelAccountInformation.Name = "labelAccountInformation";
      this.labelAccountInformation.StyleController = this.styleControllerSection;
      // 
      // flowLayoutPanelAccounts
      // 
      this.flowLayoutPanelAccounts.AllowDrop = true;
      resources.ApplyResources(this.flowLayoutPanelAccounts, "flowLayoutPanelAccounts");
      this.flowLayoutPanelAccounts.Name = "flowLayoutPanelAccounts";
      // 
      // labelAccountDescription
      // 
      this.labelAccountDescription.AllowHtmlString = true;
      this.labelAccountDescription.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccountDescription.Appearance.ForeColor")));
      this.labelAccountDescription.Appearance.Options.UseForeColor = true;
      this.labelAccountDescription.Appearance.Options.UseTextOptions = true;
      this.labelAccountDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.labelAccountDescription.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
      this.labelAccountDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.labelAccountDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelAccountDescription.AutoEllipsis = true;
      resources.ApplyResources(this.labelAccountDescription, "labelAccountDescription");
      this.labelAccountDescription.Name = "labelAccountDescription";
      // 
      // labelImperAccount
      // 
      this.labelImperAccount.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelImperAccount.Appearance.ForeColor")));
      this.labelImperAccount.Appearance.Options.UseForeColor = true;
      resources.ApplyResources(this.labelImperAccount, "labelImperAccount");
      this.labelImperAccount.Name = "labelImperAccount";
      this.labelImperAccount.StyleController = this.styleControllerSection;
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.labelImperAccount, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.labelAccountDescription, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelAccounts, 0, 2);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // MetroAccountsSection
      // 
      this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("MetroAccountsSection.Appearance.BackColor")));
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ContextMenuStrip = null;
      this.Controls.Add(this.popupControlAccount);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "MetroAccountsSection";
      resources.ApplyResources(this, "$this");
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupControlAccount)).EndInit();
      this.popupControlAccount.ResumeLayout(false);
      this.popupControlAccount.PerformLayout();
      this.tableLayoutPanelPopupMain.ResumeLayout(false);
      this.panelPopupMainBgTop.ResumeLayout(false);
      this.panelPopupMainBgTop.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditValidePwd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditDomain.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditAccount.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditPasswordConfirmed.Properties)).EndInit();
      this.panelPopupMainBgBottom.ResumeLayout(false);
      this.tableLayoutPanelPopupMainButtons.ResumeLayout(false);
      this.tableLayoutPanelButtonDelete.ResumeLayout(false);
      this.tableLayoutPanelButtonDelete.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.popupPictureEdit.Properties)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Collections.Generic.Dictionary<string, NativeLibrary.Connection.Account> accounts; //settings
    private DocumentLibrary.Controls.MetroButton selectedButton;

    private DevExpress.XtraBars.PopupControlContainer popupControlAccount;
    private DevExpress.XtraEditors.LabelControl labelDomain;
    private DevExpress.XtraEditors.TextEdit textEditDomain;
    private DevExpress.XtraEditors.PictureEdit popupPictureEdit;
    private DevExpress.XtraEditors.LabelControl labelAccountInformation;
    private DevExpress.XtraEditors.LabelControl labelAccount;
    private DevExpress.XtraEditors.TextEdit textEditAccount;
    private DevExpress.XtraEditors.LabelControl labelConfirmPassword;
    private DevExpress.XtraEditors.TextEdit textEditPasswordConfirmed;
    private DevExpress.XtraEditors.TextEdit textEditPassword;
    private DevExpress.XtraEditors.LabelControl labelPassword;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelAccounts;
    private DevExpress.XtraEditors.PictureEdit pictureEditValidePwd;
    private DevExpress.XtraEditors.LabelControl labelAccountDescription;
    private DevExpress.XtraEditors.LabelControl labelImperAccount;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupMain;
    private System.Windows.Forms.Panel panelPopupMainBgTop;
    private System.Windows.Forms.Panel panelPopupMainBgBottom;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupMainButtons;
    private DocumentLibrary.Controls.MetroNoBorderButton metroButtonCancel;
    private DocumentLibrary.Controls.MetroNoBorderButton metroButtonValidate;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtonDelete;
    private DocumentLibrary.Controls.MetroButton metroButtonDelete;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DevExpress.Utils.ToolTipController toolTipController;
  }
}
