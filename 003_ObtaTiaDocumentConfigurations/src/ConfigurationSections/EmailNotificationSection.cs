/*
 * Collects the e-mail notification settings: the To, Cc and Bcc recipients, a subject and two
 * check boxes. The recipient and subject fields start grayed and follow the send-e-mail check box
 * through its OnChanged handler. The constructor fills the subject from a resource format string
 * with the application name and marks the section as not ready.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.Properties;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    [System.ComponentModel.ToolboxItem(false)]
    public class EmailNotificationSection : ConfigurationSection
    {
        public EmailNotificationSection()
        {
            InitializeComponent();
            // This replaces the subject text set in InitializeComponent, so it must run after that
            // call.
            _docTemplateSubject.TextValue = string.Format( Resources.ApplicationDocuments, Global.ApplicationName);
            IsReady = false;
        }

        private void _sendEmail_OnChanged(object sender, EventArgs e)
        {
            _to.Grayed = !_sendEmail.Checked;
            _cc.Grayed = !_sendEmail.Checked;
            _bcc.Grayed = !_sendEmail.Checked;
            _docTemplateSubject.Grayed = !_sendEmail.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailNotificationSection));
            this._bcc = new CheckValueConfig();
            this._cc = new CheckValueConfig();
            this._to = new CheckValueConfig();
            this._clearList = new CheckBoxConfig();
            this._sendEmail = new CheckBoxConfig();
            this._docTemplateSubject = new CheckValueConfig();
            this.SuspendLayout();
            // 
            // Bcc
            // 
            resources.ApplyResources(this._bcc, "Bcc");
            this._bcc.BrowseButton = false;
            this._bcc.CheckBox = false;
            this._bcc.Checked = true;
            this._bcc.ComboBox = true;
            this._bcc.Grayed = true;
            this._bcc.MaximumSize = new System.Drawing.Size(900, 200);
            this._bcc.MultiLine = false;
            this._bcc.Name = "Bcc";
            this._bcc.ParentDisplayName = null;
            this._bcc.ReceiveNotifications = false;
            this._bcc.SendNotifications = false;
            this._bcc.TextValue = "";
            this._bcc.UseInternalValue = false;
            this._bcc.ValueType = System.TypeCode.String;
            // 
            // Cc
            // 
            resources.ApplyResources(this._cc, "Cc");
            this._cc.BrowseButton = false;
            this._cc.CheckBox = false;
            this._cc.Checked = true;
            this._cc.ComboBox = true;
            this._cc.Grayed = true;
            this._cc.MaximumSize = new System.Drawing.Size(900, 200);
            this._cc.MultiLine = false;
            this._cc.Name = "Cc";
            this._cc.ParentDisplayName = null;
            this._cc.ReceiveNotifications = false;
            this._cc.SendNotifications = false;
            this._cc.TextValue = "";
            this._cc.UseInternalValue = false;
            this._cc.ValueType = System.TypeCode.String;
            // 
            // To
            // 
            resources.ApplyResources(this._to, "To");
            this._to.BrowseButton = false;
            this._to.CheckBox = false;
            this._to.Checked = true;
            this._to.ComboBox = true;
            this._to.Grayed = true;
            this._to.MaximumSize = new System.Drawing.Size(900, 200);
            this._to.MultiLine = false;
            this._to.Name = "To";
            this._to.ParentDisplayName = null;
            this._to.ReceiveNotifications = false;
            this._to.SendNotifications = false;
            this._to.TextValue = "";
            this._to.UseInternalValue = false;
            this._to.ValueType = System.TypeCode.String;
            // 
            // ClearList
            // 
            this._clearList.CheckBox = true;
            resources.ApplyResources(this._clearList, "ClearList");
            this._clearList.Checked = true;
            this._clearList.MaximumSize = new System.Drawing.Size(500, 200);
            this._clearList.Name = "ClearList";
            this._clearList.ParentDisplayName = null;
            this._clearList.ReceiveNotifications = false;
            this._clearList.SendNotifications = false;
            // 
            // SendEmail
            // 
            this._sendEmail.CheckBox = true;
            resources.ApplyResources(this._sendEmail, "SendEmail");
            this._sendEmail.Checked = false;
            this._sendEmail.MaximumSize = new System.Drawing.Size(500, 200);
            this._sendEmail.Name = "SendEmail";
            this._sendEmail.ParentDisplayName = null;
            this._sendEmail.ReceiveNotifications = false;
            this._sendEmail.SendNotifications = false;
            this._sendEmail.OnChanged += new System.EventHandler(this._sendEmail_OnChanged);
            // 
            // Subject
            // 
            resources.ApplyResources(this._docTemplateSubject, "Subject");
            this._docTemplateSubject.BrowseButton = false;
            this._docTemplateSubject.CheckBox = false;
            this._docTemplateSubject.Checked = true;
            this._docTemplateSubject.ComboBox = true;
            this._docTemplateSubject.Grayed = true;
            this._docTemplateSubject.MaximumSize = new System.Drawing.Size(900, 200);
            this._docTemplateSubject.MultiLine = false;
            this._docTemplateSubject.Name = "Subject";
            this._docTemplateSubject.ParentDisplayName = null;
            this._docTemplateSubject.ReceiveNotifications = false;
            this._docTemplateSubject.SendNotifications = false;
            this._docTemplateSubject.TextValue = "Documents WinReporter";
            this._docTemplateSubject.UseInternalValue = false;
            this._docTemplateSubject.ValueType = System.TypeCode.String;
            // 
            // EmailNotificationSection
            // 
            resources.ApplyResources(this, "$this");
            this.ContextMenuStrip = null;
            this.Controls.Add(this._docTemplateSubject);
            this.Controls.Add(this._bcc);
            this.Controls.Add(this._cc);
            this.Controls.Add(this._to);
            this.Controls.Add(this._clearList);
            this.Controls.Add(this._sendEmail);
            this.Name = "EmailNotificationSection";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private CheckValueConfig _to;
        private CheckValueConfig _cc;
        private CheckValueConfig _bcc;
        private CheckBoxConfig _clearList;
        private CheckBoxConfig _sendEmail;
        private CheckValueConfig _docTemplateSubject;
    }
}
