using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ObtaTia.FileAuditLibrary.Controls
{
    partial class MonitorRulesControl
    {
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
        private void InitializeComponent()
        {
            listBoxControlMonitorRules = new ObtaTia.ConfigurationItems.ListBoxControlConfig();
            simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonNew = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRename = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)listBoxControlMonitorRules).BeginInit();
            SuspendLayout();
            listBoxControlMonitorRules.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
            listBoxControlMonitorRules.Grayed = false;
            listBoxControlMonitorRules.Location = new System.Drawing.Point(29, 25);
            listBoxControlMonitorRules.Name = "listBoxControlMonitorRules";
            listBoxControlMonitorRules.ParentDisplayName = null;
            listBoxControlMonitorRules.ReceiveNotifications = false;
            listBoxControlMonitorRules.SendChangeNotification = null;
            listBoxControlMonitorRules.SendNotifications = false;
            listBoxControlMonitorRules.Size = new System.Drawing.Size(238, 122);
            listBoxControlMonitorRules.TabIndex = 0;
            simpleButtonRemove.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            simpleButtonRemove.Location = new System.Drawing.Point(298, 25);
            simpleButtonRemove.Name = "simpleButtonRemove";
            simpleButtonRemove.Size = new System.Drawing.Size(75, 23);
            simpleButtonRemove.TabIndex = 1;
            simpleButtonRemove.Text = "Remove";
            simpleButtonRemove.Click += new EventHandler(simpleButtonRemove_Click);
            simpleButtonEdit.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            simpleButtonEdit.Location = new System.Drawing.Point(298, 58);
            simpleButtonEdit.Name = "simpleButtonEdit";
            simpleButtonEdit.Size = new System.Drawing.Size(75, 23);
            simpleButtonEdit.TabIndex = 2;
            simpleButtonEdit.Text = "Edit";
            simpleButtonEdit.Click += new EventHandler(simpleButtonEdit_Click);
            simpleButtonNew.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            simpleButtonNew.Location = new System.Drawing.Point(298, 124);
            simpleButtonNew.Name = "simpleButtonNew";
            simpleButtonNew.Size = new System.Drawing.Size(75, 23);
            simpleButtonNew.TabIndex = 3;
            simpleButtonNew.Text = "New rule";
            simpleButtonNew.Click += new EventHandler(simpleButtonNew_Click);
            simpleButtonRename.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            simpleButtonRename.Location = new Point(298, 91);
            simpleButtonRename.Name = "simpleButtonRename";
            simpleButtonRename.Size = new Size(75, 23);
            simpleButtonRename.TabIndex = 4;
            simpleButtonRename.Text = "Rename";
            simpleButtonRename.Click += new EventHandler(simpleButtonRename_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(simpleButtonRename);
            base.Controls.Add(simpleButtonNew);
            base.Controls.Add(simpleButtonEdit);
            base.Controls.Add(simpleButtonRemove);
            base.Controls.Add(listBoxControlMonitorRules);
            base.Name = "MonitorRulesControl";
            base.Size = new System.Drawing.Size(426, 170);
            base.Load += new EventHandler(MonitorRulesControl_Load);
            ((System.ComponentModel.ISupportInitialize)listBoxControlMonitorRules).EndInit();
            ResumeLayout(false);
        }

        private ObtaTia.ConfigurationItems.ListBoxControlConfig listBoxControlMonitorRules;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNew;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRename;
    }
}
