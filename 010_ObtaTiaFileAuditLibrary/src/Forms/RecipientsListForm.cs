/*
 * Shows a dialog that lists the mail recipients held by a file audit API object and lets the user
 * pick one. The Load handler fills the list, a selection change turns the OK button on or off, and
 * a double-click on a selected item confirms through the base form's Ok method. Callers read
 * SelectedRecipient once the dialog closes.
 */
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.Forms
{
    public class RecipientsListForm : EditItemFormBase
    {
        IFileAudit fileAuditAPI;
        private IContainer components;
        private ListBoxControlConfig listBoxControlConfigRecipients;

        public RecipientsListForm(IFileAudit fileAudit) : base()
        {
            InitializeComponent();
            this.fileAuditAPI = fileAudit;
            if (this.fileAuditAPI == null)
            {
                // A null argument falls back to the shared default instance, so the Load handler
                // can read Recipients without a null check.
                this.fileAuditAPI = FileAuditHelper.DefaultInstance;
            }
        }

        private void RecipientsListForm_Load(object sender, EventArgs e)
        {
            this.listBoxControlConfigRecipients.Items.Clear();
            this.listBoxControlConfigRecipients.Items.AddRange(this.fileAuditAPI.Recipients.ToArray());
        }

        public MailRecipient SelectedRecipient
        {
            get
            {
                // Yields null when nothing is selected. The cast holds only while every list item
                // is a MailRecipient.
                return (MailRecipient)this.listBoxControlConfigRecipients.SelectedItem;
            }
        }

        private void listBoxControlConfigRecipients_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OK starts disabled in InitializeComponent, so the user can confirm only after
            // choosing a recipient.
            this.simpleButtonOk.Enabled = this.listBoxControlConfigRecipients.SelectedItem != null;
        }

        private void listBoxControlConfigRecipients_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click with no item selected does nothing, which matches the disabled OK
            // button.
            if (this.listBoxControlConfigRecipients.SelectedItem != null)
            {
                this.Ok();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBoxControlConfigRecipients = new ListBoxControlConfig();
            ((ISupportInitialize)this.listBoxControlConfigRecipients).BeginInit();
            this.SuspendLayout();
            this.simpleButtonCancel.Location = new Point(171, 206);
            this.simpleButtonCancel.Margin = new Padding(3, 5, 3, 5);
            this.simpleButtonCancel.Size = new Size(101, 28);
            this.simpleButtonOk.Enabled = false;
            this.simpleButtonOk.Location = new Point(12, 206);
            this.simpleButtonOk.Margin = new Padding(3, 5, 3, 5);
            this.simpleButtonOk.Size = new Size(101, 28);
            this.listBoxControlConfigRecipients.Grayed = false;
            this.listBoxControlConfigRecipients.Location = new Point(11, 12);
            this.listBoxControlConfigRecipients.Name = "listBoxControlConfigRecipients";
            this.listBoxControlConfigRecipients.ParentDisplayName = null;
            this.listBoxControlConfigRecipients.ReceiveNotifications = false;
            this.listBoxControlConfigRecipients.SendChangeNotification = null;
            this.listBoxControlConfigRecipients.SendNotifications = false;
            this.listBoxControlConfigRecipients.Size = new Size(261, 186);
            this.listBoxControlConfigRecipients.TabIndex = 55;
            this.listBoxControlConfigRecipients.SelectedIndexChanged += new EventHandler(this.listBoxControlConfigRecipients_SelectedIndexChanged);
            this.listBoxControlConfigRecipients.MouseDoubleClick += new MouseEventHandler(this.listBoxControlConfigRecipients_MouseDoubleClick);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(285, 246);
            this.Controls.Add(this.listBoxControlConfigRecipients);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "RecipientsListForm";
            this.Text = "FileAudit";
            this.Load += new EventHandler(this.RecipientsListForm_Load);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.listBoxControlConfigRecipients, 0);
            ((ISupportInitialize)this.listBoxControlConfigRecipients).EndInit();
            this.ResumeLayout(false);
        }
    }
}
