/*
 * Shows and edits SMTP email settings inside a settings form. It extends an inherited email
 * section with an OAuth2 sign-in flow, a Save/Cancel pair and a test-email panel. LoadConfig fills
 * the controls and OAuth2 from a FileAuditPropertiesConfig, and SaveConfig writes OAuth2 back
 * before the base class saves the rest. Most edit handlers revalidate fields, mark the section as
 * edited through isSaveRunning, and call updateButtomState, which enables Save and Test only when
 * server, port, sender and authentication mode are valid. The test email is sent on a
 * BackgroundWorker that marshals its UI updates back with Invoke.
 */
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Forms;
using System;
using System.ComponentModel;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;
using DevExpress.XtraEditors;
using System.Drawing;
using ObtaTia.DocumentLibrary.Controls;
using Microsoft.Win32;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
    public class MetroEmailSettingsSection : ObtaTia.DocumentConfigurations.ConfigurationSections.EmailSettingsSection
    {
        /// <summary>
        /// Supplies the Options whose OAuth2 object seeds the sign-in flow and whose advanced
        /// settings are cleared when the server changes.
        /// </summary>
        IFileAudit fileAudit;
        /// <summary>
        /// True only while LoadConfig runs. During that time updateButtomState returns early, so
        /// change events fired by the base load cannot recompute button state partway through
        /// loading.
        /// </summary>
        private bool _initialized;

        /// <summary>
        /// Guards RunTest so that a second click while a test email is in flight is ignored. It is
        /// cleared in RunWorkerCompleted.
        /// </summary>
        bool isTestRunning = false;
        /// <summary>
        /// Marks the section as edited since the last load or save. Save is enabled only while this
        /// is true, and both LoadConfig and the Save click reset it to false.
        /// </summary>
        bool isSaveRunning = false;
        /// <summary>
        /// Set to fileAudit.Options by the clean and save helpers, and cleared again in SaveConfig.
        /// </summary>
        private ObtaTia.FileAuditAPI.DocumentConfigurations.OptionsConfig updatedFileAuditOptions;

        /// <summary>
        /// Stores fileAudit and builds the designer UI, then replaces designer texts with resource
        /// strings and tooltips. It also fixes the port editor at 30 pixels high and stretches a
        /// background panel over the whole control, anchored on all sides and sent behind every
        /// other child.
        /// </summary>
        [ToolboxItem(false)]
        public MetroEmailSettingsSection(IFileAudit fileAudit)
        {
            this.fileAudit = fileAudit;
            InitializeComponent();
            SmtpServer.ValueTip = Resources.ToolTip_SmtpServer;
            textEditSmtpPort.ToolTip = Resources.ToolTip_SmtpPort;
            From.ValueTip = Resources.ToolTip_FromEmail;
            metroCheckBoxUseSSL.ToolTipText = Resources.ToolTip_UseSSL;
            Authentication.ValueTip = Resources.ToolTip_Authentication;
            UserName.ValueTip = Resources.ToolTip_UserName;
            Password.ValueTip = Resources.ToolTip_Password;
            labelUseSSL.Text = Resources.SslEncryption;
            From.CheckBoxText = Resources.SenderEmail;

            labelTest.Text = Resources.TestEmailSettings;
            labelTestDescription.Text = Resources.TestEmailSettingsDescription;
            labelTestRecipient.Text = Resources.TestRecipient;
            buttonTestEmail.Text = Resources.SendTestEmail;
            buttonTestEmail.ToolTip = Resources.ToolTip_Test;
            pictureEditResultTest.Visible = false;
            buttonSave.Appearance.BorderColor = buttonSave.Appearance.BackColor;
            buttonSave.Text = Resources.Save;
            buttonCancel.Text = Resources.Cancel;

            textEditSmtpPort.Properties.AutoHeight = false;
            textEditSmtpPort.Size = new Size(textEditSmtpPort.Width, 30);

            panelBackColor.BackColor = ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);
            panelBackColor.Location = new Point(0, 0);
            panelBackColor.Size = new Size(Width, Height);
            panelBackColor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelBackColor.SendToBack();
        }

        /// <summary>
        /// _initialized is raised before base.LoadConfig because loading values into the inherited
        /// controls fires their change handlers, which would set isSaveRunning. After loading, the
        /// flag is forced back to false, so Save starts disabled until the user edits something.
        /// </summary>
        public override void LoadConfig(DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
        {
            _initialized = true;
            base.LoadConfig(configuration);

            // The cast requires configuration to be a FileAuditPropertiesConfig and throws
            // otherwise. Client id and secret are copied into both the text and the tooltip of
            // their editors.
            OAuth2 = ((DocumentConfigurations.FileAuditPropertiesConfig)configuration).OAuth2;
            if (OAuth2 != null)
            {
                textEditClientId.Text = textEditClientId.ToolTip = OAuth2.ClientId;
                textEditSecret.Text = textEditSecret.ToolTip = OAuth2.ClientSecret;
                // Mode 3 is the one that needs OAuth2 here. With no stored credentials the
                // selection falls back to index 0, so the form is not left in a mode that cannot
                // validate.
                if (OAuth2.IsEmpty && Authentication.SelectedIndex == 3)
                {
                    Authentication.SelectedIndex = 0;
                }
            }
            UpdateAuthenticationSection();

            // Mirrors the inherited EnableSsl checkbox onto the visible toggle; the toggle handler
            // copies it back the other way.
            metroCheckBoxUseSSL.IsOn = EnableSsl.Checked;

            isSaveRunning = false;
            _initialized = false;
            updateButtomState();
        }

        /// <summary>
        /// OAuth2 is written onto the config before base.SaveConfig, so the base save works on the
        /// object the sign-in flow produced.
        /// </summary>
        public override void SaveConfig(DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
        {
            ((DocumentConfigurations.FileAuditPropertiesConfig)configuration).OAuth2 = OAuth2;
            updatedFileAuditOptions = null;
            base.SaveConfig(configuration);
        }

        protected override void SmtpServer_OnChanged(object sender, EventArgs e)
        {
            // A blank server marks the field in error. The same flag then sets isSaveRunning
            // below, so clearing the server also withdraws the edited mark.
            SmtpServer.BorderColorError = string.IsNullOrWhiteSpace(SmtpServer.TextValue) ? true : false;

            // GetAuthorizationUrl takes the server as input, so a sign-in made for the old server
            // is dropped. Advanced settings on fileAudit.Options are cleaned, OAuth2 is nulled,
            // and the client id, secret and status text are emptied.
            if (Authentication.SelectedIndex == 3 && OAuth2 != null)
            {
                cleanOAuthAdvancedSettings();
                OAuth2 = null;
                textEditClientId.Text = textEditClientId.ToolTip = textEditSecret.Text = textEditSecret.ToolTip = labelStatusDesc.Text = "";
            }
            
            UpdateAuthenticationSection();
            isSaveRunning = !SmtpServer.BorderColorError;
            updateButtomState();
        }

        protected override void textEditSmtpPort_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the inherited SmtpPort field in step with the visible textEditSmtpPort, which
            // is the editor the button checks read.
            SmtpPort.TextValue = textEditSmtpPort.Text;
            FileAuditMetroHelper.BorderColorError(textEditSmtpPort, string.IsNullOrWhiteSpace(textEditSmtpPort.Text), null);

            isSaveRunning = true;
            updateButtomState();
        }

        void metroTextBoxAddress_EditValueChanged(object sender, EventArgs e)
        {
            From.BorderColorError = !validateEmailAddress(From.TextValue);
            isSaveRunning = true;
            updateButtomState();
        }

        bool validateEmailAddress(string emailAddress)
        {
            if (string.IsNullOrWhiteSpace(emailAddress)) return false;
            var regex = new System.Text.RegularExpressions.Regex(@"^[\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
            return regex.Match(emailAddress).Success;
        }


        private void metroCheckBoxUseSSL_MetroToggledClick(object sender, EventArgs e)
        {
            // Writes the toggle back into the inherited EnableSsl checkbox, the value LoadConfig
            // reads from.
            EnableSsl.Checked = metroCheckBoxUseSSL.IsOn;
            isSaveRunning = true;
            updateButtomState();
        }

        private void Authentication_OnChanged(object sender, EventArgs e)
        {
            // Switching mode both revalidates the fields and marks the section edited.
            UpdateAuthenticationSection();
            isSaveRunning = true;
            updateButtomState();
        }

        private void UserName_OnChanged(object sender, EventArgs e)
        {
            // Refreshes borders and the status label only. It does not touch isSaveRunning or the
            // buttons.
            UpdateAuthenticationSection();
        }

        private void Password_OnChanged(object sender, EventArgs e)
        {
            UpdateAuthenticationSection();
        }


        private void textEditClientId_Secret_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the client id and secret editors. It refreshes borders, the status label
            // and the buttons without setting isSaveRunning.
            UpdateAuthenticationSection();
            updateButtomState();
        }

        protected override void UpdateAuthenticationSection()
        {
            // The base refresh runs first, then this section's error borders are added. UserName
            // is flagged only in mode 2 when blank, while client id and secret are flagged
            // whenever blank, in any mode. The status label is rebuilt last because it reads those
            // editors.
            base.UpdateAuthenticationSection();

            UserName.BorderColorError = Authentication.SelectedIndex == 2 && string.IsNullOrWhiteSpace(UserName.TextValue);

            FileAuditMetroHelper.BorderColorError(textEditClientId, string.IsNullOrWhiteSpace(textEditClientId.Text), null);
            FileAuditMetroHelper.BorderColorError(textEditSecret, string.IsNullOrWhiteSpace(textEditSecret.Text), null);

            updateAuthenticationStatus();
        }

        private void simpleButtonSave_Click(object sender, System.EventArgs e)
        {
            ((SettingsConfigForm)ParentForm).SaveCurrentSection();
            isSaveRunning = false;
            updateButtomState();
        }

        private void simpleButtonCancel_Click(object sender, System.EventArgs e)
        {
            ((SettingsConfigForm)ParentForm).ReloadCurrentSection();
            saveOAuthAdvancedSettings();
        }

        /// <summary>
        /// Save needs the edited mark, a non-blank server and port, a valid From address and a
        /// usable mode: 0 or 1 as they are, 2 with a user name, or 3 with a non-empty OAuth2. Test
        /// drops the edited mark but adds a valid recipient. For example, mode 2 with a blank user
        /// name disables both buttons even if everything else is valid. IsModified follows the Save
        /// button.
        /// </summary>
        void updateButtomState()
        {
            if (_initialized)
                return;
            // Each button is skipped while it is still null.
            if (buttonSave != null)
            {
                buttonSave.Enabled = isSaveRunning && !string.IsNullOrWhiteSpace(SmtpServer.TextValue) && !string.IsNullOrWhiteSpace(textEditSmtpPort.Text) && validateEmailAddress(From.TextValue) && (Authentication.SelectedIndex == 0 || Authentication.SelectedIndex == 1 || (Authentication.SelectedIndex == 2 && !string.IsNullOrWhiteSpace(UserName.TextValue)) || (Authentication.SelectedIndex == 3 && OAuth2 != null && !OAuth2.IsEmpty));
                IsModified = buttonSave.Enabled;
            }

            if (buttonTestEmail != null)
            {
                buttonTestEmail.Enabled = validateEmailAddress(textEditTestRecipient.Text) && !string.IsNullOrWhiteSpace(SmtpServer.TextValue) && !string.IsNullOrWhiteSpace(textEditSmtpPort.Text) && validateEmailAddress(From.TextValue) && (Authentication.SelectedIndex == 0 || Authentication.SelectedIndex == 1 || (Authentication.SelectedIndex == 2 && !string.IsNullOrWhiteSpace(UserName.TextValue)) || (Authentication.SelectedIndex == 3 && OAuth2 != null && !OAuth2.IsEmpty));
            }
        }

        /// <summary>
        /// Builds the HTML status text, for mode 3 only. Without forceOpenEditor, a signed-in
        /// OAuth2 shows success, or a retry link if its token refresh failed. Otherwise, when both
        /// id and secret are present, a sign-in link is offered; when either is missing, 'not
        /// configured' is shown. The 'edit' link comes back here with forceOpenEditor true, which
        /// runs the sign-in flow.
        /// </summary>
        void updateAuthenticationStatus(bool forceOpenEditor = false)
        {
            if (Authentication.SelectedIndex != 3)
                return;
            labelStatusDesc.ToolTip = "";
            if (OAuth2 != null && !OAuth2.IsEmpty && !forceOpenEditor)
                labelStatusDesc.Text = OAuth2.IsRefreshTokenFail ? $"<size=-1><b><href=edit>{Resources.OAuth2_RetrySignIn}</href><br><color={ColorHelper.WatermelonJuice600}>{Resources.OAuth2_TokenExpired}</color></b></size>" : $"<size=-1><b><color={ColorHelper.UtilitySuccess400}>{Resources.OAuth2_Success}</color>  <href=edit>{Resources.OAuth2_SignedIn}</href></b></size>";
            else
            if (!String.IsNullOrWhiteSpace(textEditClientId.Text) && !String.IsNullOrWhiteSpace(textEditSecret.Text))
            {
                if (forceOpenEditor)
                {
                    if (OAuth2 == null) OAuth2 = new OAuth2();
                    OAuth2 = fileAudit.Options.OAuth2;  

                    string errorMessage = "";
                    try
                    {
                        // A non-empty result is handed to the dialog as its address. An empty
                        // result leaves the status label unchanged.
                        errorMessage = OAuth2.GetAuthorizationUrl(SmtpServer.TextValue, textEditClientId.Text, textEditSecret.Text);
                        if (errorMessage != "")
                        {
                            string helpMessage;
                            // On OK the section is marked edited and success is shown. On Abort
                            // with a message, that message is shown with a retry link. Any other
                            // outcome resets OAuth2 and drops back to mode 0.
                            if (getAuthUrlWithForm(errorMessage, out helpMessage))
                            {
                                isSaveRunning = true;
                                labelStatusDesc.Text = $"<size=-1><b><color={ColorHelper.UtilitySuccess400}>{Resources.OAuth2_Success}</color>  <href=edit>{Resources.OAuth2_SignedIn}</href></b></size>";
                                updateButtomState();
                            }
                            else
                            {
                                if (!String.IsNullOrWhiteSpace(helpMessage))
                                {
                                    labelStatusDesc.Text = $"<size=-1><b><href=edit>{Resources.OAuth2_RetrySignIn}</href><br><color={ColorHelper.WatermelonJuice600}>{helpMessage}</color></b></size>";
                                    labelStatusDesc.ToolTip = $"<size=-1><b><color={ColorHelper.WatermelonJuice600}>{helpMessage}</color></b></size>";
                                }
                                else
                                {
                                    OAuth2 = new OAuth2();
                                    Authentication.SelectedIndex = 0;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the flow is shown in the label text and tooltip with
                        // a retry link, instead of escaping the click handler.
                        labelStatusDesc.Text = $"<size=-1><b><href=edit>{Resources.OAuth2_RetrySignIn}</href><br><color={ColorHelper.WatermelonJuice600}>{ex.Message}</color></b></size>";
                        labelStatusDesc.ToolTip= $"<size=-1><b><color={ColorHelper.WatermelonJuice600}>{ex.Message}</color></b></size>";
                    }
                }
                else
                {
                    labelStatusDesc.Text = $"<size=-1><b><href=edit>{Resources.OAuth2_SignIn}</href></b></size>";
                }
            }
            else
            {
                labelStatusDesc.Text = $"<size=-1><b>{Resources.OAuth2_NotConfigured}</b></size>";
            }
        }

        /// <summary>
        /// Shows the OAuth2 dialog modally over this control. OK adopts the dialog's OAuth2 and
        /// returns true. Abort returns the dialog's ErrorMessage and clears tokens on the current
        /// OAuth2. Every other result returns false with empty text, which the caller treats as a
        /// cancelled sign-in.
        /// </summary>
        bool getAuthUrlWithForm(string url, out string errorText)
        {
            var authForm = new OAuth2ConfigurationForm(OAuth2, url);
            DialogResult res = authForm.ShowDialog(this);
            authForm.Close();
            switch (res)
            {
                case DialogResult.OK:
                    OAuth2 = authForm.OAuth2;
                    errorText = "";
                    return true;
                case DialogResult.Abort:
                    errorText = authForm.ErrorMessage;
                    OAuth2.CleanTokens();
                    return false;
                default:
                    errorText = "";
                    return false;
            }
        }

        private void labelStatusDesc_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            // Only the 'edit' link reacts. Before sign-in starts, a registry key is looked up in
            // the 32-bit view of LocalMachine. If it is missing, the WebView2-not-installed
            // message is shown and nothing else happens.
            if (e.Link == "edit")
            {
                RegistryKey isEdgeWebView2Installed = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)
                    .OpenSubKey(@"SOFTWARE\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}");
                if (isEdgeWebView2Installed == null)
                {
                    MetroMessageBox.Show(this, Resources.WebView2NotInstalled, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Error);
                    return;
                }
                updateAuthenticationStatus(true);
                updateButtomState();
            }
        }
        void cleanOAuthAdvancedSettings()
        {
            // Keeps a reference to fileAudit.Options and clears the advanced settings on its
            // OAuth2 object.
            updatedFileAuditOptions = fileAudit.Options;
            updatedFileAuditOptions.OAuth2.CleanAdvancedSettings();
        }

        void saveOAuthAdvancedSettings()
        {
            updatedFileAuditOptions = fileAudit.Options;
        }

        public override void simpleButtonTest_Click(object sender, EventArgs e){
            base.simpleButtonTest_Click(sender, e);
        }

        private void simpleButtonTestEmail_Click(object sender, System.EventArgs e)
        {
            // Wraps the recipient in TestEmailData so the worker reads it from its argument rather
            // than from the text box off the UI thread. Errors raised while starting the test are
            // displayed.
            try
            {
                TestEmailData data = new TestEmailData();
                data.Recipient = textEditTestRecipient.Text;
                RunTest(data);
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        private void metroTestEmail_TextChanged(object sender, EventArgs e)
        {
            // Recipient edits affect only the Test button, so only button state is refreshed.
            updateButtomState();
        }

        /// <summary>
        /// Runs TestEmailSetting on a BackgroundWorker so the UI stays responsive. DoWork hops to
        /// the UI thread with Invoke to hide the previous result and show the progress panel. It
        /// then sends, and hops back to show the icon and coloured message and hide the panel. An
        /// exception from DoWork arrives in RunWorkerCompleted as args.Error and is displayed
        /// there.
        /// </summary>
        void RunTest(TestEmailData data)
        {
            if (isTestRunning) return;

            isTestRunning = true;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += delegate (object sender, DoWorkEventArgs args)
            {
                TestEmailData testData = (TestEmailData)args.Argument;
                bool success = false;
                string message = "";
                Invoke(() =>
                {
                    pictureEditResultTest.Visible = false;
                    labelResultTest.Text = " ";

                    pictureEditResultTest.Refresh();
                    labelResultTest.Refresh();
                    MetroHelper.ActivateProgressPanel(ParentForm, true, Resources.SendingEmail);
                });

                success = TestEmailSetting(testData.Recipient, out message);

                Invoke(() =>
                {
                    pictureEditResultTest.Image = success ? Resources.IconSuccessFill : Resources.IconErrorFill;
                    pictureEditResultTest.Visible = true;
                    labelResultTest.Text = $"<color={(success ? ColorHelper.UtilitySuccess400 : ColorHelper.WatermelonJuice600)}>{message}</color>";
                    MetroHelper.ActivateProgressPanel(ParentForm, false, "");
                });
            };
            worker.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs args)
            {
                isTestRunning = false;

                if (args.Error != null)
                {
                    Global.DisplayException(this, args.Error);
                }
            };
            worker.RunWorkerAsync(data);
        }

        /// <summary>
        /// Accepts an Action so the lambdas in RunTest can be passed without a cast. Control.Invoke
        /// runs it on the UI thread and blocks the calling worker until it finishes.
        /// </summary>
        public void Invoke(Action action)
        {
            base.Invoke(action);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Argument object handed to the test worker through RunWorkerAsync.
        /// </summary>
        private class TestEmailData
        {
            public string Recipient { get; set; }
        }

        #region Designer
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl2;
        private LabelControl labelControlAuthentication;
        private LabelControl labelUseSSL;
        private MetroNoBorderButton buttonSave;
        private MetroNoBorderButton buttonCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelResultTest;
        private PictureEdit pictureEditResultTest;
        private MetroNoBorderButton buttonTestEmail;
        private TextEdit textEditTestRecipient;
        private LabelControl labelTestRecipient;
        private LabelControl labelTest;
        private LabelControl labelTestDescription;
        private LabelControl labelAddressEmailExample;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTestEmail;
        private System.Windows.Forms.Panel metroPanelTestEmailBg;
        private System.Windows.Forms.Panel panelBackColor;
        private MetroToggleSwitch metroCheckBoxUseSSL;

        /// <summary>
        /// Creates the section's own controls, applies localized resources to them and to inherited
        /// ones, and wires events. The wired handlers cover From, UserName, Password,
        /// Authentication, client id and secret, the status hyperlink, the Save, Cancel and Test
        /// buttons, the test recipient and the SSL toggle. The constructor later overrides several
        /// of these texts.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MetroEmailSettingsSection));
            labelControl2 = new LabelControl();
            labelControlAuthentication = new LabelControl();
            labelUseSSL = new LabelControl();
            buttonSave = new MetroNoBorderButton();
            buttonCancel = new MetroNoBorderButton();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            labelResultTest = new LabelControl();
            pictureEditResultTest = new PictureEdit();
            buttonTestEmail = new MetroNoBorderButton();
            textEditTestRecipient = new TextEdit();
            labelTestRecipient = new LabelControl();
            labelTest = new LabelControl();
            labelTestDescription = new LabelControl();
            labelAddressEmailExample = new LabelControl();
            tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanelTestEmail = new System.Windows.Forms.TableLayoutPanel();
            metroPanelTestEmailBg = new System.Windows.Forms.Panel();
            panelBackColor = new System.Windows.Forms.Panel();
            metroCheckBoxUseSSL = new MetroToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.Authentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSmtpPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientId.Properties)).BeginInit();
            this.panelClientId.SuspendLayout();
            this.panelSecret.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditResultTest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTestRecipient.Properties)).BeginInit();
            tableLayoutPanelButtons.SuspendLayout();
            tableLayoutPanelTestEmail.SuspendLayout();
            metroPanelTestEmailBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // SmtpServer
            // 
            this.SmtpServer.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SmtpServer.Appearance.BackColor")));
            this.SmtpServer.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("SmtpServer.Appearance.ForeColor")));
            this.SmtpServer.Appearance.Options.UseBackColor = true;
            this.SmtpServer.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.SmtpServer, "SmtpServer");
            this.SmtpServer.TextBoxHeight = 30;
            this.SmtpServer.TextBoxWidth = 185;
            this.SmtpServer.UseBackColorWithoutSkin = true;
            // 
            // SmtpPort
            // 
            this.SmtpPort.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("SmtpPort.Appearance.ForeColor")));
            this.SmtpPort.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.SmtpPort, "SmtpPort");
            this.SmtpPort.TextBoxHeight = 24;
            this.SmtpPort.TextBoxWidth = 13;
            // 
            // From
            // 
            this.From.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("From.Appearance.BackColor")));
            this.From.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("From.Appearance.ForeColor")));
            this.From.Appearance.Options.UseBackColor = true;
            this.From.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.From, "From");
            this.From.ComboBox = false;
            this.From.TextBoxHeight = 30;
            this.From.TextBoxWidth = 185;
            this.From.UseBackColorWithoutSkin = true;
            this.From.OnChanged += new System.EventHandler(this.metroTextBoxAddress_EditValueChanged);
            // 
            // EnableSsl
            // 
            resources.ApplyResources(this.EnableSsl, "EnableSsl");
            // 
            // UserName
            // 
            this.UserName.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("UserName.Appearance.BackColor")));
            this.UserName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("UserName.Appearance.ForeColor")));
            this.UserName.Appearance.Options.UseBackColor = true;
            this.UserName.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.UserName, "UserName");
            this.UserName.TextBoxHeight = 30;
            this.UserName.TextBoxWidth = 185;
            this.UserName.UseBackColorWithoutSkin = true;
            this.UserName.OnChanged += new System.EventHandler(this.UserName_OnChanged);
            // 
            // Password
            // 
            this.Password.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("Password.Appearance.BackColor")));
            this.Password.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("Password.Appearance.ForeColor")));
            this.Password.Appearance.Options.UseBackColor = true;
            this.Password.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.Password, "Password");
            this.Password.TextBoxHeight = 30;
            this.Password.TextBoxWidth = 185;
            this.Password.UseBackColorWithoutSkin = true;
            this.Password.OnChanged += new System.EventHandler(this.Password_OnChanged);
            // 
            // Authentication
            // 
            this.Authentication.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("Authentication.Appearance.BackColor")));
            this.Authentication.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("Authentication.Appearance.ForeColor")));
            this.Authentication.Appearance.Options.UseBackColor = true;
            this.Authentication.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.Authentication, "Authentication");
            this.Authentication.UseBackColorWithoutSkin = true;
            this.Authentication.OnChanged += new System.EventHandler(this.Authentication_OnChanged);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.metroCheckBoxUseSSL);
            this.splitContainer1.Panel1.Controls.Add(this.labelAddressEmailExample);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainer1.Panel1.Controls.Add(this.labelUseSSL);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.labelControlAuthentication);
            // 
            // textEditSmtpPort
            // 
            resources.ApplyResources(this.textEditSmtpPort, "textEditSmtpPort");
            this.textEditSmtpPort.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSmtpPort.Properties.AutoHeight")));
            this.textEditSmtpPort.Properties.Mask.EditMask = resources.GetString("textEditSmtpPort.Properties.Mask.EditMask");
            this.textEditSmtpPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSmtpPort.Properties.Mask.MaskType")));
            this.textEditSmtpPort.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSmtpPort.Properties.Mask.ShowPlaceHolders")));
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            // 
            // simpleButtonTest
            // 
            resources.ApplyResources(this.simpleButtonTest, "simpleButtonTest");
            // 
            // labelSecret
            // 
            this.labelSecret.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelSecret.Appearance.ForeColor")));
            this.labelSecret.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelSecret, "labelSecret");
            // 
            // labelClientId
            // 
            this.labelClientId.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelClientId.Appearance.ForeColor")));
            this.labelClientId.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelClientId, "labelClientId");
            // 
            // textEditSecret
            // 
            resources.ApplyResources(this.textEditSecret, "textEditSecret");
            this.textEditSecret.EditValueChanged += new System.EventHandler(this.textEditClientId_Secret_EditValueChanged);
            // 
            // textEditClientId
            // 
            resources.ApplyResources(this.textEditClientId, "textEditClientId");
            this.textEditClientId.EditValueChanged += new System.EventHandler(this.textEditClientId_Secret_EditValueChanged);
            // 
            // buttonPasteClientID
            // 
            this.buttonPasteClientID.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonPasteClientID.ImageOptions.Image")));
            this.buttonPasteClientID.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.buttonPasteClientID.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.buttonPasteClientID, "buttonPasteClientID");
            // 
            // panelClientId
            // 
            resources.ApplyResources(this.panelClientId, "panelClientId");
            // 
            // panelSecret
            // 
            resources.ApplyResources(this.panelSecret, "panelSecret");
            // 
            // buttonPasteSecret
            // 
            this.buttonPasteSecret.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonPasteSecret.ImageOptions.Image")));
            this.buttonPasteSecret.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.buttonPasteSecret.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resources.ApplyResources(this.buttonPasteSecret, "buttonPasteSecret");
            // 
            // labelStatusDesc
            // 
            resources.ApplyResources(this.labelStatusDesc, "labelStatusDesc");
            this.labelStatusDesc.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelStatusDesc.Appearance.ForeColor")));
            this.labelStatusDesc.Appearance.Options.UseForeColor = true;
            this.labelStatusDesc.Appearance.Options.UseTextOptions = true;
            this.labelStatusDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelStatusDesc.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelStatusDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelStatusDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelStatusDesc.AutoEllipsis = true;
            this.labelStatusDesc.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelStatusDesc_HyperlinkClick);
            // 
            // labelStatus
            // 
            this.labelStatus.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelStatus.Appearance.ForeColor")));
            this.labelStatus.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelStatus, "labelStatus");
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            this.labelControl2.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.styleControllerSection;
            // 
            // labelControlAuthentication
            // 
            this.labelControlAuthentication.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlAuthentication.Appearance.ForeColor")));
            this.labelControlAuthentication.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlAuthentication, "labelControlAuthentication");
            this.labelControlAuthentication.Name = "labelControlAuthentication";
            this.labelControlAuthentication.StyleController = this.styleControllerSection;
            // 
            // labelUseSSL
            // 
            this.labelUseSSL.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelUseSSL.Appearance.ForeColor")));
            this.labelUseSSL.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelUseSSL, "labelUseSSL");
            this.labelUseSSL.Name = "labelUseSSL";
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.Appearance.BackColor")));
            this.buttonSave.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.Appearance.BorderColor")));
            this.buttonSave.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.Appearance.ForeColor")));
            this.buttonSave.Appearance.Options.UseBackColor = true;
            this.buttonSave.Appearance.Options.UseBorderColor = true;
            this.buttonSave.Appearance.Options.UseForeColor = true;
            this.buttonSave.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.AppearanceDisabled.BackColor")));
            this.buttonSave.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.AppearanceDisabled.BorderColor")));
            this.buttonSave.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.AppearanceDisabled.ForeColor")));
            this.buttonSave.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonSave.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonSave.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonSave.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.AppearanceHovered.BackColor")));
            this.buttonSave.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.AppearanceHovered.BorderColor")));
            this.buttonSave.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.AppearanceHovered.ForeColor")));
            this.buttonSave.AppearanceHovered.Options.UseBackColor = true;
            this.buttonSave.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonSave.AppearanceHovered.Options.UseForeColor = true;
            this.buttonSave.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.AppearancePressed.BackColor")));
            this.buttonSave.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonSave.AppearancePressed.BackColor2")));
            this.buttonSave.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.AppearancePressed.BorderColor")));
            this.buttonSave.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonSave.AppearancePressed.ForeColor")));
            this.buttonSave.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonSave.AppearancePressed.GradientMode")));
            this.buttonSave.AppearancePressed.Options.UseBackColor = true;
            this.buttonSave.AppearancePressed.Options.UseBorderColor = true;
            this.buttonSave.AppearancePressed.Options.UseForeColor = true;
            this.buttonSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonSave.IsActive = true;
            this.buttonSave.IsBackgroundDark = false;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.WithBorder = true;
            this.buttonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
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
            this.buttonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelResultTest, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.pictureEditResultTest, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.buttonTestEmail, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.textEditTestRecipient, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelTestRecipient, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelTest, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelTestDescription, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelResultTest
            // 
            this.labelResultTest.AllowHtmlString = true;
            resources.ApplyResources(this.labelResultTest, "labelResultTest");
            this.labelResultTest.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelResultTest.Appearance.ForeColor")));
            this.labelResultTest.Appearance.Options.UseForeColor = true;
            this.labelResultTest.Appearance.Options.UseTextOptions = true;
            this.labelResultTest.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelResultTest.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelResultTest.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelResultTest.Name = "labelResultTest";
            // 
            // pictureEditResultTest
            // 
            resources.ApplyResources(this.pictureEditResultTest, "pictureEditResultTest");
            this.pictureEditResultTest.Name = "pictureEditResultTest";
            this.pictureEditResultTest.Properties.AllowFocused = false;
            this.pictureEditResultTest.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditResultTest.Properties.Appearance.BackColor")));
            this.pictureEditResultTest.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditResultTest.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditResultTest.Properties.ReadOnly = true;
            // 
            // buttonTestEmail
            // 
            resources.ApplyResources(this.buttonTestEmail, "buttonTestEmail");
            this.buttonTestEmail.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.Appearance.BackColor")));
            this.buttonTestEmail.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.Appearance.BorderColor")));
            this.buttonTestEmail.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.Appearance.ForeColor")));
            this.buttonTestEmail.Appearance.Options.UseBackColor = true;
            this.buttonTestEmail.Appearance.Options.UseBorderColor = true;
            this.buttonTestEmail.Appearance.Options.UseForeColor = true;
            this.buttonTestEmail.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.AppearanceDisabled.BackColor")));
            this.buttonTestEmail.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.AppearanceDisabled.BorderColor")));
            this.buttonTestEmail.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.AppearanceDisabled.ForeColor")));
            this.buttonTestEmail.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonTestEmail.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonTestEmail.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonTestEmail.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.AppearanceHovered.BackColor")));
            this.buttonTestEmail.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.AppearanceHovered.BorderColor")));
            this.buttonTestEmail.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.AppearanceHovered.ForeColor")));
            this.buttonTestEmail.AppearanceHovered.Options.UseBackColor = true;
            this.buttonTestEmail.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonTestEmail.AppearanceHovered.Options.UseForeColor = true;
            this.buttonTestEmail.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.AppearancePressed.BackColor")));
            this.buttonTestEmail.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.AppearancePressed.BackColor2")));
            this.buttonTestEmail.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.AppearancePressed.BorderColor")));
            this.buttonTestEmail.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonTestEmail.AppearancePressed.ForeColor")));
            this.buttonTestEmail.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonTestEmail.AppearancePressed.GradientMode")));
            this.buttonTestEmail.AppearancePressed.Options.UseBackColor = true;
            this.buttonTestEmail.AppearancePressed.Options.UseBorderColor = true;
            this.buttonTestEmail.AppearancePressed.Options.UseForeColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.buttonTestEmail, 2);
            this.buttonTestEmail.IsActive = false;
            this.buttonTestEmail.IsBackgroundDark = false;
            this.buttonTestEmail.Name = "buttonTestEmail";
            this.buttonTestEmail.WithBorder = true;
            this.buttonTestEmail.Click += new System.EventHandler(this.simpleButtonTestEmail_Click);
            // 
            // textEditTestRecipient
            // 
            resources.ApplyResources(this.textEditTestRecipient, "textEditTestRecipient");
            this.tableLayoutPanel1.SetColumnSpan(this.textEditTestRecipient, 2);
            this.textEditTestRecipient.Name = "textEditTestRecipient";
            this.textEditTestRecipient.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTestRecipient.Properties.AutoHeight")));
            this.textEditTestRecipient.EditValueChanged += new System.EventHandler(this.metroTestEmail_TextChanged);
            // 
            // labelTestRecipient
            // 
            this.labelTestRecipient.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTestRecipient.Appearance.ForeColor")));
            this.labelTestRecipient.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelTestRecipient, 2);
            resources.ApplyResources(this.labelTestRecipient, "labelTestRecipient");
            this.labelTestRecipient.Name = "labelTestRecipient";
            // 
            // labelTest
            // 
            this.labelTest.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTest.Appearance.ForeColor")));
            this.labelTest.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelTest, 2);
            resources.ApplyResources(this.labelTest, "labelTest");
            this.labelTest.Name = "labelTest";
            this.labelTest.StyleController = this.styleControllerSection;
            // 
            // labelTestDescription
            // 
            this.labelTestDescription.AllowHtmlString = true;
            resources.ApplyResources(this.labelTestDescription, "labelTestDescription");
            this.labelTestDescription.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTestDescription.Appearance.ForeColor")));
            this.labelTestDescription.Appearance.Options.UseForeColor = true;
            this.labelTestDescription.Appearance.Options.UseTextOptions = true;
            this.labelTestDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tableLayoutPanel1.SetColumnSpan(this.labelTestDescription, 2);
            this.labelTestDescription.Name = "labelTestDescription";
            // 
            // labelAddressEmailExample
            // 
            this.labelAddressEmailExample.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelAddressEmailExample.Appearance.Font")));
            this.labelAddressEmailExample.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAddressEmailExample.Appearance.ForeColor")));
            this.labelAddressEmailExample.Appearance.Options.UseFont = true;
            this.labelAddressEmailExample.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelAddressEmailExample, "labelAddressEmailExample");
            this.labelAddressEmailExample.Name = "labelAddressEmailExample";
            // 
            // tableLayoutPanelButtons
            // 
            resources.ApplyResources(this.tableLayoutPanelButtons, "tableLayoutPanelButtons");
            this.tableLayoutPanelButtons.Controls.Add(this.buttonSave, 2, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 0, 0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            // 
            // tableLayoutPanelTestEmail
            // 
            this.tableLayoutPanelTestEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            resources.ApplyResources(this.tableLayoutPanelTestEmail, "tableLayoutPanelTestEmail");
            this.tableLayoutPanelTestEmail.Controls.Add(this.metroPanelTestEmailBg, 0, 0);
            this.tableLayoutPanelTestEmail.Name = "tableLayoutPanelTestEmail";
            // 
            // panelTestEmailBg
            // 
            this.metroPanelTestEmailBg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.metroPanelTestEmailBg.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.metroPanelTestEmailBg, "panelTestEmailBg");
            this.metroPanelTestEmailBg.Name = "panelTestEmailBg";
            // 
            // panelBackColor
            // 
            resources.ApplyResources(this.panelBackColor, "panelBackColor");
            this.panelBackColor.Name = "panelBackColor";
            // 
            // metroCheckBoxUseSSL
            // 
            resources.ApplyResources(this.metroCheckBoxUseSSL, "metroCheckBoxUseSSL");
            this.metroCheckBoxUseSSL.Name = "metroCheckBoxUseSSL";
            this.metroCheckBoxUseSSL.OffText = "No";
            this.metroCheckBoxUseSSL.OnText = "Yes";
            this.metroCheckBoxUseSSL.ShowTextToLeft = false;
            this.metroCheckBoxUseSSL.ToolTipText = "";
            this.metroCheckBoxUseSSL.MetroToggledClick += new System.EventHandler(this.metroCheckBoxUseSSL_MetroToggledClick);
            // 
            // MetroEmailSettingsSection
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("MetroEmailSettingsSection.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panelBackColor);
            this.Controls.Add(this.tableLayoutPanelTestEmail);
            this.Controls.Add(this.tableLayoutPanelButtons);
            this.IsModified = true;
            this.Name = "MetroEmailSettingsSection";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanelButtons, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanelTestEmail, 0);
            this.Controls.SetChildIndex(this.panelBackColor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Authentication)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditSmtpPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientId.Properties)).EndInit();
            this.panelClientId.ResumeLayout(false);
            this.panelSecret.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditResultTest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTestRecipient.Properties)).EndInit();
            tableLayoutPanelButtons.ResumeLayout(false);
            tableLayoutPanelTestEmail.ResumeLayout(false);
            metroPanelTestEmailBg.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
