/*
 * Settings panel where the user enters an admin email address and picks which notification levels
 * (Error, Warning, Information) are emailed, read from and written to a DocumentConfiguration.
 * LoadConfig fills the text box and switches while isLoadingConfig blocks the change handler, then
 * ValidEmailAddress sets the border, error icon, SMTP warning and the overlay that covers the
 * level switches. Every edit or toggle goes to EmailNotifications_ModifiedValueChanged, which sets
 * IsModified from the validation result, flags the parent section and host forms, and saves at
 * once when a target configuration was stored. SaveConfig writes only while IsModified is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using static ObtaTia.DocumentLibrary.MetroHelper;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.Controls;
using DevExpress.XtraLayout;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
    /// <summary>
    /// Section used to configure email notifications.
    /// </summary>
    public class EmailNotificationsSection : ConfigurationSection
    {
        /// <summary>
        /// Set only by the two-argument constructor when a non-null parent is passed; while null,
        /// the change handler skips the parent section and host-form updates.
        /// </summary>
        private ServiceSection serviceSectionParent;
        /// <summary>
        /// True only inside LoadConfig, so that the text and switch changes LoadConfig makes itself
        /// are ignored by the change handler instead of being treated as user edits and saved.
        /// </summary>
        private bool isLoadingConfig;
        private SemiTransparentPanel semiTransparentPanel;
        /// <summary>
        /// Starts as Gray50 whatever the constructor receives; the overlay panel takes its color
        /// from the constructor argument, not from this field.
        /// </summary>
        private Color backColorSemiTransparentPanel;

        /// <summary>
        /// Configuration used to save.
        /// </summary>
        private DocumentConfiguration requestEmailNotification;

        /// <summary>
        /// True when the loaded configuration has a non-blank SmtpServer value. It is refreshed
        /// only by LoadConfig and decides whether the SMTP warning shows next to a valid address.
        /// </summary>
        private bool isValidDropboxQuotaPath = false;
        private MetroToggleSwitch metroToggleSwitchError;
        private TextEdit AdminEmailAddress;
        private MetroToggleSwitch metroToggleSwitchWarning;
        private MetroToggleSwitch metroToggleSwitchInformation;
        private PictureEdit pictureEmailError;
        private LabelControl labelWarningSmtpText;
        private LabelControl labelError;
        private LabelControl labelWarning;
        private LabelControl labelInformation;
        private TableLayoutPanel tableLayoutMain;
        private LabelControl labelEmailAddress;
        private Panel panelEmailAddress;
        private Panel panelLevels;
        private LabelControl labelEmailNotifs;
        private LabelControl labelEmailNotifsExplain;

        /// <summary>
        /// Creates a new instance of <see cref="EmailNotificationsSection"/> using the given semi-transparent panel color.
        /// </summary>
        public EmailNotificationsSection(string bgColorSemiTransparentPanelHex)
        {
            backColorSemiTransparentPanel = ColorTranslator.FromHtml(ColorHelper.Gray50);

            // Must run before the text assignments below, because it creates the labels and
            // editors they set.
            InitializeComponent();

            #region Translate

            labelEmailNotifs.Text = Resources.EmailNotifications;
            labelEmailNotifsExplain.Text = Resources.EmailNotificationsExplain;
            labelEmailAddress.Text = Resources.EmailAddress;
            AdminEmailAddress.ToolTip = Resources.ToolTip_EnterEmail;
            pictureEmailError.ToolTip = Resources.ToolTip_EmailInvalid;

            // HTML markup, shown because the designer sets AllowHtmlString: the level name is bold
            // and one size larger, and a line break puts the description one size smaller, all in
            // the TextPrimary900 color.
            labelError.Text = $"<color=" +
                              $"{ColorHelper.TextPrimary900}" +
                              $"><size=+1><b>{Resources.LevelErrorText}</b></size><br><size=-1>" +
                              $"{Resources.LevelErrorDesc}</size></color>";

            labelWarning.Text = $"<color=" +
                              $"{ColorHelper.TextPrimary900}" +
                              $"><size=+1><b>{Resources.LevelWarningText}</b></size><br><size=-1>" +
                              $"{Resources.LevelWarningDesc}</size></color>";

            labelInformation.Text = $"<color=" +
                              $"{ColorHelper.TextPrimary900}" +
                              $"><size=+1><b>{Resources.LevelInformationText}</b></size><br><size=-1>" +
                              $"{Resources.LevelInformationDesc}</size></color>";

            // Clicking this label runs EmailNotifications_Click, which opens the email settings
            // page.
            labelWarningSmtpText.Text = $"<color={ColorHelper.WatermelonJuice600}>{Resources.SmtpWarningText}</color>";

            #endregion

            #region Semitransparent Panel

            // SemiTransparent panel
            semiTransparentPanel = new SemiTransparentPanel(ColorTranslator.FromHtml(string.IsNullOrWhiteSpace(bgColorSemiTransparentPanelHex) ? ColorHelper.Gray50 : bgColorSemiTransparentPanelHex));
            semiTransparentPanel.Dock = DockStyle.Fill;
            semiTransparentPanel.Location = new Point(0, 0);
            // The overlay fills panelLevels and is brought in front of the level switches and
            // labels. It starts hidden, and ValidEmailAddress shows it when the address is blank
            // or invalid.
            panelLevels.Controls.Add(semiTransparentPanel);
            semiTransparentPanel.BringToFront();
            semiTransparentPanel.Visible = false;

            #endregion
        }

        public EmailNotificationsSection(object sectionParent, string bgColorSemiTransparentPanelHex) : this(bgColorSemiTransparentPanelHex)
        {
            // Init refs
            if (sectionParent != null)
            {
                // A non-null argument that is not a ServiceSection makes this cast throw
                // InvalidCastException.
                serviceSectionParent = (ServiceSection)sectionParent;
            }
        }

        /// <summary>
        /// An empty color makes the overlay Gray50. Controls are filled before the configuration is
        /// stored, and the stored configuration then becomes the target that the change handler
        /// saves to automatically.
        /// </summary>
        public EmailNotificationsSection(DocumentConfiguration configuration) : this("")
        {
            LoadConfig(configuration);
            requestEmailNotification = configuration;
        }

        /// <summary>
        /// Color of the SemiTransparent panel.
        /// </summary>
        public Color BackColorSemiTransparentPanel { get { return backColorSemiTransparentPanel; } set { backColorSemiTransparentPanel = value;} }

        /// <summary>
        /// Needs a configuration stored by the configuration constructor; with the other
        /// constructors the stored reference is null.
        /// </summary>
        public void LoadConfig()
        {
            LoadConfig(requestEmailNotification);
        }

        public override void LoadConfig(DocumentConfiguration configuration)
        {
            // Set before base.LoadConfig and any control change so that no change event raised
            // during loading triggers a save.
            isLoadingConfig = true;
            base.LoadConfig(configuration);

            // Smtp configured ?
            isValidDropboxQuotaPath = !string.IsNullOrWhiteSpace((string)configuration.GetPropertyValue("SmtpServer"));

            // Admin email
            AdminEmailAddress.Text = (string)configuration.GetPropertyValue("AdminEmailAddress");
            // Called for its effect on the border, icon, overlay and SMTP warning; the result is
            // ignored because loading does not mark the section modified.
            ValidEmailAddress(AdminEmailAddress.Text);

            // Notification Levels
            UpdateMetroSwitchByNotificationLevels((string)configuration.GetPropertyValue("ServiceEmailNotificationLevels"));

            isLoadingConfig = false;
        }

        // Update the MetroSwitch System checked by List of ServiceEventLevel
        private void UpdateMetroSwitchByNotificationLevels(string serviceEventsNamesTemp)
        {
           // Initialize all MetroSwitch to Off
            metroToggleSwitchInformation.IsOn = metroToggleSwitchWarning.IsOn = metroToggleSwitchError.IsOn = false;
            
            // If serviceEventsNamesTemp is null or empty, we can't update MetroSwitch
            if (string.IsNullOrEmpty(serviceEventsNamesTemp)) 
                return;

            // More than one service event level can be saved
            var serviceEventsNameSplit = serviceEventsNamesTemp.Split(';');

            // Update MetroSwitch "on"  if name serviceEventLevel exist in list of Name
            foreach (var serviceEventName in serviceEventsNameSplit)
            {
                // Conversion into ServiceEventLevel, in order  to update the corresponding MetroSwitch
                if (Enum.TryParse(serviceEventName, out ServiceEventLevel serviceEvent))
                    switch (serviceEvent)
                    {
                        // Example: "Error;Warning;" splits into "Error", "Warning" and a trailing
                        // empty piece. The empty piece fails TryParse and is skipped, so only the
                        // Error and Warning switches end up on.
                        case ServiceEventLevel.Information:
                            metroToggleSwitchInformation.IsOn = true;
                            break;
                        case ServiceEventLevel.Warning:
                            metroToggleSwitchWarning.IsOn = true;
                            break;
                        case ServiceEventLevel.Error:
                            metroToggleSwitchError.IsOn = true;
                            break;
                    }
            }
        }

        #region SaveConfiguration

        /// <summary>
        /// Save with the given configuration.
        /// </summary>
        public override void SaveConfig(DocumentConfiguration configuration)
        {
            // Check if setting must be saved
            if (IsModified)
            {
                // Save all settings information with the given config
                base.SaveConfig(configuration);

                // AdminEmailAddress
                configuration.SetPropertyValue("AdminEmailAddress", AdminEmailAddress.Text);

                // Notification Levels
                configuration.SetPropertyValue("ServiceEmailNotificationLevels", string.IsNullOrWhiteSpace(AdminEmailAddress.Text) ? "" : GetStringValueToServiceEventLevel());
            }
        }

        /// <summary>
        /// Add the Service event level name if the corresponding metroSwitch is "on".
        /// Build the list of Service event level from metroSwitch.
        /// </summary>
        private string GetStringValueToServiceEventLevel()
        {
            // Builds the list in the fixed order Error, Warning, Information, each followed by a
            // semicolon. With all three switches on it returns "Error;Warning;Information;", and
            // with none it returns "". SaveConfig stores "" instead when the address is blank.
            var stringBuilder = new StringBuilder();
            if (metroToggleSwitchError.IsOn)
                stringBuilder.Append($"{ServiceEventLevel.Error};");

            if (metroToggleSwitchWarning.IsOn)
                stringBuilder.Append($"{ServiceEventLevel.Warning};");

            if (metroToggleSwitchInformation.IsOn)
                stringBuilder.Append($"{ServiceEventLevel.Information};");

            // The trailing semicolon leaves an empty last piece that
            // UpdateMetroSwitchByNotificationLevels skips.
            return stringBuilder.ToString();
        }

        #endregion SaveConfiguration

        /// <summary>
        /// Open settings tab.
        /// </summary>
        private void EmailNotifications_Click(object sender, EventArgs e)
        {
            // Runs when the SMTP warning label is clicked.
            FileAuditConfigurationControl.DisplaySettings("EmailSettings");
        }

        /// <summary>
        /// Shared by the text box's EditValueChanged and the MetroToggledClick of all three
        /// switches. IsModified becomes the validation result: an invalid address leaves it false
        /// and nothing is saved, while a blank or well-formed address allows a save.
        /// </summary>
        private void EmailNotifications_ModifiedValueChanged(object sender, EventArgs e)
        {
            // Ignore changes while the configuration is loading
            if (isLoadingConfig)
            {
                return;
            }

            // Change the Modified property
            IsModified = ValidEmailAddress(AdminEmailAddress.Text);

            // Mark the parent service section as modified
            if (serviceSectionParent != null && IsModified)
            {
                // Requires this control to sit in a SettingsConfigForm whose ParentForm implements
                // IFileAuditMainForm; otherwise the casts below throw.
                serviceSectionParent.IsModified = true;

                ((SettingsConfigForm)ParentForm).SaveCurrentSection();

                var form = (IFileAuditMainForm)ParentForm.ParentForm;
                form.ChangedTileNotification = IsModified;
                // IsModified is already true here, so the recommendation is raised exactly when
                // the address is blank.
                form.AddRecommendationInTileNotification = string.IsNullOrWhiteSpace(AdminEmailAddress.Text) && IsModified;
            }

            // Save the changes in the config file
            if (requestEmailNotification != null && IsModified)
            {
                // SaveConfig writes only while IsModified is true, which holds at this point.
                SaveConfig(requestEmailNotification);

                // Assumes the control three levels up is a NotificationsControl; otherwise this
                // cast throws.
                PanelSaved thisOk = new PanelSaved((NotificationsControl)Parent.Parent.Parent);
                thisOk.Show();
                ((IFileAuditMainForm)ParentForm.ParentForm).ChangedSettingsConfig = true;
                ((IFileAuditMainForm)ParentForm.ParentForm).ChangedTileNotification = IsModified;
                ((IFileAuditMainForm)ParentForm.ParentForm).AddRecommendationInTileNotification = string.IsNullOrWhiteSpace(AdminEmailAddress.Text) && IsModified;
                // Cleared after the save so that a later SaveConfig writes nothing until another
                // valid change sets it again.
                IsModified = false;
            }
        }

        /// <summary>
        /// Validate without using Dataannotations
        /// </summary>
        private bool ValidEmailAddress(string email)
        {
            var isValidEmail = false;
            if (string.IsNullOrWhiteSpace(email))
            {
                // A blank address counts as valid and gets no red border. The overlay is shown and
                // the switches are disabled, so levels cannot be chosen without an address.
                SetInvalidBorderEdit(false);
                semiTransparentPanel.Visible = true;
                metroToggleSwitchInformation.Enabled = metroToggleSwitchWarning.Enabled = metroToggleSwitchError.Enabled = false;
                isValidEmail = true;
            }
            else
            {
                Regex regex = new Regex(@"^[\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                Match validEmail = regex.Match(email);
                SetInvalidBorderEdit(!validEmail.Success);
                semiTransparentPanel.Visible = !validEmail.Success;
                metroToggleSwitchInformation.Enabled = metroToggleSwitchWarning.Enabled = metroToggleSwitchError.Enabled = validEmail.Success;
                isValidEmail = validEmail.Success;
            }

            // Mirrors the border state just set, so the icon appears only for non-blank invalid
            // input.
            pictureEmailError.Visible = InvalidBorderEdit;

            if (isValidEmail)
            {
                // Shown only for a non-blank valid address when the last loaded configuration had
                // no SmtpServer value.
                labelWarningSmtpText.Visible = !isValidDropboxQuotaPath && !string.IsNullOrWhiteSpace(email);
            }
            else
            {
                labelWarningSmtpText.Visible = false;
            }

            return isValidEmail;
        }

        /// <summary>
        /// Whether the email address edit shows the invalid border.
        /// </summary>
        bool InvalidBorderEdit => AdminEmailAddress.Properties.BorderStyle == BorderStyles.Simple;

        /// <summary>
        /// Show or hide the invalid border of the email address edit.
        /// </summary>
        private void SetInvalidBorderEdit(bool value)
        {
            // The border style is the only record of the invalid state, because InvalidBorderEdit
            // reads it back. A Simple border with an orange-red color marks the address invalid,
            // and a Default border clears the mark.
            if (value)
            {
                AdminEmailAddress.Properties.BorderStyle = BorderStyles.Simple;

                AdminEmailAddress.Properties.Appearance.BorderColor = Color.FromArgb(215, 87, 52);
                AdminEmailAddress.Properties.Appearance.Options.UseBorderColor = true;
            }
            else
            {
                AdminEmailAddress.Properties.BorderStyle = BorderStyles.Default;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal, not from a finalizer,
            // then lets the base class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailNotificationsSection));
            this.labelEmailNotifs = new DevExpress.XtraEditors.LabelControl();
            this.labelEmailNotifsExplain = new DevExpress.XtraEditors.LabelControl();
            this.labelError = new DevExpress.XtraEditors.LabelControl();
            this.labelWarning = new DevExpress.XtraEditors.LabelControl();
            this.labelInformation = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelEmailAddress = new System.Windows.Forms.Panel();
            this.labelWarningSmtpText = new DevExpress.XtraEditors.LabelControl();
            this.labelEmailAddress = new DevExpress.XtraEditors.LabelControl();
            this.AdminEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.pictureEmailError = new DevExpress.XtraEditors.PictureEdit();
            this.panelLevels = new System.Windows.Forms.Panel();
            this.metroToggleSwitchInformation = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
            this.metroToggleSwitchWarning = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
            this.metroToggleSwitchError = new ObtaTia.DocumentLibrary.Controls.MetroToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            this.tableLayoutMain.SuspendLayout();
            this.panelEmailAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdminEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEmailError.Properties)).BeginInit();
            this.panelLevels.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelEmailNotifs
            // 
            this.labelEmailNotifs.AllowHtmlString = true;
            this.labelEmailNotifs.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelEmailNotifs.Appearance.Options.UseForeColor = true;
            this.labelEmailNotifs.Location = new System.Drawing.Point(3, 0);
            this.labelEmailNotifs.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.labelEmailNotifs.Name = "labelEmailNotifs";
            this.labelEmailNotifs.Size = new System.Drawing.Size(85, 13);
            this.labelEmailNotifs.StyleController = this.styleControllerSection;
            this.labelEmailNotifs.TabIndex = 52;
            this.labelEmailNotifs.Text = "Email notifications";
            // 
            // labelEmailNotifsExplain
            // 
            this.labelEmailNotifsExplain.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.labelEmailNotifsExplain.Appearance.Options.UseForeColor = true;
            this.labelEmailNotifsExplain.Appearance.Options.UseTextOptions = true;
            this.labelEmailNotifsExplain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelEmailNotifsExplain.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelEmailNotifsExplain.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelEmailNotifsExplain.AutoEllipsis = true;
            this.labelEmailNotifsExplain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelEmailNotifsExplain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEmailNotifsExplain.Location = new System.Drawing.Point(3, 43);
            this.labelEmailNotifsExplain.Name = "labelEmailNotifsExplain";
            this.labelEmailNotifsExplain.Size = new System.Drawing.Size(255, 174);
            this.labelEmailNotifsExplain.TabIndex = 53;
            this.labelEmailNotifsExplain.Text = resources.GetString("labelEmailNotifsExplain.Text");
            // 
            // labelError
            // 
            this.labelError.AllowHtmlString = true;
            this.labelError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelError.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.labelError.Appearance.Options.UseForeColor = true;
            this.labelError.Appearance.Options.UseTextOptions = true;
            this.labelError.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelError.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelError.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelError.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelError.AutoEllipsis = true;
            this.labelError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelError.Location = new System.Drawing.Point(58, 0);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(199, 34);
            this.labelError.TabIndex = 60;
            this.labelError.Text = "<b>Error</b>\r\n<color=133, 139, 112><size=8>Ex: License problem</size></color>";
            // 
            // labelWarning
            // 
            this.labelWarning.AllowHtmlString = true;
            this.labelWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.labelWarning.Appearance.Options.UseForeColor = true;
            this.labelWarning.Appearance.Options.UseTextOptions = true;
            this.labelWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelWarning.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelWarning.AutoEllipsis = true;
            this.labelWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelWarning.Location = new System.Drawing.Point(58, 48);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(199, 34);
            this.labelWarning.TabIndex = 62;
            this.labelWarning.Text = "<b>Warning</b>\r\n<color=133, 139, 112><size=8>Ex: Database size is high</size></col" +
    "or>";
            // 
            // labelInformation
            // 
            this.labelInformation.AllowHtmlString = true;
            this.labelInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInformation.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.labelInformation.Appearance.Options.UseForeColor = true;
            this.labelInformation.Appearance.Options.UseTextOptions = true;
            this.labelInformation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelInformation.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelInformation.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelInformation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelInformation.AutoEllipsis = true;
            this.labelInformation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelInformation.Location = new System.Drawing.Point(58, 98);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(199, 34);
            this.labelInformation.TabIndex = 64;
            this.labelInformation.Text = "<b>Information</b>\r\n<color=133, 139, 112><size=8>Ex: The FileAudit service has st" +
    "arted </size></color>";
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutMain.ColumnCount = 1;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.Controls.Add(this.panelEmailAddress, 0, 2);
            this.tableLayoutMain.Controls.Add(this.labelEmailNotifsExplain, 0, 1);
            this.tableLayoutMain.Controls.Add(this.labelEmailNotifs, 0, 0);
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 3;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.Size = new System.Drawing.Size(261, 476);
            this.tableLayoutMain.TabIndex = 66;
            // 
            // panelEmailAddress
            // 
            this.panelEmailAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEmailAddress.Controls.Add(this.labelWarningSmtpText);
            this.panelEmailAddress.Controls.Add(this.labelEmailAddress);
            this.panelEmailAddress.Controls.Add(this.AdminEmailAddress);
            this.panelEmailAddress.Controls.Add(this.pictureEmailError);
            this.panelEmailAddress.Controls.Add(this.panelLevels);
            this.panelEmailAddress.Location = new System.Drawing.Point(0, 220);
            this.panelEmailAddress.Margin = new System.Windows.Forms.Padding(0);
            this.panelEmailAddress.Name = "panelEmailAddress";
            this.panelEmailAddress.Size = new System.Drawing.Size(261, 246);
            this.panelEmailAddress.TabIndex = 67;
            // 
            // labelWarningSmtpText
            // 
            this.labelWarningSmtpText.AllowHtmlString = true;
            this.labelWarningSmtpText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWarningSmtpText.Appearance.Options.UseTextOptions = true;
            this.labelWarningSmtpText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelWarningSmtpText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelWarningSmtpText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelWarningSmtpText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelWarningSmtpText.Location = new System.Drawing.Point(3, 60);
            this.labelWarningSmtpText.Name = "labelWarningSmtpText";
            this.labelWarningSmtpText.Size = new System.Drawing.Size(228, 31);
            this.labelWarningSmtpText.TabIndex = 67;
            this.labelWarningSmtpText.Text = "SMTP parameters not configured.";
            this.labelWarningSmtpText.Click += new System.EventHandler(this.EmailNotifications_Click);
            // 
            // labelEmailAddress
            // 
            this.labelEmailAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelEmailAddress.Appearance.Options.UseForeColor = true;
            this.labelEmailAddress.Location = new System.Drawing.Point(3, 3);
            this.labelEmailAddress.Name = "labelEmailAddress";
            this.labelEmailAddress.Size = new System.Drawing.Size(65, 13);
            this.labelEmailAddress.TabIndex = 72;
            this.labelEmailAddress.Text = "Email address";
            // 
            // AdminEmailAddress
            // 
            this.AdminEmailAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdminEmailAddress.Location = new System.Drawing.Point(3, 26);
            this.AdminEmailAddress.Name = "AdminEmailAddress";
            this.AdminEmailAddress.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.AdminEmailAddress.Properties.Appearance.Options.UseForeColor = true;
            this.AdminEmailAddress.Properties.AutoHeight = false;
            this.AdminEmailAddress.Size = new System.Drawing.Size(228, 30);
            this.AdminEmailAddress.TabIndex = 71;
            this.AdminEmailAddress.ToolTip = "Enter an email address";
            this.AdminEmailAddress.EditValueChanged += new System.EventHandler(this.EmailNotifications_ModifiedValueChanged);
            // 
            // pictureEmailError
            // 
            this.pictureEmailError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEmailError.EditValue = ObtaTia.FileAuditLibrary.Properties.Resources.FiledResultBad;
            this.pictureEmailError.Location = new System.Drawing.Point(236, 28);
            this.pictureEmailError.Name = "pictureEmailError";
            this.pictureEmailError.Properties.AllowFocused = false;
            this.pictureEmailError.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEmailError.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEmailError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEmailError.Size = new System.Drawing.Size(20, 20);
            this.pictureEmailError.TabIndex = 70;
            this.pictureEmailError.ToolTip = "Email address is invalid! To save, you must enter an email address valid or an em" +
    "pty text.";
            // 
            // panelLevels
            // 
            this.panelLevels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLevels.Controls.Add(this.metroToggleSwitchInformation);
            this.panelLevels.Controls.Add(this.metroToggleSwitchWarning);
            this.panelLevels.Controls.Add(this.metroToggleSwitchError);
            this.panelLevels.Controls.Add(this.labelInformation);
            this.panelLevels.Controls.Add(this.labelError);
            this.panelLevels.Controls.Add(this.labelWarning);
            this.panelLevels.Location = new System.Drawing.Point(0, 105);
            this.panelLevels.Name = "panelLevels";
            this.panelLevels.Size = new System.Drawing.Size(261, 138);
            this.panelLevels.TabIndex = 68;
            // 
            // metroToggleSwitchInformation
            // 
            this.metroToggleSwitchInformation.IsOn = false;
            this.metroToggleSwitchInformation.Location = new System.Drawing.Point(0, 101);
            this.metroToggleSwitchInformation.Margin = new System.Windows.Forms.Padding(0);
            this.metroToggleSwitchInformation.MaximumSize = new System.Drawing.Size(600, 30);
            this.metroToggleSwitchInformation.Name = "metroToggleSwitchInformation";
            this.metroToggleSwitchInformation.OffText = "Off";
            this.metroToggleSwitchInformation.OnText = "On";
            this.metroToggleSwitchInformation.ShowText = false;
            this.metroToggleSwitchInformation.ShowTextToLeft = true;
            this.metroToggleSwitchInformation.Size = new System.Drawing.Size(49, 29);
            this.metroToggleSwitchInformation.TabIndex = 73;
            this.metroToggleSwitchInformation.ToolTipText = "";
            this.metroToggleSwitchInformation.MetroToggledClick += new System.EventHandler(this.EmailNotifications_ModifiedValueChanged);
            // 
            // metroToggleSwitchWarning
            // 
            this.metroToggleSwitchWarning.IsOn = false;
            this.metroToggleSwitchWarning.Location = new System.Drawing.Point(0, 51);
            this.metroToggleSwitchWarning.Margin = new System.Windows.Forms.Padding(0);
            this.metroToggleSwitchWarning.MaximumSize = new System.Drawing.Size(600, 30);
            this.metroToggleSwitchWarning.Name = "metroToggleSwitchWarning";
            this.metroToggleSwitchWarning.OffText = "Off";
            this.metroToggleSwitchWarning.OnText = "On";
            this.metroToggleSwitchWarning.ShowText = false;
            this.metroToggleSwitchWarning.ShowTextToLeft = true;
            this.metroToggleSwitchWarning.Size = new System.Drawing.Size(49, 29);
            this.metroToggleSwitchWarning.TabIndex = 73;
            this.metroToggleSwitchWarning.ToolTipText = "";
            this.metroToggleSwitchWarning.MetroToggledClick += new System.EventHandler(this.EmailNotifications_ModifiedValueChanged);
            // 
            // metroToggleSwitchError
            // 
            this.metroToggleSwitchError.IsOn = false;
            this.metroToggleSwitchError.Location = new System.Drawing.Point(0, 3);
            this.metroToggleSwitchError.Margin = new System.Windows.Forms.Padding(0);
            this.metroToggleSwitchError.MaximumSize = new System.Drawing.Size(600, 30);
            this.metroToggleSwitchError.Name = "metroToggleSwitchError";
            this.metroToggleSwitchError.OffText = "Off";
            this.metroToggleSwitchError.OnText = "On";
            this.metroToggleSwitchError.ShowText = false;
            this.metroToggleSwitchError.ShowTextToLeft = true;
            this.metroToggleSwitchError.Size = new System.Drawing.Size(49, 29);
            this.metroToggleSwitchError.TabIndex = 73;
            this.metroToggleSwitchError.ToolTipText = "";
            this.metroToggleSwitchError.MetroToggledClick += new System.EventHandler(this.EmailNotifications_ModifiedValueChanged);
            // 
            // EmailNotificationsSection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.tableLayoutMain);
            this.Name = "EmailNotificationsSection";
            this.Size = new System.Drawing.Size(261, 476);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            this.panelEmailAddress.ResumeLayout(false);
            this.panelEmailAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdminEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEmailError.Properties)).EndInit();
            this.panelLevels.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
    }
}
