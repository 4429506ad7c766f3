/*
 * Edits an email alert's subject and body templates and its recipient list, and lets the user open
 * a Slack help link. LoadProperties fills the editors and rebuilds the recipient buttons from the
 * edited object. ApplyProperties writes the editor texts and the recipient dictionary back to that
 * object. Clicking a recipient button opens a popup in add or edit mode, and Validate or Delete
 * then updates both the dictionary and the button. Both the button text and the dictionary key
 * hold the address, so the two must change together.
 */
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    /// <summary>
    /// Base section for email settings; the object passed to LoadProperties and ApplyProperties
    /// must implement both IRecipients and IMailTemplate, because both methods cast it to each
    /// interface.
    /// </summary>
    public class EmailSectionBase : PropertySection
    {
        #region - Fields -

        /// <summary>
        /// Kept for PickUpButton_Clicked, which hands it to RecipientsListForm; it is assigned at
        /// the end of the constructor.
        /// </summary>
        protected IFileAudit _FileAudit;
        /// <summary>
        /// Set only while LoadProperties runs, so that TextChanged and UpdateButtonSave ignore
        /// edits the code itself makes.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Recipients keyed by address; this is the source ApplyProperties copies from, and the
        /// keys must match the second line of each recipient button's text.
        /// </summary>
        private Dictionary<string, MailRecipient> _dictionaryRecipients;
        /// <summary>
        /// Recipient button whose popup is open, or null when the add button opened it;
        /// InitializePopup and ValidateButton_Clicked choose add or edit mode from this.
        /// </summary>
        private Button _currentButton;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelSubject;
        private DevExpress.XtraEditors.MemoEdit memoEditMailTemplate;
        private DevExpress.XtraEditors.TextEdit textEditSubjectTemplate;
        private DevExpress.XtraEditors.LabelControl labelContent;
        private DevExpress.XtraEditors.LabelControl labelMailMessage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelMailMessage;
        private DevExpress.XtraEditors.LabelControl labelRecipients;
        private DevExpress.XtraEditors.LabelControl labelAdditionalRecipientText;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelRecipients;
        private DevExpress.XtraEditors.LabelControl labelRecipientName;
        private DevExpress.XtraEditors.LabelControl labelEmailAddress;
        private DevExpress.XtraEditors.TextEdit textEditEmail;
        private DevExpress.XtraEditors.TextEdit textEditRecipientName;
        private DevExpress.XtraEditors.PanelControl panelSlack;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSlack;
        private DevExpress.XtraEditors.LabelControl labelSlackText;
        private DevExpress.XtraEditors.PictureEdit pictureEditSlack;
        private DevExpress.XtraEditors.LabelControl labelSlackLink;
        private DevExpress.XtraBars.PopupControlContainer popupControlRecipient;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupMain;
        private System.Windows.Forms.Panel panelPopupMainBgTop;
        private System.Windows.Forms.Panel panelPopupMainBgBottom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupMainButtons;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroButtonCancel;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroButtonValidate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtonDelete;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonDelete;
        private DevExpress.XtraEditors.PictureEdit popupPictureEdit;
        private DevExpress.XtraEditors.LabelControl labelRecipient;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonPickUp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #endregion

        #region - Public  -

        public EmailSectionBase(IFileAudit fileAudit)
        {
            _dictionaryRecipients = new Dictionary<string, MailRecipient>();

            // Must run before the lines below, which set fonts and texts on controls it creates.
            InitializeComponent();

            labelMailMessage.Font = new Font(labelMailMessage.Font.FontFamily, 14);
            labelRecipients.Font = new Font(labelRecipients.Font.FontFamily, 14);

            // Traduction
            labelMailMessage.Text = Properties.Resources.MailMessage;
            labelSubject.Text = Properties.Resources.Subject;
            labelContent.Text = Properties.Resources.Content;
            labelRecipients.Text = Properties.Resources.Recipients;
            labelRecipientName.Text = Properties.Resources.RecipientName;
            labelEmailAddress.Text = Properties.Resources.EmailAddress;
            textEditSubjectTemplate.ToolTip = Properties.Resources.ToolTip_SubjectEmail;
            memoEditMailTemplate.ToolTip = Properties.Resources.ToolTip_ContentEmail;
            textEditRecipientName.StyleController = styleControllerNormal;
            textEditRecipientName.ToolTip = Properties.Resources.ToolTip_RecipientName;
            textEditEmail.StyleController = styleControllerNormal;
            textEditEmail.ToolTip = Properties.Resources.ToolTip_RecipientEmail;
            metroButtonDelete.ButtonText = Properties.Resources.Delete;
            metroButtonPickUp.ButtonText = Properties.Resources.PickUp;
            metroButtonPickUp.ToolTipText = Properties.Resources.ToolTip_PickUp;
            metroButtonValidate.Text = Properties.Resources.Validate;
            metroButtonCancel.Text = Properties.Resources.Cancel;
            labelSlackLink.Text = Properties.Resources.SlackClick;

            _FileAudit = fileAudit;
        }

        public string AdditionalRecipientText
        {
            get { return labelAdditionalRecipientText.Text; }
            set { labelAdditionalRecipientText.Text = value; }
        }

        /// <summary>
        /// Counts distinct addresses, because AddRecipient skips an address that is already a key.
        /// </summary>
        public int RecipientCount
        {
            get { return _dictionaryRecipients.Count; }
        }

        public string SlackText
        {
            get { return labelSlackText.Text; }
            // The label has AllowHtmlString enabled, so the value is shown bold; the getter
            // returns the text with the tags.
            set { labelSlackText.Text = $"<b>{value}</b>"; }
        }

        public sealed override void LoadProperties(object propertyObject)
        {
            // The flag is raised around both loads so that the EditValueChanged events raised by
            // setting the template texts do not mark the section modified.
            _isLoading = true;
            LoadRecipients((IRecipients)propertyObject);
            LoadMailBody((IMailTemplate)propertyObject);
            _isLoading = false;
        }

        private void LoadMailBody(IMailTemplate mailBody)
        {
            textEditSubjectTemplate.Text = mailBody.MailSubjectTemplate;
            memoEditMailTemplate.Text = mailBody.MailBodyTemplate;
        }

        public override void ApplyProperties(object propertyObject)
        {
            ApplyPropertiesRecipients((IRecipients)propertyObject);
            ApplyPropertiesMailBody((IMailTemplate)propertyObject);
        }

        private void ApplyPropertiesRecipients(IRecipients recipients)
        {
            // The list is reused when present, so a caller holding the same list sees the new
            // contents; otherwise a new one is created.
            if (recipients.Recipients == null)
            {
                recipients.Recipients = new List<MailRecipient>();
            }
            else
            {
                recipients.Recipients.Clear();
            }

            // Replaces the whole list with the dictionary values, so deletions made in the popup
            // take effect here.
            foreach (KeyValuePair<string, MailRecipient> pair in _dictionaryRecipients)
            {
                recipients.Recipients.Add(pair.Value);
            }
        }

        private void ApplyPropertiesMailBody(IMailTemplate mailBody)
        {
            mailBody.MailSubjectTemplate = textEditSubjectTemplate.Text;
            mailBody.MailBodyTemplate = memoEditMailTemplate.Text;
        }

        #endregion

        #region - Events -

        
        /// <summary>
        /// Sets the modified flag to true when text is changed
        /// </summary>
        private void TextChanged(object sender, EventArgs e)
        {
            // Template texts set by LoadMailBody raise this handler; returning here keeps a fresh
            // load unmodified.
            if (_isLoading)
            {
                return;
            }

            IsModified = true;
            UpdateButtonSave();
        }

        #endregion

        #region - Private Method -

        /// <summary>
        /// Loads the recipient list
        /// </summary>
        private void LoadRecipients(IRecipients recipients)
        {
            // Dictionary and buttons are both emptied, so loading twice does not duplicate
            // recipients.
            _dictionaryRecipients.Clear();

            //Nettoyer la liste
            for (int i = flowLayoutPanelRecipients.Controls.Count - 1; i >= 0; i--)
            {
                flowLayoutPanelRecipients.Controls.RemoveAt(i);
            }

            // The add button is always the first control, and recipient buttons follow it.
            flowLayoutPanelRecipients.Controls.Add(AddMetroButton(Properties.Resources.AddRecipient, MetroConfigurationSection.ButtonImageMode.Add, Properties.Resources.ToolTip_AddRecipient));
            
            // Si on LOAD avec une propriété object et que recipients.Recipients est différent de null
            // dans certain cas Recipients peut être null
            if ((recipients != null) && (recipients.Recipients != null))
            {
                // Pour chaque mailRecipient (address et displayname)
                foreach (MailRecipient mailRecipient in recipients.Recipients.OrderBy(r => r.DisplayName))
                {
                    // Recipients are added in DisplayName order, so the buttons appear sorted by
                    // name; a repeated address keeps only its first entry in that order.
                    AddRecipient(mailRecipient);
                }
            }
        }

        private void AddRecipient(MailRecipient mailRecipient)
        {
            // A duplicate address is ignored silently, with no button and no replacement of the
            // stored name.
            if (_dictionaryRecipients.ContainsKey(mailRecipient.Address))
            {
                return;
            }

            _dictionaryRecipients.Add(mailRecipient.Address, mailRecipient);

            // The button text is "name, newline, address"; CurrentEmail later reads the address
            // back from the second line.
            string text = $"{mailRecipient.DisplayName}{Environment.NewLine}{mailRecipient.Address}";
            MetroButton recipientButton = AddMetroButton(text, MetroConfigurationSection.ButtonImageMode.None);
            recipientButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            recipientButton.ButtonFont = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9);
            flowLayoutPanelRecipients.Controls.Add(recipientButton);
        }

        /// <summary>
        /// Open the recipients' popup
        /// </summary>
        public override void metroButton_MetroButtonClick(object sender, EventArgs e)
        {
            // The container is first called with the same true argument that Cancel uses to close
            // the popup, and then called again without it after the fields are set.
            MetroHelper.DisplayPopupControlContainer(popupControlRecipient, true);

            Button button = sender as Button;
            // The add button is recognised by its text matching the AddRecipient resource; every
            // other button is an existing recipient.
            _currentButton = button.Text == Properties.Resources.AddRecipient ? null : button;

            InitializePopup();

            MetroHelper.DisplayPopupControlContainer(popupControlRecipient);
        }

        /// <summary>
        /// Sets the fields to be displayed
        /// </summary>
        private void InitializePopup()
        {
            if (_currentButton == null)
            {
                AddMode();
            }
            else
            {
                EditMode();
            }
        }

        /// <summary>
        /// Sets fields to ADD mode
        /// </summary>
        private void AddMode()
        {
            labelRecipient.Text = Properties.Resources.AddRecipient;
            textEditRecipientName.Text = "";
            textEditEmail.Text = "";
            metroButtonDelete.Visible = false;
        }

        /// <summary>
        /// Sets fields to EDIT mode
        /// </summary>
        private void EditMode()
        {
            labelRecipient.Text = Properties.Resources.Recipient;
            // Looks the recipient up by the address on the button, so the key must still exist;
            // ValidateButton_Clicked and DeleteButton_Clicked keep button text and key in step.
            textEditRecipientName.Text = _dictionaryRecipients[CurrentEmail].DisplayName;
            textEditEmail.Text = _dictionaryRecipients[CurrentEmail].Address;
            metroButtonDelete.Visible = true;
        }

        /// <summary>
        /// Returns the current email
        /// </summary>
        private string CurrentEmail
        {
            get
            {
                // Takes the second element after splitting on NewLine, for example the text "A"
                // NewLine "B" gives ["A", "B"] and returns "B"; a text without a newline would
                // make index 1 throw.
                return _currentButton.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[1];
            }
        }

        /// <summary>
        /// Cancel, closes the popup
        /// </summary>
        private void CancelButton_Clicked(object sender, EventArgs e)
        {
            MetroHelper.DisplayPopupControlContainer(popupControlRecipient, true);
        }

        /// <summary>
        /// Validate changes for recipient
        /// </summary>
        private void ValidateButton_Clicked(object sender, EventArgs e)
        {
            // The popup fields are read as they stand; HasValue only enables this button when both
            // are non-empty.
            MailRecipient recipient = new MailRecipient(textEditEmail.Text, textEditRecipientName.Text);

            if (_currentButton == null)
            {
                AddRecipient(recipient);
                // Add mode creates a new button through AddRecipient, after the existing ones and
                // not in sorted order.
                _currentButton = null;
            }
            else
            {
                // The old key is removed before the button text changes, because CurrentEmail
                // reads the address from that text.
                _dictionaryRecipients.Remove(CurrentEmail);

                string text = $"{recipient.DisplayName}{Environment.NewLine}{recipient.Address}";
                _currentButton.Text = text;
                // The entry is re-added under the possibly new address, keeping the key equal to
                // the button's second line.
                _dictionaryRecipients.Add(recipient.Address, recipient);
            }

            IsModified = true;
            UpdateButtonSave();

            MetroHelper.DisplayPopupControlContainer(popupControlRecipient, true);
        }

        /// <summary>
        /// Deletes the recipient
        /// </summary>
        private void DeleteButton_Clicked(object sender, EventArgs e)
        {
            // The key is removed while the button text still holds its address, then the button
            // itself is removed.
            _dictionaryRecipients.Remove(CurrentEmail);
            RemoveMetroButton(_currentButton, flowLayoutPanelRecipients);
            IsModified = true;
            UpdateButtonSave();

            MetroHelper.DisplayPopupControlContainer(popupControlRecipient, true);
        }

        /// <summary>
        /// Opens the picker form
        /// </summary>
        private void PickUpButton_Clicked(object sender, EventArgs e)
        {
            RecipientsListForm recipientsListForm = new RecipientsListForm(_FileAudit);

            // The fields are filled only when the picker returns OK; cancelling leaves them as
            // they were.
            if (recipientsListForm.ShowDialog() == DialogResult.OK)
            {
                textEditEmail.Text = recipientsListForm.SelectedRecipient.Address;
                textEditRecipientName.Text = recipientsListForm.SelectedRecipient.DisplayName;
                // Recomputed here as well, so the Validate state matches the picked values.
                metroButtonValidate.Enabled = HasValue();
            }
        }

        private void TextEditRecipient_TextChanged(object sender, EventArgs e)
        {
            metroButtonValidate.Enabled = HasValue();
        }

        private bool HasValue()
        {
            // True only when both the email and the name are non-empty; whitespace counts as a
            // value.
            return !string.IsNullOrEmpty(textEditEmail.Text) && !string.IsNullOrEmpty(textEditRecipientName.Text);
        }

        /// <summary>
        /// Update the buttons to attempt change save - overridden by UI sections
        /// </summary>
        public virtual void UpdateButtonSave()
        {
            // The base version only returns early while loading and otherwise does nothing;
            // sections that derive from this one supply the real save-button update.
            if (_isLoading)
            {
                return;
            }
        }

        private void LabelText_Click(object sender, EventArgs e)
        {
            // A temporary HyperLinkEdit is used only to open the link from AllLink in a browser;
            // the Slack text, the Slack picture and the link label all use this handler.
            DevExpress.XtraEditors.HyperLinkEdit link = new DevExpress.XtraEditors.HyperLinkEdit();
            link.EditValue = new AllLink().SlackLink;
            link.ShowBrowser();
        }

        #endregion

        #region - Component Designer generated code -

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which owns the recipient popup, before the base
            // class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The main table has two 50 percent columns with a fixed 55 pixel gap: the mail templates
        /// sit on the left, and the recipients, their help text and the Slack panel sit on the
        /// right. The recipient popup starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelSubject = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMailTemplate = new DevExpress.XtraEditors.MemoEdit();
            this.textEditSubjectTemplate = new DevExpress.XtraEditors.TextEdit();
            this.labelContent = new DevExpress.XtraEditors.LabelControl();
            this.labelMailMessage = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelMailMessage = new System.Windows.Forms.Panel();
            this.labelRecipients = new DevExpress.XtraEditors.LabelControl();
            this.labelAdditionalRecipientText = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanelRecipients = new System.Windows.Forms.FlowLayoutPanel();
            this.panelSlack = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanelSlack = new System.Windows.Forms.TableLayoutPanel();
            this.labelSlackText = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditSlack = new DevExpress.XtraEditors.PictureEdit();
            this.labelSlackLink = new DevExpress.XtraEditors.LabelControl();
            this.labelRecipientName = new DevExpress.XtraEditors.LabelControl();
            this.labelEmailAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditRecipientName = new DevExpress.XtraEditors.TextEdit();
            this.popupControlRecipient = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonPickUp = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.tableLayoutPanelPopupMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelPopupMainBgTop = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelPopupMainBgBottom = new System.Windows.Forms.Panel();
            this.tableLayoutPanelPopupMainButtons = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.metroButtonValidate = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.tableLayoutPanelButtonDelete = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonDelete = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.popupPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.labelRecipient = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMailTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubjectTemplate.Properties)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelMailMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSlack)).BeginInit();
            this.panelSlack.SuspendLayout();
            this.tableLayoutPanelSlack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSlack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRecipientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlRecipient)).BeginInit();
            this.popupControlRecipient.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelPopupMain.SuspendLayout();
            this.panelPopupMainBgTop.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panelPopupMainBgBottom.SuspendLayout();
            this.tableLayoutPanelPopupMainButtons.SuspendLayout();
            this.tableLayoutPanelButtonDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupPictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSubject
            // 
            this.labelSubject.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelSubject.Appearance.Options.UseForeColor = true;
            this.labelSubject.Location = new System.Drawing.Point(0, 0);
            this.labelSubject.Margin = new System.Windows.Forms.Padding(0);
            this.labelSubject.Name = "labelSubject";
            this.labelSubject.Size = new System.Drawing.Size(36, 13);
            this.labelSubject.TabIndex = 7;
            this.labelSubject.Text = "Subject";
            // 
            // memoEditMailTemplate
            // 
            this.memoEditMailTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditMailTemplate.Location = new System.Drawing.Point(0, 98);
            this.memoEditMailTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.memoEditMailTemplate.Name = "memoEditMailTemplate";
            this.memoEditMailTemplate.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.memoEditMailTemplate.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditMailTemplate.Size = new System.Drawing.Size(353, 290);
            this.memoEditMailTemplate.TabIndex = 5;
            this.memoEditMailTemplate.ToolTip = "Content of the email alert - Variables between brackets {} are dynamicals";
            this.memoEditMailTemplate.EditValueChanged += new System.EventHandler(this.TextChanged);
            // 
            // textEditSubjectTemplate
            // 
            this.textEditSubjectTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditSubjectTemplate.Location = new System.Drawing.Point(0, 23);
            this.textEditSubjectTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.textEditSubjectTemplate.Name = "textEditSubjectTemplate";
            this.textEditSubjectTemplate.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.textEditSubjectTemplate.Properties.Appearance.Options.UseForeColor = true;
            this.textEditSubjectTemplate.Properties.AutoHeight = false;
            this.textEditSubjectTemplate.Size = new System.Drawing.Size(353, 30);
            this.textEditSubjectTemplate.TabIndex = 4;
            this.textEditSubjectTemplate.ToolTip = "Subject of the email alert - Variables between brackets {} are dynamicals";
            this.textEditSubjectTemplate.EditValueChanged += new System.EventHandler(this.TextChanged);
            // 
            // labelContent
            // 
            this.labelContent.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelContent.Appearance.Options.UseForeColor = true;
            this.labelContent.Location = new System.Drawing.Point(0, 75);
            this.labelContent.Margin = new System.Windows.Forms.Padding(0);
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(39, 13);
            this.labelContent.TabIndex = 6;
            this.labelContent.Text = "Content";
            // 
            // labelMailMessage
            // 
            this.labelMailMessage.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelMailMessage.Appearance.Options.UseForeColor = true;
            this.labelMailMessage.Location = new System.Drawing.Point(0, 10);
            this.labelMailMessage.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.labelMailMessage.Name = "labelMailMessage";
            this.labelMailMessage.Size = new System.Drawing.Size(63, 13);
            this.labelMailMessage.TabIndex = 55;
            this.labelMailMessage.Text = "Mail message";
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.Controls.Add(this.labelMailMessage, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.panelMailMessage, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelRecipients, 2, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelAdditionalRecipientText, 2, 1);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelRecipients, 2, 2);
            this.tableLayoutPanelMain.Controls.Add(this.panelSlack, 2, 3);
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 5;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(761, 518);
            this.tableLayoutPanelMain.TabIndex = 56;
            // 
            // panelMailMessage
            // 
            this.panelMailMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMailMessage.Controls.Add(this.memoEditMailTemplate);
            this.panelMailMessage.Controls.Add(this.labelSubject);
            this.panelMailMessage.Controls.Add(this.labelContent);
            this.panelMailMessage.Controls.Add(this.textEditSubjectTemplate);
            this.panelMailMessage.Location = new System.Drawing.Point(0, 65);
            this.panelMailMessage.Margin = new System.Windows.Forms.Padding(0);
            this.panelMailMessage.Name = "panelMailMessage";
            this.tableLayoutPanelMain.SetRowSpan(this.panelMailMessage, 2);
            this.panelMailMessage.Size = new System.Drawing.Size(353, 388);
            this.panelMailMessage.TabIndex = 56;
            // 
            // labelRecipients
            // 
            this.labelRecipients.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelRecipients.Appearance.Options.UseForeColor = true;
            this.labelRecipients.Location = new System.Drawing.Point(415, 10);
            this.labelRecipients.Margin = new System.Windows.Forms.Padding(7, 10, 3, 3);
            this.labelRecipients.Name = "labelRecipients";
            this.labelRecipients.Size = new System.Drawing.Size(49, 13);
            this.labelRecipients.TabIndex = 57;
            this.labelRecipients.Text = "Recipients";
            // 
            // labelAdditionalRecipientText
            // 
            this.labelAdditionalRecipientText.AllowHtmlString = true;
            this.labelAdditionalRecipientText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelAdditionalRecipientText.Appearance.Options.UseForeColor = true;
            this.labelAdditionalRecipientText.Appearance.Options.UseTextOptions = true;
            this.labelAdditionalRecipientText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelAdditionalRecipientText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelAdditionalRecipientText.Location = new System.Drawing.Point(415, 65);
            this.labelAdditionalRecipientText.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.labelAdditionalRecipientText.Name = "labelAdditionalRecipientText";
            this.labelAdditionalRecipientText.Size = new System.Drawing.Size(346, 26);
            this.labelAdditionalRecipientText.TabIndex = 58;
            this.labelAdditionalRecipientText.Text = "Sending the scheduled report by Email is optional. Simply add a recipient to activate it.";
            // 
            // flowLayoutPanelRecipients
            // 
            this.flowLayoutPanelRecipients.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelRecipients.AutoScroll = true;
            this.flowLayoutPanelRecipients.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelRecipients.Location = new System.Drawing.Point(408, 120);
            this.flowLayoutPanelRecipients.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelRecipients.Name = "flowLayoutPanelRecipients";
            this.flowLayoutPanelRecipients.Size = new System.Drawing.Size(353, 333);
            this.flowLayoutPanelRecipients.TabIndex = 59;
            // 
            // panelSlack
            // 
            this.panelSlack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSlack.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.panelSlack.Appearance.BackColor2 = System.Drawing.Color.FromArgb(68, 76, 231);
            this.panelSlack.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.panelSlack.Appearance.Options.UseBackColor = true;
            this.panelSlack.Appearance.Options.UseBorderColor = true;
            this.panelSlack.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelSlack.Controls.Add(this.tableLayoutPanelSlack);
            this.panelSlack.Location = new System.Drawing.Point(421, 453);
            this.panelSlack.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelSlack.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelSlack.Margin = new System.Windows.Forms.Padding(0);
            this.panelSlack.Name = "panelSlack";
            this.panelSlack.Size = new System.Drawing.Size(340, 60);
            this.panelSlack.TabIndex = 61;
            // 
            // tableLayoutPanelSlack
            // 
            this.tableLayoutPanelSlack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelSlack.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelSlack.ColumnCount = 2;
            this.tableLayoutPanelSlack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelSlack.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanelSlack.Controls.Add(this.labelSlackText, 1, 0);
            this.tableLayoutPanelSlack.Controls.Add(this.pictureEditSlack, 0, 0);
            this.tableLayoutPanelSlack.Controls.Add(this.labelSlackLink, 1, 1);
            this.tableLayoutPanelSlack.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSlack.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSlack.Name = "tableLayoutPanelSlack";
            this.tableLayoutPanelSlack.RowCount = 2;
            this.tableLayoutPanelSlack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSlack.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSlack.Size = new System.Drawing.Size(340, 60);
            this.tableLayoutPanelSlack.TabIndex = 58;
            // 
            // labelSlackText
            // 
            this.labelSlackText.AllowHtmlString = true;
            this.labelSlackText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSlackText.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelSlackText.Appearance.Options.UseForeColor = true;
            this.labelSlackText.Appearance.Options.UseTextOptions = true;
            this.labelSlackText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelSlackText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelSlackText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelSlackText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelSlackText.Location = new System.Drawing.Point(71, 0);
            this.labelSlackText.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelSlackText.Name = "labelSlackText";
            this.labelSlackText.Size = new System.Drawing.Size(269, 30);
            this.labelSlackText.TabIndex = 59;
            this.labelSlackText.Text = "<b>Recevez les avertissements sur Slack</b>";
            this.labelSlackText.Click += new System.EventHandler(this.LabelText_Click);
            // 
            // pictureEditSlack
            // 
            this.pictureEditSlack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEditSlack.EditValue = Properties.Resources.SlackLogo;
            this.pictureEditSlack.Location = new System.Drawing.Point(0, 0);
            this.pictureEditSlack.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditSlack.Name = "pictureEditSlack";
            this.pictureEditSlack.Properties.AllowFocused = false;
            this.pictureEditSlack.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditSlack.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditSlack.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditSlack.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.tableLayoutPanelSlack.SetRowSpan(this.pictureEditSlack, 2);
            this.pictureEditSlack.Size = new System.Drawing.Size(68, 60);
            this.pictureEditSlack.TabIndex = 60;
            this.pictureEditSlack.Click += new System.EventHandler(this.LabelText_Click);
            // 
            // labelSlackLink
            // 
            this.labelSlackLink.AllowHtmlString = true;
            this.labelSlackLink.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSlackLink.Appearance.ForeColor = System.Drawing.Color.FromArgb(218, 219, 250);
            this.labelSlackLink.Appearance.Options.UseForeColor = true;
            this.labelSlackLink.Appearance.Options.UseTextOptions = true;
            this.labelSlackLink.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelSlackLink.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelSlackLink.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelSlackLink.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelSlackLink.Location = new System.Drawing.Point(71, 30);
            this.labelSlackLink.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelSlackLink.Name = "labelSlackLink";
            this.labelSlackLink.Size = new System.Drawing.Size(269, 30);
            this.labelSlackLink.TabIndex = 59;
            this.labelSlackLink.Text = "Cliquez ici pour savoir comment faire";
            this.labelSlackLink.Click += new System.EventHandler(this.LabelText_Click);
            // 
            // labelRecipientName
            // 
            this.labelRecipientName.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 211, 229);
            this.labelRecipientName.Appearance.Options.UseForeColor = true;
            this.labelRecipientName.Location = new System.Drawing.Point(0, 0);
            this.labelRecipientName.Margin = new System.Windows.Forms.Padding(0);
            this.labelRecipientName.Name = "labelRecipientName";
            this.labelRecipientName.Size = new System.Drawing.Size(73, 13);
            this.labelRecipientName.TabIndex = 10;
            this.labelRecipientName.Text = "Recipient name";
            // 
            // labelEmailAddress
            // 
            this.labelEmailAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(208, 211, 229);
            this.labelEmailAddress.Appearance.Options.UseForeColor = true;
            this.labelEmailAddress.Location = new System.Drawing.Point(0, 69);
            this.labelEmailAddress.Margin = new System.Windows.Forms.Padding(0);
            this.labelEmailAddress.Name = "labelEmailAddress";
            this.labelEmailAddress.Size = new System.Drawing.Size(65, 13);
            this.labelEmailAddress.TabIndex = 12;
            this.labelEmailAddress.Text = "Email address";
            // 
            // textEditEmail
            // 
            this.textEditEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditEmail.Location = new System.Drawing.Point(0, 92);
            this.textEditEmail.Margin = new System.Windows.Forms.Padding(0);
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.textEditEmail.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEmail.Properties.AutoHeight = false;
            this.textEditEmail.Size = new System.Drawing.Size(269, 30);
            this.textEditEmail.TabIndex = 1;
            this.textEditEmail.ToolTip = "Enter an email address for this recipient";
            this.textEditEmail.EditValueChanged += new System.EventHandler(this.TextEditRecipient_TextChanged);
            // 
            // textEditRecipientName
            // 
            this.textEditRecipientName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditRecipientName.Location = new System.Drawing.Point(0, 23);
            this.textEditRecipientName.Margin = new System.Windows.Forms.Padding(0);
            this.textEditRecipientName.Name = "textEditRecipientName";
            this.textEditRecipientName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.textEditRecipientName.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRecipientName.Properties.AutoHeight = false;
            this.textEditRecipientName.Size = new System.Drawing.Size(269, 30);
            this.textEditRecipientName.TabIndex = 0;
            this.textEditRecipientName.ToolTip = "Enter a name for this recipient";
            this.textEditRecipientName.EditValueChanged += new System.EventHandler(this.TextEditRecipient_TextChanged);
            // 
            // popupControlRecipient
            // 
            this.popupControlRecipient.Appearance.BackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.popupControlRecipient.Appearance.Options.UseBackColor = true;
            this.popupControlRecipient.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlRecipient.Controls.Add(this.tableLayoutPanel1);
            this.popupControlRecipient.Controls.Add(this.tableLayoutPanelPopupMain);
            this.popupControlRecipient.Controls.Add(this.popupPictureEdit);
            this.popupControlRecipient.Controls.Add(this.labelRecipient);
            this.popupControlRecipient.Location = new System.Drawing.Point(407, 0);
            this.popupControlRecipient.Name = "popupControlRecipient";
            this.popupControlRecipient.Padding = new System.Windows.Forms.Padding(32);
            this.popupControlRecipient.Size = new System.Drawing.Size(333, 517);
            this.popupControlRecipient.TabIndex = 58;
            this.popupControlRecipient.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Controls.Add(this.metroButtonPickUp, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(98, 32);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(203, 45);
            this.tableLayoutPanel1.TabIndex = 24;
            // 
            // metroButtonPickUp
            // 
            this.metroButtonPickUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonPickUp.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonPickUp.Appearance.Options.UseFont = true;
            this.metroButtonPickUp.AutoSize = true;
            this.metroButtonPickUp.ButtonBackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.metroButtonPickUp.ButtonText = "";
            this.metroButtonPickUp.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonPickUp.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonPickUp.ColorNormal = System.Drawing.Color.Empty;
            this.metroButtonPickUp.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonPickUp.ImageDisabled = null;
            this.metroButtonPickUp.ImageHover = Properties.Resources.Buttons_Small_Browse_Hover;
            this.metroButtonPickUp.ImageNormal = Properties.Resources.Buttons_Small_Browse_Normal;
            this.metroButtonPickUp.ImagePressed = Properties.Resources.Buttons_Small_Browse_Pressed;
            this.metroButtonPickUp.Location = new System.Drawing.Point(168, 0);
            this.metroButtonPickUp.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonPickUp.Name = "metroButtonPickUp";
            this.metroButtonPickUp.ShowText = false;
            this.metroButtonPickUp.ShowToolTip = false;
            this.metroButtonPickUp.Size = new System.Drawing.Size(35, 35);
            this.metroButtonPickUp.TabIndex = 23;
            this.metroButtonPickUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonPickUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonPickUp.ToolTipText = null;
            this.metroButtonPickUp.MetroButtonClick += new System.EventHandler(this.PickUpButton_Clicked);
            // 
            // tableLayoutPanelPopupMain
            // 
            this.tableLayoutPanelPopupMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelPopupMain.BackColor = System.Drawing.Color.FromArgb(70, 77, 105);
            this.tableLayoutPanelPopupMain.ColumnCount = 1;
            this.tableLayoutPanelPopupMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupMain.Controls.Add(this.panelPopupMainBgTop, 0, 0);
            this.tableLayoutPanelPopupMain.Controls.Add(this.panelPopupMainBgBottom, 0, 1);
            this.tableLayoutPanelPopupMain.Location = new System.Drawing.Point(0, 160);
            this.tableLayoutPanelPopupMain.Name = "tableLayoutPanelPopupMain";
            this.tableLayoutPanelPopupMain.RowCount = 2;
            this.tableLayoutPanelPopupMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tableLayoutPanelPopupMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupMain.Size = new System.Drawing.Size(333, 357);
            this.tableLayoutPanelPopupMain.TabIndex = 22;
            // 
            // panelPopupMainBgTop
            // 
            this.panelPopupMainBgTop.BackColor = System.Drawing.Color.FromArgb(45, 39, 70);
            this.panelPopupMainBgTop.Controls.Add(this.tableLayoutPanel2);
            this.panelPopupMainBgTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPopupMainBgTop.Location = new System.Drawing.Point(0, 1);
            this.panelPopupMainBgTop.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.panelPopupMainBgTop.Name = "panelPopupMainBgTop";
            this.panelPopupMainBgTop.Padding = new System.Windows.Forms.Padding(32, 0, 32, 0);
            this.panelPopupMainBgTop.Size = new System.Drawing.Size(333, 184);
            this.panelPopupMainBgTop.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.labelRecipientName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelEmailAddress, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.textEditRecipientName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textEditEmail, 0, 4);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(32, 32);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(269, 122);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // panelPopupMainBgBottom
            // 
            this.panelPopupMainBgBottom.BackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.panelPopupMainBgBottom.Controls.Add(this.tableLayoutPanelPopupMainButtons);
            this.panelPopupMainBgBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPopupMainBgBottom.Location = new System.Drawing.Point(0, 186);
            this.panelPopupMainBgBottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelPopupMainBgBottom.Name = "panelPopupMainBgBottom";
            this.panelPopupMainBgBottom.Padding = new System.Windows.Forms.Padding(32);
            this.panelPopupMainBgBottom.Size = new System.Drawing.Size(333, 171);
            this.panelPopupMainBgBottom.TabIndex = 1;
            // 
            // tableLayoutPanelPopupMainButtons
            // 
            this.tableLayoutPanelPopupMainButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelPopupMainButtons.ColumnCount = 3;
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelPopupMainButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.metroButtonCancel, 0, 0);
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.metroButtonValidate, 2, 0);
            this.tableLayoutPanelPopupMainButtons.Controls.Add(this.tableLayoutPanelButtonDelete, 0, 2);
            this.tableLayoutPanelPopupMainButtons.Location = new System.Drawing.Point(32, 32);
            this.tableLayoutPanelPopupMainButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPopupMainButtons.Name = "tableLayoutPanelPopupMainButtons";
            this.tableLayoutPanelPopupMainButtons.RowCount = 3;
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPopupMainButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelPopupMainButtons.Size = new System.Drawing.Size(269, 108);
            this.tableLayoutPanelPopupMainButtons.TabIndex = 0;
            // 
            // metroButtonCancel
            // 
            this.metroButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(70, 77, 105);
            this.metroButtonCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.metroButtonCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonCancel.Appearance.Options.UseBackColor = true;
            this.metroButtonCancel.Appearance.Options.UseBorderColor = true;
            this.metroButtonCancel.Appearance.Options.UseForeColor = true;
            this.metroButtonCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.metroButtonCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.metroButtonCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.metroButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.metroButtonCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.metroButtonCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.metroButtonCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(70, 77, 105);
            this.metroButtonCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.metroButtonCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.metroButtonCancel.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonCancel.IsActive = false;
            this.metroButtonCancel.IsBackgroundDark = true;
            this.metroButtonCancel.Location = new System.Drawing.Point(0, 0);
            this.metroButtonCancel.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonCancel.Name = "metroButtonCancel";
            this.metroButtonCancel.Size = new System.Drawing.Size(130, 30);
            this.metroButtonCancel.TabIndex = 0;
            this.metroButtonCancel.Text = "Cancel";
            this.metroButtonCancel.WithBorder = true;
            this.metroButtonCancel.Click += new System.EventHandler(this.CancelButton_Clicked);
            // 
            // metroButtonValidate
            // 
            this.metroButtonValidate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonValidate.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroButtonValidate.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroButtonValidate.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonValidate.Appearance.Options.UseBackColor = true;
            this.metroButtonValidate.Appearance.Options.UseBorderColor = true;
            this.metroButtonValidate.Appearance.Options.UseForeColor = true;
            this.metroButtonValidate.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.metroButtonValidate.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.metroButtonValidate.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonValidate.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonValidate.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonValidate.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroButtonValidate.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.metroButtonValidate.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonValidate.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonValidate.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonValidate.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.metroButtonValidate.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.metroButtonValidate.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.metroButtonValidate.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroButtonValidate.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.metroButtonValidate.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonValidate.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonValidate.IsActive = true;
            this.metroButtonValidate.IsBackgroundDark = false;
            this.metroButtonValidate.Location = new System.Drawing.Point(138, 0);
            this.metroButtonValidate.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonValidate.Name = "metroButtonValidate";
            this.metroButtonValidate.Size = new System.Drawing.Size(131, 30);
            this.metroButtonValidate.TabIndex = 0;
            this.metroButtonValidate.Text = "Validate";
            this.metroButtonValidate.WithBorder = true;
            this.metroButtonValidate.Click += new System.EventHandler(this.ValidateButton_Clicked);
            // 
            // tableLayoutPanelButtonDelete
            // 
            this.tableLayoutPanelButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelButtonDelete.ColumnCount = 3;
            this.tableLayoutPanelPopupMainButtons.SetColumnSpan(this.tableLayoutPanelButtonDelete, 3);
            this.tableLayoutPanelButtonDelete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtonDelete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanelButtonDelete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtonDelete.Controls.Add(this.metroButtonDelete, 1, 0);
            this.tableLayoutPanelButtonDelete.Location = new System.Drawing.Point(0, 63);
            this.tableLayoutPanelButtonDelete.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtonDelete.Name = "tableLayoutPanelButtonDelete";
            this.tableLayoutPanelButtonDelete.RowCount = 1;
            this.tableLayoutPanelButtonDelete.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtonDelete.Size = new System.Drawing.Size(269, 45);
            this.tableLayoutPanelButtonDelete.TabIndex = 1;
            // 
            // metroButtonDelete
            // 
            this.metroButtonDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroButtonDelete.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonDelete.Appearance.Options.UseFont = true;
            this.metroButtonDelete.AutoSize = true;
            this.metroButtonDelete.ButtonBackColor = System.Drawing.Color.FromArgb(52, 51, 81);
            this.metroButtonDelete.ButtonText = "";
            this.metroButtonDelete.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonDelete.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonDelete.ColorNormal = System.Drawing.Color.Empty;
            this.metroButtonDelete.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonDelete.ImageDisabled = Properties.Resources.Buttons_TrashDisabled_Dark;
            this.metroButtonDelete.ImageHover = Properties.Resources.Buttons_TrashHover_Dark;
            this.metroButtonDelete.ImageNormal = Properties.Resources.Buttons_TrashNormal_Dark;
            this.metroButtonDelete.ImagePressed = Properties.Resources.Buttons_TrashPressed_Dark;
            this.metroButtonDelete.Location = new System.Drawing.Point(113, 1);
            this.metroButtonDelete.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonDelete.Name = "metroButtonDelete";
            this.metroButtonDelete.ShowText = false;
            this.metroButtonDelete.ShowToolTip = false;
            this.metroButtonDelete.Size = new System.Drawing.Size(43, 43);
            this.metroButtonDelete.TabIndex = 3;
            this.metroButtonDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonDelete.ToolTipText = null;
            this.metroButtonDelete.MetroButtonClick += new System.EventHandler(this.DeleteButton_Clicked);
            // 
            // popupPictureEdit
            // 
            this.popupPictureEdit.EditValue = Properties.Resources.EdgeEmail;
            this.popupPictureEdit.Location = new System.Drawing.Point(32, 32);
            this.popupPictureEdit.Margin = new System.Windows.Forms.Padding(0);
            this.popupPictureEdit.Name = "popupPictureEdit";
            this.popupPictureEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.popupPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.popupPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupPictureEdit.Properties.ReadOnly = true;
            this.popupPictureEdit.Size = new System.Drawing.Size(66, 66);
            this.popupPictureEdit.TabIndex = 7;
            // 
            // labelRecipient
            // 
            this.labelRecipient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRecipient.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelRecipient.Appearance.Options.UseForeColor = true;
            this.labelRecipient.Appearance.Options.UseTextOptions = true;
            this.labelRecipient.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelRecipient.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelRecipient.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelRecipient.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelRecipient.Location = new System.Drawing.Point(32, 125);
            this.labelRecipient.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelRecipient.Name = "labelRecipient";
            this.labelRecipient.Size = new System.Drawing.Size(263, 13);
            this.labelRecipient.StyleController = this.styleControllerSection;
            this.labelRecipient.TabIndex = 7;
            this.labelRecipient.Text = "Add a recipient";
            // 
            // EmailSectionBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.popupControlRecipient);
            this.Name = "EmailSectionBase";
            this.Size = new System.Drawing.Size(762, 521);
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMailTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubjectTemplate.Properties)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.panelMailMessage.ResumeLayout(false);
            this.panelMailMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSlack)).EndInit();
            this.panelSlack.ResumeLayout(false);
            this.tableLayoutPanelSlack.ResumeLayout(false);
            this.tableLayoutPanelSlack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSlack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRecipientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlRecipient)).EndInit();
            this.popupControlRecipient.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelPopupMain.ResumeLayout(false);
            this.panelPopupMainBgTop.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panelPopupMainBgBottom.ResumeLayout(false);
            this.tableLayoutPanelPopupMainButtons.ResumeLayout(false);
            this.tableLayoutPanelButtonDelete.ResumeLayout(false);
            this.tableLayoutPanelButtonDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupPictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
