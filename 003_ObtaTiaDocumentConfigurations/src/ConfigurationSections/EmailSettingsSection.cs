/*
 * Edits SMTP mail settings in a DevExpress WinForms section: server, port, sender, SSL, an
 * authentication mode and the OAuth2 client fields. The selected index of the Authentication combo
 * decides which credential controls are visible. Leaving OAuth2 mode either creates the shared
 * OAuth2 object or calls its clean-up methods. Saving fills an empty port with 25 and shows save
 * errors instead of throwing. Test sending works two ways: the button saves the section into a
 * scratch XML document and loads EmailSmtpSettings from it, while TestEmailSetting builds the
 * settings straight from the control values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web.Compilation;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using ObtaTia.Base;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Forms;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    [ToolboxItem(false)]
    public class EmailSettingsSection : ConfigurationSection
    {
        /// <summary>
        /// Shared by UpdateAuthenticationSection and TestEmailSetting. The constructor runs the
        /// update with index 0, so the field holds an object after construction unless the property
        /// is later set to null.
        /// </summary>
        private OAuth2 mOAuth2;

        public OAuth2 OAuth2
        {
            get => mOAuth2;
            set => mOAuth2 = value;
        }

        /// <summary>
        /// Kept between test sends so the recipient dialog is prefilled with the last address
        /// entered.
        /// </summary>
        string testRecipient;

        /// <inheritdoc />
        public EmailSettingsSection()
        {
            InitializeComponent();
            _IsReady = false;

            labelClientId.Text = (Properties.Resources.OAuth2_ClientID);
            labelSecret.Text = (Properties.Resources.OAuth2_Password);
            labelStatus.Text = (Properties.Resources.Status);
            // The chained assignments give both paste buttons the same icon, alignment and
            // tooltip.
            buttonPasteClientID.ImageOptions.Image = buttonPasteSecret.ImageOptions.Image = Properties.Resources.paste_16x16;
            buttonPasteClientID.ImageOptions.ImageToTextAlignment = buttonPasteSecret.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            buttonPasteClientID.ImageOptions.Location = buttonPasteSecret.ImageOptions.Location = ImageLocation.MiddleLeft;
            buttonPasteClientID.ToolTip = buttonPasteSecret.ToolTip = Properties.Resources.OAuth2_Paste;

            // With empty text the paste buttons show only the icon, so the tooltip is their only
            // label.
            buttonPasteClientID.Text = buttonPasteSecret.Text = "";

            // Replaces the designer's three items with four. The order is a contract:
            // UpdateAuthenticationSection tests indexes 2 and 3, and TestEmailSetting casts the
            // index to SmtpAuthentication.
            Authentication.ComboBoxItems.Clear();
            Authentication.ComboBoxItems.AddRange(new object[]
            {
                Resources.Smtp_Auth_None, Resources.Smtp_Auth_Windows, Resources.Smtp_Auth_ProvideCredentials,
                Resources.Smtp_Auth_OAuth2
            });
            Authentication.SelectedIndex = 0;
            // With index 0 this hides every credential control and creates the OAuth2 object.
            UpdateAuthenticationSection();
        }

        public override void LoadConfig(DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
        {
            base.LoadConfig(configuration);
            // The base class loads SmtpPort, and the value is then mirrored into the separate port
            // text edit.
            textEditSmtpPort.Text = SmtpPort.TextValue;
        }

        public override void SaveConfig(DocumentLibrary.DocumentConfigurations.DocumentConfiguration configuration)
        {
            // An empty port is set to "25" in both the config control and the visible edit before
            // the base class saves it.
            if (string.IsNullOrEmpty(SmtpPort.TextValue))
            {
                SmtpPort.TextValue = "25";
                textEditSmtpPort.Text = SmtpPort.TextValue;
            }

            // Save failures are shown to the user and swallowed, so callers such as
            // simpleButtonTest_Click carry on after a failed save.
            try
            {
                base.SaveConfig(configuration);
            }
            catch (Exception e)
            {
                Global.DisplayError(e.Message);
            }
        }

        protected virtual void UpdateAuthenticationSection()
        {
            // Index 3 is the OAuth2 item and index 2 the provide-credentials item, in the order
            // set up in the constructor.
            var oauthIndex = Authentication.SelectedIndex == 3;
            UserName.Visible = Password.Visible = Authentication.SelectedIndex == 2;
            labelStatus.Visible = labelStatusDesc.Visible = panelSecret.Visible = labelSecret.Visible = labelClientId.Visible = panelClientId.Visible = oauthIndex;

            // Outside OAuth2 mode the object is reset or created, so later code can use it without
            // a null check.
            if (!oauthIndex)
            {
                if (OAuth2 == null) OAuth2 = new OAuth2();
                else
                {
                    OAuth2.CleanAdvancedSettings();
                    OAuth2.CleanTokens();
                }
            }
            else
            {
                // Chosen by case-insensitive substring, with gmail tested first: "smtp.gmail.com"
                // gives ClientSecret, "smtp.office365.com" gives TenantID, and anything else gives
                // Password. The label is recomputed only here, not when the server text changes.
                labelSecret.Text = SmtpServer.TextValue.ToLower().Contains("gmail") ? Resources.OAuth2_ClientSecret : SmtpServer.TextValue.ToLower().Contains("office") ? Resources.OAuth2_TenantID : Resources.OAuth2_Password;
            }
        }

        private void Authentication_OnChanged(object sender, EventArgs e)
        {
            UpdateAuthenticationSection();
            IsModified = true;
        }

        /// <summary>
        /// Shared change handler for From, SmtpServer, EnableSsl, UserName and Password; it only
        /// flags the section as modified.
        /// </summary>
        protected virtual void SmtpServer_OnChanged(object sender, EventArgs e)
        {
            IsModified = true;
        }

        #region Initialize

        protected CheckValueConfig SmtpServer;
        protected CheckValueConfig SmtpPort;
        protected CheckValueConfig From;
        protected CheckBoxConfig EnableSsl;
        protected CheckValueConfig UserName;
        protected CheckValueConfig Password;
        protected DevExpress.XtraEditors.SimpleButton simpleButtonTest;
        protected CheckComboConfig Authentication;
        protected System.Windows.Forms.SplitContainer splitContainer1;
        protected DevExpress.XtraEditors.TextEdit textEditSmtpPort;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl labelSecret;
        protected DevExpress.XtraEditors.LabelControl labelClientId;
        protected DevExpress.XtraEditors.TextEdit textEditSecret;
        protected DevExpress.XtraEditors.TextEdit textEditClientId;
        protected DevExpress.XtraEditors.SimpleButton buttonPasteClientID;
        protected System.Windows.Forms.Panel panelClientId;
        protected System.Windows.Forms.Panel panelSecret;
        protected DevExpress.XtraEditors.SimpleButton buttonPasteSecret;
        protected LabelControl labelStatusDesc;

        protected LabelControl labelStatus;
        private IContainer components;

        /// <summary>
        /// Keeps SmtpPort, which is what gets saved, in step with the visible port edit.
        /// </summary>
        protected virtual void textEditSmtpPort_EditValueChanged(object sender, EventArgs e)
        {
            SmtpPort.TextValue = textEditSmtpPort.Text;
            IsModified = true;
        }

        private void buttonPasteClientID_Click(object sender, EventArgs e)
        {
            // The tooltip also receives the pasted text, so a long value can be read in full.
            textEditClientId.Text = textEditClientId.ToolTip = Clipboard.GetText();
        }

        private void buttonPasteSecret_Click(object sender, EventArgs e)
        {
            textEditSecret.Text = textEditSecret.ToolTip = Clipboard.GetText();
        }

        private void TextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches KeyData exactly, so only Tab, Ctrl+V, Ctrl+Z and Ctrl+C pass through.
            // Ctrl+Shift+V and all typing are suppressed, which leaves paste as the way to fill
            // these fields.
            if (e.KeyData == Keys.Tab || e.KeyData == (Keys.V | Keys.Control) || e.KeyData == (Keys.Z | Keys.Control) || e.KeyData == (Keys.C | Keys.Control))
            {
                e.Handled = false;
                return;
            }
            e.SuppressKeyPress = true;
            e.Handled = true;
        }

        /// <summary>
        /// Attached to both credential edits, so a click selects the whole value for copying or
        /// replacing.
        /// </summary>
        private void TextEdit_MouseUp(object sender, MouseEventArgs e)
        {
            
            (sender as TextEdit).SelectAll();
        }

        /// <summary>
        /// Wired only to textEditClientId in InitializeComponent.
        /// </summary>
        private void TextEdit_EditValueChanged(object sender, EventArgs e)
        {
            (sender as TextEdit).ToolTip = (sender as TextEdit).Text;
        }
        #endregion

        public virtual void simpleButtonTest_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new EditValueFormBase(Resources.EMail, Resources.SendTestMail)
                {
                    Value = testRecipient, Width = 600
                };
                // Cancelling the dialog sends nothing and leaves the stored recipient unchanged.
                if (frm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;
                testRecipient = frm.Value;

                // The section is saved into a detached XML document, so the real configuration is
                // not written. The IsModified flag is restored because a test send is not an edit.
                var xmlDoc = new XmlDocument();
                var node = xmlDoc.GetCreateConfigurationNode();

                var modified = IsModified;
                SaveConfig(node);
                IsModified = modified;

                var settings = new EmailSmtpSettings();
                // The settings come from the same XML that SaveConfig produced, so a test sees
                // exactly what would be saved.
                settings.Load(xmlDoc);
                var email = Email.CreateEmail(settings);
                email.From = settings.GetSender();
                email.To = new EmailAddress(testRecipient).ToArray();
                email.Subject = Resources.TestMailSubject;
                email.Body = string.Format(Resources.TestMailBody, Global.ApplicationName);
                email.Send();
                MetroMessageBox.Show(this, Resources.TestMailSuccess);
            }
            catch (Exception ex)
            {
                // Joins the outer message and up to two inner exception messages, one per line.
                var msg = ex.Message;
                if (ex.InnerException != null)
                {
                    msg += string.Format("\n{0}", ex.InnerException.Message);
                    if (ex.InnerException.InnerException != null)
                        msg += string.Format("\n{0}", ex.InnerException.InnerException.Message);
                }
                Global.DisplayError(this, msg);
            }
        }

        /// <summary>
        /// Sends without a dialog or a save, reading the controls directly. On any failure it
        /// returns false with the joined messages; an empty or non-numeric port, for example, makes
        /// int.Parse throw and ends up here.
        /// </summary>
        public bool TestEmailSetting(string recipient, out string outMessage)
        {
            try
            {
                testRecipient = recipient;
                var settings = new EmailSmtpSettings
                {
                    SmtpServer = SmtpServer.TextValue,
                    SmtpPort = int.Parse(SmtpPort.TextValue),
                    From = From.TextValue,
                    EnableSsl = EnableSsl.Checked,
                    Authentication = (SmtpAuthentication)Authentication.SelectedIndex,
                    UserName = UserName.TextValue,
                    Password = Password.TextValue,
                    OAuth2 = OAuth2
                };
                var email = Email.CreateEmail(settings);
                email.Subject = Resources.TestMailSubject;
                email.Body = string.Format(Resources.TestMailBody, Global.ApplicationName);
                email.From = settings.GetSender();
                email.To = new EmailAddress(testRecipient).ToArray();
                email.Send();

                outMessage = Resources.TestMailSuccess;
                return true;
            }
            catch (Exception ex)
            {
                outMessage = ex.Message;
                if (ex.InnerException != null)
                {
                    outMessage += string.Format("\n{0}", ex.InnerException.Message);
                    if (ex.InnerException.InnerException != null)
                        outMessage += string.Format("\n{0}", ex.InnerException.InnerException.Message);
                }

                return false;
            }
        }

        public override XmlNode GetCreateMyNode(XmlNode parentNode)
        {
            // The child node is named after the class, "EmailSettingsSection".
            return parentNode.GetCreateNode(typeof(EmailSettingsSection).Name);
        }

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Designer layout; the three Authentication items added here are replaced by the
        /// constructor's four, and SmtpPort starts as the Int32 value "25".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailSettingsSection));
            var settings = new DatabaseConnectionSettings();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditSmtpPort = new DevExpress.XtraEditors.TextEdit();
            this.From = new CheckValueConfig();
            this.SmtpServer = new CheckValueConfig();
            this.EnableSsl = new CheckBoxConfig();
            this.SmtpPort = new CheckValueConfig();
            this.labelStatusDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.panelSecret = new System.Windows.Forms.Panel();
            this.textEditSecret = new DevExpress.XtraEditors.TextEdit();
            this.buttonPasteSecret = new DevExpress.XtraEditors.SimpleButton();
            this.panelClientId = new System.Windows.Forms.Panel();
            this.textEditClientId = new DevExpress.XtraEditors.TextEdit();
            this.buttonPasteClientID = new DevExpress.XtraEditors.SimpleButton();
            this.labelSecret = new DevExpress.XtraEditors.LabelControl();
            this.labelClientId = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonTest = new DevExpress.XtraEditors.SimpleButton();
            this.Authentication = new CheckComboConfig();
            this.UserName = new CheckValueConfig();
            this.Password = new CheckValueConfig();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSmtpPort.Properties)).BeginInit();
            this.panelSecret.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecret.Properties)).BeginInit();
            this.panelClientId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Authentication)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainer1.Panel1.Controls.Add(this.textEditSmtpPort);
            this.splitContainer1.Panel1.Controls.Add(this.From);
            this.splitContainer1.Panel1.Controls.Add(this.SmtpServer);
            this.splitContainer1.Panel1.Controls.Add(this.EnableSsl);
            this.splitContainer1.Panel1.Controls.Add(this.SmtpPort);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.labelStatusDesc);
            this.splitContainer1.Panel2.Controls.Add(this.labelStatus);
            this.splitContainer1.Panel2.Controls.Add(this.panelSecret);
            this.splitContainer1.Panel2.Controls.Add(this.panelClientId);
            this.splitContainer1.Panel2.Controls.Add(this.labelSecret);
            this.splitContainer1.Panel2.Controls.Add(this.labelClientId);
            this.splitContainer1.Panel2.Controls.Add(this.simpleButtonTest);
            this.splitContainer1.Panel2.Controls.Add(this.Authentication);
            this.splitContainer1.Panel2.Controls.Add(this.UserName);
            this.splitContainer1.Panel2.Controls.Add(this.Password);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textEditSmtpPort
            // 
            resources.ApplyResources(this.textEditSmtpPort, "textEditSmtpPort");
            this.textEditSmtpPort.Name = "textEditSmtpPort";
            this.textEditSmtpPort.Properties.Mask.EditMask = resources.GetString("textEditSmtpPort.Properties.Mask.EditMask");
            this.textEditSmtpPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSmtpPort.Properties.Mask.MaskType")));
            this.textEditSmtpPort.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditSmtpPort.Properties.Mask.ShowPlaceHolders")));
            this.textEditSmtpPort.EditValueChanged += new System.EventHandler(this.textEditSmtpPort_EditValueChanged);
            // 
            // From
            // 
            resources.ApplyResources(this.From, "From");
            this.From.BorderColorError = false;
            this.From.BrowseButton = false;
            this.From.CheckBox = false;
            this.From.Checked = true;
            this.From.ComboBox = true;
            this.From.EditValueChangedDelay = 0;
            this.From.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.From.Loading = false;
            this.From.MultiLine = false;
            this.From.Name = "From";
            this.From.ParentDisplayName = null;
            this.From.PasteButton = false;
            this.From.ReceiveNotifications = false;
            this.From.SendChangeNotification = null;
            this.From.SendNotifications = false;
            this.From.TextAboveControl = false;
            this.From.TextBoxHeight = 20;
            this.From.TextBoxWidth = 224;
            this.From.TextValue = "";
            this.From.ToolTipText = "";
            this.From.TransparentTextBox = false;
            this.From.UseBackColorWithoutSkin = false;
            this.From.UseInternalValue = false;
            this.From.ValueType = System.TypeCode.String;
            this.From.OnChanged += new System.EventHandler(this.SmtpServer_OnChanged);
            // 
            // SmtpServer
            // 
            resources.ApplyResources(this.SmtpServer, "SmtpServer");
            this.SmtpServer.BorderColorError = false;
            this.SmtpServer.BrowseButton = false;
            this.SmtpServer.CheckBox = false;
            this.SmtpServer.Checked = true;
            this.SmtpServer.ComboBox = true;
            this.SmtpServer.EditValueChangedDelay = 0;
            this.SmtpServer.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.SmtpServer.Loading = false;
            this.SmtpServer.MultiLine = false;
            this.SmtpServer.Name = "SmtpServer";
            this.SmtpServer.ParentDisplayName = null;
            this.SmtpServer.PasteButton = false;
            this.SmtpServer.ReceiveNotifications = false;
            this.SmtpServer.SendChangeNotification = null;
            this.SmtpServer.SendNotifications = false;
            this.SmtpServer.TextAboveControl = false;
            this.SmtpServer.TextBoxHeight = 20;
            this.SmtpServer.TextBoxWidth = 210;
            this.SmtpServer.TextValue = "";
            this.SmtpServer.ToolTipText = "";
            this.SmtpServer.TransparentTextBox = false;
            this.SmtpServer.UseBackColorWithoutSkin = false;
            this.SmtpServer.UseInternalValue = false;
            this.SmtpServer.ValueType = System.TypeCode.String;
            this.SmtpServer.OnChanged += new System.EventHandler(this.SmtpServer_OnChanged);
            // 
            // EnableSsl
            // 
            this.EnableSsl.CheckBox = true;
            resources.ApplyResources(this.EnableSsl, "EnableSsl");
            this.EnableSsl.Checked = false;
            this.EnableSsl.Name = "EnableSsl";
            this.EnableSsl.ParentDisplayName = null;
            this.EnableSsl.ReceiveNotifications = false;
            this.EnableSsl.SendChangeNotification = null;
            this.EnableSsl.SendNotifications = false;
            this.EnableSsl.OnChanged += new System.EventHandler(this.SmtpServer_OnChanged);
            // 
            // SmtpPort
            // 
            this.SmtpPort.BorderColorError = false;
            this.SmtpPort.BrowseButton = false;
            this.SmtpPort.CheckBox = false;
            resources.ApplyResources(this.SmtpPort, "SmtpPort");
            this.SmtpPort.Checked = true;
            this.SmtpPort.ComboBox = true;
            this.SmtpPort.EditValueChangedDelay = 0;
            this.SmtpPort.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.SmtpPort.Loading = false;
            this.SmtpPort.MultiLine = false;
            this.SmtpPort.Name = "SmtpPort";
            this.SmtpPort.ParentDisplayName = null;
            this.SmtpPort.PasteButton = false;
            this.SmtpPort.ReceiveNotifications = false;
            this.SmtpPort.SendChangeNotification = null;
            this.SmtpPort.SendNotifications = false;
            this.SmtpPort.TextAboveControl = false;
            this.SmtpPort.TextBoxHeight = 20;
            this.SmtpPort.TextBoxWidth = 226;
            this.SmtpPort.TextValue = "25";
            this.SmtpPort.ToolTipText = "";
            this.SmtpPort.TransparentTextBox = false;
            this.SmtpPort.UseBackColorWithoutSkin = false;
            this.SmtpPort.UseInternalValue = false;
            this.SmtpPort.ValueType = System.TypeCode.Int32;
            // 
            // labelStatusDesc
            // 
            this.labelStatusDesc.AllowHtmlString = true;
            this.labelStatusDesc.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelStatusDesc.Appearance.ForeColor")));
            this.labelStatusDesc.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelStatusDesc, "labelStatusDesc");
            this.labelStatusDesc.Name = "labelStatusDesc";
            // 
            // labelStatus
            // 
            this.labelStatus.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelStatus.Appearance.ForeColor")));
            this.labelStatus.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Name = "labelStatus";
            // 
            // panelSecret
            // 
            this.panelSecret.Controls.Add(this.textEditSecret);
            this.panelSecret.Controls.Add(this.buttonPasteSecret);
            resources.ApplyResources(this.panelSecret, "panelSecret");
            this.panelSecret.Name = "panelSecret";
            // 
            // textEditSecret
            // 
            resources.ApplyResources(this.textEditSecret, "textEditSecret");
            this.textEditSecret.Name = "textEditSecret";
            this.textEditSecret.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSecret.Properties.AutoHeight")));
            this.textEditSecret.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextEdit_KeyDown);
            this.textEditSecret.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseUp);
            // 
            // buttonPasteSecret
            // 
            resources.ApplyResources(this.buttonPasteSecret, "buttonPasteSecret");
            this.buttonPasteSecret.Name = "buttonPasteSecret";
            this.buttonPasteSecret.Click += new System.EventHandler(this.buttonPasteSecret_Click);
            // 
            // panelClientId
            // 
            this.panelClientId.Controls.Add(this.textEditClientId);
            this.panelClientId.Controls.Add(this.buttonPasteClientID);
            resources.ApplyResources(this.panelClientId, "panelClientId");
            this.panelClientId.Name = "panelClientId";
            // 
            // textEditClientId
            // 
            resources.ApplyResources(this.textEditClientId, "textEditClientId");
            this.textEditClientId.Name = "textEditClientId";
            this.textEditClientId.Properties.AutoHeight = ((bool)(resources.GetObject("textEditClientId.Properties.AutoHeight")));
            this.textEditClientId.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            this.textEditClientId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextEdit_KeyDown);
            this.textEditClientId.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TextEdit_MouseUp);
            // 
            // buttonPasteClientID
            // 
            resources.ApplyResources(this.buttonPasteClientID, "buttonPasteClientID");
            this.buttonPasteClientID.Name = "buttonPasteClientID";
            this.buttonPasteClientID.Click += new System.EventHandler(this.buttonPasteClientID_Click);
            // 
            // labelSecret
            // 
            resources.ApplyResources(this.labelSecret, "labelSecret");
            this.labelSecret.Name = "labelSecret";
            // 
            // labelClientId
            // 
            resources.ApplyResources(this.labelClientId, "labelClientId");
            this.labelClientId.Name = "labelClientId";
            // 
            // simpleButtonTest
            // 
            resources.ApplyResources(this.simpleButtonTest, "simpleButtonTest");
            this.simpleButtonTest.Name = "simpleButtonTest";
            this.simpleButtonTest.Click += new System.EventHandler(this.simpleButtonTest_Click);
            // 
            // Authentication
            // 
            resources.ApplyResources(this.Authentication, "Authentication");
            this.Authentication.CheckBox = false;
            this.Authentication.Checked = true;
            this.Authentication.ComboBox = true;
            this.Authentication.ComboBoxItems.AddRange(new object[] {
            resources.GetString("Authentication.ComboBoxItems"),
            resources.GetString("Authentication.ComboBoxItems1"),
            resources.GetString("Authentication.ComboBoxItems2")});
            this.Authentication.ComboBoxItemsSorted = false;
            this.Authentication.ComboBoxSubstringChar = "\\";
            this.Authentication.ComboBoxSubstringItems = false;
            this.Authentication.ComboBoxSubstringLeftRemove = true;
            settings.ConnectionString = null;
            settings.DatabaseProvider = null;
            settings.DisplayName = "";
            this.Authentication.DatabaseConfiguration = settings;
            this.Authentication.DisplayMember = null;
            this.Authentication.IdValue = null;
            this.Authentication.Name = "Authentication";
            this.Authentication.ParentDisplayName = null;
            this.Authentication.Query = null;
            this.Authentication.ReceiveNotifications = false;
            this.Authentication.SelectedIndex = 0;
            this.Authentication.SelectedText = "No authentication";
            this.Authentication.SendChangeNotification = null;
            this.Authentication.SendNotifications = false;
            this.Authentication.SizeAboveControl = 18;
            this.Authentication.TextAboveControl = false;
            this.Authentication.TextEditDisabled = true;
            this.Authentication.UseBackColorWithoutSkin = false;
            this.Authentication.UseInternalValue = false;
            this.Authentication.OnChanged += new System.EventHandler(this.Authentication_OnChanged);
            // 
            // UserName
            // 
            resources.ApplyResources(this.UserName, "UserName");
            this.UserName.BorderColorError = false;
            this.UserName.BrowseButton = false;
            this.UserName.CheckBox = false;
            this.UserName.Checked = true;
            this.UserName.ComboBox = true;
            this.UserName.EditValueChangedDelay = 0;
            this.UserName.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.UserName.Loading = false;
            this.UserName.MultiLine = false;
            this.UserName.Name = "UserName";
            this.UserName.ParentDisplayName = null;
            this.UserName.PasteButton = false;
            this.UserName.ReceiveNotifications = false;
            this.UserName.SendChangeNotification = null;
            this.UserName.SendNotifications = false;
            this.UserName.TextAboveControl = false;
            this.UserName.TextBoxHeight = 20;
            this.UserName.TextBoxWidth = 108;
            this.UserName.TextValue = "";
            this.UserName.ToolTipText = "";
            this.UserName.TransparentTextBox = false;
            this.UserName.UseBackColorWithoutSkin = false;
            this.UserName.UseInternalValue = false;
            this.UserName.ValueType = System.TypeCode.String;
            this.UserName.OnChanged += new System.EventHandler(this.SmtpServer_OnChanged);
            // 
            // Password
            // 
            resources.ApplyResources(this.Password, "Password");
            this.Password.BorderColorError = false;
            this.Password.BrowseButton = false;
            this.Password.CheckBox = false;
            this.Password.Checked = true;
            this.Password.ComboBox = true;
            this.Password.EditValueChangedDelay = 0;
            this.Password.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.Password.IsPassword = true;
            this.Password.Loading = false;
            this.Password.MultiLine = false;
            this.Password.Name = "Password";
            this.Password.ParentDisplayName = null;
            this.Password.PasteButton = false;
            this.Password.ReceiveNotifications = false;
            this.Password.SendChangeNotification = null;
            this.Password.SendNotifications = false;
            this.Password.TextAboveControl = false;
            this.Password.TextBoxHeight = 20;
            this.Password.TextBoxWidth = 108;
            this.Password.TextValue = "";
            this.Password.ToolTipText = "";
            this.Password.TransparentTextBox = false;
            this.Password.UseBackColorWithoutSkin = false;
            this.Password.UseInternalValue = false;
            this.Password.ValueType = System.TypeCode.String;
            this.Password.OnChanged += new System.EventHandler(this.SmtpServer_OnChanged);
            // 
            // EmailSettingsSection
            // 
            this.ContextMenuStrip = null;
            this.Controls.Add(this.splitContainer1);
            this.Name = "EmailSettingsSection";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditSmtpPort.Properties)).EndInit();
            this.panelSecret.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecret.Properties)).EndInit();
            this.panelClientId.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Authentication)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
