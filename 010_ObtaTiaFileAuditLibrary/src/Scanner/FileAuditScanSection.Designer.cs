namespace ObtaTia.FileAuditLibrary.Scanner
{
    partial class FileAuditScanSection
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl LabelIgnoreReadExe;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelExcluedAccounts;
        private DevExpress.XtraEditors.LabelControl LabelExcludedAccounts;
        private DevExpress.XtraEditors.LabelControl LabelExcludedExecutables;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelExcludedExecutables;
        private DevExpress.XtraEditors.LabelControl LabelExcludedExtensions;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelExcludedExtensions;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerScan;
        private DevExpress.XtraEditors.LabelControl LabelComment;
        private DevExpress.XtraEditors.TextEdit TextEditValue;
        private DevExpress.XtraEditors.PictureEdit PopupPictureEdit;
        private DevExpress.XtraEditors.LabelControl LabelText;
        private ObtaTia.DocumentLibrary.Controls.MetroButton MetroButtonDelete;
        private DevExpress.XtraEditors.LabelControl LabelControlEdit;
        private DevExpress.XtraEditors.LabelControl LabelAuditWriteAttributes;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelSwitch;
        private DevExpress.XtraEditors.LabelControl LabelIgnoreNoAuditedLocations;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelPopupMain;
        private System.Windows.Forms.Panel PanelPopupMainBgTop;
        private System.Windows.Forms.Panel PanelPopupMainBgBottom;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton MetroButtonCancel;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton MetroButtonValidate;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelPopupMainButtons;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelButtonDelete;
        private ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch MetroCheckBoxIgnoreReadExe;
        private ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch MetroCheckBoxAuditWriteAttributes;
        private ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch MetroCheckBoxIgnoreNoAuditedLocations;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileAuditScanSection));
            this.LabelIgnoreReadExe = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanelExcluedAccounts = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelExcludedAccounts = new DevExpress.XtraEditors.LabelControl();
            this.LabelExcludedExecutables = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanelExcludedExecutables = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelExcludedExtensions = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanelExcludedExtensions = new System.Windows.Forms.FlowLayoutPanel();
            this.popupControlContainerScan = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.TableLayoutPanelPopupMain = new System.Windows.Forms.TableLayoutPanel();
            this.PanelPopupMainBgTop = new System.Windows.Forms.Panel();
            this.LabelComment = new DevExpress.XtraEditors.LabelControl();
            this.TextEditValue = new DevExpress.XtraEditors.TextEdit();
            this.PanelPopupMainBgBottom = new System.Windows.Forms.Panel();
            this.TableLayoutPanelPopupMainButtons = new System.Windows.Forms.TableLayoutPanel();
            this.MetroButtonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.MetroButtonValidate = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.TableLayoutPanelButtonDelete = new System.Windows.Forms.TableLayoutPanel();
            this.MetroButtonDelete = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.LabelControlEdit = new DevExpress.XtraEditors.LabelControl();
            this.PopupPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.LabelText = new DevExpress.XtraEditors.LabelControl();
            this.LabelAuditWriteAttributes = new DevExpress.XtraEditors.LabelControl();
            this.TableLayoutPanelSwitch = new System.Windows.Forms.TableLayoutPanel();
            this.MetroCheckBoxIgnoreReadExe = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
            this.MetroCheckBoxAuditWriteAttributes = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
            this.LabelIgnoreNoAuditedLocations = new DevExpress.XtraEditors.LabelControl();
            this.MetroCheckBoxIgnoreNoAuditedLocations = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerScan)).BeginInit();
            this.popupControlContainerScan.SuspendLayout();
            this.TableLayoutPanelPopupMain.SuspendLayout();
            this.PanelPopupMainBgTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditValue.Properties)).BeginInit();
            this.PanelPopupMainBgBottom.SuspendLayout();
            this.TableLayoutPanelPopupMainButtons.SuspendLayout();
            this.TableLayoutPanelButtonDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PopupPictureEdit.Properties)).BeginInit();
            this.TableLayoutPanelSwitch.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelIgnoreReadExe
            // 
            resources.ApplyResources(this.LabelIgnoreReadExe, "labelControl1");
            this.LabelIgnoreReadExe.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.LabelIgnoreReadExe.Appearance.Options.UseForeColor = true;
            this.LabelIgnoreReadExe.Appearance.Options.UseTextOptions = true;
            this.LabelIgnoreReadExe.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LabelIgnoreReadExe.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.LabelIgnoreReadExe.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.LabelIgnoreReadExe.Name = "labelControl1";
            // 
            // flowLayoutPanelExcluedAccounts
            // 
            resources.ApplyResources(this.flowLayoutPanelExcluedAccounts, "flowLayoutPanelExcluedAccounts");
            this.flowLayoutPanelExcluedAccounts.Name = "flowLayoutPanelExcluedAccounts";
            // 
            // LabelExcludedAccounts
            // 
            this.LabelExcludedAccounts.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelExcludedAccounts.Appearance.ForeColor")));
            this.LabelExcludedAccounts.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.LabelExcludedAccounts, "labelExcludedAccounts");
            this.LabelExcludedAccounts.Name = "labelExcludedAccounts";
            this.LabelExcludedAccounts.StyleController = this.styleControllerSection;
            // 
            // LabelExcludedExecutables
            // 
            this.LabelExcludedExecutables.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelExcludedExecutables.Appearance.ForeColor")));
            this.LabelExcludedExecutables.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.LabelExcludedExecutables, "labelExcludedExecutables");
            this.LabelExcludedExecutables.Name = "labelExcludedExecutables";
            this.LabelExcludedExecutables.StyleController = this.styleControllerSection;
            // 
            // flowLayoutPanelExcludedExecutables
            // 
            resources.ApplyResources(this.flowLayoutPanelExcludedExecutables, "flowLayoutPanelExcludedExecutables");
            this.flowLayoutPanelExcludedExecutables.Name = "flowLayoutPanelExcludedExecutables";
            // 
            // LabelExcludedExtensions
            // 
            this.LabelExcludedExtensions.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelExcludedExtensions.Appearance.ForeColor")));
            this.LabelExcludedExtensions.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.LabelExcludedExtensions, "labelExcludedExtensions");
            this.LabelExcludedExtensions.Name = "labelExcludedExtensions";
            this.LabelExcludedExtensions.StyleController = this.styleControllerSection;
            // 
            // flowLayoutPanelExcludedExtensions
            // 
            resources.ApplyResources(this.flowLayoutPanelExcludedExtensions, "flowLayoutPanelExcludedExtensions");
            this.flowLayoutPanelExcludedExtensions.Name = "flowLayoutPanelExcludedExtensions";
            // 
            // popupControlContainerScan
            // 
            this.popupControlContainerScan.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("popupControlScan.Appearance.BackColor")));
            this.popupControlContainerScan.Appearance.Options.UseBackColor = true;
            this.popupControlContainerScan.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerScan.Controls.Add(this.TableLayoutPanelPopupMain);
            this.popupControlContainerScan.Controls.Add(this.LabelControlEdit);
            this.popupControlContainerScan.Controls.Add(this.PopupPictureEdit);
            this.popupControlContainerScan.Controls.Add(this.LabelText);
            resources.ApplyResources(this.popupControlContainerScan, "popupControlScan");
            this.popupControlContainerScan.Name = "popupControlScan";
            // 
            // TableLayoutPanelPopupMain
            // 
            resources.ApplyResources(this.TableLayoutPanelPopupMain, "tableLayoutPanelPopupMain");
            this.TableLayoutPanelPopupMain.BackColor = System.Drawing.Color.FromArgb(70, 77, 105);
            this.TableLayoutPanelPopupMain.Controls.Add(this.PanelPopupMainBgTop, 0, 0);
            this.TableLayoutPanelPopupMain.Controls.Add(this.PanelPopupMainBgBottom, 0, 1);
            this.TableLayoutPanelPopupMain.Name = "tableLayoutPanelPopupMain";
            // 
            // PanelPopupMainBgTop
            // 
            this.PanelPopupMainBgTop.BackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.PanelPopupMainBgTop.Controls.Add(this.LabelComment);
            this.PanelPopupMainBgTop.Controls.Add(this.TextEditValue);
            resources.ApplyResources(this.PanelPopupMainBgTop, "panelPopupMainBgTop");
            this.PanelPopupMainBgTop.Name = "panelPopupMainBgTop";
            // 
            // LabelComment
            // 
            this.LabelComment.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlComment.Appearance.ForeColor")));
            this.LabelComment.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.LabelComment, "labelControlComment");
            this.LabelComment.Name = "labelControlComment";
            // 
            // TextEditValue
            // 
            resources.ApplyResources(this.TextEditValue, "textEditValue");
            this.TextEditValue.Name = "textEditValue";
            this.TextEditValue.Properties.AutoHeight = ((bool)(resources.GetObject("textEditValue.Properties.AutoHeight")));
            this.TextEditValue.EditValueChanged += new System.EventHandler(this.PopupControlContainerScan_Popup);
            // 
            // PanelPopupMainBgBottom
            // 
            this.PanelPopupMainBgBottom.BackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.PanelPopupMainBgBottom.Controls.Add(this.TableLayoutPanelPopupMainButtons);
            resources.ApplyResources(this.PanelPopupMainBgBottom, "panelPopupMainBgBottom");
            this.PanelPopupMainBgBottom.Name = "panelPopupMainBgBottom";
            // 
            // TableLayoutPanelPopupMainButtons
            // 
            resources.ApplyResources(this.TableLayoutPanelPopupMainButtons, "tableLayoutPanelPopupMainButtons");
            this.TableLayoutPanelPopupMainButtons.Controls.Add(this.MetroButtonCancel, 0, 0);
            this.TableLayoutPanelPopupMainButtons.Controls.Add(this.MetroButtonValidate, 2, 0);
            this.TableLayoutPanelPopupMainButtons.Controls.Add(this.TableLayoutPanelButtonDelete, 0, 2);
            this.TableLayoutPanelPopupMainButtons.Name = "tableLayoutPanelPopupMainButtons";
            // 
            // MetroButtonCancel
            // 
            resources.ApplyResources(this.MetroButtonCancel, "metroButtonCancel");
            this.MetroButtonCancel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.Appearance.BackColor")));
            this.MetroButtonCancel.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.Appearance.BorderColor")));
            this.MetroButtonCancel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.Appearance.ForeColor")));
            this.MetroButtonCancel.Appearance.Options.UseBackColor = true;
            this.MetroButtonCancel.Appearance.Options.UseBorderColor = true;
            this.MetroButtonCancel.Appearance.Options.UseForeColor = true;
            this.MetroButtonCancel.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.BackColor")));
            this.MetroButtonCancel.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.BorderColor")));
            this.MetroButtonCancel.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.ForeColor")));
            this.MetroButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.MetroButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.MetroButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.MetroButtonCancel.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.BackColor")));
            this.MetroButtonCancel.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.BorderColor")));
            this.MetroButtonCancel.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.ForeColor")));
            this.MetroButtonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.MetroButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.MetroButtonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.MetroButtonCancel.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BackColor")));
            this.MetroButtonCancel.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BackColor2")));
            this.MetroButtonCancel.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BorderColor")));
            this.MetroButtonCancel.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.ForeColor")));
            this.MetroButtonCancel.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonCancel.AppearancePressed.GradientMode")));
            this.MetroButtonCancel.AppearancePressed.Options.UseBackColor = true;
            this.MetroButtonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.MetroButtonCancel.AppearancePressed.Options.UseForeColor = true;
            this.MetroButtonCancel.IsActive = false;
            this.MetroButtonCancel.IsBackgroundDark = true;
            this.MetroButtonCancel.Name = "metroButtonCancel";
            this.MetroButtonCancel.WithBorder = true;
            this.MetroButtonCancel.Click += new System.EventHandler(this.MetroButtonCancel_MetroButtonClick);
            // 
            // MetroButtonValidate
            // 
            resources.ApplyResources(this.MetroButtonValidate, "metroButtonValidate");
            this.MetroButtonValidate.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.Appearance.BackColor")));
            this.MetroButtonValidate.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.Appearance.BorderColor")));
            this.MetroButtonValidate.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.Appearance.ForeColor")));
            this.MetroButtonValidate.Appearance.Options.UseBackColor = true;
            this.MetroButtonValidate.Appearance.Options.UseBorderColor = true;
            this.MetroButtonValidate.Appearance.Options.UseForeColor = true;
            this.MetroButtonValidate.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.BackColor")));
            this.MetroButtonValidate.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.BorderColor")));
            this.MetroButtonValidate.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.ForeColor")));
            this.MetroButtonValidate.AppearanceDisabled.Options.UseBackColor = true;
            this.MetroButtonValidate.AppearanceDisabled.Options.UseBorderColor = true;
            this.MetroButtonValidate.AppearanceDisabled.Options.UseForeColor = true;
            this.MetroButtonValidate.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.BackColor")));
            this.MetroButtonValidate.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.BorderColor")));
            this.MetroButtonValidate.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.ForeColor")));
            this.MetroButtonValidate.AppearanceHovered.Options.UseBackColor = true;
            this.MetroButtonValidate.AppearanceHovered.Options.UseBorderColor = true;
            this.MetroButtonValidate.AppearanceHovered.Options.UseForeColor = true;
            this.MetroButtonValidate.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BackColor")));
            this.MetroButtonValidate.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BackColor2")));
            this.MetroButtonValidate.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BorderColor")));
            this.MetroButtonValidate.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.ForeColor")));
            this.MetroButtonValidate.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonValidate.AppearancePressed.GradientMode")));
            this.MetroButtonValidate.AppearancePressed.Options.UseBackColor = true;
            this.MetroButtonValidate.AppearancePressed.Options.UseBorderColor = true;
            this.MetroButtonValidate.AppearancePressed.Options.UseForeColor = true;
            this.MetroButtonValidate.IsActive = true;
            this.MetroButtonValidate.IsBackgroundDark = true;
            this.MetroButtonValidate.Name = "metroButtonValidate";
            this.MetroButtonValidate.WithBorder = true;
            this.MetroButtonValidate.Click += new System.EventHandler(this.MetroButtonValidate_MetroButtonClick);
            // 
            // TableLayoutPanelButtonDelete
            // 
            resources.ApplyResources(this.TableLayoutPanelButtonDelete, "tableLayoutPanelButtonDelete");
            this.TableLayoutPanelPopupMainButtons.SetColumnSpan(this.TableLayoutPanelButtonDelete, 3);
            this.TableLayoutPanelButtonDelete.Controls.Add(this.MetroButtonDelete, 1, 0);
            this.TableLayoutPanelButtonDelete.Name = "tableLayoutPanelButtonDelete";
            // 
            // MetroButtonDelete
            // 
            resources.ApplyResources(this.MetroButtonDelete, "metroButtonDelete");
            this.MetroButtonDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonDelete.Appearance.Font")));
            this.MetroButtonDelete.Appearance.Options.UseFont = true;
            this.MetroButtonDelete.ButtonBackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.MetroButtonDelete.ButtonText = "";
            this.MetroButtonDelete.ColorDisabled = System.Drawing.Color.Empty;
            this.MetroButtonDelete.ColorHover = System.Drawing.Color.Empty;
            this.MetroButtonDelete.ColorNormal = System.Drawing.Color.Empty;
            this.MetroButtonDelete.ColorPressed = System.Drawing.Color.Empty;
            this.MetroButtonDelete.ImageDisabled = ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_TrashDisabled_Dark;
            this.MetroButtonDelete.ImageHover = ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_TrashHover_Dark;
            this.MetroButtonDelete.ImageNormal = ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_TrashNormal_Dark;
            this.MetroButtonDelete.ImagePressed = ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_TrashPressed_Dark;
            this.MetroButtonDelete.Name = "metroButtonDelete";
            this.MetroButtonDelete.ShowText = false;
            this.MetroButtonDelete.ShowToolTip = false;
            this.MetroButtonDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MetroButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.MetroButtonDelete.ToolTipText = null;
            this.MetroButtonDelete.MetroButtonClick += new System.EventHandler(this.MetroButtonDelete_MetroButtonClick);
            // 
            // LabelControlEdit
            // 
            this.LabelControlEdit.AllowHtmlString = true;
            this.LabelControlEdit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlEdit.Appearance.ForeColor")));
            this.LabelControlEdit.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.LabelControlEdit, "labelControlEdit");
            this.LabelControlEdit.Name = "labelControlEdit";
            this.LabelControlEdit.StyleController = this.styleControllerTitle;
            // 
            // PopupPictureEdit
            // 
            this.PopupPictureEdit.EditValue = ObtaTia.FileAuditLibrary.Properties.Resources.EdgeUser;
            resources.ApplyResources(this.PopupPictureEdit, "popupPictureEdit");
            this.PopupPictureEdit.Name = "popupPictureEdit";
            this.PopupPictureEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("popupPictureEdit.Properties.Appearance.BackColor")));
            this.PopupPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.PopupPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PopupPictureEdit.Properties.ReadOnly = true;
            // 
            // LabelText
            // 
            this.LabelText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlText.Appearance.ForeColor")));
            this.LabelText.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.LabelText, "labelControlText");
            this.LabelText.Name = "labelControlText";
            this.LabelText.StyleController = this.styleControllerSection;
            // 
            // LabelAuditWriteAttributes
            // 
            resources.ApplyResources(this.LabelAuditWriteAttributes, "labelAuditWriteAttributes");
            this.LabelAuditWriteAttributes.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAuditWriteAttributes.Appearance.ForeColor")));
            this.LabelAuditWriteAttributes.Appearance.Options.UseForeColor = true;
            this.LabelAuditWriteAttributes.Appearance.Options.UseTextOptions = true;
            this.LabelAuditWriteAttributes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LabelAuditWriteAttributes.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.LabelAuditWriteAttributes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.LabelAuditWriteAttributes.Name = "labelAuditWriteAttributes";
            // 
            // TableLayoutPanelSwitch
            // 
            resources.ApplyResources(this.TableLayoutPanelSwitch, "tableLayoutPanelSwitch");
            this.TableLayoutPanelSwitch.Controls.Add(this.flowLayoutPanelExcludedExtensions, 4, 4);
            this.TableLayoutPanelSwitch.Controls.Add(this.LabelExcludedExecutables, 2, 3);
            this.TableLayoutPanelSwitch.Controls.Add(this.flowLayoutPanelExcludedExecutables, 2, 4);
            this.TableLayoutPanelSwitch.Controls.Add(this.LabelExcludedExtensions, 4, 3);
            this.TableLayoutPanelSwitch.Controls.Add(this.flowLayoutPanelExcluedAccounts, 0, 4);
            this.TableLayoutPanelSwitch.Controls.Add(this.LabelExcludedAccounts, 0, 3);
            this.TableLayoutPanelSwitch.Controls.Add(this.LabelIgnoreReadExe, 0, 0);
            this.TableLayoutPanelSwitch.Controls.Add(this.LabelAuditWriteAttributes, 2, 0);
            this.TableLayoutPanelSwitch.Controls.Add(this.MetroCheckBoxIgnoreReadExe, 0, 1);
            this.TableLayoutPanelSwitch.Controls.Add(this.MetroCheckBoxAuditWriteAttributes, 2, 1);
            this.TableLayoutPanelSwitch.Controls.Add(this.LabelIgnoreNoAuditedLocations, 4, 0);
            this.TableLayoutPanelSwitch.Controls.Add(this.MetroCheckBoxIgnoreNoAuditedLocations, 4, 1);
            this.TableLayoutPanelSwitch.Name = "tableLayoutPanelSwitch";
            // 
            // MetroCheckBoxIgnoreReadExe
            // 
            resources.ApplyResources(this.MetroCheckBoxIgnoreReadExe, "metroCheckBoxIgnoreReadExe");
            this.MetroCheckBoxIgnoreReadExe.Name = "metroCheckBoxIgnoreReadExe";
            this.MetroCheckBoxIgnoreReadExe.OffText = "No";
            this.MetroCheckBoxIgnoreReadExe.OnText = "Yes";
            this.MetroCheckBoxIgnoreReadExe.ShowTextToLeft = false;
            this.MetroCheckBoxIgnoreReadExe.ToolTipText = "";
            this.MetroCheckBoxIgnoreReadExe.MetroToggledClick += new System.EventHandler(this.ToggleSwitchChecked);
            // 
            // MetroCheckBoxAuditWriteAttributes
            // 
            resources.ApplyResources(this.MetroCheckBoxAuditWriteAttributes, "metroCheckBoxAuditWriteAttributes");
            this.MetroCheckBoxAuditWriteAttributes.Name = "metroCheckBoxAuditWriteAttributes";
            this.MetroCheckBoxAuditWriteAttributes.OffText = "No";
            this.MetroCheckBoxAuditWriteAttributes.OnText = "Yes";
            this.MetroCheckBoxAuditWriteAttributes.ShowTextToLeft = false;
            this.MetroCheckBoxAuditWriteAttributes.ToolTipText = "";
            this.MetroCheckBoxAuditWriteAttributes.MetroToggledClick += new System.EventHandler(this.ToggleSwitchChecked);
            // 
            // LabelIgnoreNoAuditedLocations
            // 
            resources.ApplyResources(this.LabelIgnoreNoAuditedLocations, "labelIgnoreNoAuditedLocations");
            this.LabelIgnoreNoAuditedLocations.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelIgnoreNoAuditedLocations.Appearance.ForeColor")));
            this.LabelIgnoreNoAuditedLocations.Appearance.Options.UseForeColor = true;
            this.LabelIgnoreNoAuditedLocations.Appearance.Options.UseTextOptions = true;
            this.LabelIgnoreNoAuditedLocations.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LabelIgnoreNoAuditedLocations.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.LabelIgnoreNoAuditedLocations.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.LabelIgnoreNoAuditedLocations.Name = "labelIgnoreNoAuditedLocations";
            // 
            // MetroCheckBoxIgnoreNoAuditedLocations
            // 
            resources.ApplyResources(this.MetroCheckBoxIgnoreNoAuditedLocations, "metroCheckBoxIgnoreNoAuditedLocations");
            this.MetroCheckBoxIgnoreNoAuditedLocations.Name = "metroCheckBoxIgnoreNoAuditedLocations";
            this.MetroCheckBoxIgnoreNoAuditedLocations.OffText = "No";
            this.MetroCheckBoxIgnoreNoAuditedLocations.OnText = "Yes";
            this.MetroCheckBoxIgnoreNoAuditedLocations.ShowTextToLeft = false;
            this.MetroCheckBoxIgnoreNoAuditedLocations.ToolTipText = "";
            this.MetroCheckBoxIgnoreNoAuditedLocations.MetroToggledClick += new System.EventHandler(this.ToggleSwitchChecked);
            // 
            // FileAuditScanSection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.popupControlContainerScan);
            this.Controls.Add(this.TableLayoutPanelSwitch);
            this.Name = "FileAuditScanSection";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerScan)).EndInit();
            this.popupControlContainerScan.ResumeLayout(false);
            this.popupControlContainerScan.PerformLayout();
            this.TableLayoutPanelPopupMain.ResumeLayout(false);
            this.PanelPopupMainBgTop.ResumeLayout(false);
            this.PanelPopupMainBgTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditValue.Properties)).EndInit();
            this.PanelPopupMainBgBottom.ResumeLayout(false);
            this.TableLayoutPanelPopupMainButtons.ResumeLayout(false);
            this.TableLayoutPanelButtonDelete.ResumeLayout(false);
            this.TableLayoutPanelButtonDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PopupPictureEdit.Properties)).EndInit();
            this.TableLayoutPanelSwitch.ResumeLayout(false);
            this.TableLayoutPanelSwitch.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
