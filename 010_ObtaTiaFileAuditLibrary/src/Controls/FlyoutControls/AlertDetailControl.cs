/*
 * Shows a read-only detail view of one alert, taken from a DataRow, inside a flyout dialog. The
 * constructor keeps the row and reads its AlertType column to tell a single-access alert from a
 * mass-access one. That flag picks the section captions and field titles, and decides which rows
 * are shown. On Load, every field goes through SetRow, which finds the title and value controls by
 * naming convention and fills them from the row column of the same name. Memo fields re-check
 * their scrollbars whenever their text changes, and Close ends the parent dialog with Cancel.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraBars.Docking2010.Customization;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.FileAuditLibrary;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraTab;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
    public class AlertDetailControl : FileAuditConfigurationControl
    {
        #region private fields
        /// <summary>
        /// True when the row's AlertType is SingleAlert; it stays true when the parameterless
        /// constructor is used.
        /// </summary>
        private bool fileAlert = true;
        /// <summary>
        /// Source of every displayed value that SetRow reads by column name; the parameterless
        /// constructor leaves it null.
        /// </summary>
        private DataRow row;
        #endregion

        #region constructors
        /// <summary>
        /// Builds the layout only; no audit object or row is set.
        /// </summary>
        public AlertDetailControl()
        {
            InitializeComponent();
        }

        public AlertDetailControl(IFileAudit fileAudit, DataRow row)
            : base(fileAudit)
        {
            InitializeComponent();

            this.row = row;
            // The cast throws if the column's value cannot be unboxed to AlertType.
            this.fileAlert = ((AlertType)this.row["AlertType"]) == AlertType.SingleAlert;

            this.labelTitle.Text = Resources.AlertDetail;
            this.labelAlertSection.Text = Resources.AlertSection;
            this.labelEventSection.Text = Resources.EventSection;
            // Mass alerts get the plural section heading.
            this.labelFileSection.Text = fileAlert ? Resources.FileSection : Resources.FilesSection;
        }
        #endregion

        #region private methods
        private void AlertDetailControl_Load(object sender, EventArgs e)
        {
            this.SetRow("AlertName", Resources.AlertName, "", true);
            // The type text comes from the flag, not from the column's raw value.
            this.SetRow("AlertType", Resources.Type, this.fileAlert ? Resources.AlertSingleAccess : Resources.AlertMassAccess, false);
            this.SetRow("Script", Resources.Script, "", true);
            this.SetRow("MailRecipient", Resources.EmailAddress, "", true);
            this.SetRow("ServerName", Resources.ServerName, "", false);
            // Both kinds read the Path column; for mass alerts the caption names it as the top
            // folder.
            this.SetRow("Path", this.fileAlert ? Resources.Path : Resources.TopFolder, "", true);
            if (this.fileAlert)
            {
                // The file name is cut from the same Path column, e.g. a path ending in
                // folder\report.docx gives report.docx.
                this.SetRow("FileName", Resources.FileName, Path.GetFileName(this.row["Path"].ToString()), true);
            }
            this.labelFileName.Visible = this.memoFileName.Visible = this.fileAlert;
            this.SetRow("AlertTime", Resources.DateAndTime, "", false);
            this.SetRow("UserName", Resources.User1, "", false);
            this.SetRow("DomainName", Resources.Domain1, "", false);
            this.SetRow("Process", Resources.Process, "", false);
            // Enum columns are translated first, so SetRow shows the translated text instead of
            // the raw value.
            this.SetRow("Status", Resources.Status1, EnumTranslater.Translate((AccessStatus)this.row["Status"]), false);
            this.SetRow("AccessType", Resources.AccessType1, EnumTranslater.Translate((AccessTypeFilter)this.row["AccessType"]), true);
            this.SetRow("ClientAddress", Resources.ClientIPAddress, "", true);
            this.SetRow("ClientName", Resources.ClientName, "", true);
            // The event count and time period rows are visible only for mass alerts, and they are
            // filled only in that case.
            this.labelEffectiveCount.Visible = this.labelRowEffectiveCount.Visible = this.labelEffectiveTimePeriodInSec.Visible = this.labelRowEffectiveTimePeriodInSec.Visible = !this.fileAlert;
            if (!this.fileAlert)
            {
                this.SetRow("EffectiveCount", Resources.EventCount, "", false);
                this.SetRow("EffectiveTimePeriodInSec", Resources.TimePeriod, "", false);
            }
        }

        /// <summary>
        /// Finds the title label named "label"+name and the value control, either "memo"+name or
        /// "labelRow"+name. The multiline flag must match which of these the designer created, or
        /// the lookup fails.
        /// </summary>
        private void SetRow(String name, String title, String value = "", Boolean multiline = true)
        {
            // Collects the labels and memos under the detail panel again on each call.
            var controls = MetroHelper.GetAllControls(this.tableLayoutPanelDetail, new[] {typeof(LabelControl), typeof(MemoEdit)});
            var titleName = "label" + name;
            // Title labels allow HTML strings, so the caption is wrapped in color and size tags.
            controls.Find(f => f.Name == titleName).Text = "<color=" + ColorHelper.UtilityGray700 + "><size=0>" + title + "</size></color>";

            // An empty or whitespace value falls back to the column's text, e.g.
            // SetRow("ServerName", title) shows row["ServerName"].
            var rowValue = String.IsNullOrWhiteSpace(value) ? this.row[name].ToString() : value;

            if (multiline)
            {
                var memo = (MemoEdit)controls.Find(f => f.Name == "memo" + name);
                memo.Font = new Font(FontHelper.DefaultFont, FontStyle.Bold);
                // Assigning Lines raises TextChanged, which runs the scrollbar check for this
                // memo.
                memo.Lines = new[] {rowValue};
            }
            else
            {
                var rowName = "labelRow" + name;
                var label = (LabelControl)controls.Find(f => f.Name == rowName);
                label.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=0><b>" + rowValue + "</b></size></color>";
                // The tooltip holds the plain value, without the markup.
                label.ToolTip = rowValue;
            }
        }

        /// <summary>
        /// BeginInvoke posts the measurement to run after the current handler returns, so the
        /// memo's view info already holds the new text.
        /// </summary>
        private void memoShowScrollbars_TextChanged(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                var memo = sender as MemoEdit;
                var memoViewInfo = memo?.GetViewInfo() as MemoEditViewInfo;
                var graphics = new DevExpress.Utils.Drawing.GraphicsCache(memo.CreateGraphics());
                var info = new DevExpress.Utils.Drawing.ObjectInfoArgs();
                var gp = memo.CreateGraphics();
                // Measures the text as one unbroken line, adding 6 pixels of width and 1 of
                // height.
                int measureWidth = (int)gp.MeasureString(memo.Text, memoViewInfo.Appearance.Font, 0, memoViewInfo.Appearance.GetStringFormat()).Width + 6;
                int measureHeight = (int)gp.MeasureString(memo.Text, memoViewInfo.Appearance.Font, 0, memoViewInfo.Appearance.GetStringFormat()).Height + 1;
                int height = measureHeight;
                // Estimates wrapped lines. E.g. width 600 on a 273-wide memo: 600→327 gives two
                // lines, 327→54 gives three, so height is three line heights.
                while (measureWidth > memo.Width)
                {
                    measureWidth = measureWidth - memo.Width;
                    height = height + measureHeight;
                }
                info.Bounds = new Rectangle(0, 0, measureWidth, height);
                // Grows the estimated content rectangle to the memo's full bounds, border
                // included, before comparing heights.
                Rectangle rect = memoViewInfo.BorderPainter.CalcBoundsByClientRectangle(info);
                graphics.Dispose();
                // A vertical scrollbar appears only when the estimate is taller than the memo,
                // which the designer sets to 52.
                memo.Properties.ScrollBars = rect.Height > memo.Height ? ScrollBars.Vertical : ScrollBars.None;
            }));
        }

        /// <summary>
        /// Assumes the parent is a FlyoutDialog; it sets Cancel before closing so the caller sees
        /// that result.
        /// </summary>
        private void buttonClose_Click(Object sender, EventArgs e)
        {
            ((FlyoutDialog)this.Parent).DialogResult = DialogResult.Cancel;
            ((FlyoutDialog)this.Parent).Close();
        }
        #endregion

        #region Component Designer generated code
        private IContainer components = null;
        private XtraTabControl xtraTabControlMain;
        private XtraTabPage xtraTabPageDetail;
        private TableLayoutPanel tableLayoutPanelDetail;
        private LabelControl labelAlertName;
        private LabelControl labelAlertTime;
        private LabelControl labelRowAlertTime;
        private LabelControl labelServerName;
        private LabelControl labelRowServerName;
        private LabelControl labelDomainName;
        private LabelControl labelRowDomainName;
        private LabelControl labelUserName;
        private LabelControl labelRowUserName;
        private LabelControl labelAccessType;
        private LabelControl labelClientName;
        private LabelControl labelScript;
        private LabelControl labelMailRecipient;
        private LabelControl labelClientAddress;
        private LabelControl labelAlertType;
        private LabelControl labelRowAlertType;
        private LabelControl labelFileName;
        private LabelControl labelProcess;
        private LabelControl labelRowProcess;
        private LabelControl labelPath;
        private XtraTabPage xtraTabPagePermissions;
        private MetroNoBorderButton buttonBack;
        private MetroNoBorderButton buttonClosePermissions;
        private LabelControl labelTitle;
        private LabelControl labelStatus;
        private LabelControl labelRowStatus;
        private LabelControl labelAlertSection;
        private LabelControl labelFileSection;
        private LabelControl labelEventSection;
        private MemoEdit memoAccessType;
        private MemoEdit memoMailRecipient;
        private MemoEdit memoPath;
        private MemoEdit memoClientAddress;
        private MemoEdit memoClientName;
        private MemoEdit memoScript;
        private TableLayoutPanel tableLayoutPanelLeft;
        private TableLayoutPanel tableLayoutPanelRight;
        private MemoEdit memoAlertName;
        private LabelControl labelRowEffectiveCount;
        private LabelControl labelEffectiveCount;
        private LabelControl labelEffectiveTimePeriodInSec;
        private LabelControl labelRowEffectiveTimePeriodInSec;
        private MemoEdit memoFileName;
        private TableLayoutPanel tableLayoutPanelMain;
        private TableLayoutPanel tableLayoutPanelButtons;
        private MetroNoBorderButton buttonClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a title row and a tab control with its header hidden. The detail page holds a
        /// left table for alert and file fields and a right table for event fields. Each memo's
        /// TextChanged is wired to the scrollbar handler, Load to AlertDetailControl_Load, and only
        /// buttonClose gets a Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AlertDetailControl));
            this.xtraTabControlMain = new XtraTabControl();
            this.xtraTabPageDetail = new XtraTabPage();
            this.tableLayoutPanelDetail = new TableLayoutPanel();
            this.tableLayoutPanelButtons = new TableLayoutPanel();
            this.buttonClose = new MetroNoBorderButton();
            this.tableLayoutPanelLeft = new TableLayoutPanel();
            this.labelRowAlertType = new LabelControl();
            this.labelAlertType = new LabelControl();
            this.labelServerName = new LabelControl();
            this.labelRowServerName = new LabelControl();
            this.labelFileSection = new LabelControl();
            this.labelAlertName = new LabelControl();
            this.labelAlertSection = new LabelControl();
            this.labelMailRecipient = new LabelControl();
            this.memoMailRecipient = new MemoEdit();
            this.memoScript = new MemoEdit();
            this.labelScript = new LabelControl();
            this.memoAlertName = new MemoEdit();
            this.labelPath = new LabelControl();
            this.labelFileName = new LabelControl();
            this.memoPath = new MemoEdit();
            this.memoFileName = new MemoEdit();
            this.tableLayoutPanelRight = new TableLayoutPanel();
            this.labelEventSection = new LabelControl();
            this.labelAlertTime = new LabelControl();
            this.labelRowAlertTime = new LabelControl();
            this.labelDomainName = new LabelControl();
            this.labelRowEffectiveCount = new LabelControl();
            this.labelUserName = new LabelControl();
            this.memoClientName = new MemoEdit();
            this.labelClientName = new LabelControl();
            this.memoClientAddress = new MemoEdit();
            this.labelClientAddress = new LabelControl();
            this.memoAccessType = new MemoEdit();
            this.labelRowUserName = new LabelControl();
            this.labelAccessType = new LabelControl();
            this.labelRowDomainName = new LabelControl();
            this.labelRowStatus = new LabelControl();
            this.labelStatus = new LabelControl();
            this.labelRowProcess = new LabelControl();
            this.labelProcess = new LabelControl();
            this.labelEffectiveCount = new LabelControl();
            this.labelEffectiveTimePeriodInSec = new LabelControl();
            this.labelRowEffectiveTimePeriodInSec = new LabelControl();
            this.xtraTabPagePermissions = new XtraTabPage();
            this.buttonBack = new MetroNoBorderButton();
            this.buttonClosePermissions = new MetroNoBorderButton();
            this.labelTitle = new LabelControl();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            ((ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageDetail.SuspendLayout();
            this.tableLayoutPanelDetail.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.tableLayoutPanelLeft.SuspendLayout();
            ((ISupportInitialize)(this.memoMailRecipient.Properties)).BeginInit();
            ((ISupportInitialize)(this.memoScript.Properties)).BeginInit();
            ((ISupportInitialize)(this.memoAlertName.Properties)).BeginInit();
            ((ISupportInitialize)(this.memoPath.Properties)).BeginInit();
            ((ISupportInitialize)(this.memoFileName.Properties)).BeginInit();
            this.tableLayoutPanelRight.SuspendLayout();
            ((ISupportInitialize)(this.memoClientName.Properties)).BeginInit();
            ((ISupportInitialize)(this.memoClientAddress.Properties)).BeginInit();
            ((ISupportInitialize)(this.memoAccessType.Properties)).BeginInit();
            this.xtraTabPagePermissions.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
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
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanelMain.SetColumnSpan(this.xtraTabControlMain, 2);
            this.xtraTabControlMain.Location = new Point(0, 96);
            this.xtraTabControlMain.Margin = new Padding(0);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDetail;
            this.xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlMain.Size = new Size(893, 538);
            this.xtraTabControlMain.TabIndex = 89;
            this.xtraTabControlMain.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPageDetail,
            this.xtraTabPagePermissions});
            this.xtraTabControlMain.TabStop = false;
            // 
            // xtraTabPageDetail
            // 
            this.xtraTabPageDetail.Controls.Add(this.tableLayoutPanelDetail);
            this.xtraTabPageDetail.Margin = new Padding(0);
            this.xtraTabPageDetail.Name = "xtraTabPageDetail";
            this.xtraTabPageDetail.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabPageDetail.Size = new Size(887, 532);
            // 
            // tableLayoutPanelDetail
            // 
            this.tableLayoutPanelDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanelDetail.ColumnCount = 3;
            this.tableLayoutPanelDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelDetail.Controls.Add(this.tableLayoutPanelButtons, 0, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.tableLayoutPanelLeft, 0, 0);
            this.tableLayoutPanelDetail.Controls.Add(this.tableLayoutPanelRight, 2, 0);
            this.tableLayoutPanelDetail.Location = new Point(0, 0);
            this.tableLayoutPanelDetail.Name = "tableLayoutPanelDetail";
            this.tableLayoutPanelDetail.RowCount = 2;
            this.tableLayoutPanelDetail.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelDetail.RowStyles.Add(new RowStyle(SizeType.Absolute, 72F));
            this.tableLayoutPanelDetail.Size = new Size(887, 538);
            this.tableLayoutPanelDetail.TabIndex = 1;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanelButtons.ColumnCount = 3;
            this.tableLayoutPanelDetail.SetColumnSpan(this.tableLayoutPanelButtons, 4);
            this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonClose, 1, 1);
            this.tableLayoutPanelButtons.Location = new Point(0, 466);
            this.tableLayoutPanelButtons.Margin = new Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 3;
            this.tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            this.tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Size = new Size(887, 72);
            this.tableLayoutPanelButtons.TabIndex = 91;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonClose.Appearance.BackColor = Color.FromArgb(239, 241, 245);
            this.buttonClose.Appearance.BorderColor = Color.FromArgb(179, 184, 219);
            this.buttonClose.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.buttonClose.Appearance.Options.UseBackColor = true;
            this.buttonClose.Appearance.Options.UseBorderColor = true;
            this.buttonClose.Appearance.Options.UseForeColor = true;
            this.buttonClose.AppearanceDisabled.BackColor = Color.FromArgb(239, 241, 245);
            this.buttonClose.AppearanceDisabled.BorderColor = Color.FromArgb(213, 217, 235);
            this.buttonClose.AppearanceDisabled.ForeColor = Color.FromArgb(155, 161, 191);
            this.buttonClose.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonClose.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonClose.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonClose.AppearanceHovered.BackColor = Color.FromArgb(230, 233, 243);
            this.buttonClose.AppearanceHovered.BorderColor = Color.FromArgb(179, 184, 219);
            this.buttonClose.AppearanceHovered.ForeColor = Color.FromArgb(41, 35, 66);
            this.buttonClose.AppearanceHovered.Options.UseBackColor = true;
            this.buttonClose.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonClose.AppearanceHovered.Options.UseForeColor = true;
            this.buttonClose.AppearancePressed.BackColor = Color.FromArgb(230, 233, 243);
            this.buttonClose.AppearancePressed.BackColor2 = Color.FromArgb(239, 241, 245);
            this.buttonClose.AppearancePressed.BorderColor = Color.FromArgb(179, 184, 219);
            this.buttonClose.AppearancePressed.ForeColor = Color.FromArgb(41, 35, 66);
            this.buttonClose.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonClose.AppearancePressed.Options.UseBackColor = true;
            this.buttonClose.AppearancePressed.Options.UseBorderColor = true;
            this.buttonClose.AppearancePressed.Options.UseForeColor = true;
            this.buttonClose.IsActive = false;
            this.buttonClose.IsBackgroundDark = false;
            this.buttonClose.Location = new Point(393, 8);
            this.buttonClose.Margin = new Padding(0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(100, 30);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.WithBorder = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // tableLayoutPanelLeft
            // 
            this.tableLayoutPanelLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanelLeft.ColumnCount = 2;
            this.tableLayoutPanelLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            this.tableLayoutPanelLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelLeft.Controls.Add(this.labelRowAlertType, 1, 3);
            this.tableLayoutPanelLeft.Controls.Add(this.labelAlertType, 0, 3);
            this.tableLayoutPanelLeft.Controls.Add(this.labelServerName, 0, 9);
            this.tableLayoutPanelLeft.Controls.Add(this.labelRowServerName, 1, 9);
            this.tableLayoutPanelLeft.Controls.Add(this.labelFileSection, 0, 8);
            this.tableLayoutPanelLeft.Controls.Add(this.labelAlertName, 0, 1);
            this.tableLayoutPanelLeft.Controls.Add(this.labelAlertSection, 0, 0);
            this.tableLayoutPanelLeft.Controls.Add(this.labelMailRecipient, 0, 4);
            this.tableLayoutPanelLeft.Controls.Add(this.memoMailRecipient, 1, 4);
            this.tableLayoutPanelLeft.Controls.Add(this.memoScript, 1, 6);
            this.tableLayoutPanelLeft.Controls.Add(this.labelScript, 0, 6);
            this.tableLayoutPanelLeft.Controls.Add(this.memoAlertName, 1, 1);
            this.tableLayoutPanelLeft.Controls.Add(this.labelPath, 0, 12);
            this.tableLayoutPanelLeft.Controls.Add(this.labelFileName, 0, 10);
            this.tableLayoutPanelLeft.Controls.Add(this.memoPath, 1, 12);
            this.tableLayoutPanelLeft.Controls.Add(this.memoFileName, 1, 10);
            this.tableLayoutPanelLeft.Location = new Point(0, 0);
            this.tableLayoutPanelLeft.Margin = new Padding(0);
            this.tableLayoutPanelLeft.Name = "tableLayoutPanelLeft";
            this.tableLayoutPanelLeft.RowCount = 14;
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanelLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelLeft.Size = new Size(433, 466);
            this.tableLayoutPanelLeft.TabIndex = 86;
            // 
            // labelRowAlertType
            // 
            this.labelRowAlertType.AllowHtmlString = true;
            this.labelRowAlertType.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.labelRowAlertType.Appearance.Options.UseForeColor = true;
            this.labelRowAlertType.Location = new Point(160, 102);
            this.labelRowAlertType.Margin = new Padding(0);
            this.labelRowAlertType.Name = "labelRowAlertType";
            this.labelRowAlertType.Size = new Size(90, 13);
            this.labelRowAlertType.TabIndex = 14;
            this.labelRowAlertType.Text = "labelRowAlertType";
            // 
            // labelAlertType
            // 
            this.labelAlertType.AllowHtmlString = true;
            this.labelAlertType.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelAlertType.Appearance.Options.UseForeColor = true;
            this.labelAlertType.Location = new Point(0, 102);
            this.labelAlertType.Margin = new Padding(0);
            this.labelAlertType.Name = "labelAlertType";
            this.labelAlertType.Size = new Size(47, 13);
            this.labelAlertType.TabIndex = 11;
            this.labelAlertType.Text = "AlertType";
            // 
            // labelServerName
            // 
            this.labelServerName.AllowHtmlString = true;
            this.labelServerName.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelServerName.Appearance.Options.UseForeColor = true;
            this.labelServerName.Location = new Point(0, 306);
            this.labelServerName.Margin = new Padding(0);
            this.labelServerName.Name = "labelServerName";
            this.labelServerName.Size = new Size(59, 13);
            this.labelServerName.TabIndex = 0;
            this.labelServerName.Text = "ServerName";
            // 
            // labelRowServerName
            // 
            this.labelRowServerName.AllowHtmlString = true;
            this.labelRowServerName.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.labelRowServerName.Appearance.Options.UseForeColor = true;
            this.labelRowServerName.Location = new Point(160, 306);
            this.labelRowServerName.Margin = new Padding(0);
            this.labelRowServerName.Name = "labelRowServerName";
            this.labelRowServerName.Size = new Size(102, 13);
            this.labelRowServerName.TabIndex = 0;
            this.labelRowServerName.Text = "labelRowServerName";
            // 
            // labelFileSection
            // 
            this.labelFileSection.AllowHtmlString = true;
            this.labelFileSection.Appearance.ForeColor = Color.FromArgb(155, 161, 191);
            this.labelFileSection.Appearance.Options.UseForeColor = true;
            this.labelFileSection.Location = new Point(0, 260);
            this.labelFileSection.Margin = new Padding(0);
            this.labelFileSection.Name = "labelFileSection";
            this.labelFileSection.Size = new Size(16, 13);
            this.labelFileSection.StyleController = this.styleControllerSection;
            this.labelFileSection.TabIndex = 61;
            this.labelFileSection.Text = "File";
            // 
            // labelAlertName
            // 
            this.labelAlertName.AllowHtmlString = true;
            this.labelAlertName.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelAlertName.Appearance.Options.UseForeColor = true;
            this.labelAlertName.Location = new Point(0, 46);
            this.labelAlertName.Margin = new Padding(0);
            this.labelAlertName.Name = "labelAlertName";
            this.labelAlertName.Size = new Size(50, 13);
            this.labelAlertName.TabIndex = 0;
            this.labelAlertName.Text = "AlertName";
            // 
            // labelAlertSection
            // 
            this.labelAlertSection.Appearance.ForeColor = Color.FromArgb(155, 161, 191);
            this.labelAlertSection.Appearance.Options.UseForeColor = true;
            this.labelAlertSection.Location = new Point(0, 0);
            this.labelAlertSection.Margin = new Padding(0);
            this.labelAlertSection.Name = "labelAlertSection";
            this.labelAlertSection.Size = new Size(23, 13);
            this.labelAlertSection.StyleController = this.styleControllerSection;
            this.labelAlertSection.TabIndex = 61;
            this.labelAlertSection.Text = "Alert";
            // 
            // labelMailRecipient
            // 
            this.labelMailRecipient.AllowHtmlString = true;
            this.labelMailRecipient.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelMailRecipient.Appearance.Options.UseForeColor = true;
            this.labelMailRecipient.Location = new Point(0, 132);
            this.labelMailRecipient.Margin = new Padding(0);
            this.labelMailRecipient.Name = "labelMailRecipient";
            this.labelMailRecipient.Size = new Size(62, 13);
            this.labelMailRecipient.TabIndex = 4;
            this.labelMailRecipient.Text = "MailRecipient";
            // 
            // memoMailRecipient
            // 
            this.memoMailRecipient.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoMailRecipient.Location = new Point(160, 132);
            this.memoMailRecipient.Margin = new Padding(0);
            this.memoMailRecipient.Name = "memoMailRecipient";
            this.memoMailRecipient.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoMailRecipient.Properties.Appearance.BackColor = Color.FromArgb(248, 250, 252);
            this.memoMailRecipient.Properties.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.memoMailRecipient.Properties.Appearance.Options.UseBackColor = true;
            this.memoMailRecipient.Properties.Appearance.Options.UseForeColor = true;
            this.memoMailRecipient.Properties.Appearance.Options.UseTextOptions = true;
            this.memoMailRecipient.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.memoMailRecipient.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.memoMailRecipient.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoMailRecipient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoMailRecipient.Properties.ReadOnly = true;
            this.memoMailRecipient.Size = new Size(273, 52);
            this.memoMailRecipient.TabIndex = 62;
            this.memoMailRecipient.TextChanged += new EventHandler(this.memoShowScrollbars_TextChanged);
            // 
            // memoScript
            // 
            this.memoScript.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoScript.Location = new Point(160, 188);
            this.memoScript.Margin = new Padding(0);
            this.memoScript.Name = "memoScript";
            this.memoScript.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoScript.Properties.Appearance.BackColor = Color.FromArgb(248, 250, 252);
            this.memoScript.Properties.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.memoScript.Properties.Appearance.Options.UseBackColor = true;
            this.memoScript.Properties.Appearance.Options.UseForeColor = true;
            this.memoScript.Properties.Appearance.Options.UseTextOptions = true;
            this.memoScript.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.memoScript.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.memoScript.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoScript.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoScript.Properties.ReadOnly = true;
            this.memoScript.Size = new Size(273, 52);
            this.memoScript.TabIndex = 62;
            this.memoScript.TextChanged += new EventHandler(this.memoShowScrollbars_TextChanged);
            // 
            // labelScript
            // 
            this.labelScript.AllowHtmlString = true;
            this.labelScript.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelScript.Appearance.Options.UseForeColor = true;
            this.labelScript.Location = new Point(0, 188);
            this.labelScript.Margin = new Padding(0);
            this.labelScript.Name = "labelScript";
            this.labelScript.Size = new Size(30, 13);
            this.labelScript.TabIndex = 2;
            this.labelScript.Text = "Script ";
            // 
            // memoAlertName
            // 
            this.memoAlertName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoAlertName.Location = new Point(160, 46);
            this.memoAlertName.Margin = new Padding(0);
            this.memoAlertName.Name = "memoAlertName";
            this.memoAlertName.Properties.AllowFocused = false;
            this.memoAlertName.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoAlertName.Properties.Appearance.BackColor = Color.FromArgb(248, 250, 252);
            this.memoAlertName.Properties.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.memoAlertName.Properties.Appearance.Options.UseBackColor = true;
            this.memoAlertName.Properties.Appearance.Options.UseForeColor = true;
            this.memoAlertName.Properties.Appearance.Options.UseTextOptions = true;
            this.memoAlertName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.memoAlertName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.memoAlertName.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoAlertName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoAlertName.Properties.ReadOnly = true;
            this.memoAlertName.Size = new Size(273, 52);
            this.memoAlertName.TabIndex = 62;
            this.memoAlertName.TextChanged += new EventHandler(this.memoShowScrollbars_TextChanged);
            // 
            // labelPath
            // 
            this.labelPath.AllowHtmlString = true;
            this.labelPath.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelPath.Appearance.Options.UseForeColor = true;
            this.labelPath.Location = new Point(0, 392);
            this.labelPath.Margin = new Padding(0);
            this.labelPath.Name = "labelPath";
            this.labelPath.Size = new Size(22, 13);
            this.labelPath.TabIndex = 4;
            this.labelPath.Text = "Path";
            // 
            // labelFileName
            // 
            this.labelFileName.AllowHtmlString = true;
            this.labelFileName.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelFileName.Appearance.Options.UseForeColor = true;
            this.labelFileName.Location = new Point(0, 336);
            this.labelFileName.Margin = new Padding(0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new Size(43, 13);
            this.labelFileName.TabIndex = 9;
            this.labelFileName.Text = "FileName";
            // 
            // memoPath
            // 
            this.memoPath.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoPath.Location = new Point(160, 392);
            this.memoPath.Margin = new Padding(0);
            this.memoPath.Name = "memoPath";
            this.memoPath.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoPath.Properties.Appearance.BackColor = Color.FromArgb(248, 250, 252);
            this.memoPath.Properties.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.memoPath.Properties.Appearance.Options.UseBackColor = true;
            this.memoPath.Properties.Appearance.Options.UseForeColor = true;
            this.memoPath.Properties.Appearance.Options.UseTextOptions = true;
            this.memoPath.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.memoPath.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.memoPath.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoPath.Properties.ReadOnly = true;
            this.memoPath.Size = new Size(273, 52);
            this.memoPath.TabIndex = 62;
            this.memoPath.TextChanged += new EventHandler(this.memoShowScrollbars_TextChanged);
            // 
            // memoFileName
            // 
            this.memoFileName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoFileName.Location = new Point(160, 336);
            this.memoFileName.Margin = new Padding(0);
            this.memoFileName.Name = "memoFileName";
            this.memoFileName.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoFileName.Properties.Appearance.BackColor = Color.FromArgb(248, 250, 252);
            this.memoFileName.Properties.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.memoFileName.Properties.Appearance.Options.UseBackColor = true;
            this.memoFileName.Properties.Appearance.Options.UseForeColor = true;
            this.memoFileName.Properties.Appearance.Options.UseTextOptions = true;
            this.memoFileName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.memoFileName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.memoFileName.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoFileName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoFileName.Properties.ReadOnly = true;
            this.memoFileName.Size = new Size(273, 52);
            this.memoFileName.TabIndex = 62;
            this.memoFileName.TextChanged += new EventHandler(this.memoShowScrollbars_TextChanged);
            // 
            // tableLayoutPanelRight
            // 
            this.tableLayoutPanelRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanelRight.ColumnCount = 2;
            this.tableLayoutPanelRight.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            this.tableLayoutPanelRight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelRight.Controls.Add(this.labelEventSection, 0, 0);
            this.tableLayoutPanelRight.Controls.Add(this.labelAlertTime, 0, 1);
            this.tableLayoutPanelRight.Controls.Add(this.labelRowAlertTime, 1, 1);
            this.tableLayoutPanelRight.Controls.Add(this.labelDomainName, 0, 3);
            this.tableLayoutPanelRight.Controls.Add(this.labelRowEffectiveCount, 1, 12);
            this.tableLayoutPanelRight.Controls.Add(this.labelUserName, 0, 2);
            this.tableLayoutPanelRight.Controls.Add(this.memoClientName, 1, 10);
            this.tableLayoutPanelRight.Controls.Add(this.labelClientName, 0, 10);
            this.tableLayoutPanelRight.Controls.Add(this.memoClientAddress, 1, 8);
            this.tableLayoutPanelRight.Controls.Add(this.labelClientAddress, 0, 8);
            this.tableLayoutPanelRight.Controls.Add(this.memoAccessType, 1, 6);
            this.tableLayoutPanelRight.Controls.Add(this.labelRowUserName, 1, 2);
            this.tableLayoutPanelRight.Controls.Add(this.labelAccessType, 0, 6);
            this.tableLayoutPanelRight.Controls.Add(this.labelRowDomainName, 1, 3);
            this.tableLayoutPanelRight.Controls.Add(this.labelRowStatus, 1, 5);
            this.tableLayoutPanelRight.Controls.Add(this.labelStatus, 0, 5);
            this.tableLayoutPanelRight.Controls.Add(this.labelRowProcess, 1, 4);
            this.tableLayoutPanelRight.Controls.Add(this.labelProcess, 0, 4);
            this.tableLayoutPanelRight.Controls.Add(this.labelEffectiveCount, 0, 12);
            this.tableLayoutPanelRight.Controls.Add(this.labelEffectiveTimePeriodInSec, 0, 13);
            this.tableLayoutPanelRight.Controls.Add(this.labelRowEffectiveTimePeriodInSec, 1, 13);
            this.tableLayoutPanelRight.Location = new Point(453, 0);
            this.tableLayoutPanelRight.Margin = new Padding(0);
            this.tableLayoutPanelRight.Name = "tableLayoutPanelRight";
            this.tableLayoutPanelRight.RowCount = 15;
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanelRight.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelRight.Size = new Size(434, 466);
            this.tableLayoutPanelRight.TabIndex = 90;
            // 
            // labelEventSection
            // 
            this.labelEventSection.Appearance.ForeColor = Color.FromArgb(155, 161, 191);
            this.labelEventSection.Appearance.Options.UseForeColor = true;
            this.labelEventSection.Location = new Point(0, 0);
            this.labelEventSection.Margin = new Padding(0);
            this.labelEventSection.Name = "labelEventSection";
            this.labelEventSection.Size = new Size(28, 13);
            this.labelEventSection.StyleController = this.styleControllerSection;
            this.labelEventSection.TabIndex = 61;
            this.labelEventSection.Text = "Event";
            // 
            // labelAlertTime
            // 
            this.labelAlertTime.AllowHtmlString = true;
            this.labelAlertTime.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelAlertTime.Appearance.Options.UseForeColor = true;
            this.labelAlertTime.Location = new Point(0, 46);
            this.labelAlertTime.Margin = new Padding(0);
            this.labelAlertTime.Name = "labelAlertTime";
            this.labelAlertTime.Size = new Size(45, 13);
            this.labelAlertTime.TabIndex = 0;
            this.labelAlertTime.Text = "AlertTime";
            // 
            // labelRowAlertTime
            // 
            this.labelRowAlertTime.AllowHtmlString = true;
            this.labelRowAlertTime.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.labelRowAlertTime.Appearance.Options.UseForeColor = true;
            this.labelRowAlertTime.Location = new Point(160, 46);
            this.labelRowAlertTime.Margin = new Padding(0);
            this.labelRowAlertTime.Name = "labelRowAlertTime";
            this.labelRowAlertTime.Size = new Size(88, 13);
            this.labelRowAlertTime.TabIndex = 0;
            this.labelRowAlertTime.Text = "labelRowAlertTime";
            // 
            // labelDomainName
            // 
            this.labelDomainName.AllowHtmlString = true;
            this.labelDomainName.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelDomainName.Appearance.Options.UseForeColor = true;
            this.labelDomainName.Location = new Point(0, 106);
            this.labelDomainName.Margin = new Padding(0);
            this.labelDomainName.Name = "labelDomainName";
            this.labelDomainName.Size = new Size(62, 13);
            this.labelDomainName.TabIndex = 3;
            this.labelDomainName.Text = "DomainName";
            // 
            // labelRowEffectiveCount
            // 
            this.labelRowEffectiveCount.AllowHtmlString = true;
            this.labelRowEffectiveCount.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.labelRowEffectiveCount.Appearance.Options.UseForeColor = true;
            this.labelRowEffectiveCount.Location = new Point(160, 364);
            this.labelRowEffectiveCount.Margin = new Padding(0);
            this.labelRowEffectiveCount.Name = "labelRowEffectiveCount";
            this.labelRowEffectiveCount.Size = new Size(115, 13);
            this.labelRowEffectiveCount.TabIndex = 12;
            this.labelRowEffectiveCount.Text = "labelRowEffectiveCount";
            // 
            // labelUserName
            // 
            this.labelUserName.AllowHtmlString = true;
            this.labelUserName.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelUserName.Appearance.Options.UseForeColor = true;
            this.labelUserName.Location = new Point(0, 76);
            this.labelUserName.Margin = new Padding(0);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new Size(49, 13);
            this.labelUserName.TabIndex = 0;
            this.labelUserName.Text = "UserName";
            // 
            // memoClientName
            // 
            this.memoClientName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoClientName.Location = new Point(160, 308);
            this.memoClientName.Margin = new Padding(0);
            this.memoClientName.Name = "memoClientName";
            this.memoClientName.Properties.AllowFocused = false;
            this.memoClientName.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoClientName.Properties.Appearance.BackColor = Color.FromArgb(248, 250, 252);
            this.memoClientName.Properties.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.memoClientName.Properties.Appearance.Options.UseBackColor = true;
            this.memoClientName.Properties.Appearance.Options.UseForeColor = true;
            this.memoClientName.Properties.Appearance.Options.UseTextOptions = true;
            this.memoClientName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.memoClientName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.memoClientName.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoClientName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoClientName.Properties.ReadOnly = true;
            this.memoClientName.Size = new Size(274, 52);
            this.memoClientName.TabIndex = 62;
            this.memoClientName.TextChanged += new EventHandler(this.memoShowScrollbars_TextChanged);
            // 
            // labelClientName
            // 
            this.labelClientName.AllowHtmlString = true;
            this.labelClientName.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelClientName.Appearance.Options.UseForeColor = true;
            this.labelClientName.Location = new Point(0, 308);
            this.labelClientName.Margin = new Padding(0);
            this.labelClientName.Name = "labelClientName";
            this.labelClientName.Size = new Size(54, 13);
            this.labelClientName.TabIndex = 7;
            this.labelClientName.Text = "ClientName";
            // 
            // memoClientAddress
            // 
            this.memoClientAddress.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoClientAddress.Location = new Point(160, 252);
            this.memoClientAddress.Margin = new Padding(0);
            this.memoClientAddress.Name = "memoClientAddress";
            this.memoClientAddress.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoClientAddress.Properties.Appearance.BackColor = Color.FromArgb(248, 250, 252);
            this.memoClientAddress.Properties.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.memoClientAddress.Properties.Appearance.Options.UseBackColor = true;
            this.memoClientAddress.Properties.Appearance.Options.UseForeColor = true;
            this.memoClientAddress.Properties.Appearance.Options.UseTextOptions = true;
            this.memoClientAddress.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.memoClientAddress.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.memoClientAddress.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoClientAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoClientAddress.Properties.ReadOnly = true;
            this.memoClientAddress.Size = new Size(274, 52);
            this.memoClientAddress.TabIndex = 62;
            this.memoClientAddress.TextChanged += new EventHandler(this.memoShowScrollbars_TextChanged);
            // 
            // labelClientAddress
            // 
            this.labelClientAddress.AllowHtmlString = true;
            this.labelClientAddress.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelClientAddress.Appearance.Options.UseForeColor = true;
            this.labelClientAddress.Location = new Point(0, 252);
            this.labelClientAddress.Margin = new Padding(0);
            this.labelClientAddress.Name = "labelClientAddress";
            this.labelClientAddress.Size = new Size(66, 13);
            this.labelClientAddress.TabIndex = 5;
            this.labelClientAddress.Text = "ClientAddress";
            // 
            // memoAccessType
            // 
            this.memoAccessType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoAccessType.Location = new Point(160, 196);
            this.memoAccessType.Margin = new Padding(0);
            this.memoAccessType.Name = "memoAccessType";
            this.memoAccessType.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.memoAccessType.Properties.Appearance.BackColor = Color.FromArgb(248, 250, 252);
            this.memoAccessType.Properties.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.memoAccessType.Properties.Appearance.Options.UseBackColor = true;
            this.memoAccessType.Properties.Appearance.Options.UseForeColor = true;
            this.memoAccessType.Properties.Appearance.Options.UseTextOptions = true;
            this.memoAccessType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.memoAccessType.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.memoAccessType.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoAccessType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoAccessType.Properties.ReadOnly = true;
            this.memoAccessType.Size = new Size(274, 52);
            this.memoAccessType.TabIndex = 62;
            this.memoAccessType.TextChanged += new EventHandler(this.memoShowScrollbars_TextChanged);
            // 
            // labelRowUserName
            // 
            this.labelRowUserName.AllowHtmlString = true;
            this.labelRowUserName.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.labelRowUserName.Appearance.Options.UseForeColor = true;
            this.labelRowUserName.Location = new Point(160, 76);
            this.labelRowUserName.Margin = new Padding(0);
            this.labelRowUserName.Name = "labelRowUserName";
            this.labelRowUserName.Size = new Size(92, 13);
            this.labelRowUserName.TabIndex = 0;
            this.labelRowUserName.Text = "labelRowUserName";
            // 
            // labelAccessType
            // 
            this.labelAccessType.AllowHtmlString = true;
            this.labelAccessType.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelAccessType.Appearance.Options.UseForeColor = true;
            this.labelAccessType.Location = new Point(0, 196);
            this.labelAccessType.Margin = new Padding(0);
            this.labelAccessType.Name = "labelAccessType";
            this.labelAccessType.Size = new Size(57, 13);
            this.labelAccessType.TabIndex = 2;
            this.labelAccessType.Text = "AccessType";
            // 
            // labelRowDomainName
            // 
            this.labelRowDomainName.AllowHtmlString = true;
            this.labelRowDomainName.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.labelRowDomainName.Appearance.Options.UseForeColor = true;
            this.labelRowDomainName.Location = new Point(160, 106);
            this.labelRowDomainName.Margin = new Padding(0);
            this.labelRowDomainName.Name = "labelRowDomainName";
            this.labelRowDomainName.Size = new Size(105, 13);
            this.labelRowDomainName.TabIndex = 0;
            this.labelRowDomainName.Text = "labelRowDomainName";
            // 
            // labelRowStatus
            // 
            this.labelRowStatus.AllowHtmlString = true;
            this.labelRowStatus.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.labelRowStatus.Appearance.Options.UseForeColor = true;
            this.labelRowStatus.Location = new Point(160, 166);
            this.labelRowStatus.Margin = new Padding(0);
            this.labelRowStatus.Name = "labelRowStatus";
            this.labelRowStatus.Size = new Size(74, 13);
            this.labelRowStatus.TabIndex = 0;
            this.labelRowStatus.Text = "labelRowStatus";
            // 
            // labelStatus
            // 
            this.labelStatus.AllowHtmlString = true;
            this.labelStatus.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelStatus.Appearance.Options.UseForeColor = true;
            this.labelStatus.Location = new Point(0, 166);
            this.labelStatus.Margin = new Padding(0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(31, 13);
            this.labelStatus.TabIndex = 4;
            this.labelStatus.Text = "Status";
            // 
            // labelRowProcess
            // 
            this.labelRowProcess.AllowHtmlString = true;
            this.labelRowProcess.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.labelRowProcess.Appearance.Options.UseForeColor = true;
            this.labelRowProcess.Location = new Point(160, 136);
            this.labelRowProcess.Margin = new Padding(0);
            this.labelRowProcess.Name = "labelRowProcess";
            this.labelRowProcess.Size = new Size(80, 13);
            this.labelRowProcess.TabIndex = 13;
            this.labelRowProcess.Text = "labelRowProcess";
            // 
            // labelProcess
            // 
            this.labelProcess.AllowHtmlString = true;
            this.labelProcess.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelProcess.Appearance.Options.UseForeColor = true;
            this.labelProcess.Location = new Point(0, 136);
            this.labelProcess.Margin = new Padding(0);
            this.labelProcess.Name = "labelProcess";
            this.labelProcess.Size = new Size(37, 13);
            this.labelProcess.TabIndex = 10;
            this.labelProcess.Text = "Process";
            // 
            // labelEffectiveCount
            // 
            this.labelEffectiveCount.AllowHtmlString = true;
            this.labelEffectiveCount.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelEffectiveCount.Appearance.Options.UseForeColor = true;
            this.labelEffectiveCount.Location = new Point(0, 364);
            this.labelEffectiveCount.Margin = new Padding(0);
            this.labelEffectiveCount.Name = "labelEffectiveCount";
            this.labelEffectiveCount.Size = new Size(72, 13);
            this.labelEffectiveCount.TabIndex = 9;
            this.labelEffectiveCount.Text = "EffectiveCount";
            // 
            // labelEffectiveTimePeriodInSec
            // 
            this.labelEffectiveTimePeriodInSec.AllowHtmlString = true;
            this.labelEffectiveTimePeriodInSec.Appearance.ForeColor = Color.FromArgb(100, 107, 140);
            this.labelEffectiveTimePeriodInSec.Appearance.Options.UseForeColor = true;
            this.labelEffectiveTimePeriodInSec.Location = new Point(0, 394);
            this.labelEffectiveTimePeriodInSec.Margin = new Padding(0);
            this.labelEffectiveTimePeriodInSec.Name = "labelEffectiveTimePeriodInSec";
            this.labelEffectiveTimePeriodInSec.Size = new Size(122, 13);
            this.labelEffectiveTimePeriodInSec.TabIndex = 9;
            this.labelEffectiveTimePeriodInSec.Text = "EffectiveTimePeriodInSec";
            // 
            // labelRowEffectiveTimePeriodInSec
            // 
            this.labelRowEffectiveTimePeriodInSec.AllowHtmlString = true;
            this.labelRowEffectiveTimePeriodInSec.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.labelRowEffectiveTimePeriodInSec.Appearance.Options.UseForeColor = true;
            this.labelRowEffectiveTimePeriodInSec.Location = new Point(160, 394);
            this.labelRowEffectiveTimePeriodInSec.Margin = new Padding(0);
            this.labelRowEffectiveTimePeriodInSec.Name = "labelRowEffectiveTimePeriodInSec";
            this.labelRowEffectiveTimePeriodInSec.Size = new Size(165, 13);
            this.labelRowEffectiveTimePeriodInSec.TabIndex = 12;
            this.labelRowEffectiveTimePeriodInSec.Text = "labelRowEffectiveTimePeriodInSec";
            // 
            // xtraTabPagePermissions
            // 
            this.xtraTabPagePermissions.Controls.Add(this.buttonBack);
            this.xtraTabPagePermissions.Controls.Add(this.buttonClosePermissions);
            this.xtraTabPagePermissions.Name = "xtraTabPagePermissions";
            this.xtraTabPagePermissions.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabPagePermissions.Size = new Size(887, 532);
            // 
            // buttonBack
            // 
            this.buttonBack.Appearance.BackColor = Color.FromArgb(117, 91, 224);
            this.buttonBack.Appearance.BorderColor = Color.FromArgb(88, 56, 201);
            this.buttonBack.Appearance.ForeColor = Color.FromArgb(255, 255, 255);
            this.buttonBack.Appearance.Options.UseBackColor = true;
            this.buttonBack.Appearance.Options.UseBorderColor = true;
            this.buttonBack.Appearance.Options.UseForeColor = true;
            this.buttonBack.AppearanceDisabled.BackColor = Color.FromArgb(190, 188, 246);
            this.buttonBack.AppearanceDisabled.BorderColor = Color.FromArgb(156, 149, 240);
            this.buttonBack.AppearanceDisabled.ForeColor = Color.FromArgb(255, 255, 255);
            this.buttonBack.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonBack.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonBack.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonBack.AppearanceHovered.BackColor = Color.FromArgb(88, 56, 201);
            this.buttonBack.AppearanceHovered.BorderColor = Color.FromArgb(73, 46, 169);
            this.buttonBack.AppearanceHovered.ForeColor = Color.FromArgb(255, 255, 255);
            this.buttonBack.AppearanceHovered.Options.UseBackColor = true;
            this.buttonBack.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonBack.AppearanceHovered.Options.UseForeColor = true;
            this.buttonBack.AppearancePressed.BackColor = Color.FromArgb(88, 56, 201);
            this.buttonBack.AppearancePressed.BackColor2 = Color.FromArgb(117, 91, 224);
            this.buttonBack.AppearancePressed.BorderColor = Color.FromArgb(73, 46, 169);
            this.buttonBack.AppearancePressed.ForeColor = Color.FromArgb(255, 255, 255);
            this.buttonBack.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonBack.AppearancePressed.Options.UseBackColor = true;
            this.buttonBack.AppearancePressed.Options.UseBorderColor = true;
            this.buttonBack.AppearancePressed.Options.UseForeColor = true;
            this.buttonBack.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonBack.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.buttonBack.ImageOptions.Location = ImageLocation.TopLeft;
            this.buttonBack.IsActive = true;
            this.buttonBack.IsBackgroundDark = false;
            this.buttonBack.Location = new Point(322, 291);
            this.buttonBack.Margin = new Padding(0);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new Size(100, 24);
            this.buttonBack.TabIndex = 86;
            this.buttonBack.Text = "Back";
            this.buttonBack.WithBorder = true;
            // 
            // buttonClosePermissions
            // 
            this.buttonClosePermissions.Appearance.BackColor = Color.FromArgb(117, 91, 224);
            this.buttonClosePermissions.Appearance.BorderColor = Color.FromArgb(88, 56, 201);
            this.buttonClosePermissions.Appearance.ForeColor = Color.FromArgb(255, 255, 255);
            this.buttonClosePermissions.Appearance.Options.UseBackColor = true;
            this.buttonClosePermissions.Appearance.Options.UseBorderColor = true;
            this.buttonClosePermissions.Appearance.Options.UseForeColor = true;
            this.buttonClosePermissions.AppearanceDisabled.BackColor = Color.FromArgb(190, 188, 246);
            this.buttonClosePermissions.AppearanceDisabled.BorderColor = Color.FromArgb(156, 149, 240);
            this.buttonClosePermissions.AppearanceDisabled.ForeColor = Color.FromArgb(255, 255, 255);
            this.buttonClosePermissions.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonClosePermissions.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonClosePermissions.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonClosePermissions.AppearanceHovered.BackColor = Color.FromArgb(88, 56, 201);
            this.buttonClosePermissions.AppearanceHovered.BorderColor = Color.FromArgb(73, 46, 169);
            this.buttonClosePermissions.AppearanceHovered.ForeColor = Color.FromArgb(255, 255, 255);
            this.buttonClosePermissions.AppearanceHovered.Options.UseBackColor = true;
            this.buttonClosePermissions.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonClosePermissions.AppearanceHovered.Options.UseForeColor = true;
            this.buttonClosePermissions.AppearancePressed.BackColor = Color.FromArgb(88, 56, 201);
            this.buttonClosePermissions.AppearancePressed.BackColor2 = Color.FromArgb(117, 91, 224);
            this.buttonClosePermissions.AppearancePressed.BorderColor = Color.FromArgb(73, 46, 169);
            this.buttonClosePermissions.AppearancePressed.ForeColor = Color.FromArgb(255, 255, 255);
            this.buttonClosePermissions.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonClosePermissions.AppearancePressed.Options.UseBackColor = true;
            this.buttonClosePermissions.AppearancePressed.Options.UseBorderColor = true;
            this.buttonClosePermissions.AppearancePressed.Options.UseForeColor = true;
            this.buttonClosePermissions.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonClosePermissions.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.buttonClosePermissions.ImageOptions.Location = ImageLocation.TopLeft;
            this.buttonClosePermissions.IsActive = true;
            this.buttonClosePermissions.IsBackgroundDark = false;
            this.buttonClosePermissions.Location = new Point(446, 291);
            this.buttonClosePermissions.Margin = new Padding(0);
            this.buttonClosePermissions.Name = "buttonClosePermissions";
            this.buttonClosePermissions.Size = new Size(100, 24);
            this.buttonClosePermissions.TabIndex = 86;
            this.buttonClosePermissions.Text = "Close";
            this.buttonClosePermissions.WithBorder = true;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelTitle.Appearance.Font = new Font("Segoe UI Light", 24.25F);
            this.labelTitle.Appearance.ForeColor = Color.FromArgb(41, 35, 66);
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Appearance.Options.UseForeColor = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelTitle.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelTitle.Location = new Point(0, 24);
            this.labelTitle.Margin = new Padding(0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(723, 48);
            this.labelTitle.TabIndex = 88;
            this.labelTitle.Text = "Title";
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            this.tableLayoutPanelMain.Controls.Add(this.xtraTabControlMain, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelTitle, 0, 1);
            this.tableLayoutPanelMain.Dock = DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new Point(0, 0);
            this.tableLayoutPanelMain.Margin = new Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new Size(893, 634);
            this.tableLayoutPanelMain.TabIndex = 90;
            // 
            // AlertDetailControl
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "AlertDetailControl";
            this.Size = new Size(893, 634);
            this.Load += new EventHandler(this.AlertDetailControl_Load);
            ((ISupportInitialize)(this.imageCollection40)).EndInit();
            ((ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageDetail.ResumeLayout(false);
            this.tableLayoutPanelDetail.ResumeLayout(false);
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.tableLayoutPanelLeft.ResumeLayout(false);
            this.tableLayoutPanelLeft.PerformLayout();
            ((ISupportInitialize)(this.memoMailRecipient.Properties)).EndInit();
            ((ISupportInitialize)(this.memoScript.Properties)).EndInit();
            ((ISupportInitialize)(this.memoAlertName.Properties)).EndInit();
            ((ISupportInitialize)(this.memoPath.Properties)).EndInit();
            ((ISupportInitialize)(this.memoFileName.Properties)).EndInit();
            this.tableLayoutPanelRight.ResumeLayout(false);
            this.tableLayoutPanelRight.PerformLayout();
            ((ISupportInitialize)(this.memoClientName.Properties)).EndInit();
            ((ISupportInitialize)(this.memoClientAddress.Properties)).EndInit();
            ((ISupportInitialize)(this.memoAccessType.Properties)).EndInit();
            this.xtraTabPagePermissions.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
