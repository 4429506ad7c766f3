/*
 * Shows two check-box settings for the report layout, raw data and simplified design, and loads
 * their text and placement from the class resources. The simplified-design box is grayed whenever
 * the raw-data box is checked. The constructor applies this rule once after the designer code, and
 * the raw-data change handler reapplies it on each change.
 */
using System;

using ObtaTia.DocumentLibrary;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using System.Drawing;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
	/// <summary>
	/// This is a Visual Studio Designer class for the Report Layout configuration screen
	/// </summary>
	[ToolboxItem(false)]
	public class ReportLayoutSection : DocumentLibrary.ConfigurationControls.ConfigurationSection
	{
		#region Private Members

		private IContainer components;
		private ObtaTia.ConfigurationItems.CheckBoxConfig checkBoxConfigRawData;
        private ObtaTia.ConfigurationItems.CheckBoxConfig checkBoxConfigSimplifiedDesign;

		#endregion

		public ReportLayoutSection() : base()
		{
			InitializeComponent();
            // The designer code sets Checked on both boxes before it subscribes the handler, so
            // this line sets the initial grayed state.
            checkBoxConfigSimplifiedDesign.Grayed = checkBoxConfigRawData.Checked;
        }

        private void CheckBoxConfigRawData_OnChanged(object sender, System.EventArgs e)
        {
            checkBoxConfigSimplifiedDesign.Grayed = checkBoxConfigRawData.Checked;
        }
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportLayoutSection));
			this.checkBoxConfigRawData = new ObtaTia.ConfigurationItems.CheckBoxConfig();
            this.checkBoxConfigSimplifiedDesign = new ObtaTia.ConfigurationItems.CheckBoxConfig();
			this.SuspendLayout();
			// 
			// RawData
			// 
			this.checkBoxConfigRawData.CheckBox = true;
            resources.ApplyResources(this.checkBoxConfigRawData, "RawData");
			this.checkBoxConfigRawData.Checked = false;
			this.checkBoxConfigRawData.Grayed = false;
			this.checkBoxConfigRawData.MaximumSize = new System.Drawing.Size(500, 200);
			this.checkBoxConfigRawData.Name = "RawData";
			this.checkBoxConfigRawData.ParentDisplayName = null;
			this.checkBoxConfigRawData.ReceiveNotifications = false;
			this.checkBoxConfigRawData.SendNotifications = false;
			this.checkBoxConfigRawData.OnChanged += new System.EventHandler(this.CheckBoxConfigRawData_OnChanged);
			// 
			// checkBoxConfigSimplifiedDesign
			// 
			this.checkBoxConfigSimplifiedDesign.CheckBox = true;
            resources.ApplyResources(this.checkBoxConfigSimplifiedDesign, "SimplifiedDesign");
			this.checkBoxConfigSimplifiedDesign.Checked = false;
			this.checkBoxConfigSimplifiedDesign.Grayed = false;
			this.checkBoxConfigSimplifiedDesign.MaximumSize = new System.Drawing.Size(500, 200);
			this.checkBoxConfigSimplifiedDesign.Name = "SimplifiedDesign";
			this.checkBoxConfigSimplifiedDesign.ParentDisplayName = null;
			this.checkBoxConfigSimplifiedDesign.ReceiveNotifications = false;
			this.checkBoxConfigSimplifiedDesign.SendNotifications = false;
			// 
			// ReportLayoutSection
			// 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.checkBoxConfigSimplifiedDesign);
			this.Controls.Add(this.checkBoxConfigRawData);
			this.Name = "ReportLayoutSection";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
