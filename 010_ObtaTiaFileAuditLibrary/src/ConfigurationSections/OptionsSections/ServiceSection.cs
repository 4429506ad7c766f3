/*
 * Edits the audit service's own settings: a remote-connections toggle, a TCP port field, an
 * embedded email notifications section, and three buttons for save-and-restart, save-only and
 * cancel. Loading a configuration and editing the port both start a background check that asks the
 * service which process holds the port and shows an error or a firewall warning. Restarting runs
 * on a background worker: it asks the service to restart, disconnects, then polls for a
 * reconnection within a time window. Several fields are shared across these paths. ignoreChange
 * silences handlers while values load, working lets only one background job run, and
 * saveRestartEnabled drives which buttons are enabled.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.ServiceModel;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.ConfigurationItems;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
    public class ServiceSection : ConfigurationSection
    {
        /// <summary>
        /// Service proxy. It may be null until LoadConfig takes it from the configuration. It is
        /// replaced after a successful reconnection and set to null after a failed one.
        /// </summary>
        IFileAudit fileAudit;
        /// <summary>
        /// Set once a valid change exists. SetButtonsEnabled derives both button states from it.
        /// </summary>
        bool saveRestartEnabled;
        EmailNotificationsSection emailNotificationsSection;
        /// <summary>
        /// True only inside LoadConfig, so handlers fired by loading values neither mark the
        /// section modified nor touch the buttons.
        /// </summary>
        bool ignoreChange;
        DocumentConfiguration currentConfiguration;
        /// <summary>
        /// Set before a BackgroundWorker starts and cleared in BW_RunWorkerCompleted. A check or
        /// restart requested while it is set is dropped, not queued.
        /// </summary>
        bool working;
        /// <summary>
        /// Written on the restart worker thread and read afterwards on the UI thread by
        /// OnServiceConnectionFinished.
        /// </summary>
        bool reconnectionSucceded;
        /// <summary>
        /// Stays true while the reconnection window is open. Timer_Elapsed clears it to end the
        /// polling loop.
        /// </summary>
        bool timeout;

        /// <summary>
        /// Chains to the parameterless constructor so every control exists before the proxy is
        /// stored.
        /// </summary>
        public ServiceSection(IFileAudit fileAudit)
            : this()
        {
            this.fileAudit = fileAudit;
        }

        public ServiceSection()
        {
            // Must come first: every following line configures controls created by the designer
            // code.
            InitializeComponent();

            labelRemoteConnexions.Text = Resources.RemoteConnexions;
            labelRestartingDescription.Text = Resources.RestartingDescription;

            buttonSaveRestartService.Appearance.BorderColor = buttonSaveRestartService.Appearance.BackColor;
            buttonSaveRestartService.Text = Resources.SaveRestartServiceNow;
            buttonSaveOnly.Text = Resources.SaveOnly;
            buttonCancel.Text = Resources.Cancel;

            metroCheckBoxAllowRemoteConnections.OffText = Resources.No;
            metroCheckBoxAllowRemoteConnections.OnText = "<b>" + Resources.Yes + "</b>";
            metroCheckBoxAllowRemoteConnections.ToolTipText = Resources.ToolTip_AllowRemoteConnections;

            TcpPort.ValueTip = Resources.ToolTip_TcpPort;

            // These override the designer's Default/0 settings because they run after
            // InitializeComponent. EditValueChanged then fires once, 800 ms after typing pauses,
            // so typing "8080" starts one port check, not four.
            TcpPort.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            TcpPort.EditValueChangedDelay = 800;
            TcpPort.UseBackColorWithoutSkin = true;

            // The label has AllowHtmlString set, so these tags are rendered as color, size and
            // bold.
            labelWarningPortFirewall.Text = "<color=" + ColorHelper.Yellow500 + "><size=-1><b>" + Resources.WarningPortFirewall + "</b></size></color>";

            // Built in code and docked into panelEmailNotif. LoadConfig and SaveConfig forward the
            // configuration to it.
            this.emailNotificationsSection = new EmailNotificationsSection(this, ColorHelper.TextPrimaryOnBrand);
            this.emailNotificationsSection.Dock = DockStyle.Fill;
            this.emailNotificationsSection.BackColorSemiTransparentPanel = Color.White;
            this.panelEmailNotif.Controls.Add(this.emailNotificationsSection);
        }

        public override void LoadConfig(ObtaTia.DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
        {
            ignoreChange = true;
            base.LoadConfig(configuration);
            if (fileAudit == null)
            {
                // When the parameterless constructor was used, the proxy comes from the loaded
                // configuration instead.
                fileAudit = ((FileAuditPropertiesConfig)configuration).FileAudit;
            }

            emailNotificationsSection.LoadConfig(configuration);

            metroCheckBoxAllowRemoteConnections.IsOn = this.AllowRemoteConnections.Checked;
            tableLayoutPanelWarning.Visible = false;

            currentConfiguration = configuration;
            // Passing false makes the check only show or hide the port error. The warning panel
            // and saveRestartEnabled are left as set here.
            ConnectedToService(false);

            saveRestartEnabled = false;
            ignoreChange = false;

            // ignoreChange is already false, so this runs. With saveRestartEnabled false, both
            // buttons are disabled and IsModified is cleared.
            SetButtonsEnabled(false);
        }

        public override void SaveConfig(ObtaTia.DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
        {
            // Without a service proxy nothing is written and the section is reported as
            // unmodified.
            if (fileAudit == null)
            {
                IsModified = false;
                saveRestartEnabled = false;
                return;
            }

            // For example, a typed 80 sets the error border, so the stored port from the
            // configuration is written back before saving.
            if (TcpPort.BorderColorError)
            {
                TcpPort.TextValue = ((FileAuditPropertiesConfig)configuration).TcpPort.ToString();
            }

            int n;
            if (!int.TryParse(TcpPort.TextValue, out n))
            {
                // A non-numeric field falls back to "2000" before the base class saves it.
                TcpPort.TextValue = "2000";
            }

            emailNotificationsSection.SaveConfig(configuration);

            base.SaveConfig(configuration);
        }

        /// <summary>
        /// Wired to AllowRemoteConnections.OnChanged.
        /// </summary>
        private void Change(object sender, EventArgs e)
        {
            if (ignoreChange)
            {
                return;
            }
            IsModified = true;
        }

        private void TcpPort_EditValueChanged(object sender, EventArgs e)
        {
            if (ignoreChange)
            {
                return;
            }

            int Nbr = 0;
            // The range is 1024 to 65535 inclusive: 1023, 70000 or text all fail. On failure, row
            // 0 of tableLayoutPanelMessages (the error) gets full height and row 1 (the warning)
            // collapses.
            if (!int.TryParse(TcpPort.TextValue, out Nbr) || Nbr < 1024 || Nbr > 65535)
            {
                TcpPort.BorderColorError = true;
                this.labelPortError.Text = "<color=" + ColorHelper.WatermelonJuice600 + "><size=-1><b>" + Resources.Error_PortNumber + "</b></size></color>";
                this.tableLayoutPanelPortError.Visible = true;
                this.buttonSaveRestartService.Enabled = false;
                this.buttonSaveOnly.Enabled = false;
                this.tableLayoutPanelWarning.Visible = false;
                this.tableLayoutPanelMessages.RowStyles[0].Height = 100;
                this.tableLayoutPanelMessages.RowStyles[1].Height = 0;
            }
            else
            {
                try
                {
                    // A valid port starts a conflict check that also sets saveRestartEnabled. If a
                    // check is already running, this value is not checked until the next edit.
                    ConnectedToService(true);
                }
                catch (Exception ex)
                {
                    Global.DisplayException(this, ex);
                }
            }
        }

        private void TcpPort_TextKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace reach the field; every other key
            // press is swallowed.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns an empty string when the port is usable, otherwise the message to show. It is
        /// called both on the worker thread and from the save-and-restart click.
        /// </summary>
        string CheckServiceConflicts()
        {
            if (string.IsNullOrWhiteSpace(TcpPort.TextValue))
            {
                return Resources.ToolTip_TcpPort;
            }

            if (fileAudit == null)
            {
                return Resources.ErrorReconnectService;
            }

            // int.Parse throws on non-numeric text. In BW_CheckService the exception surfaces
            // through RunWorkerCompleted; in the click handler its catch shows it.
            string processName = fileAudit.GetProcessOnPort(int.Parse(TcpPort.TextValue));
            // A process whose lowercased name contains "fileauditservice" is taken as the service
            // itself holding its own port, so it is not a conflict.
            if (!string.IsNullOrEmpty(processName) && !processName.ToLower().Contains("fileauditservice"))
            {
                return string.Format(Resources.PortLockedProcess, TcpPort.TextValue, processName);
            }
            else
            {
                return "";
            }
        }

        private void AllowRemoteConnections_MetroToggledClick(object sender, EventArgs e)
        {
            if (ignoreChange)
            {
                return;
            }

            FileAuditPreferencesConfig preferences = new FileAuditPreferencesConfig(true);
            // Confirmation is asked only when switching off while the freshly read preferences say
            // remote access is enabled. Answering No keeps it on.
            if (preferences.RemoteService.Enabled && !metroCheckBoxAllowRemoteConnections.IsOn &&
                DialogResult.No
                    == MetroMessageBox.Show(ParentForm
                        , Resources.RemoteConnectionsCaution
                        , MetroMessageBoxButtons.YesNo
                        , MetroMessageBoxIcon.Warning))
            {
                // The handler is detached around the revert so setting IsOn cannot run this method
                // again.
                this.metroCheckBoxAllowRemoteConnections.MetroToggledClick -= this.AllowRemoteConnections_MetroToggledClick;
                this.metroCheckBoxAllowRemoteConnections.IsOn = true;
                this.metroCheckBoxAllowRemoteConnections.MetroToggledClick += this.AllowRemoteConnections_MetroToggledClick;
                return;
            }

            // Copies the toggle into the CheckBoxConfig that LoadConfig reads the toggle state
            // from.
            this.AllowRemoteConnections.Checked = this.metroCheckBoxAllowRemoteConnections.IsOn;
            saveRestartEnabled = true;
            SetButtonsEnabled();
        }

        private void ButtonSaveRestartService(Object sender, EventArgs e)
        {
            try
            {
                // Runs the same conflict check synchronously on the UI thread just before saving.
                string message = CheckServiceConflicts();

                if (!string.IsNullOrWhiteSpace(message))
                {
                    MetroMessageBox.Show(ParentForm, message, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Information);
                }
                else
                {
                    ((SettingsConfigForm)ParentForm).SaveCurrentSection();

                    saveRestartEnabled = false;
                    SetButtonsEnabled();
                    if (DialogResult.Yes == MetroMessageBox.Show(ParentForm
                        , Resources.RestartNow
                        , MetroMessageBoxButtons.YesNo
                        , MetroMessageBoxIcon.Warning))
                    {
                        // Runs on a background worker; this handler returns while the restart
                        // proceeds.
                        RestartService();
                    }
                    else
                    {
                        // Declining the restart leaves only the save-and-restart button enabled,
                        // so the restart can be started later.
                        SetButtonsEnabled(true);
                    }
                }
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        private void ButtonSaveOnly(Object sender, EventArgs e)
        {
            ((SettingsConfigForm)ParentForm).SaveCurrentSection();

            saveRestartEnabled = false;
            // Same state as a declined restart: save-only is disabled and save-and-restart stays
            // enabled.
            SetButtonsEnabled(true);
        }

        private void ButtonCancel(Object sender, EventArgs e)
        {
            ((SettingsConfigForm)ParentForm).ReloadCurrentSection();
        }
        /// <summary>
        /// Worked states: saveRestartEnabled true with forceHighlight false enables both buttons
        /// and sets IsModified. saveRestartEnabled false with forceHighlight true enables only
        /// save-and-restart and clears IsModified. Both false disables both.
        /// </summary>
        void SetButtonsEnabled(bool forceHighlight = false)
        {
            if (ignoreChange)
            {
                return;
            }

            if (this.buttonSaveOnly != null)
            {
                this.buttonSaveOnly.Enabled = this.saveRestartEnabled && !forceHighlight;

                // IsModified mirrors the save-only button, so forcing the highlight also reports
                // the section as saved.
                base.IsModified = this.buttonSaveOnly.Enabled;
            }

            if (this.buttonSaveRestartService != null)
            {
                this.buttonSaveRestartService.Enabled = this.saveRestartEnabled || forceHighlight;
            }
        }

        void ConnectedToService(bool checkChange)
        {
            if (working)
            {
                return;
            }

            working = true;

            // RunWorkerCompleted clears working and reports any exception thrown in DoWork. The
            // bool is passed boxed as the worker argument.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += BW_CheckService;
            bw.RunWorkerCompleted += BW_RunWorkerCompleted;
            bw.RunWorkerAsync(checkChange);
        }

        private void BW_CheckService(object sender, DoWorkEventArgs e)
        {
            bool checkChange = (bool)e.Argument;
            // Invoke blocks until the UI thread has cleared the error, disabled both buttons and
            // shown the loading state.
            Invoke(new Action(delegate { this.TcpPort.BorderColorError = false; this.tableLayoutPanelPortError.Visible = false; this.buttonSaveRestartService.Enabled = false; this.buttonSaveOnly.Enabled = false; this.TcpPort.Grayed = true; this.TcpPort.Loading = true; }));
            string errorText = "";
            bool valid = false;
            // This may call the service, so it runs off the UI thread while the field shows its
            // loading state.
            errorText = CheckServiceConflicts();
            valid = string.IsNullOrWhiteSpace(errorText);
            Invoke(new Action(delegate
            {
                this.TcpPort.Loading = false;
                this.TcpPort.Grayed = false;
                this.TcpPort.BorderColorError = !valid;
                this.labelPortError.Text = "<color=" + ColorHelper.WatermelonJuice600 + "><size=-1><b>" + errorText + "</b></size></color>";
                this.tableLayoutPanelPortError.Visible = !valid;
                // Only an edit, not a load, shows the firewall warning and enables saving.
                if (checkChange)
                {
                    this.tableLayoutPanelWarning.Visible = valid;
                    this.saveRestartEnabled = valid;
                    SetButtonsEnabled();
                }

                // Exactly one message row is shown: 100/0 for an error and 0/100 for a valid port.
                this.tableLayoutPanelMessages.RowStyles[0].Height = !valid ? 100 : 0;
                this.tableLayoutPanelMessages.RowStyles[1].Height = valid ? 100 : 0;
            }));
        }

        void RestartService()
        {
            if (working)
            {
                return;
            }

            working = true;

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += BW_RestartService;
            bw.RunWorkerCompleted += BW_RunWorkerCompleted;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// A FaultException from the restart request hides the progress panel, shows the message
        /// and returns. The working flag is still cleared by RunWorkerCompleted.
        /// </summary>
        private void BW_RestartService(object sender, DoWorkEventArgs e)
        {
            this.reconnectionSucceded = false;
            Invoke(new Action(delegate
            {
                ShowRestartProgress();
            }));
            try
            {
                this.fileAudit.RestartService();
            }
            catch (FaultException ex)
            {
                Invoke(new Action(delegate
                {
                    MetroHelper.ActivateProgressPanel(ParentForm, false, "", false);
                    MetroMessageBox.Show(ParentForm, ex.Message, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Information);
                }));
                return;
            }

            try
            {
                ((IFileAuditMainForm)ParentForm.ParentForm).Disconnect();
            }
            catch (CommunicationException)
            {
            }

            // Polling starts 10 s after the restart request and continues until 60 s after that.
            // If the service returns 25 s after the request, attempts run at about 10, 13, 16 s
            // and so on, and the first one from 25 s onward succeeds.
            System.Threading.Thread.Sleep(10000);

            System.Timers.Timer timer = new System.Timers.Timer(60000);
            timer.Elapsed += Timer_Elapsed;
            timer.Enabled = true;

            this.timeout = true;
            while (this.timeout)
            {
                // Reconnects using the port and remote setting just saved.
                this.reconnectionSucceded = ((IFileAuditMainForm)ParentForm.ParentForm).OnConnectedService(true, int.Parse(TcpPort.TextValue), AllowRemoteConnections.Checked);
                if (this.reconnectionSucceded)
                {
                    // After a reconnection the proxy is taken from the main form, so later checks
                    // use the new connection.
                    this.fileAudit = ((IFileAuditMainForm)ParentForm.ParentForm).FileAudit;
                    break;
                }

                System.Threading.Thread.Sleep(3000);
            }

            timer.Enabled = false;

            Invoke(new Action(delegate
            {
                OnServiceConnectionFinished();
            }));
        }

        /// <summary>
        /// Fires on a thread-pool thread and only clears the flag. An attempt already in progress
        /// finishes before the loop stops.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.timeout = false;
        }

        /// <summary>
        /// Runs after either worker and frees the section for the next check or restart.
        /// </summary>
        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            working = false;

            if (e.Error != null)
            {
                Global.DisplayException(this, e.Error);
            }
        }

        /// <summary>
        /// The cast selects Control.Invoke(Delegate); without it this overload, being the closer
        /// match for an Action, would call itself.
        /// </summary>
        public void Invoke(Action action)
        {
            Invoke((Delegate)action);
        }

        #region Component Designer generated code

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceSection));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelEmailNotif = new System.Windows.Forms.Panel();
            this.labelRemoteConnexions = new DevExpress.XtraEditors.LabelControl();
            this.panelRemoteConnexions = new System.Windows.Forms.Panel();
            this.tableLayoutPanelMessages = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPortError = new System.Windows.Forms.TableLayoutPanel();
            this.pictureEditPortError = new DevExpress.XtraEditors.PictureEdit();
            this.labelPortError = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelWarning = new System.Windows.Forms.TableLayoutPanel();
            this.labelWarningPortFirewall = new DevExpress.XtraEditors.LabelControl();
            this.pictureWarning = new DevExpress.XtraEditors.PictureEdit();
            this.TcpPort = new ObtaTia.ConfigurationItems.CheckValueConfig();
            this.AllowRemoteConnections = new ObtaTia.ConfigurationItems.CheckBoxConfig();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSaveRestartService = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonSaveOnly = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.labelRestartingDescription = new DevExpress.XtraEditors.LabelControl();
            this.metroCheckBoxAllowRemoteConnections = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelRemoteConnexions.SuspendLayout();
            this.tableLayoutPanelMessages.SuspendLayout();
            this.tableLayoutPanelPortError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPortError.Properties)).BeginInit();
            this.tableLayoutPanelWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWarning.Properties)).BeginInit();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.panelEmailNotif, 2, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelRemoteConnexions, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.panelRemoteConnexions, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelRestartingDescription, 0, 2);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // panelEmailNotif
            // 
            resources.ApplyResources(this.panelEmailNotif, "panelEmailNotif");
            this.panelEmailNotif.Name = "panelEmailNotif";
            this.tableLayoutPanelMain.SetRowSpan(this.panelEmailNotif, 5);
            // 
            // labelRemoteConnexions
            // 
            this.labelRemoteConnexions.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelRemoteConnexions.Appearance.ForeColor")));
            this.labelRemoteConnexions.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelRemoteConnexions, "labelRemoteConnexions");
            this.labelRemoteConnexions.Name = "labelRemoteConnexions";
            this.labelRemoteConnexions.StyleController = this.styleControllerSection;
            // 
            // panelRemoteConnexions
            // 
            resources.ApplyResources(this.panelRemoteConnexions, "panelRemoteConnexions");
            this.panelRemoteConnexions.Controls.Add(this.metroCheckBoxAllowRemoteConnections);
            this.panelRemoteConnexions.Controls.Add(this.labelControl1);
            this.panelRemoteConnexions.Controls.Add(this.tableLayoutPanelMessages);
            this.panelRemoteConnexions.Controls.Add(this.TcpPort);
            this.panelRemoteConnexions.Controls.Add(this.AllowRemoteConnections);
            this.panelRemoteConnexions.Name = "panelRemoteConnexions";
            // 
            // tableLayoutPanelMessages
            // 
            resources.ApplyResources(this.tableLayoutPanelMessages, "tableLayoutPanelMessages");
            this.tableLayoutPanelMessages.Controls.Add(this.tableLayoutPanelPortError, 0, 0);
            this.tableLayoutPanelMessages.Controls.Add(this.tableLayoutPanelWarning, 0, 1);
            this.tableLayoutPanelMessages.Name = "tableLayoutPanelMessages";
            // 
            // tableLayoutPanelPortError
            // 
            resources.ApplyResources(this.tableLayoutPanelPortError, "tableLayoutPanelPortError");
            this.tableLayoutPanelPortError.Controls.Add(this.pictureEditPortError, 0, 0);
            this.tableLayoutPanelPortError.Controls.Add(this.labelPortError, 2, 0);
            this.tableLayoutPanelPortError.Name = "tableLayoutPanelPortError";
            // 
            // pictureEditPortError
            // 
            resources.ApplyResources(this.pictureEditPortError, "pictureEditPortError");
            this.pictureEditPortError.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.IconErrorFill;
            this.pictureEditPortError.Name = "pictureEditPortError";
            this.pictureEditPortError.Properties.AllowFocused = false;
            this.pictureEditPortError.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditPortError.Properties.Appearance.BackColor")));
            this.pictureEditPortError.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditPortError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditPortError.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.pictureEditPortError.Properties.ReadOnly = true;
            // 
            // labelPortError
            // 
            this.labelPortError.AllowHtmlString = true;
            resources.ApplyResources(this.labelPortError, "labelPortError");
            this.labelPortError.Appearance.Options.UseTextOptions = true;
            this.labelPortError.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelPortError.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelPortError.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelPortError.Name = "labelPortError";
            // 
            // tableLayoutPanelWarning
            // 
            resources.ApplyResources(this.tableLayoutPanelWarning, "tableLayoutPanelWarning");
            this.tableLayoutPanelWarning.Controls.Add(this.labelWarningPortFirewall, 2, 0);
            this.tableLayoutPanelWarning.Controls.Add(this.pictureWarning, 0, 0);
            this.tableLayoutPanelWarning.Name = "tableLayoutPanelWarning";
            // 
            // labelWarningPortFirewall
            // 
            this.labelWarningPortFirewall.AllowHtmlString = true;
            resources.ApplyResources(this.labelWarningPortFirewall, "labelWarningPortFirewall");
            this.labelWarningPortFirewall.Appearance.Options.UseTextOptions = true;
            this.labelWarningPortFirewall.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelWarningPortFirewall.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelWarningPortFirewall.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelWarningPortFirewall.Name = "labelWarningPortFirewall";
            // 
            // pictureWarning
            // 
            resources.ApplyResources(this.pictureWarning, "pictureWarning");
            this.pictureWarning.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.IconWarningFill;
            this.pictureWarning.Name = "pictureWarning";
            this.pictureWarning.Properties.AllowFocused = false;
            this.pictureWarning.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureWarning.Properties.Appearance.BackColor")));
            this.pictureWarning.Properties.Appearance.Options.UseBackColor = true;
            this.pictureWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureWarning.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.pictureWarning.Properties.ReadOnly = true;
            // 
            // TcpPort
            // 
            resources.ApplyResources(this.TcpPort, "TcpPort");
            this.TcpPort.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("TcpPort.Appearance.BackColor")));
            this.TcpPort.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("TcpPort.Appearance.ForeColor")));
            this.TcpPort.Appearance.Options.UseBackColor = true;
            this.TcpPort.Appearance.Options.UseForeColor = true;
            this.TcpPort.BorderColorError = false;
            this.TcpPort.BrowseButton = false;
            this.TcpPort.CheckBox = false;
            this.TcpPort.Checked = true;
            this.TcpPort.ComboBox = true;
            this.TcpPort.EditValueChangedDelay = 0;
            this.TcpPort.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.TcpPort.Loading = true;
            this.TcpPort.MultiLine = false;
            this.TcpPort.Name = "TcpPort";
            this.TcpPort.ParentDisplayName = null;
            this.TcpPort.PasteButton = false;
            this.TcpPort.ReceiveNotifications = false;
            this.TcpPort.SendChangeNotification = null;
            this.TcpPort.SendNotifications = false;
            this.TcpPort.TextAboveControl = true;
            this.TcpPort.TextBoxHeight = 30;
            this.TcpPort.TextBoxWidth = 283;
            this.TcpPort.TextValue = "";
            this.TcpPort.ToolTipText = "";
            this.TcpPort.TransparentTextBox = false;
            this.TcpPort.UseBackColorWithoutSkin = true;
            this.TcpPort.UseInternalValue = false;
            this.TcpPort.ValueType = System.TypeCode.Int32;
            this.TcpPort.TextKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TcpPort_TextKeyPress);
            this.TcpPort.EditValueChanged += new System.EventHandler(this.TcpPort_EditValueChanged);
            // 
            // AllowRemoteConnections
            // 
            this.AllowRemoteConnections.CheckBox = true;
            resources.ApplyResources(this.AllowRemoteConnections, "AllowRemoteConnections");
            this.AllowRemoteConnections.Checked = false;
            this.AllowRemoteConnections.Name = "AllowRemoteConnections";
            this.AllowRemoteConnections.ParentDisplayName = null;
            this.AllowRemoteConnections.ReceiveNotifications = false;
            this.AllowRemoteConnections.SendChangeNotification = null;
            this.AllowRemoteConnections.SendNotifications = false;
            this.AllowRemoteConnections.OnChanged += new System.EventHandler(this.Change);
            // 
            // tableLayoutPanelButtons
            // 
            resources.ApplyResources(this.tableLayoutPanelButtons, "tableLayoutPanelButtons");
            this.tableLayoutPanelButtons.Controls.Add(this.buttonSaveRestartService, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 2, 2);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonSaveOnly, 0, 2);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            // 
            // buttonSaveRestartService
            // 
            resources.ApplyResources(this.buttonSaveRestartService, "buttonSaveRestartService");
            this.buttonSaveRestartService.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.Appearance.BackColor")));
            this.buttonSaveRestartService.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.Appearance.BorderColor")));
            this.buttonSaveRestartService.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.Appearance.ForeColor")));
            this.buttonSaveRestartService.Appearance.Options.UseBackColor = true;
            this.buttonSaveRestartService.Appearance.Options.UseBorderColor = true;
            this.buttonSaveRestartService.Appearance.Options.UseForeColor = true;
            this.buttonSaveRestartService.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.AppearanceDisabled.BackColor")));
            this.buttonSaveRestartService.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.AppearanceDisabled.BorderColor")));
            this.buttonSaveRestartService.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.AppearanceDisabled.ForeColor")));
            this.buttonSaveRestartService.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonSaveRestartService.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonSaveRestartService.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonSaveRestartService.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.AppearanceHovered.BackColor")));
            this.buttonSaveRestartService.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.AppearanceHovered.BorderColor")));
            this.buttonSaveRestartService.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.AppearanceHovered.ForeColor")));
            this.buttonSaveRestartService.AppearanceHovered.Options.UseBackColor = true;
            this.buttonSaveRestartService.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonSaveRestartService.AppearanceHovered.Options.UseForeColor = true;
            this.buttonSaveRestartService.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.AppearancePressed.BackColor")));
            this.buttonSaveRestartService.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.AppearancePressed.BackColor2")));
            this.buttonSaveRestartService.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.AppearancePressed.BorderColor")));
            this.buttonSaveRestartService.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveRestartService.AppearancePressed.ForeColor")));
            this.buttonSaveRestartService.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonSaveRestartService.AppearancePressed.GradientMode")));
            this.buttonSaveRestartService.AppearancePressed.Options.UseBackColor = true;
            this.buttonSaveRestartService.AppearancePressed.Options.UseBorderColor = true;
            this.buttonSaveRestartService.AppearancePressed.Options.UseForeColor = true;
            this.buttonSaveRestartService.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanelButtons.SetColumnSpan(this.buttonSaveRestartService, 3);
            this.buttonSaveRestartService.IsActive = true;
            this.buttonSaveRestartService.IsBackgroundDark = false;
            this.buttonSaveRestartService.Name = "buttonSaveRestartService";
            this.buttonSaveRestartService.WithBorder = true;
            this.buttonSaveRestartService.Click += new System.EventHandler(this.ButtonSaveRestartService);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.Appearance.BackColor")));
            this.buttonCancel.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.Appearance.BorderColor")));
            this.buttonCancel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.Appearance.ForeColor")));
            this.buttonCancel.Appearance.Options.UseBackColor = true;
            this.buttonCancel.Appearance.Options.UseBorderColor = true;
            this.buttonCancel.Appearance.Options.UseForeColor = true;
            this.buttonCancel.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.AppearanceDisabled.BackColor")));
            this.buttonCancel.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.AppearanceDisabled.BorderColor")));
            this.buttonCancel.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.AppearanceDisabled.ForeColor")));
            this.buttonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonCancel.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.AppearanceHovered.BackColor")));
            this.buttonCancel.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.AppearanceHovered.BorderColor")));
            this.buttonCancel.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.AppearanceHovered.ForeColor")));
            this.buttonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.buttonCancel.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.AppearancePressed.BackColor")));
            this.buttonCancel.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonCancel.AppearancePressed.BackColor2")));
            this.buttonCancel.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.AppearancePressed.BorderColor")));
            this.buttonCancel.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonCancel.AppearancePressed.ForeColor")));
            this.buttonCancel.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonCancel.AppearancePressed.GradientMode")));
            this.buttonCancel.AppearancePressed.Options.UseBackColor = true;
            this.buttonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.buttonCancel.AppearancePressed.Options.UseForeColor = true;
            this.buttonCancel.IsActive = false;
            this.buttonCancel.IsBackgroundDark = false;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.WithBorder = true;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel);
            // 
            // buttonSaveOnly
            // 
            resources.ApplyResources(this.buttonSaveOnly, "buttonSaveOnly");
            this.buttonSaveOnly.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.Appearance.BackColor")));
            this.buttonSaveOnly.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.Appearance.BorderColor")));
            this.buttonSaveOnly.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.Appearance.ForeColor")));
            this.buttonSaveOnly.Appearance.Options.UseBackColor = true;
            this.buttonSaveOnly.Appearance.Options.UseBorderColor = true;
            this.buttonSaveOnly.Appearance.Options.UseForeColor = true;
            this.buttonSaveOnly.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.AppearanceDisabled.BackColor")));
            this.buttonSaveOnly.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.AppearanceDisabled.BorderColor")));
            this.buttonSaveOnly.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.AppearanceDisabled.ForeColor")));
            this.buttonSaveOnly.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonSaveOnly.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonSaveOnly.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonSaveOnly.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.AppearanceHovered.BackColor")));
            this.buttonSaveOnly.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.AppearanceHovered.BorderColor")));
            this.buttonSaveOnly.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.AppearanceHovered.ForeColor")));
            this.buttonSaveOnly.AppearanceHovered.Options.UseBackColor = true;
            this.buttonSaveOnly.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonSaveOnly.AppearanceHovered.Options.UseForeColor = true;
            this.buttonSaveOnly.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.AppearancePressed.BackColor")));
            this.buttonSaveOnly.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.AppearancePressed.BackColor2")));
            this.buttonSaveOnly.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.AppearancePressed.BorderColor")));
            this.buttonSaveOnly.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSaveOnly.AppearancePressed.ForeColor")));
            this.buttonSaveOnly.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonSaveOnly.AppearancePressed.GradientMode")));
            this.buttonSaveOnly.AppearancePressed.Options.UseBackColor = true;
            this.buttonSaveOnly.AppearancePressed.Options.UseBorderColor = true;
            this.buttonSaveOnly.AppearancePressed.Options.UseForeColor = true;
            this.buttonSaveOnly.IsActive = false;
            this.buttonSaveOnly.IsBackgroundDark = false;
            this.buttonSaveOnly.Name = "buttonSaveOnly";
            this.buttonSaveOnly.WithBorder = true;
            this.buttonSaveOnly.Click += new System.EventHandler(this.ButtonSaveOnly);
            // 
            // labelRestartingDescription
            // 
            this.labelRestartingDescription.AllowHtmlString = true;
            resources.ApplyResources(this.labelRestartingDescription, "labelRestartingDescription");
            this.labelRestartingDescription.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelRestartingDescription.Appearance.ForeColor")));
            this.labelRestartingDescription.Appearance.Options.UseForeColor = true;
            this.labelRestartingDescription.Appearance.Options.UseTextOptions = true;
            this.labelRestartingDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelRestartingDescription.Name = "labelRestartingDescription";
            // 
            // metroCheckBoxAllowRemoteConnections
            // 
            resources.ApplyResources(this.metroCheckBoxAllowRemoteConnections, "metroCheckBoxAllowRemoteConnections");
            this.metroCheckBoxAllowRemoteConnections.Name = "metroCheckBoxAllowRemoteConnections";
            this.metroCheckBoxAllowRemoteConnections.OffText = "No";
            this.metroCheckBoxAllowRemoteConnections.OnText = "Yes";
            this.metroCheckBoxAllowRemoteConnections.ShowTextToLeft = false;
            this.metroCheckBoxAllowRemoteConnections.ToolTipText = "";
            this.metroCheckBoxAllowRemoteConnections.MetroToggledClick += new System.EventHandler(this.AllowRemoteConnections_MetroToggledClick);
            // 
            // ServiceSection
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ServiceSection.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.tableLayoutPanelMain);
            resources.ApplyResources(this, "$this");
            this.Name = "ServiceSection";
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.panelRemoteConnexions.ResumeLayout(false);
            this.panelRemoteConnexions.PerformLayout();
            this.tableLayoutPanelMessages.ResumeLayout(false);
            this.tableLayoutPanelPortError.ResumeLayout(false);
            this.tableLayoutPanelPortError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPortError.Properties)).EndInit();
            this.tableLayoutPanelWarning.ResumeLayout(false);
            this.tableLayoutPanelWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWarning.Properties)).EndInit();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The visible toggle metroCheckBoxAllowRemoteConnections is kept in step with this item by
        /// LoadConfig and the toggle handler.
        /// </summary>
        private ObtaTia.ConfigurationItems.CheckBoxConfig AllowRemoteConnections;
        private ObtaTia.ConfigurationItems.CheckValueConfig TcpPort;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private DevExpress.XtraEditors.LabelControl labelRemoteConnexions;
        private System.Windows.Forms.Panel panelRemoteConnexions;
        private System.Windows.Forms.Panel panelEmailNotif;
        private DevExpress.XtraEditors.PictureEdit pictureWarning;
        private DevExpress.XtraEditors.LabelControl labelWarningPortFirewall;
        private DevExpress.XtraEditors.PictureEdit pictureEditPortError;
        private DevExpress.XtraEditors.LabelControl labelRestartingDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonCancel;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonSaveRestartService;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonSaveOnly;
        private DevExpress.XtraEditors.LabelControl labelPortError;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMessages;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPortError;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWarning;
        private ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch metroCheckBoxAllowRemoteConnections;

        #endregion

        /// <summary>
        /// Runs on the UI thread through Invoke from BW_RestartService.
        /// </summary>
        void ShowRestartProgress()
        {
            MetroHelper.ActivateProgressPanel(ParentForm, true, Resources.ProgressDescription_RestartService, true);
        }
        void OnServiceConnectionFinished()
        {
            MetroHelper.ActivateProgressPanel(ParentForm, false, "", false);

            // After a failed reconnection the proxy is dropped. CheckServiceConflicts then returns
            // the reconnect error, and SaveConfig marks the section unmodified without saving.
            if (!this.reconnectionSucceded)
            {
                this.fileAudit = null;
                MetroMessageBox.Show(ParentForm, Resources.ErrorReconnectService, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Information);
                FileAuditMetroHelper.ActivateHub();
                ((IFileAuditMainForm)ParentForm.ParentForm).DisplayServicePopup();
                return;
            }

            // On success the firewall warning from the earlier port check is hidden.
            tableLayoutPanelWarning.Visible = false;
        }
    }
}
