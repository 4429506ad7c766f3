/*
 * A flyout panel shows one server's audit settings: its name, how many configured paths belong to
 * it, an active-audit toggle and the live object access audit status. On load, a BackgroundWorker
 * calls CheckObjectAccessAudit on the matched server. While the check runs, the buttons are
 * disabled. When it ends, the panel shows Enabled, Disabled or the first line of the error. No
 * setting is applied here: OK and the revoke form report the outcome through ServerDetail,
 * UpdateServerView and the parent FlyoutDialog's DialogResult.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Forms;
using ObtaTia.FileAuditLibrary.Properties;
using Image = System.Drawing.Image;

namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
    public class ServerDetailControl : FileAuditConfigurationControl
    {
        #region Fields
        /// <summary>
        /// The configured server whose UniqueId equals the constructor's server name, or a new
        /// ConfiguredServer built from that name when none matches; every audit API call here
        /// receives it.
        /// </summary>
        private ConfiguredServer _server;

        /// <summary>
        /// Toggle state at construction; OK compares the toggle against it to detect a change.
        /// </summary>
        private bool oldEnabled = false;
        /// <summary>
        /// Result of the latest live check; it is false while a check runs and after one throws.
        /// </summary>
        private bool enabled = false;

        /// <summary>
        /// The choice made in the flyout: enable or disable from OK, or the revoke form's
        /// RevokeType. It is left as is on Cancel.
        /// </summary>
        public FileAuditMetroHelper.ServerDetailEnum ServerDetail { get; set; }

        /// <summary>
        /// Prevents a second worker from starting while one runs; RunWorkerCompleted clears it.
        /// </summary>
        private bool isWorking = false;
        /// <summary>
        /// Set when audit was on at construction, the server is not manually configured and the
        /// live check disagrees with the stored ObjectAuditEnabled.
        /// </summary>
        public bool UpdateServerView = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelServerName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private DevExpress.XtraEditors.LabelControl labelPaths;
        private DevExpress.XtraEditors.LabelControl labelUsers;
        private DevExpress.XtraEditors.LabelControl labelPathsText;
        private DevExpress.XtraEditors.LabelControl labelUsersText;
        private DevExpress.XtraEditors.LabelControl labelObjectAuditText;
        private DevExpress.XtraEditors.LabelControl labelAuditedServerText;
        private DevExpress.XtraEditors.LabelControl labelAuditedServerDescription;
        private MetroButton metroButtonRevokeServer;
        private DevExpress.XtraEditors.LabelControl labelObjectAudit;
        private MetroNoBorderButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelPathsView;
        private MetroNoBorderButton buttonOK;
        private DevExpress.XtraEditors.LabelControl labelUsersDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupMainButtons;
        private MetroToggleSwitch metroToggleSwitchAuditedServer;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds only the controls and leaves _server null, so the audit handlers need the other
        /// constructor.
        /// </summary>
        public ServerDetailControl() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the labels with color markup from ColorHelper and sets the toggle from
        /// isConfigured, which is also kept in oldEnabled.
        /// </summary>
        public ServerDetailControl(IFileAudit fileAudit, string serverName, bool isConfigured) : base(fileAudit)
        {
            InitializeComponent();

            this.labelServerName.Text = serverName;
            this.metroButtonRevokeServer.ButtonText = Resources.RevokeThisServer;
            this.labelAuditedServerText.Text = "<color=" + ColorHelper.TextPrimary900 + ">" + Resources.ActiveAudit + "</color>";
            this.labelPathsText.Text = "<color=" + ColorHelper.TextPrimary900 + ">" + Resources.AuditedPaths2 + "</color>";
            this.labelObjectAuditText.Text = "<color=" + ColorHelper.TextPrimary900 + ">" + Resources.MicrosoftObjectAudit + "</color>";
            this.labelAuditedServerDescription.Text = "<color=" + ColorHelper.TextQuarterary500 + "><size=0>" + Resources.AuditedServerDescription + "</size></color>";
            this.labelPathsView.Text = "<href=ViewPaths><color=" + ColorHelper.UtilityBlue500 + ">" + Resources.ViewPaths + "</color></href>";
            this.metroToggleSwitchAuditedServer.IsOn = isConfigured;
            // Counts configured paths whose ServerName equals serverName with ==, so the match is
            // exact and case-sensitive; three matching paths show a bold "3".
            this.labelPaths.Text = string.Format("<color={0}><b>{1}</b></color>", ColorHelper.TextPrimary900, fileAudit.ConfiguredPaths.Where((p) => p.ServerName == serverName).Count());
            this.buttonCancel.Text = Resources.Cancel;

            this.oldEnabled = isConfigured;

            // Linear search; the first server with a matching UniqueId wins.
            foreach (var S in FileAudit.ConfiguredServers)
            {
                if (S.UniqueId == serverName)
                {
                    _server = S;
                    break;
                }
            }

            if (_server == null)
            {
                _server = new ConfiguredServer(serverName);
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Set object audit data before the panel is shown
        /// </summary>
        private void ServerDetailControl_Load(object sender, EventArgs e)
        {
            OnStartObjectAudit();
        }

        #region On Object Audit Label
        /// <summary>
        /// Start object audit status test
        /// </summary>
        private void OnStartObjectAudit()
        {
            // A Load that fires again while a check runs does nothing.
            if (isWorking)
            {
                return;
            }

            isWorking = true;

            var worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// DOWORK event for background worker
        /// </summary>
        private void Worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so every control change goes through Invoke, which
            // waits for the UI thread. This block shows the spinner and disables the buttons
            // before the check starts.
            Invoke(new Action(() =>
            {
                this.labelObjectAudit.Text = "";
                this.labelObjectAudit.ImageOptions.Image = Resources.Rolling_20;
                this.labelObjectAudit.ImageOptions.Alignment = ContentAlignment.MiddleCenter;
                this.labelObjectAudit.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;

                OnToggleSaveButton(false, false);
            }));

            // An empty status means success. Resetting enabled first leaves it false if the check
            // throws.
            this.enabled = false;
            string status = "";

            try
            {
                this.enabled = this.FileAudit.CheckObjectAccessAudit(_server);

                // Example: audit on at open, not manually configured, stored ObjectAuditEnabled
                // true, check returns false: UpdateServerView becomes true.
                if (oldEnabled && !_server.ManuallyConfigured && _server.ObjectAuditEnabled != this.enabled)
                {
                    UpdateServerView = true;
                }
            }
            catch (Exception EX)
            {
                // Keeps only the first line of the message as status; "Access denied" followed by
                // a newline and details becomes "Access denied". Invoke is synchronous, so status
                // is set before the next block reads it.
                Invoke(new Action(() => { Global.DisplayError(this, EX.Message); status = EX.Message.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0]; }));
            }

            // Shows the error or the result, then re-enables the buttons. After an error the
            // toggle stays disabled.
            Invoke(new Action(() =>
            {
                if (!string.IsNullOrWhiteSpace(status))
                {
                    this.labelObjectAudit.Text = "<color=" + ColorHelper.TextPrimary900 + "><b>" + status + "</b></color>";
                    this.labelObjectAudit.ImageOptions.Image = Resources.FiledResultBad;
                    this.labelObjectAudit.ImageOptions.Alignment = ContentAlignment.MiddleCenter;
                    this.labelObjectAudit.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
                }
                else
                {
                    this.OnSetObjectAuditStatus(this.enabled);
                }

                OnToggleSaveButton(true, !string.IsNullOrWhiteSpace(status));
            }));
        }

        /// <summary>
        /// RunWorkerCompleted event for background worker
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns. e.Error is set only by exceptions that escape DoWork,
            // since the audit call's own exceptions are caught there.
            isWorking = false;

            if (e.Error != null)
            {
                Global.DisplayException(this, e.Error);
            }
        }

        /// <summary>
        /// Set button status
        /// </summary>
        private void OnToggleSaveButton(bool on, bool errorOccurred = false)
        {
            this.metroButtonRevokeServer.Enabled = on;
            // The toggle is usable only when a check finished without error.
            this.metroToggleSwitchAuditedServer.Enabled = on && !errorOccurred;
            this.labelPathsView.Enabled = on;
            this.buttonCancel.Enabled = on;
            this.buttonOK.Enabled = on;
        }
        #endregion

        #region On Refresh Label
        /// <summary>
        /// Set object audit data on the label. Choice between refreshed data and old data.
        /// </summary>
        /// <param name="isEnabled">True == enabled, False == disabled</param>
        private void OnSetObjectAuditStatus(bool isEnabled)
        {
            // Enabled pairs with the OK image and Disabled with the bad-result image, both right
            // of the text.
            this.labelObjectAudit.Text = "<color=" + ColorHelper.TextPrimary900 + "><b>" + (isEnabled ? Resources.Enabled : Resources.Disabled) + "</b></color>";
            this.labelObjectAudit.ImageOptions.Image = isEnabled ? Resources.FiledResultOk : Resources.FiledResultBad;
            this.labelObjectAudit.ImageOptions.Alignment = ContentAlignment.MiddleCenter;
            this.labelObjectAudit.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        }
        #endregion

        #region Buttons
        #region Revoke
        /// <summary>
        /// Revoke server entirely
        /// </summary>
        private void OnRevokeServer()
        {
            var dr = MetroMessageBox.Show(this, Resources.RemoveServer, Global.ApplicationName, MetroMessageBoxButtons.OKCancel, MetroMessageBoxIcon.Question);

            if (dr == DialogResult.OK)
            {
                try
                {
                    this.FileAudit.DisableObjectAccessAudit(_server);
                }
                catch (Exception ex)
                {
                    Global.DisplayError(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Revoke server entirely
        /// </summary>
        private void metroLabelRevoke_MetroLabelClick(object sender, EventArgs e)
        {
            // Handler of the revoke button's MetroButtonClick.
            OnRevokeServerNoResources();
        }

        /// <summary>
        /// Revoke server entirely
        /// </summary>
        private void OnRevokeServerNoResources()
        {
            // Passes the displayed server name to RevokeServerForm. On OK it copies RevokeType
            // into ServerDetail, then sets OK on the parent and closes it. Parent must be a
            // FlyoutDialog, or the cast yields null.
            RevokeServerForm f = new RevokeServerForm(this.labelServerName.Text);

            if (f.ShowDialog() == DialogResult.OK)
            {
                this.ServerDetail = f.RevokeType;

                ((Parent as DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog)).DialogResult = DialogResult.OK;
                
                ((Parent as DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog)).Close();
            }
        }
        #endregion

        /// <summary>
        /// Closes without setting DialogResult or ServerDetail.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            ((Parent as DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog)).Close();
        }

        /// <summary>
        /// The flyout returns OK in two cases: the switch changed, or auditing stays on while the
        /// live check found object access disabled on a server that is not manually configured.
        /// With the switch on, the result asks to enable object access auditing; with it off, to
        /// disable it. Otherwise the flyout closes without setting DialogResult.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Example: opened with audit on, toggle still on, check returned false, server not
            // manually configured: the result is EnableObjectAccessAudit with OK.
            if ((metroToggleSwitchAuditedServer.IsOn != oldEnabled) ||
                (metroToggleSwitchAuditedServer.IsOn && !this.enabled && !_server.ManuallyConfigured))
            {
                ServerDetail = metroToggleSwitchAuditedServer.IsOn ? FileAuditMetroHelper.ServerDetailEnum.EnableObjectAccessAudit : FileAuditMetroHelper.ServerDetailEnum.DisableObjectAccessAudit;

                ((Parent as DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog)).DialogResult = DialogResult.OK;
            }

            ((Parent as DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog)).Close();
        }
        #endregion

        #region Hyperlink
        private void labelPathsView_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            // "ViewPaths" matches the href in the markup the constructor puts on labelPathsView.
            // The flyout closes first, then the static ServerSelected is set before the audited
            // folders page is activated.
            if (e.Link == "ViewPaths")
            {
                ((Parent as DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog)).Close();

                AuditedFoldersFilesControl.ServerSelected = labelServerName.Text;

                FileAuditMetroHelper.ActivatePage(nameof(AuditedFoldersFilesControl), false);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Gives the worker code an Action overload that forwards to Control.Invoke, running the
        /// action on the UI thread and waiting for it.
        /// </summary>
        public void Invoke(Action action)
        {
            base.Invoke(action);
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer container, if any, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-column table: name and revoke button on row 0, toggle on row 2, path count
        /// on row 4, object audit on row 6, and OK and Cancel on row 8 spanning all columns. The
        /// constructor replaces the text set here, the user labels start hidden, and Load is wired
        /// to start the status check.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerDetailControl));
            this.buttonOK = new MetroNoBorderButton();
            this.buttonCancel = new MetroNoBorderButton();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.metroToggleSwitchAuditedServer = new MetroToggleSwitch();
            this.tableLayoutPanelPopupMainButtons = new System.Windows.Forms.TableLayoutPanel();
            this.labelServerName = new DevExpress.XtraEditors.LabelControl();
            this.labelAuditedServerDescription = new DevExpress.XtraEditors.LabelControl();
            this.metroButtonRevokeServer = new MetroButton();
            this.labelPaths = new DevExpress.XtraEditors.LabelControl();
            this.labelPathsText = new DevExpress.XtraEditors.LabelControl();
            this.labelAuditedServerText = new DevExpress.XtraEditors.LabelControl();
            this.labelPathsView = new DevExpress.XtraEditors.LabelControl();
            this.labelObjectAuditText = new DevExpress.XtraEditors.LabelControl();
            this.labelObjectAudit = new DevExpress.XtraEditors.LabelControl();
            this.labelUsersText = new DevExpress.XtraEditors.LabelControl();
            this.labelUsers = new DevExpress.XtraEditors.LabelControl();
            this.labelUsersDescription = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelPopupMainButtons.SuspendLayout();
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
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(91)))), ((int)(((byte)(224)))));
            this.buttonOK.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
            this.buttonOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonOK.Appearance.Options.UseBackColor = true;
            this.buttonOK.Appearance.Options.UseBorderColor = true;
            this.buttonOK.Appearance.Options.UseForeColor = true;
            this.buttonOK.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(188)))), ((int)(((byte)(246)))));
            this.buttonOK.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(149)))), ((int)(((byte)(240)))));
            this.buttonOK.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonOK.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonOK.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonOK.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonOK.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
            this.buttonOK.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(46)))), ((int)(((byte)(169)))));
            this.buttonOK.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonOK.AppearanceHovered.Options.UseBackColor = true;
            this.buttonOK.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonOK.AppearanceHovered.Options.UseForeColor = true;
            this.buttonOK.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
            this.buttonOK.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(91)))), ((int)(((byte)(224)))));
            this.buttonOK.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(46)))), ((int)(((byte)(169)))));
            this.buttonOK.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonOK.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonOK.AppearancePressed.Options.UseBackColor = true;
            this.buttonOK.AppearancePressed.Options.UseBorderColor = true;
            this.buttonOK.AppearancePressed.Options.UseForeColor = true;
            this.buttonOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.buttonOK.IsActive = true;
            this.buttonOK.IsBackgroundDark = false;
            this.buttonOK.Location = new System.Drawing.Point(381, 0);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.TabIndex = 59;
            this.buttonOK.Text = "OK";
            this.buttonOK.WithBorder = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonCancel.Appearance.Options.UseBackColor = true;
            this.buttonCancel.Appearance.Options.UseBorderColor = true;
            this.buttonCancel.Appearance.Options.UseForeColor = true;
            this.buttonCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.buttonCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.buttonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.buttonCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonCancel.AppearancePressed.Options.UseBackColor = true;
            this.buttonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.buttonCancel.AppearancePressed.Options.UseForeColor = true;
            this.buttonCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.buttonCancel.IsActive = false;
            this.buttonCancel.IsBackgroundDark = false;
            this.buttonCancel.Location = new System.Drawing.Point(273, 0);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.TabIndex = 59;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.WithBorder = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMain.ColumnCount = 4;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 192F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelMain.Controls.Add(this.metroToggleSwitchAuditedServer, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelPopupMainButtons, 0, 8);
            this.tableLayoutPanelMain.Controls.Add(this.labelServerName, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelAuditedServerDescription, 2, 2);
            this.tableLayoutPanelMain.Controls.Add(this.metroButtonRevokeServer, 3, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelPaths, 1, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelPathsText, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelAuditedServerText, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelPathsView, 2, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelObjectAuditText, 0, 6);
            this.tableLayoutPanelMain.Controls.Add(this.labelObjectAudit, 1, 6);
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 32);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 10;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(754, 314);
            this.tableLayoutPanelMain.TabIndex = 11;
            // 
            // metroToggleSwitchAuditedServer
            // 
            this.metroToggleSwitchAuditedServer.Location = new System.Drawing.Point(192, 86);
            this.metroToggleSwitchAuditedServer.Margin = new System.Windows.Forms.Padding(0);
            this.metroToggleSwitchAuditedServer.MaximumSize = new System.Drawing.Size(600, 30);
            this.metroToggleSwitchAuditedServer.Name = "metroToggleSwitchAuditedServer";
            this.metroToggleSwitchAuditedServer.ShowText = false;
            this.metroToggleSwitchAuditedServer.Size = new System.Drawing.Size(49, 29);
            this.metroToggleSwitchAuditedServer.TabIndex = 74;
            this.metroToggleSwitchAuditedServer.ToolTipText = "";
            // 
            // tableLayoutPanelPopupMainButtons
            // 
            this.tableLayoutPanelPopupMainButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelPopupMainButtons.ColumnCount = 5;
            this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanelPopupMainButtons, 4);
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.buttonCancel, 1, 0);
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.buttonOK, 3, 0);
            this.tableLayoutPanelPopupMainButtons.Location = new System.Drawing.Point(0, 246);
            this.tableLayoutPanelPopupMainButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPopupMainButtons.Name = "tableLayoutPanelPopupMainButtons";
            this.tableLayoutPanelPopupMainButtons.RowCount = 2;
            this.tableLayoutPanelMain.SetRowSpan(this.tableLayoutPanelPopupMainButtons, 2);
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPopupMainButtons.Size = new System.Drawing.Size(754, 68);
            this.tableLayoutPanelPopupMainButtons.TabIndex = 60;
            // 
            // labelServerName
            // 
            this.labelServerName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelServerName.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 24.25F);
            this.labelServerName.Appearance.Options.UseFont = true;
            this.labelServerName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelServerName, 3);
            this.labelServerName.Location = new System.Drawing.Point(0, 0);
            this.labelServerName.Margin = new System.Windows.Forms.Padding(0);
            this.labelServerName.Name = "labelServerName";
            this.labelServerName.Size = new System.Drawing.Size(554, 40);
            this.labelServerName.TabIndex = 10;
            this.labelServerName.Text = "SERVERNAME";
            // 
            // labelAuditedServerDescription
            // 
            this.labelAuditedServerDescription.AllowHtmlString = true;
            this.labelAuditedServerDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAuditedServerDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(153)))), ((int)(((byte)(129)))));
            this.labelAuditedServerDescription.Appearance.Options.UseForeColor = true;
            this.labelAuditedServerDescription.Appearance.Options.UseTextOptions = true;
            this.labelAuditedServerDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelAuditedServerDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelAuditedServerDescription, 2);
            this.labelAuditedServerDescription.Location = new System.Drawing.Point(302, 86);
            this.labelAuditedServerDescription.Margin = new System.Windows.Forms.Padding(0);
            this.labelAuditedServerDescription.Name = "labelAuditedServerDescription";
            this.labelAuditedServerDescription.Size = new System.Drawing.Size(452, 30);
            this.labelAuditedServerDescription.TabIndex = 17;
            this.labelAuditedServerDescription.Text = "<size=-1>Enable or disable the audit of this server (without revoking it)</size>";
            // 
            // metroButtonRevokeServer
            // 
            this.metroButtonRevokeServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonRevokeServer.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonRevokeServer.Appearance.Options.UseFont = true;
            this.metroButtonRevokeServer.AutoSize = true;
            this.metroButtonRevokeServer.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.metroButtonRevokeServer.ButtonText = "";
            this.metroButtonRevokeServer.ColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.metroButtonRevokeServer.ColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.metroButtonRevokeServer.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.metroButtonRevokeServer.ColorPressed = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.metroButtonRevokeServer.ImageDisabled = Resources.Buttons_Small_Cancel_Disabled;
            this.metroButtonRevokeServer.ImageHover = Resources.Buttons_Small_Cancel_Hover;
            this.metroButtonRevokeServer.ImageNormal = Resources.Buttons_Small_Cancel_Normal;
            this.metroButtonRevokeServer.ImagePressed = Resources.Buttons_Small_Cancel_Pressed;
            this.metroButtonRevokeServer.Location = new System.Drawing.Point(693, 0);
            this.metroButtonRevokeServer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.metroButtonRevokeServer.Name = "metroButtonRevokeServer";
            this.metroButtonRevokeServer.ShowText = true;
            this.metroButtonRevokeServer.ShowToolTip = false;
            this.metroButtonRevokeServer.Size = new System.Drawing.Size(61, 37);
            this.metroButtonRevokeServer.TabIndex = 18;
            this.metroButtonRevokeServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroButtonRevokeServer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonRevokeServer.ToolTipText = null;
            this.metroButtonRevokeServer.MetroButtonClick += new System.EventHandler(this.metroLabelRevoke_MetroLabelClick);
            // 
            // labelPaths
            // 
            this.labelPaths.AllowHtmlString = true;
            this.labelPaths.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPaths.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPaths.Location = new System.Drawing.Point(197, 128);
            this.labelPaths.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPaths.Name = "labelPaths";
            this.labelPaths.Size = new System.Drawing.Size(105, 30);
            this.labelPaths.TabIndex = 14;
            this.labelPaths.Text = "8000";
            // 
            // labelPathsText
            // 
            this.labelPathsText.AllowHtmlString = true;
            this.labelPathsText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPathsText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPathsText.Location = new System.Drawing.Point(2, 128);
            this.labelPathsText.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelPathsText.Name = "labelPathsText";
            this.labelPathsText.Size = new System.Drawing.Size(190, 30);
            this.labelPathsText.TabIndex = 12;
            this.labelPathsText.Text = "Audited path(s)";
            // 
            // labelAuditedServerText
            // 
            this.labelAuditedServerText.AllowHtmlString = true;
            this.labelAuditedServerText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAuditedServerText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelAuditedServerText.Location = new System.Drawing.Point(2, 86);
            this.labelAuditedServerText.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelAuditedServerText.Name = "labelAuditedServerText";
            this.labelAuditedServerText.Size = new System.Drawing.Size(190, 30);
            this.labelAuditedServerText.TabIndex = 17;
            this.labelAuditedServerText.Text = "Active audit";
            // 
            // labelPathsView
            // 
            this.labelPathsView.AllowHtmlString = true;
            this.labelPathsView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPathsView.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(153)))), ((int)(((byte)(129)))));
            this.labelPathsView.Appearance.Options.UseForeColor = true;
            this.labelPathsView.Appearance.Options.UseTextOptions = true;
            this.labelPathsView.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelPathsView.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelPathsView, 2);
            this.labelPathsView.Location = new System.Drawing.Point(302, 128);
            this.labelPathsView.Margin = new System.Windows.Forms.Padding(0);
            this.labelPathsView.Name = "labelPathsView";
            this.labelPathsView.Size = new System.Drawing.Size(452, 30);
            this.labelPathsView.TabIndex = 17;
            this.labelPathsView.Text = "<size=-1><href=ViewPaths>View list of paths</href></size>";
            this.labelPathsView.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelPathsView_HyperlinkClick);
            // 
            // labelObjectAuditText
            // 
            this.labelObjectAuditText.AllowHtmlString = true;
            this.labelObjectAuditText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelObjectAuditText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelObjectAuditText.Location = new System.Drawing.Point(2, 170);
            this.labelObjectAuditText.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelObjectAuditText.Name = "labelObjectAuditText";
            this.labelObjectAuditText.Size = new System.Drawing.Size(190, 30);
            this.labelObjectAuditText.TabIndex = 16;
            this.labelObjectAuditText.Text = "Microsoft Object audit";
            // 
            // labelObjectAudit
            // 
            this.labelObjectAudit.AllowHtmlString = true;
            this.labelObjectAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelObjectAudit.Appearance.Options.UseTextOptions = true;
            this.labelObjectAudit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelObjectAudit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelObjectAudit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelMain.SetColumnSpan(this.labelObjectAudit, 3);
            this.labelObjectAudit.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelObjectAudit.ImageOptions.Image = Resources.FiledResultOk;
            this.labelObjectAudit.IndentBetweenImageAndText = 10;
            this.labelObjectAudit.Location = new System.Drawing.Point(197, 170);
            this.labelObjectAudit.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelObjectAudit.Name = "labelObjectAudit";
            this.labelObjectAudit.Size = new System.Drawing.Size(557, 30);
            this.labelObjectAudit.TabIndex = 19;
            this.labelObjectAudit.Text = "Enabled";
            // 
            // labelUsersText
            // 
            this.labelUsersText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUsersText.Location = new System.Drawing.Point(38, 0);
            this.labelUsersText.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelUsersText.Name = "labelUsersText";
            this.labelUsersText.Size = new System.Drawing.Size(87, 21);
            this.labelUsersText.TabIndex = 13;
            this.labelUsersText.Text = "Audited user(s)";
            this.labelUsersText.Visible = false;
            // 
            // labelUsers
            // 
            this.labelUsers.AllowHtmlString = true;
            this.labelUsers.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUsers.Location = new System.Drawing.Point(128, -3);
            this.labelUsers.Name = "labelUsers";
            this.labelUsers.Size = new System.Drawing.Size(56, 24);
            this.labelUsers.TabIndex = 15;
            this.labelUsers.Text = "191 / 200";
            this.labelUsers.Visible = false;
            // 
            // labelUsersDescription
            // 
            this.labelUsersDescription.AllowHtmlString = true;
            this.labelUsersDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(153)))), ((int)(((byte)(129)))));
            this.labelUsersDescription.Appearance.Options.UseForeColor = true;
            this.labelUsersDescription.Appearance.Options.UseTextOptions = true;
            this.labelUsersDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelUsersDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelUsersDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUsersDescription.Location = new System.Drawing.Point(190, -2);
            this.labelUsersDescription.Name = "labelUsersDescription";
            this.labelUsersDescription.Size = new System.Drawing.Size(134, 24);
            this.labelUsersDescription.TabIndex = 20;
            this.labelUsersDescription.Text = "<size=-1>Audited user description</size>";
            this.labelUsersDescription.Visible = false;
            // 
            // ServerDetailControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.labelUsersText);
            this.Controls.Add(this.labelUsers);
            this.Controls.Add(this.labelUsersDescription);
            this.Name = "ServerDetailControl";
            this.Size = new System.Drawing.Size(756, 356);
            this.Load += new System.EventHandler(this.ServerDetailControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelPopupMainButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
