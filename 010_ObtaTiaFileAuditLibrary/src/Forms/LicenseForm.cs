/*
 * Shows the license state held by one FileAudit instance and lets the user apply a new key or
 * revoke a licensed computer. On load it fills the key, the unused count and the licensed-server
 * list straight from FileAudit, then UpdateLicenseControls fills the expiration and computer count
 * from LicenseInformation. Apply goes through ValidateData, which writes the trimmed key back to
 * FileAudit; only if that succeeds are the expiration fields re-read. The Revoke button is enabled
 * only while a computer is selected in the list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using NativeLibrary;

namespace ObtaTia.FileAuditLibrary.Forms
{
	/// <summary>
	/// Allows client to view and revoke its licenses.
	/// </summary>
	public class LicenseForm : DialogFormBase
	{
		/// <summary>
		/// Created in the constructor and shared by every handler; all reads and writes of license
		/// state go through it.
		/// </summary>
		private FileAudit _fileAudit;

		#region Form Controls
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditWeb;
		private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
		private DevExpress.XtraEditors.SimpleButton simpleButtonHelp;
		private DevExpress.XtraEditors.LabelControl labelControlExpiration;
		private DevExpress.XtraEditors.TextEdit textEditExpiration;
		private DevExpress.XtraEditors.LabelControl labelControlWorkstations;
		private DevExpress.XtraEditors.TextEdit textEditWorkstations;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit textEditLicenseKey;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditMail;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit textEditUnused;
		private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControlLicensedComputers;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRevoke;
		private System.ComponentModel.IContainer components;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseForm"/> class.
		/// </summary>
		public LicenseForm()
		{
			_fileAudit = new FileAudit();

			InitializeComponent();
		}

		/// <summary>
		/// Updates the license controls using the information provided
		/// </summary>
		/// <param name="licenseInformation">The license information to display.</param>
		private void UpdateLicenseControls(LicenseInformation licenseInformation)
		{
			// A null result or an unrecognised key blanks both fields rather than leaving values
			// from an earlier key; the expiration label keeps its last text. With PermanentKey
			// true the maintenance date is shown under "Maintenance until", otherwise the license
			// expiration date is shown.
			if (licenseInformation != null && licenseInformation.KeyStatus != KeyStatus.UnrecognisedKey)
			{
				DateTime expiration = licenseInformation.PermanentKey ? licenseInformation.MaintenanceExpiration : licenseInformation.LicenseExpiration;
				// "d" is the current culture's short date pattern.
				textEditExpiration.Text = expiration.ToString("d");
				labelControlExpiration.Text = licenseInformation.PermanentKey ? "Maintenance until" : "License expiration";
				textEditWorkstations.Text = licenseInformation.Servers.ToString();
			}
			else
			{
				textEditExpiration.Text = string.Empty;
				textEditWorkstations.Text = string.Empty;
			}
		}

		private void Form_Load(object sender, EventArgs e)
		{
			textEditLicenseKey.Text = _fileAudit.LicenseLey;
			textEditUnused.Text = _fileAudit.RemainingLicenses.ToString();
			foreach (string str in _fileAudit.LicensedServers)
			{
				// Image index 0 is the single workstation icon in imageCollection1.
				imageListBoxControlLicensedComputers.Items.Add(str, 0);
			}

			UpdateLicenseControls(_fileAudit.LicenseInformation);

			// Resets the selection to none so Revoke starts disabled, because the
			// SelectedValueChanged handler enables it only when the index is not -1.
			imageListBoxControlLicensedComputers.SelectedIndex = -1;
		}

		/// <summary>
		/// Handles the OpenLink event of the emailLinkEdit control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.OpenLinkEventArgs"/> instance containing the event data.</param>
		private void emailLinkEdit_OpenLink1(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			// Rewrites the shown address as a mailto URI before the link is opened.
			e.EditValue = $"mailto:{e.EditValue}?subject={string.Format("")}";
		}

		/// <summary>
		/// Validates the data.
		/// </summary>
		/// <returns></returns>
		protected override bool ValidateData()
		{
			// Any exception from the LicenseLey setter is shown with its message and rejects the
			// data, so the dialog stays open with the typed key intact.
			try
			{
				_fileAudit.LicenseLey = textEditLicenseKey.Text.Trim();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message, Global.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return true;
		}

		private void imageListBoxControlLicensedComputers_SelectedValueChanged(object sender, EventArgs e)
		{
			simpleButtonRevoke.Enabled = imageListBoxControlLicensedComputers.SelectedIndex != -1;
		}

		private void simpleButtonRevoke_Click(object sender, EventArgs e)
		{
			// The button is enabled only while an item is selected, so SelectedValue holds one of
			// the server strings added in Form_Load.
			_fileAudit.RevokeLicense((string)imageListBoxControlLicensedComputers.SelectedValue);
		}

		private void simpleButtonApply_Click(object sender, EventArgs e)
		{
			if (ValidateData())
			{
				// Re-reads the license so the expiration and computer fields match the key just
				// applied; skipped when ValidateData fails.
				UpdateLicenseControls(_fileAudit.LicenseInformation);
			}
		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.UserControl" /> and its child controls and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposing components also disposes imageCollection1, which was created with that
			// container.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.hyperLinkEditWeb = new DevExpress.XtraEditors.HyperLinkEdit();
			this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlExpiration = new DevExpress.XtraEditors.LabelControl();
			this.textEditExpiration = new DevExpress.XtraEditors.TextEdit();
			this.labelControlWorkstations = new DevExpress.XtraEditors.LabelControl();
			this.textEditWorkstations = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.textEditLicenseKey = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.hyperLinkEditMail = new DevExpress.XtraEditors.HyperLinkEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.textEditUnused = new DevExpress.XtraEditors.TextEdit();
			this.imageListBoxControlLicensedComputers = new DevExpress.XtraEditors.ImageListBoxControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonRevoke = new DevExpress.XtraEditors.SimpleButton();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditWeb.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditExpiration.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditWorkstations.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditLicenseKey.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditMail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditUnused.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlLicensedComputers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.Location = new System.Drawing.Point(422, 332);
			this.simpleButtonCancel.TabIndex = 18;
			// 
			// simpleButtonOk
			// 
			this.simpleButtonOk.Location = new System.Drawing.Point(222, 332);
			this.simpleButtonOk.TabIndex = 16;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(55, 22);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(236, 13);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "To extend your current license, send an E-mail to";
			// 
			// hyperLinkEditWeb
			// 
			this.hyperLinkEditWeb.EditValue = "https://www.vendor.example";
			this.hyperLinkEditWeb.Location = new System.Drawing.Point(297, 49);
			this.hyperLinkEditWeb.Name = "hyperLinkEditWeb";
			this.hyperLinkEditWeb.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hyperLinkEditWeb.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEditWeb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEditWeb.Size = new System.Drawing.Size(155, 18);
			this.hyperLinkEditWeb.TabIndex = 5;
			// 
			// simpleButtonApply
			// 
			this.simpleButtonApply.Location = new System.Drawing.Point(322, 332);
			this.simpleButtonApply.Name = "simpleButtonApply";
			this.simpleButtonApply.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonApply.TabIndex = 17;
			this.simpleButtonApply.Text = "Apply";
			this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
			// 
			// simpleButtonHelp
			// 
			this.simpleButtonHelp.Location = new System.Drawing.Point(122, 332);
			this.simpleButtonHelp.Name = "simpleButtonHelp";
			this.simpleButtonHelp.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonHelp.TabIndex = 15;
			this.simpleButtonHelp.Text = "Help";
			// 
			// labelControlExpiration
			// 
			this.labelControlExpiration.Location = new System.Drawing.Point(22, 151);
			this.labelControlExpiration.Name = "labelControlExpiration";
			this.labelControlExpiration.Size = new System.Drawing.Size(86, 13);
			this.labelControlExpiration.TabIndex = 6;
			this.labelControlExpiration.Text = "License expiration";
			// 
			// textEditExpiration
			// 
			this.textEditExpiration.Location = new System.Drawing.Point(119, 148);
			this.textEditExpiration.Name = "textEditExpiration";
			this.textEditExpiration.Properties.ReadOnly = true;
			this.textEditExpiration.Size = new System.Drawing.Size(155, 20);
			this.textEditExpiration.TabIndex = 7;
			// 
			// labelControlWorkstations
			// 
			this.labelControlWorkstations.Location = new System.Drawing.Point(343, 151);
			this.labelControlWorkstations.Name = "labelControlWorkstations";
			this.labelControlWorkstations.Size = new System.Drawing.Size(52, 13);
			this.labelControlWorkstations.TabIndex = 8;
			this.labelControlWorkstations.Text = "Computers";
			// 
			// textEditWorkstations
			// 
			this.textEditWorkstations.Location = new System.Drawing.Point(412, 148);
			this.textEditWorkstations.Name = "textEditWorkstations";
			this.textEditWorkstations.Properties.ReadOnly = true;
			this.textEditWorkstations.Size = new System.Drawing.Size(86, 20);
			this.textEditWorkstations.TabIndex = 9;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(22, 104);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(55, 13);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "License key";
			// 
			// textEditLicenseKey
			// 
			this.textEditLicenseKey.Location = new System.Drawing.Point(119, 101);
			this.textEditLicenseKey.Name = "textEditLicenseKey";
			this.textEditLicenseKey.Size = new System.Drawing.Size(379, 20);
			this.textEditLicenseKey.TabIndex = 0;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(93, 51);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(198, 13);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = "For more information, visit our website at";
			// 
			// hyperLinkEditMail
			// 
			this.hyperLinkEditMail.EditValue = "info@vendor.example";
			this.hyperLinkEditMail.Location = new System.Drawing.Point(297, 20);
			this.hyperLinkEditMail.Name = "hyperLinkEditMail";
			this.hyperLinkEditMail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hyperLinkEditMail.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEditMail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEditMail.Size = new System.Drawing.Size(131, 18);
			this.hyperLinkEditMail.TabIndex = 3;
			this.hyperLinkEditMail.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.emailLinkEdit_OpenLink1);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(343, 191);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(36, 13);
			this.labelControl4.TabIndex = 10;
			this.labelControl4.Text = "Unused";
			// 
			// textEditUnused
			// 
			this.textEditUnused.Location = new System.Drawing.Point(412, 188);
			this.textEditUnused.Name = "textEditUnused";
			this.textEditUnused.Properties.ReadOnly = true;
			this.textEditUnused.Size = new System.Drawing.Size(86, 20);
			this.textEditUnused.TabIndex = 11;
			// 
			// imageListBoxControlLicensedComputers
			// 
			this.imageListBoxControlLicensedComputers.ImageList = this.imageCollection1;
			this.imageListBoxControlLicensedComputers.Location = new System.Drawing.Point(22, 225);
			this.imageListBoxControlLicensedComputers.MultiColumn = true;
			this.imageListBoxControlLicensedComputers.Name = "imageListBoxControlLicensedComputers";
			this.imageListBoxControlLicensedComputers.Size = new System.Drawing.Size(476, 91);
			this.imageListBoxControlLicensedComputers.TabIndex = 13;
			this.imageListBoxControlLicensedComputers.SelectedValueChanged += new System.EventHandler(this.imageListBoxControlLicensedComputers_SelectedValueChanged);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(22, 197);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(94, 13);
			this.labelControl5.TabIndex = 12;
			this.labelControl5.Text = "Licensed computers";
			// 
			// simpleButtonRevoke
			// 
			this.simpleButtonRevoke.Enabled = false;
			this.simpleButtonRevoke.Location = new System.Drawing.Point(22, 332);
			this.simpleButtonRevoke.Name = "simpleButtonRevoke";
			this.simpleButtonRevoke.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonRevoke.TabIndex = 14;
			this.simpleButtonRevoke.Text = "Revoke";
			this.simpleButtonRevoke.Click += new System.EventHandler(this.simpleButtonRevoke_Click);
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "workstation.ico");
			// 
			// LicenseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(529, 376);
			this.Controls.Add(this.simpleButtonRevoke);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.imageListBoxControlLicensedComputers);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.textEditUnused);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.hyperLinkEditWeb);
			this.Controls.Add(this.simpleButtonApply);
			this.Controls.Add(this.simpleButtonHelp);
			this.Controls.Add(this.labelControlExpiration);
			this.Controls.Add(this.textEditExpiration);
			this.Controls.Add(this.labelControlWorkstations);
			this.Controls.Add(this.textEditWorkstations);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.textEditLicenseKey);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.hyperLinkEditMail);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "LicenseForm";
			this.Text = "License";
			this.Load += new System.EventHandler(this.Form_Load);
			this.Controls.SetChildIndex(this.simpleButtonOk, 0);
			this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
			this.Controls.SetChildIndex(this.hyperLinkEditMail, 0);
			this.Controls.SetChildIndex(this.labelControl3, 0);
			this.Controls.SetChildIndex(this.textEditLicenseKey, 0);
			this.Controls.SetChildIndex(this.labelControl2, 0);
			this.Controls.SetChildIndex(this.textEditWorkstations, 0);
			this.Controls.SetChildIndex(this.labelControlWorkstations, 0);
			this.Controls.SetChildIndex(this.textEditExpiration, 0);
			this.Controls.SetChildIndex(this.labelControlExpiration, 0);
			this.Controls.SetChildIndex(this.simpleButtonHelp, 0);
			this.Controls.SetChildIndex(this.simpleButtonApply, 0);
			this.Controls.SetChildIndex(this.hyperLinkEditWeb, 0);
			this.Controls.SetChildIndex(this.labelControl1, 0);
			this.Controls.SetChildIndex(this.textEditUnused, 0);
			this.Controls.SetChildIndex(this.labelControl4, 0);
			this.Controls.SetChildIndex(this.imageListBoxControlLicensedComputers, 0);
			this.Controls.SetChildIndex(this.labelControl5, 0);
			this.Controls.SetChildIndex(this.simpleButtonRevoke, 0);
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditWeb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditExpiration.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditWorkstations.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditLicenseKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditMail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditUnused.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlLicensedComputers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
