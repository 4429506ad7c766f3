/*
 * Shows the license state of the file-audit service on a page of read-only fields. When the page
 * loads, it copies the key, the number of unused licenses and the licensed computers from
 * FileAudit. RefreshExpiration then fills in the expiry date and the computer limit. If FileAudit
 * is null, loading leaves every field empty. The Revoke button passes the selected computer to
 * FileAudit.RevokeLicense.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using NativeLibrary;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public class FileAuditLicenseControl : FileAuditConfigurationControl
    {
        #region Constructors

        public FileAuditLicenseControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each computer is added with image index 0. Setting SelectedIndex to -1 at the end leaves
        /// the list with no selection.
        /// </summary>
        private void FileAuditAddRemoveLicenseControl_Load(object sender, EventArgs e)
        {
            if (FileAudit == null)
                return;
            textEditLicenseKey.Text = FileAudit.LicenseLey;
            textEditUnused.Text = FileAudit.RemainingLicenses.ToString();
            foreach (var comp in FileAudit.LicensedServers)
                imageListBoxControlLicensedComputers.Items.Add(comp, 0);
            RefreshExpiration();
            imageListBoxControlLicensedComputers.SelectedIndex = -1;
        }

        /// <summary>
        /// A permanent key shows the maintenance end date, and any other key shows the license
        /// expiry. Both use the short-date format of the current culture. When the key is invalid
        /// or there is no audit object, the text fields are cleared but the label keeps its last
        /// text.
        /// </summary>
        private void RefreshExpiration()
        {
            if (FileAudit != null && FileAudit.KeyStatus != KeyStatus.Invalid)
            {
                var expiration = FileAudit.PermanentKey
                                            ? FileAudit.MaintenanceExpiration
                                            : FileAudit.LicenseExpiration;
                textEditExpiration.Text = expiration.ToString("d");
                labelControlExpiration.Text = FileAudit.PermanentKey ? "Maintenance until" : "License expiration";
                textEditWorkstations.Text = FileAudit.MaxLicensedServers.ToString();
            }
            else
            {
                textEditExpiration.Text = string.Empty;
                textEditWorkstations.Text = string.Empty;
            }
        }

        /// <summary>
        /// SelectedValue is cast to string and passed unchanged to RevokeLicense. The list is not
        /// reloaded afterwards.
        /// </summary>
        private void simpleButtonRevoke_Click(object sender, EventArgs e)
        {
            FileAudit.RevokeLicense((string)imageListBoxControlLicensedComputers.SelectedValue);
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.simpleButtonRevoke = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.imageListBoxControlLicensedComputers = new DevExpress.XtraEditors.ImageListBoxControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditUnused = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEditWebLANRODEX = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControlExpiration = new DevExpress.XtraEditors.LabelControl();
            this.textEditExpiration = new DevExpress.XtraEditors.TextEdit();
            this.labelControlWorkstations = new DevExpress.XtraEditors.LabelControl();
            this.textEditWorkstations = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditLicenseKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEditMailLANRODEX = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlLicensedComputers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUnused.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditWebLANRODEX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExpiration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkstations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLicenseKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditMailLANRODEX.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonRevoke
            // 
            this.simpleButtonRevoke.Enabled = false;
            this.simpleButtonRevoke.Location = new System.Drawing.Point(16, 320);
            this.simpleButtonRevoke.Name = "simpleButtonRevoke";
            this.simpleButtonRevoke.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRevoke.TabIndex = 28;
            this.simpleButtonRevoke.Text = "Revoke";
            this.simpleButtonRevoke.Click += new System.EventHandler(this.simpleButtonRevoke_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 183);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(94, 13);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "Licensed computers";
            // 
            // imageListBoxControlLicensedComputers
            // 
            this.imageListBoxControlLicensedComputers.Location = new System.Drawing.Point(16, 211);
            this.imageListBoxControlLicensedComputers.MultiColumn = true;
            this.imageListBoxControlLicensedComputers.Name = "imageListBoxControlLicensedComputers";
            this.imageListBoxControlLicensedComputers.Size = new System.Drawing.Size(476, 91);
            this.imageListBoxControlLicensedComputers.TabIndex = 27;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(337, 177);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "Unused";
            // 
            // textEditUnused
            // 
            this.textEditUnused.Location = new System.Drawing.Point(406, 174);
            this.textEditUnused.Name = "textEditUnused";
            this.textEditUnused.Properties.ReadOnly = true;
            this.textEditUnused.Size = new System.Drawing.Size(86, 20);
            this.textEditUnused.TabIndex = 25;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(49, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(236, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "To extend your current license, send an E-mail to";
            // 
            // hyperLinkEditWebLANRODEX
            // 
            this.hyperLinkEditWebLANRODEX.EditValue = "https://www.vendor.example";
            this.hyperLinkEditWebLANRODEX.Location = new System.Drawing.Point(291, 35);
            this.hyperLinkEditWebLANRODEX.Name = "hyperLinkEditWebLANRODEX";
            this.hyperLinkEditWebLANRODEX.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditWebLANRODEX.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditWebLANRODEX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditWebLANRODEX.Size = new System.Drawing.Size(155, 18);
            this.hyperLinkEditWebLANRODEX.TabIndex = 19;
            // 
            // labelControlExpiration
            // 
            this.labelControlExpiration.Location = new System.Drawing.Point(16, 137);
            this.labelControlExpiration.Name = "labelControlExpiration";
            this.labelControlExpiration.Size = new System.Drawing.Size(86, 13);
            this.labelControlExpiration.TabIndex = 20;
            this.labelControlExpiration.Text = "License expiration";
            // 
            // textEditExpiration
            // 
            this.textEditExpiration.Location = new System.Drawing.Point(113, 134);
            this.textEditExpiration.Name = "textEditExpiration";
            this.textEditExpiration.Properties.ReadOnly = true;
            this.textEditExpiration.Size = new System.Drawing.Size(155, 20);
            this.textEditExpiration.TabIndex = 21;
            // 
            // labelControlWorkstations
            // 
            this.labelControlWorkstations.Location = new System.Drawing.Point(337, 137);
            this.labelControlWorkstations.Name = "labelControlWorkstations";
            this.labelControlWorkstations.Size = new System.Drawing.Size(52, 13);
            this.labelControlWorkstations.TabIndex = 22;
            this.labelControlWorkstations.Text = "Computers";
            // 
            // textEditWorkstations
            // 
            this.textEditWorkstations.Location = new System.Drawing.Point(406, 134);
            this.textEditWorkstations.Name = "textEditWorkstations";
            this.textEditWorkstations.Properties.ReadOnly = true;
            this.textEditWorkstations.Size = new System.Drawing.Size(86, 20);
            this.textEditWorkstations.TabIndex = 23;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "License key";
            // 
            // textEditLicenseKey
            // 
            this.textEditLicenseKey.Location = new System.Drawing.Point(113, 87);
            this.textEditLicenseKey.Name = "textEditLicenseKey";
            this.textEditLicenseKey.Size = new System.Drawing.Size(379, 20);
            this.textEditLicenseKey.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(87, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(198, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "For more information, visit our website at";
            // 
            // hyperLinkEditMailLANRODEX
            // 
            this.hyperLinkEditMailLANRODEX.EditValue = "info@vendor.example";
            this.hyperLinkEditMailLANRODEX.Location = new System.Drawing.Point(291, 6);
            this.hyperLinkEditMailLANRODEX.Name = "hyperLinkEditMailLANRODEX";
            this.hyperLinkEditMailLANRODEX.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEditMailLANRODEX.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEditMailLANRODEX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEditMailLANRODEX.Size = new System.Drawing.Size(131, 18);
            this.hyperLinkEditMailLANRODEX.TabIndex = 17;
            // 
            // FileAuditLicenseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonRevoke);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.imageListBoxControlLicensedComputers);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEditUnused);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.hyperLinkEditWebLANRODEX);
            this.Controls.Add(this.labelControlExpiration);
            this.Controls.Add(this.textEditExpiration);
            this.Controls.Add(this.labelControlWorkstations);
            this.Controls.Add(this.textEditWorkstations);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditLicenseKey);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.hyperLinkEditMailLANRODEX);
            this.Name = "FileAuditLicenseControl";
            this.Size = new System.Drawing.Size(762, 377);
            this.Load += new System.EventHandler(this.FileAuditAddRemoveLicenseControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlLicensedComputers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUnused.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditWebLANRODEX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExpiration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkstations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLicenseKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditMailLANRODEX.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private LabelControl labelControl1;
        private ImageListBoxControl imageListBoxControlLicensedComputers;
        private LabelControl labelControl4;
        private TextEdit textEditUnused;
        private LabelControl labelControl3;
        private HyperLinkEdit hyperLinkEditWebLANRODEX;
        private LabelControl labelControlExpiration;
        private TextEdit textEditExpiration;
        private LabelControl labelControlWorkstations;
        private TextEdit textEditWorkstations;
        private LabelControl labelControl2;
        private TextEdit textEditLicenseKey;
        private HyperLinkEdit hyperLinkEditMailLANRODEX;
        private SimpleButton simpleButtonRevoke;
        private LabelControl labelControl5;
    }
}
