/*
 * Edits the mail-recipient list of any IRecipients object through a list box with Add, Delete and
 * Edit buttons. LoadProperties clears the list box and fills it from the object's Recipients.
 * ApplyProperties copies the items back into a new list assigned to Recipients, so edits reach the
 * object only when ApplyProperties runs. Add and Edit each pass a fresh EmailForm, built with the
 * file-audit reference given to the constructor, to the list box control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.FileAuditLibrary.Forms;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.MonitorRuleSections
{
    public class RecipientsSection : PropertySection
    {
        // components
        private IContainer components;

        // fields
        private SimpleButton simpleButtonEditRecipient;
        private SimpleButton simpleButtonDeleteRecipient;
        private SimpleButton simpleButtonAddRecipient;
        private ObtaTia.ConfigurationItems.ListBoxControlConfig listBoxControlConfigRecipients;
        private LabelControl labelControl7;

        // properties
        protected IFileAudit _FileAudit;

        #region Constructors

        // constructors
        public RecipientsSection() : this(null)
        {
        }
        public RecipientsSection(IFileAudit fileAudit)
        {
            this.InitializeComponent();
            this._FileAudit = fileAudit;

        }

        #endregion

        #region PropertySection Members

        public sealed override void ApplyProperties(Object propertyObject)
        {
            // Throws InvalidCastException when the object does not implement IRecipients.
            this.ApplyProperties((IRecipients)propertyObject);
        }
        public sealed override void LoadProperties(Object propertyObject)
        {
            this.LoadProperties((IRecipients)propertyObject);
        }

        #endregion

        #region Protected Methods

        protected void ApplyProperties(IRecipients recipientsObject)
        {
            // A fresh list keeps the object from sharing the control's item collection; an empty
            // list box yields an empty list rather than null.
            List<MailRecipient> recipientsList = new List<MailRecipient>();
            // The foreach cast throws InvalidCastException if the list box holds an item that is
            // not a MailRecipient.
            foreach (MailRecipient recipient in listBoxControlConfigRecipients.Items)
            {
                recipientsList.Add(recipient);
            }

            // Replaces the object's whole collection instead of merging into it.
            recipientsObject.Recipients = recipientsList;
        }

        protected void LoadProperties(IRecipients recipientsObject)
        {
            // Clearing first stops recipients of a previously loaded object from staying in the
            // list, and a null Recipients leaves it empty.
            this.listBoxControlConfigRecipients.Items.Clear();
            if (recipientsObject.Recipients != null)
            {
                this.listBoxControlConfigRecipients.Items.AddRange(recipientsObject.Recipients.ToArray());
            }
        }

        #endregion

        #region Private Methods

        private void simpleButtonAddRecipient_Click(object sender, EventArgs e)
        {
            this.listBoxControlConfigRecipients.AddItem(new EmailForm(this._FileAudit));
        }

        private void simpleButtonDeleteRecipient_Click(object sender, EventArgs e)
        {
            // The list box uses MultiExtended selection, so one click can remove several
            // recipients.
            this.listBoxControlConfigRecipients.RemoveSelectedItems();
        }

        private void simpleButtonEditRecipient_Click(object sender, EventArgs e)
        {
            this.listBoxControlConfigRecipients.EditItem(new EmailForm(this._FileAudit));
        }

        #endregion

        #region Protected Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.simpleButtonEditRecipient = new SimpleButton();
            this.simpleButtonDeleteRecipient = new SimpleButton();
            this.simpleButtonAddRecipient = new SimpleButton();
            this.listBoxControlConfigRecipients = new ObtaTia.ConfigurationItems.ListBoxControlConfig();
            this.labelControl7 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlConfigRecipients)).BeginInit();
            this.SuspendLayout();

            this.simpleButtonEditRecipient.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonEditRecipient.Location = new System.Drawing.Point(304, 129);
            this.simpleButtonEditRecipient.Name = "simpleButtonEditRecipient";
            this.simpleButtonEditRecipient.Size = new System.Drawing.Size(64, 23);
            this.simpleButtonEditRecipient.TabIndex = 59;
            this.simpleButtonEditRecipient.Text = "Edit";
            this.simpleButtonEditRecipient.Click += new System.EventHandler(this.simpleButtonEditRecipient_Click);

            this.simpleButtonDeleteRecipient.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonDeleteRecipient.Location = new System.Drawing.Point(304, 92);
            this.simpleButtonDeleteRecipient.Name = "simpleButtonDeleteRecipient";
            this.simpleButtonDeleteRecipient.Size = new System.Drawing.Size(64, 23);
            this.simpleButtonDeleteRecipient.TabIndex = 58;
            this.simpleButtonDeleteRecipient.Text = "Delete";
            this.simpleButtonDeleteRecipient.Click += new System.EventHandler(this.simpleButtonDeleteRecipient_Click);

            this.simpleButtonAddRecipient.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.simpleButtonAddRecipient.Location = new System.Drawing.Point(304, 55);
            this.simpleButtonAddRecipient.Name = "simpleButtonAddRecipient";
            this.simpleButtonAddRecipient.Size = new System.Drawing.Size(64, 23);
            this.simpleButtonAddRecipient.TabIndex = 57;
            this.simpleButtonAddRecipient.Text = "Add";
            this.simpleButtonAddRecipient.Click += new EventHandler(this.simpleButtonAddRecipient_Click);

            this.listBoxControlConfigRecipients.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listBoxControlConfigRecipients.Grayed = false;
            this.listBoxControlConfigRecipients.Location = new System.Drawing.Point(15, 55);
            this.listBoxControlConfigRecipients.Name = "listBoxControlConfigRecipients";
            this.listBoxControlConfigRecipients.ParentDisplayName = null;
            this.listBoxControlConfigRecipients.ReceiveNotifications = false;
            this.listBoxControlConfigRecipients.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxControlConfigRecipients.SendChangeNotification = null;
            this.listBoxControlConfigRecipients.SendNotifications = false;
            this.listBoxControlConfigRecipients.Size = new System.Drawing.Size(260, 97);
            this.listBoxControlConfigRecipients.TabIndex = 56;

            this.labelControl7.Location = new System.Drawing.Point(33, 20);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(143, 13);
            this.labelControl7.TabIndex = 55;
            this.labelControl7.Text = "Send the notification email to:";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.simpleButtonEditRecipient);
            this.Controls.Add(this.simpleButtonDeleteRecipient);
            this.Controls.Add(this.simpleButtonAddRecipient);
            this.Controls.Add(this.listBoxControlConfigRecipients);
            this.Controls.Add(this.labelControl7);
            this.Name = "RecipientsSection";
            this.Size = new System.Drawing.Size(391, 178);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlConfigRecipients)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
