/*
 * Edits a MailRecipient in place: the MailRecipient setter copies the address and display name
 * into two text boxes, and ValidateData copies the boxes back into that same object. OK stays
 * enabled only while the address box holds text, and that box accepts input through a
 * regular-expression mask. The pick-up button opens RecipientsListForm with the stored IFileAudit
 * and, on OK, fills both boxes from the chosen recipient.
 */
using System;
using System.Windows.Forms;
using ObtaTia.FileAuditAPI;
using DevExpress.XtraEditors;
using System.ComponentModel;
using ObtaTia.FileAuditAPI.MonitorRules;

namespace ObtaTia.FileAuditLibrary.Forms
{
    /// <summary>
    /// E-mail properties dialog
    /// </summary>
    public class EmailForm : DocumentLibrary.Forms.EditItemFormBase
    {
        /// <summary>
        /// Used only to open the recipient list; it is null when the parameterless constructor is
        /// used.
        /// </summary>
        private IFileAudit m_fileAudit;
        /// <summary>
        /// The object being edited; ValidateData writes into it, so the caller's own instance is
        /// changed.
        /// </summary>
        private MailRecipient m_recipient;

        private IContainer components;
        private LabelControl labelControl1;
        private TextEdit textEditAddress;
        private LabelControl labelControlDisplayName;
        private TextEdit textEditDisplayName;
        /// <summary>
        /// The pick-up button that opens the recipient list.
        /// </summary>
        private SimpleButton simpleButton1;

        #region Initializing

        /// <summary>
        /// Initializes a new instance of the EmailForm class.
        /// </summary>
        public EmailForm() : this(null) { }

        /// <summary>
        /// Initializes a new instance of the EmailForm class with a specific File access object.
        /// </summary>
        /// <param name="fileAudit">File access object</param>
        public EmailForm(IFileAudit fileAudit)
        {
            InitializeComponent();
            // Must come after InitializeComponent, because the setter writes to the text boxes
            // created there; it gives a blank recipient when no Item is assigned.
            MailRecipient = new MailRecipient();
            m_fileAudit = fileAudit;
        }

        #endregion // Initializing

        #region Public properties

        /// <summary>
        /// Gets or sets the mail recipient
        /// </summary>
        public MailRecipient MailRecipient
        {
            get { return m_recipient; }
            set
            {
                // A null value throws here when Address is read on the next line.
                m_recipient = value;
                textEditAddress.Text = m_recipient.Address;
                textEditDisplayName.Text = m_recipient.DisplayName;
            }
        }

        #endregion // Public properties

        #region IEditItemForm

        /// <summary>
        /// Property prop of the item
        /// </summary>
        public override object Item
        {
            get { return MailRecipient; }
            // Passing anything other than a MailRecipient throws InvalidCastException.
            set { MailRecipient = (MailRecipient)value; }
        }

        /// <summary>
        /// Overriden function to validate the input prop and write it into the Item prop
        /// </summary>
        /// <returns>true if validation passed, false otherwise</returns>
        protected override bool ValidateData()
        {
            // There is no check here; an empty address is blocked earlier by disabling OK in
            // textEditEmail_TextChanged, so this method always returns true.
            m_recipient.Address = textEditAddress.Text;
            m_recipient.DisplayName = textEditDisplayName.Text;
            return true;
        }
        #endregion // IEditItemForm


        private void textEditEmail_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to the address box, including changes made by the setter and by
            // the picker, so OK follows whatever text the box currently holds.
            simpleButtonOk.Enabled = !string.IsNullOrEmpty(textEditAddress.Text);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Cancel leaves the boxes as they were; on OK the picked values go only into the boxes
            // and reach m_recipient when ValidateData runs.
            RecipientsListForm dlg = new RecipientsListForm(m_fileAudit);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                textEditAddress.Text = dlg.SelectedRecipient.Address;
                textEditDisplayName.Text = dlg.SelectedRecipient.DisplayName;
            }
        }

        #region Disposing

        /// <summary>
        /// Releases the unmanaged resources used by the System.Windows.Forms.Form and
        /// optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to releases only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null, hence the check before disposing it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // Disposing

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDisplayName = new DevExpress.XtraEditors.LabelControl();
            this.textEditDisplayName = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDisplayName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Location = new System.Drawing.Point(356, 110);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(275, 110);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 63);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "E-mail address:";
            // 
            // textEditAddress
            // 
            this.textEditAddress.Location = new System.Drawing.Point(95, 60);
            this.textEditAddress.Name = "textEditEmail";
            this.textEditAddress.Properties.Mask.EditMask = "[0-9_a-zA-Z]([0-9_a-zA-Z]*|[0-9_.a-zA-Z]*)[0-9a-zA-Z]+@[0-9_a-zA-Z]+([0-9_a-zA-Z]*|[0-9_.a-zA-Z]*)[0-9_a-zA-Z]{2,}";
            this.textEditAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditAddress.Properties.Mask.ShowPlaceHolders = false;
            this.textEditAddress.Size = new System.Drawing.Size(336, 20);
            this.textEditAddress.TabIndex = 3;
            this.textEditAddress.TextChanged += new System.EventHandler(this.textEditEmail_TextChanged);
            // 
            // labelControlDisplayName
            // 
            this.labelControlDisplayName.Location = new System.Drawing.Point(12, 17);
            this.labelControlDisplayName.Name = "labelControlRecipientName";
            this.labelControlDisplayName.Size = new System.Drawing.Size(67, 13);
            this.labelControlDisplayName.TabIndex = 0;
            this.labelControlDisplayName.Text = "Display name:";
            // 
            // textEditDisplayName
            // 
            this.textEditDisplayName.Location = new System.Drawing.Point(95, 16);
            this.textEditDisplayName.Name = "textEditRecipientName";
            this.textEditDisplayName.Properties.Mask.ShowPlaceHolders = false;
            this.textEditDisplayName.Size = new System.Drawing.Size(336, 20);
            this.textEditDisplayName.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(182, 110);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "Pick up..";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // EmailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 145);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.textEditDisplayName);
            this.Controls.Add(this.labelControlDisplayName);
            this.Controls.Add(this.textEditAddress);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "EmailForm";
            this.Text = "E-mail properties";
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.textEditAddress, 0);
            this.Controls.SetChildIndex(this.labelControlDisplayName, 0);
            this.Controls.SetChildIndex(this.textEditDisplayName, 0);
            this.Controls.SetChildIndex(this.simpleButton1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDisplayName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows Forms Designer generated code
    }
}
