/*
 * Restyles the inherited date and time frame screen. The designer code recolours and places the
 * begin and end mode selectors, the two date pickers, the day-count box and the error label, and
 * sets the section's size and background. The constructor only applies this layout.
 */
using ObtaTia.DocumentLibrary;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
	/// <summary>
	/// This is a Visual Studio Designer class for the DateTimeFrame configuration screen
	/// </summary>
	[ToolboxItem(false)]
	public class MetroDateTimeFrameSection : DateTimeFrameSection
	{
		#region Private Members

		private IContainer components;

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Constructor and Dispose

		public MetroDateTimeFrameSection()
			: base()
		{
			InitializeComponent();
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.BeginMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EndMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NumberOfDays.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeFrameMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
			this.SuspendLayout();
			// 
			// BeginMode
			// 
			this.BeginMode.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.BeginMode.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.BeginMode.Appearance.Options.UseBackColor = true;
			this.BeginMode.Appearance.Options.UseForeColor = true;
			this.BeginMode.ComboBoxPosition = ObtaTia.DocumentLibrary.ConfigurationControls.CheckBoxValueBase.ComboBoxPositions.Above;
			this.BeginMode.Location = new System.Drawing.Point(12, 33);
			this.BeginMode.Size = new System.Drawing.Size(153, 50);
			this.BeginMode.TextAboveControl = true;
			// 
			// EndMode
			// 
			this.EndMode.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.EndMode.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.EndMode.Appearance.Options.UseBackColor = true;
			this.EndMode.Appearance.Options.UseForeColor = true;
			this.EndMode.ComboBoxPosition = ObtaTia.DocumentLibrary.ConfigurationControls.CheckBoxValueBase.ComboBoxPositions.Above;
			this.EndMode.Location = new System.Drawing.Point(12, 89);
			this.EndMode.Size = new System.Drawing.Size(153, 50);
			this.EndMode.TextAboveControl = true;
			// 
			// dateTimeBegin
			// 
			this.dateTimeBegin.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.dateTimeBegin.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.dateTimeBegin.Appearance.Options.UseBackColor = true;
			this.dateTimeBegin.Appearance.Options.UseForeColor = true;
			this.dateTimeBegin.Location = new System.Drawing.Point(196, 55);
			this.dateTimeBegin.Size = new System.Drawing.Size(191, 28);
			// 
			// dateTimeEnd
			// 
			this.dateTimeEnd.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.dateTimeEnd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
			this.dateTimeEnd.Appearance.Options.UseBackColor = true;
			this.dateTimeEnd.Appearance.Options.UseForeColor = true;
			this.dateTimeEnd.Location = new System.Drawing.Point(196, 104);
			this.dateTimeEnd.Size = new System.Drawing.Size(191, 30);
			// 
			// NumberOfDays
			// 
			this.NumberOfDays.Location = new System.Drawing.Point(322, 28);
			this.NumberOfDays.Properties.Mask.EditMask = "N00";
			// 
			// labelControlError
			// 
			this.labelControlError.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControlError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControlError.Appearance.Options.UseFont = true;
			this.labelControlError.Appearance.Options.UseForeColor = true;
			// 
			// TimeFrameMode
			// 
			this.TimeFrameMode.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.TimeFrameMode.Appearance.Options.UseBackColor = true;
			this.TimeFrameMode.Size = new System.Drawing.Size(282, 21);
			// 
			// MetroDateTimeFrameSection
			// 
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "MetroDateTimeFrameSection";
			this.Size = new System.Drawing.Size(454, 169);
			this.Controls.SetChildIndex(this.labelControlError, 0);
			this.Controls.SetChildIndex(this.TimeFrameMode, 0);
			this.Controls.SetChildIndex(this.NumberOfDays, 0);
			this.Controls.SetChildIndex(this.labelNumberOfDays, 0);
			this.Controls.SetChildIndex(this.dateTimeEnd, 0);
			this.Controls.SetChildIndex(this.dateTimeBegin, 0);
			this.Controls.SetChildIndex(this.EndMode, 0);
			this.Controls.SetChildIndex(this.BeginMode, 0);
			((System.ComponentModel.ISupportInitialize)(this.BeginMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EndMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NumberOfDays.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TimeFrameMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
