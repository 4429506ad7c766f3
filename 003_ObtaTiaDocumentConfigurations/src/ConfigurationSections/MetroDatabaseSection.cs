/*
 * Restyles the inherited database configuration screen and adds a status icon and a coloured
 * status label next to the connection controls. When the inherited status text box changes, the
 * override picks an icon from the image collection and a colour from ConnectionStatus. It then
 * copies the status text into the label wrapped in a colour tag. The status text box itself is
 * hidden, so the label is what the user sees.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using ObtaTia.ConfigurationItems;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraReports;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
	/// <summary>
	/// This is a Visual Studio Designer class for the Database configuration screen
	/// </summary>
	[ToolboxItem(false)]
	public class MetroDatabaseSection : DatabaseSection
	{
		#region Private Members

		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.PictureBox successPicture;
		protected LabelControl labelStatus;
		private DevExpress.Utils.ImageCollection imageCollectionStatus;

		#endregion

		#region Constructor and Dispose

		public MetroDatabaseSection() : base()
		{
			Init = true;
			InitializeComponent();
			Init = false;
		}

		public MetroDatabaseSection(string profile) : base(profile)
		{
			Init = true;
			InitializeComponent();
			Init = false;
		}

		public override void textBoxStatus_TextChanged(object sender, EventArgs e)
		{
			successPicture.Visible = true;

			// If ConnectionStatus matches none of the four cases, color stays empty and the
			// picture keeps its previous image, but the text is still copied.
			string color = "";

			switch (ConnectionStatus)
			{
				case Status.Success:
					successPicture.Image = imageCollectionStatus.Images["Success"];
					color = ColorHelper.UtilitySuccess400;
					break;
				case Status.Connecting:
					successPicture.Image = imageCollectionStatus.Images["Connecting"];
					color = ColorHelper.UtilityGrayBlue300;
					break;
				case Status.NotDefined:
					successPicture.Image = imageCollectionStatus.Images["NotDefined"];
					color = ColorHelper.Yellow500;
					break;
				case Status.Failed:
					successPicture.Image = imageCollectionStatus.Images["Failed"];
					color = ColorHelper.WatermelonJuice500;
					break;
			}

			// labelStatus has AllowHtmlString set, so the colour tag is rendered instead of being
			// shown as text.
			labelStatus.Text = "<color=" + color + ">" + textBoxStatus.Text + "</color>";
		}


		protected override void Dispose(bool disposing)
		{
			// components owns imageCollectionStatus, so disposing it also frees the status images.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetroDatabaseSection));
			this.successPicture = new System.Windows.Forms.PictureBox();
			this.imageCollectionStatus = new DevExpress.Utils.ImageCollection(this.components);
			this.labelStatus = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.DatabaseProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextConnectionString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.successPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// DatabaseProvider
			// 
			this.DatabaseProvider.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.DatabaseProvider.Appearance.Options.UseForeColor = true;
			this.DatabaseProvider.ComboBoxPosition = ObtaTia.DocumentLibrary.ConfigurationControls.CheckBoxValueBase.ComboBoxPositions.Above;
			this.DatabaseProvider.Location = new System.Drawing.Point(0, 0);
			this.DatabaseProvider.Size = new System.Drawing.Size(257, 45);
			this.DatabaseProvider.TextAboveControl = true;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.labelControl1.Appearance.Options.UseForeColor = true;
			this.labelControl1.Location = new System.Drawing.Point(0, 65);
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.labelControl2.Appearance.Options.UseForeColor = true;
			this.labelControl2.Location = new System.Drawing.Point(8, 153);
			this.labelControl2.Visible = false;
			// 
			// textBoxStatus
			// 
			this.textBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxStatus.EditValue = "";
			this.textBoxStatus.Location = new System.Drawing.Point(116, 153);
			this.textBoxStatus.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(235)))));
			this.textBoxStatus.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxStatus.Properties.Appearance.Options.UseBackColor = true;
			this.textBoxStatus.Properties.Appearance.Options.UseFont = true;
			this.textBoxStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.textBoxStatus.Size = new System.Drawing.Size(87, 22);
			this.textBoxStatus.Visible = false;
			// 
			// TextConnectionString
			// 
			this.TextConnectionString.Location = new System.Drawing.Point(0, 84);
			this.TextConnectionString.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.TextConnectionString.Properties.Appearance.Options.UseForeColor = true;
			this.TextConnectionString.Properties.AutoHeight = false;
			this.TextConnectionString.Size = new System.Drawing.Size(286, 30);
			// 
			// successPicture
			// 
			this.successPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.successPicture.Image = ((System.Drawing.Image)(resources.GetObject("successPicture.Image")));
			this.successPicture.Location = new System.Drawing.Point(3, 123);
			this.successPicture.Name = "successPicture";
			this.successPicture.Size = new System.Drawing.Size(24, 24);
			this.successPicture.TabIndex = 10;
			this.successPicture.TabStop = false;
			// 
			// labelStatus
			// 
			this.labelStatus.AllowHtmlString = true;
			this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelStatus.Appearance.Options.UseTextOptions = true;
			this.labelStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelStatus.Location = new System.Drawing.Point(33, 123);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(253, 24);
			this.labelStatus.TabIndex = 14;
			this.labelStatus.Text = "Database not defined fjfjfj klgkgj";
			// 
			// imageCollectionStatus
			// 
			this.imageCollectionStatus.ImageSize = new System.Drawing.Size(24, 24);
			this.imageCollectionStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionStatus.ImageStream")));
			this.imageCollectionStatus.Images.SetKeyName(0, "Failed");
			this.imageCollectionStatus.Images.SetKeyName(1, "Success");
			this.imageCollectionStatus.Images.SetKeyName(2, "Connecting");
			this.imageCollectionStatus.Images.SetKeyName(3, "NotDefined");
			// 
			// MetroDatabaseSection
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.successPicture);
			this.Name = "MetroDatabaseSection";
			this.Size = new System.Drawing.Size(493, 205);
			this.Controls.SetChildIndex(this.TextConnectionString, 0);
			this.Controls.SetChildIndex(this.DatabaseProvider, 0);
			this.Controls.SetChildIndex(this.textBoxStatus, 0);
			this.Controls.SetChildIndex(this.labelControl2, 0);
			this.Controls.SetChildIndex(this.labelControl1, 0);
			this.Controls.SetChildIndex(this.successPicture, 0);
			this.Controls.SetChildIndex(this.labelStatus, 0);
			((System.ComponentModel.ISupportInitialize)(this.DatabaseProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextConnectionString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.successPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatus)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
