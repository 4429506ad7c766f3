/*
 * Manages an editable set of mail recipients shown as tiles in a DevExpress TileControl, with one
 * popup used both to add and to edit a recipient. On load the tile group is reset so it holds the
 * add tile. Pressing a tile stores it in SelectedTile (null for the add tile), and
 * DisplayRecipientPopup fills the popup to match. Validate, Delete and Pick up then act on
 * SelectedTile or the text fields. MailRecipients and the tile group must stay in step, because
 * each recipient tile's Name is its dictionary key.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Forms;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public class NotificationsSettingsControl : FileAuditConfigurationControl
    {
        /// <summary>
        /// Only passed on to RecipientsListForm; it stays null when the parameterless constructor
        /// is used.
        /// </summary>
        protected ObtaTia.FileAuditAPI.IFileAudit _FileAudit = null;
        private List<MailRecipient> Recipients = new List<MailRecipient>();

        public NotificationsSettingsControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Button captions are set after InitializeComponent so the resource strings replace the
        /// designer text.
        /// </summary>
        public NotificationsSettingsControl(ObtaTia.FileAuditAPI.IFileAudit fileAudit)
        {
            InitializeComponent();
            _FileAudit = fileAudit;

            metroButtonDelete.ButtonText = Resources.Delete;
            metroButtonPickUp.ButtonText = Resources.PickUp;
            metroButtonValidate.ButtonText = Resources.Validate;
            metroButtonCancel.ButtonText = Resources.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Form Events
        private void NotificationsSettingsControl_Load(object sender, EventArgs e)
        {
            // Reads ParentForm, so the control must already be hosted in a form when Load fires.
            tileControlRecipients.BackColor = ParentForm.BackColor;
            SetRecipients(Recipients);
        }
        #endregion



        /// <summary>
        /// One group instance, reused each time SetRecipients re-attaches it to the control.
        /// </summary>
        private TileGroup tileGroupRecipients = new TileGroup();
        /// <summary>
        /// Keyed by email address; recipient tiles are named with the same address so a tile can be
        /// looked up from its Name.
        /// </summary>
        private Dictionary<string, MailRecipient> MailRecipients = new Dictionary<string, MailRecipient>();
        /// <summary>
        /// Null means the popup is in add mode; otherwise it is the recipient tile being edited.
        /// </summary>
        private DevExpress.XtraEditors.TileItem SelectedTile = null;

        /// <summary>
        /// Clears the dictionary, re-attaches the single group and appends the add tile named
        /// AddRecipientTile, the name every other method tests for.
        /// </summary>
        private void SetRecipients(List<MailRecipient> recipients)
        {
            MailRecipients.Clear();
            tileControlRecipients.Groups.Clear();
            tileControlRecipients.Groups.Add(tileGroupRecipients);

            tileControlRecipients.Dock = System.Windows.Forms.DockStyle.Fill;
            tileControlRecipients.ItemSize = 100;

            TileItemConfiguration tileItem = new TileItemConfiguration("AddRecipientTile");
            tileItem.TileItem.Name = "AddRecipientTile";
            tileItem.AddTileItemElement(Resources.AddRecipient, 14.25F, DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft, System.Drawing.Color.White, System.Drawing.Color.White, Resources.AddBlack, DevExpress.XtraEditors.TileControlImageToTextAlignment.Right);
            tileItem.SetBackColor(Color.FromArgb(48, 53, 56), Color.FromArgb(48, 53, 56));
            tileItem.ItemPress += TileItem_ItemPress;
            tileGroupRecipients.Items.Add(tileItem.TileItem);
        }

        private void AddRecipientTile(MailRecipient recipient)
        {
            // A recipient whose address is already present is ignored, so no second tile is
            // created.
            if (MailRecipients.ContainsKey(recipient.Address)) return;
            MailRecipients.Add(recipient.Address, recipient);
            TileItemConfiguration tileItem = new TileItemConfiguration(recipient.Address);
            string text = $"<size=16><color=#ffffff>{recipient.DisplayName}</color></size></br><size=9><color=#ffffff>{recipient.Address}</color></size>";

            tileItem.CreateTileItemElement("TopText", text, DevExpress.XtraEditors.TileItemContentAlignment.TopLeft, DevExpress.Utils.DefaultBoolean.True);
            tileItem.TileItem.Elements.Add(tileItem.Elements["TopText"]);
            tileItem.SetBackColor(Color.FromArgb(123, 171, 19));
            tileItem.ItemPress += TileItem_ItemPress;
            // Keeps tiles sorted by DisplayName with the add tile last: the loop inserts before
            // the first tile whose name sorts after the new one, or before the add tile. Example:
            // Bob, Dave, add tile; adding Carl passes Bob, then sorts before Dave and lands at
            // index 1.
            for (int i = 0; i < tileGroupRecipients.Items.Count; i++)
            {
                // The add tile has no dictionary entry, so its lookup is skipped.
                string DisplayName = tileGroupRecipients.Items[i].Name != "AddRecipientTile" ? MailRecipients[tileGroupRecipients.Items[i].Name].DisplayName : String.Empty;
                if (tileGroupRecipients.Items[i].Name == "AddRecipientTile" || recipient.DisplayName.CompareTo(DisplayName) < 0)
                {
                    tileGroupRecipients.Items.Insert(i, tileItem.TileItem);
                    break;
                }
            }
        }
        private void TileItem_ItemPress(object sender, TileItemEventArgs e)
        {
            SelectedTile = e.Item.Name == "AddRecipientTile" ? null : e.Item;
            DisplayRecipientPopup();
        }
        private void DisplayRecipientPopup()
        {
            if (SelectedTile == null)
            {
                labelRecipient.Text = Resources.AddRecipient;
                textEditRecipientName.Text = "";
                textEditEmail.Text = "";
                // Collapsing column 0 hides the Delete button slot in add mode; editing restores
                // it to 25 percent.
                tableLayoutPanel1.ColumnStyles[0].Width = 0;
                metroButtonDelete.Visible = false;
            }
            else
            {
                labelRecipient.Text = Resources.Recipient;
                textEditRecipientName.Text = MailRecipients[SelectedTile.Name].DisplayName;
                textEditEmail.Text = MailRecipients[SelectedTile.Name].Address;
                tableLayoutPanel1.ColumnStyles[0].Width = 25F;
                metroButtonDelete.Visible = true;
            }
            // The same helper is called with true after each popup action (Cancel, Validate,
            // Delete).
            MetroHelper.DisplayPopupControlContainer(popupControlRecipient);
        }
        private void FileAuditPopup_Closed(object sender, EventArgs e)
        {
            MetroHelper.DisplayPopupControlContainer(popupControlRecipient, true);
        }
        /// <summary>
        /// Editing removes the old entry and tile, then re-adds, so a changed name is re-sorted and
        /// a changed address becomes the new key. If the new address already belongs to another
        /// recipient, AddRecipientTile skips it and the edited recipient is not re-added.
        /// </summary>
        private void metroButtonValidate_MetroButtonClick(object sender, EventArgs e)
        {
            MailRecipient recipient = new MailRecipient(textEditEmail.Text, textEditRecipientName.Text);
            if (SelectedTile == null)
            {
                AddRecipientTile(recipient);
            }
            else
            {
                MailRecipients.Remove(SelectedTile.Name);
                tileGroupRecipients.Items.Remove(SelectedTile);
                AddRecipientTile(recipient);
            }
            MetroHelper.DisplayPopupControlContainer(popupControlRecipient, true);
        }
        private void RecipientPopup_TextChanged(object sender, EventArgs e)
        {
            metroButtonValidate.Enabled = ValidateRecipient();
        }
        /// <summary>
        /// Only checks that both fields are non-empty; the address format is not checked.
        /// </summary>
        private bool ValidateRecipient()
        {
            return !(String.IsNullOrEmpty(textEditEmail.Text) || String.IsNullOrEmpty(textEditRecipientName.Text));
        }
        private void metroButtonDelete_MetroButtonClick(object sender, EventArgs e)
        {
            // Delete is visible only in edit mode, so SelectedTile is set here.
            MailRecipients.Remove(SelectedTile.Name);
            tileGroupRecipients.Items.Remove(SelectedTile);
            MetroHelper.DisplayPopupControlContainer(popupControlRecipient, true);
        }

        private void metroButtonPickUp_MetroButtonClick(object sender, EventArgs e)
        {
            // The chosen recipient only fills the fields; a tile is created when the user
            // validates.
            RecipientsListForm form = new RecipientsListForm(_FileAudit);
            if (form.ShowDialog() == DialogResult.OK)
            {
                textEditEmail.Text = form.SelectedRecipient.Address;
                textEditRecipientName.Text = form.SelectedRecipient.DisplayName;
                // Validate is enabled here as well as through the text edits' change handler.
                metroButtonValidate.Enabled = ValidateRecipient();
            }

        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TileControl tileControlRecipients;
        private DevExpress.XtraBars.PopupControlContainer popupControlRecipient;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MetroButton metroButtonDelete;
        private MetroButton metroButtonValidate;
        private MetroButton metroButtonPickUp;
        private MetroButton metroButtonCancel;
        private PictureEdit pictureEdit2;
        private LabelControl labelControl4;
        private LabelControl labelRecipient;
        private LabelControl labelControl2;
        private TextEdit textEditEmail;
        private TextEdit textEditRecipientName;

        /// <summary>
        /// Designer layout: the popup starts hidden, the four buttons share equal 25 percent
        /// columns with Delete in column 0, Cancel is wired to FileAuditPopup_Closed, and both text
        /// edits raise RecipientPopup_TextChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificationsSettingsControl));
            this.tileControlRecipients = new DevExpress.XtraEditors.TileControl();
            this.popupControlRecipient = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonDelete = new MetroButton();
            this.metroButtonValidate = new MetroButton();
            this.metroButtonPickUp = new MetroButton();
            this.metroButtonCancel = new MetroButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelRecipient = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditRecipientName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlRecipient)).BeginInit();
            this.popupControlRecipient.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRecipientName.Properties)).BeginInit();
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
            // tileControlRecipients
            // 
            this.tileControlRecipients.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControlRecipients.DragSize = new System.Drawing.Size(0, 0);
            this.tileControlRecipients.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlRecipients.Location = new System.Drawing.Point(0, 49);
            this.tileControlRecipients.Name = "tileControlRecipients";
            this.tileControlRecipients.Padding = new System.Windows.Forms.Padding(0);
            this.tileControlRecipients.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileControlRecipients.Size = new System.Drawing.Size(644, 424);
            this.tileControlRecipients.TabIndex = 3;
            this.tileControlRecipients.Text = "tileControlRecipients";
            this.tileControlRecipients.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileControlRecipients.ItemPress += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemPress);
            // 
            // popupControlRecipient
            // 
            this.popupControlRecipient.Appearance.BackColor = System.Drawing.Color.FromArgb(210, 214, 203);
            this.popupControlRecipient.Appearance.Options.UseBackColor = true;
            this.popupControlRecipient.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlRecipient.Controls.Add(this.tableLayoutPanel1);
            this.popupControlRecipient.Controls.Add(this.pictureEdit2);
            this.popupControlRecipient.Controls.Add(this.labelControl4);
            this.popupControlRecipient.Controls.Add(this.labelRecipient);
            this.popupControlRecipient.Controls.Add(this.labelControl2);
            this.popupControlRecipient.Controls.Add(this.textEditEmail);
            this.popupControlRecipient.Controls.Add(this.textEditRecipientName);
            this.popupControlRecipient.Location = new System.Drawing.Point(315, 3);
            this.popupControlRecipient.Name = "popupControlRecipient";
            this.popupControlRecipient.Padding = new System.Windows.Forms.Padding(15);
            this.popupControlRecipient.Size = new System.Drawing.Size(316, 458);
            this.popupControlRecipient.TabIndex = 9;
            this.popupControlRecipient.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.metroButtonDelete, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.metroButtonValidate, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.metroButtonPickUp, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.metroButtonCancel, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(21, 335);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(275, 78);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // metroButtonDelete
            // 
            this.metroButtonDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroButtonDelete.AutoSize = true;
            this.metroButtonDelete.ButtonText = "Delete";
            this.metroButtonDelete.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonDelete.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroButtonDelete.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonDelete.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonDelete.ImageDisabled = null;
            this.metroButtonDelete.ImageHover = Resources.Buttons_DeleteHover;
            this.metroButtonDelete.ImageNormal = Resources.Buttons_DeleteNormal;
            this.metroButtonDelete.ImagePressed = Resources.Buttons_DeletePressed;
            this.metroButtonDelete.Location = new System.Drawing.Point(3, 5);
            this.metroButtonDelete.Name = "metroButtonDelete";
            this.metroButtonDelete.ShowText = true;
            this.metroButtonDelete.Size = new System.Drawing.Size(61, 67);
            this.metroButtonDelete.TabIndex = 2;
            this.metroButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonDelete.MetroButtonClick += new System.EventHandler(this.metroButtonDelete_MetroButtonClick);
            // 
            // metroButtonValidate
            // 
            this.metroButtonValidate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroButtonValidate.AutoSize = true;
            this.metroButtonValidate.ButtonText = "Validate";
            this.metroButtonValidate.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonValidate.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroButtonValidate.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonValidate.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonValidate.ImageDisabled = null;
            this.metroButtonValidate.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonValidate.ImageHover")));
            this.metroButtonValidate.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonValidate.ImageNormal")));
            this.metroButtonValidate.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonValidate.ImagePressed")));
            this.metroButtonValidate.Location = new System.Drawing.Point(139, 5);
            this.metroButtonValidate.Name = "metroButtonValidate";
            this.metroButtonValidate.ShowText = true;
            this.metroButtonValidate.Size = new System.Drawing.Size(61, 67);
            this.metroButtonValidate.TabIndex = 4;
            this.metroButtonValidate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonValidate.MetroButtonClick += new System.EventHandler(this.metroButtonValidate_MetroButtonClick);
            // 
            // metroButtonPickUp
            // 
            this.metroButtonPickUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroButtonPickUp.AutoSize = true;
            this.metroButtonPickUp.ButtonText = "Pick up";
            this.metroButtonPickUp.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonPickUp.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroButtonPickUp.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonPickUp.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonPickUp.ImageDisabled = null;
            this.metroButtonPickUp.ImageHover = Resources.Buttons_SearchHover;
            this.metroButtonPickUp.ImageNormal = Resources.Buttons_SearchNormal;
            this.metroButtonPickUp.ImagePressed = Resources.Buttons_SearchPressed;
            this.metroButtonPickUp.Location = new System.Drawing.Point(71, 5);
            this.metroButtonPickUp.Name = "metroButtonPickUp";
            this.metroButtonPickUp.ShowText = true;
            this.metroButtonPickUp.Size = new System.Drawing.Size(61, 67);
            this.metroButtonPickUp.TabIndex = 3;
            this.metroButtonPickUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonPickUp.MetroButtonClick += new System.EventHandler(this.metroButtonPickUp_MetroButtonClick);
            // 
            // metroButtonCancel
            // 
            this.metroButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroButtonCancel.AutoSize = true;
            this.metroButtonCancel.ButtonText = "Cancel";
            this.metroButtonCancel.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonCancel.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroButtonCancel.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonCancel.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonCancel.ImageDisabled = null;
            this.metroButtonCancel.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonCancel.ImageHover")));
            this.metroButtonCancel.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonCancel.ImageNormal")));
            this.metroButtonCancel.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonCancel.ImagePressed")));
            this.metroButtonCancel.Location = new System.Drawing.Point(209, 5);
            this.metroButtonCancel.Name = "metroButtonCancel";
            this.metroButtonCancel.ShowText = true;
            this.metroButtonCancel.Size = new System.Drawing.Size(61, 67);
            this.metroButtonCancel.TabIndex = 5;
            this.metroButtonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonCancel.MetroButtonClick += new System.EventHandler(this.FileAuditPopup_Closed);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(18, 18);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(90, 90);
            this.pictureEdit2.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
            this.labelControl4.Location = new System.Drawing.Point(27, 196);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Recipient name";
            // 
            // labelRecipient
            // 
            this.labelRecipient.Appearance.ForeColor = System.Drawing.Color.FromArgb(123, 171, 19);
            this.labelRecipient.Location = new System.Drawing.Point(26, 114);
            this.labelRecipient.Name = "labelRecipient";
            this.labelRecipient.Size = new System.Drawing.Size(72, 13);
            this.labelRecipient.TabIndex = 2;
            this.labelRecipient.Text = "Add a recipient";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
            this.labelControl2.Location = new System.Drawing.Point(27, 257);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Email address";
            // 
            // textEditEmail
            // 
            this.textEditEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditEmail.Location = new System.Drawing.Point(27, 280);
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.textEditEmail.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEmail.Size = new System.Drawing.Size(262, 20);
            this.textEditEmail.TabIndex = 1;
            this.textEditEmail.EditValueChanged += new System.EventHandler(this.RecipientPopup_TextChanged);
            // 
            // textEditRecipientName
            // 
            this.textEditRecipientName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditRecipientName.Location = new System.Drawing.Point(27, 219);
            this.textEditRecipientName.Name = "textEditRecipientName";
            this.textEditRecipientName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.textEditRecipientName.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRecipientName.Size = new System.Drawing.Size(262, 20);
            this.textEditRecipientName.TabIndex = 0;
            this.textEditRecipientName.EditValueChanged += new System.EventHandler(this.RecipientPopup_TextChanged);
            // 
            // NotificationsSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupControlRecipient);
            this.Controls.Add(this.tileControlRecipients);
            this.Name = "NotificationsSettingsControl";
            this.Size = new System.Drawing.Size(644, 476);
            this.Load += new System.EventHandler(this.NotificationsSettingsControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlRecipient)).EndInit();
            this.popupControlRecipient.ResumeLayout(false);
            this.popupControlRecipient.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRecipientName.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
