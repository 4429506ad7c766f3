/*
 * Builds a Windows Forms section for choosing a group-by field, a first and second sort field and
 * a sort order, each a CheckComboConfig on one of two split-container panels. The two-array
 * constructor first runs the designer setup, then fills the combos with the fields' display names.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    [ToolboxItem(false)]
    public class ComputerSortSection : ConfigurationSection
    {
        System.ComponentModel.IContainer components;

        ConfigurationItems.CheckComboConfig groupBy;
        ConfigurationItems.CheckComboConfig firstSortField;
        ConfigurationItems.CheckComboConfig secondSortField;
        ConfigurationItems.CheckComboConfig sortOrder;

        private SplitContainer splitContainer1;


        public ComputerSortSection()
        {
            InitializeComponent();
        }
		public ComputerSortSection(DocumentConfigurations.DatabaseReportConfiguration.SortGroupField[] sortFields, DocumentConfigurations.DatabaseReportConfiguration.SortGroupField[] groupFields)
			: this()
		{
			// Both sort combos get the same names in array order and start on the first entry.
			if (sortFields != null)
			{
				firstSortField.ComboBoxItems.Clear();
				secondSortField.ComboBoxItems.Clear();
				foreach (DocumentConfigurations.DatabaseReportConfiguration.SortGroupField field in sortFields)
				{
					firstSortField.ComboBoxItems.Add(field.DisplayName);
					secondSortField.ComboBoxItems.Add(field.DisplayName);
				}

				firstSortField.SelectedIndex = 0;
				secondSortField.SelectedIndex = 0;
			}

			// A null or empty array leaves the sort fields and sort order grayed.
			if (sortFields == null || sortFields.Length == 0)
			{
				firstSortField.Grayed = true;
				secondSortField.Grayed = true;
				sortOrder.Grayed = true;
			}

			// A null array leaves groupBy as InitializeComponent set it.
			if (groupFields != null)
			{
				groupBy.ComboBoxItems.Clear();

				foreach(DocumentConfigurations.DatabaseReportConfiguration.SortGroupField field in groupFields)
					groupBy.ComboBoxItems.Add(field.DisplayName);

				groupBy.SelectedIndex = 0;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The sort order gets two resource strings and starts at index 0. The other combos start
		/// unselected, and only the second sort field has a check box, which starts unchecked.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComputerSortSection));
			ObtaTia.DocumentLibrary.DatabaseConnectionSettings databaseConnectionSettings1 = new ObtaTia.DocumentLibrary.DatabaseConnectionSettings();
			ObtaTia.DocumentLibrary.DatabaseConnectionSettings databaseConnectionSettings2 = new ObtaTia.DocumentLibrary.DatabaseConnectionSettings();
			ObtaTia.DocumentLibrary.DatabaseConnectionSettings databaseConnectionSettings3 = new ObtaTia.DocumentLibrary.DatabaseConnectionSettings();
			ObtaTia.DocumentLibrary.DatabaseConnectionSettings databaseConnectionSettings4 = new ObtaTia.DocumentLibrary.DatabaseConnectionSettings();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.sortOrder = new ObtaTia.ConfigurationItems.CheckComboConfig();
			this.groupBy = new ObtaTia.ConfigurationItems.CheckComboConfig();
			this.secondSortField = new ObtaTia.ConfigurationItems.CheckComboConfig();
			this.firstSortField = new ObtaTia.ConfigurationItems.CheckComboConfig();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sortOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.secondSortField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.firstSortField)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.AccessibleDescription = null;
			this.splitContainer1.AccessibleName = null;
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.BackgroundImage = null;
			this.splitContainer1.Font = null;
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.AccessibleDescription = null;
			this.splitContainer1.Panel1.AccessibleName = null;
			resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
			this.splitContainer1.Panel1.BackgroundImage = null;
			this.splitContainer1.Panel1.Controls.Add(this.sortOrder);
			this.splitContainer1.Panel1.Controls.Add(this.groupBy);
			this.splitContainer1.Panel1.Font = null;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.AccessibleDescription = null;
			this.splitContainer1.Panel2.AccessibleName = null;
			resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
			this.splitContainer1.Panel2.BackgroundImage = null;
			this.splitContainer1.Panel2.Controls.Add(this.secondSortField);
			this.splitContainer1.Panel2.Controls.Add(this.firstSortField);
			this.splitContainer1.Panel2.Font = null;
			// 
			// SortOrder
			// 
			this.sortOrder.AccessibleDescription = null;
			this.sortOrder.AccessibleName = null;
			resources.ApplyResources(this.sortOrder, "SortOrder");
			this.sortOrder.BackgroundImage = null;
			this.sortOrder.CheckBox = false;
			this.sortOrder.Checked = true;
			this.sortOrder.ComboBox = true;
			this.sortOrder.ComboBoxItems.AddRange(new object[] {
            resources.GetString("SortOrder.ComboBoxItems"),
            resources.GetString("SortOrder.ComboBoxItems1")});
			this.sortOrder.ComboBoxItemsSorted = false;
			this.sortOrder.ComboBoxSubstringChar = "\\";
			this.sortOrder.ComboBoxSubstringItems = false;
			this.sortOrder.ComboBoxSubstringLeftRemove = true;
			databaseConnectionSettings1.ConnectionString = null;
			databaseConnectionSettings1.DatabaseProvider = null;
			this.sortOrder.DatabaseConfiguration = databaseConnectionSettings1;
			this.sortOrder.DisplayMember = null;
			this.sortOrder.Grayed = false;
			this.sortOrder.IdValue = null;
			this.sortOrder.MaximumSize = new System.Drawing.Size(500, 200);
			this.sortOrder.Name = "SortOrder";
			this.sortOrder.ParentDisplayName = null;
			this.sortOrder.Query = null;
			this.sortOrder.ReceiveNotifications = false;
			this.sortOrder.SelectedIndex = 0;
			this.sortOrder.SelectedText = "Croissant";
			this.sortOrder.SendNotifications = false;
			this.sortOrder.TextEditDisabled = true;
			this.sortOrder.UseInternalValue = false;
			// 
			// GroupBy
			// 
			this.groupBy.AccessibleDescription = null;
			this.groupBy.AccessibleName = null;
			resources.ApplyResources(this.groupBy, "GroupBy");
			this.groupBy.BackgroundImage = null;
			this.groupBy.CheckBox = false;
			this.groupBy.Checked = true;
			this.groupBy.ComboBox = true;
			this.groupBy.ComboBoxItemsSorted = false;
			this.groupBy.ComboBoxSubstringChar = "\\";
			this.groupBy.ComboBoxSubstringItems = false;
			this.groupBy.ComboBoxSubstringLeftRemove = true;
			databaseConnectionSettings2.ConnectionString = null;
			databaseConnectionSettings2.DatabaseProvider = null;
			this.groupBy.DatabaseConfiguration = databaseConnectionSettings2;
			this.groupBy.DisplayMember = null;
			this.groupBy.Grayed = false;
			this.groupBy.IdValue = null;
			this.groupBy.MaximumSize = new System.Drawing.Size(500, 200);
			this.groupBy.Name = "GroupBy";
			this.groupBy.ParentDisplayName = null;
			this.groupBy.Query = null;
			this.groupBy.ReceiveNotifications = false;
			this.groupBy.SelectedIndex = -1;
			this.groupBy.SelectedText = "";
			this.groupBy.SendNotifications = false;
			this.groupBy.TextEditDisabled = true;
			this.groupBy.UseInternalValue = false;
			// 
			// SecondSortField
			// 
			this.secondSortField.AccessibleDescription = null;
			this.secondSortField.AccessibleName = null;
			resources.ApplyResources(this.secondSortField, "SecondSortField");
			this.secondSortField.BackgroundImage = null;
			this.secondSortField.CheckBox = true;
			this.secondSortField.Checked = false;
			this.secondSortField.ComboBox = true;
			this.secondSortField.ComboBoxItemsSorted = false;
			this.secondSortField.ComboBoxSubstringChar = "\\";
			this.secondSortField.ComboBoxSubstringItems = false;
			this.secondSortField.ComboBoxSubstringLeftRemove = true;
			databaseConnectionSettings3.ConnectionString = null;
			databaseConnectionSettings3.DatabaseProvider = null;
			this.secondSortField.DatabaseConfiguration = databaseConnectionSettings3;
			this.secondSortField.DisplayMember = null;
			this.secondSortField.Grayed = false;
			this.secondSortField.IdValue = null;
			this.secondSortField.MaximumSize = new System.Drawing.Size(500, 200);
			this.secondSortField.Name = "SecondSortField";
			this.secondSortField.ParentDisplayName = null;
			this.secondSortField.Query = null;
			this.secondSortField.ReceiveNotifications = false;
			this.secondSortField.SelectedIndex = -1;
			this.secondSortField.SelectedText = "";
			this.secondSortField.SendNotifications = false;
			this.secondSortField.TextEditDisabled = true;
			this.secondSortField.UseInternalValue = false;
			// 
			// FirstSortField
			// 
			this.firstSortField.AccessibleDescription = null;
			this.firstSortField.AccessibleName = null;
			resources.ApplyResources(this.firstSortField, "FirstSortField");
			this.firstSortField.BackgroundImage = null;
			this.firstSortField.CheckBox = false;
			this.firstSortField.Checked = true;
			this.firstSortField.ComboBox = true;
			this.firstSortField.ComboBoxItemsSorted = false;
			this.firstSortField.ComboBoxSubstringChar = "\\";
			this.firstSortField.ComboBoxSubstringItems = false;
			this.firstSortField.ComboBoxSubstringLeftRemove = true;
			databaseConnectionSettings4.ConnectionString = null;
			databaseConnectionSettings4.DatabaseProvider = null;
			this.firstSortField.DatabaseConfiguration = databaseConnectionSettings4;
			this.firstSortField.DisplayMember = null;
			this.firstSortField.Grayed = false;
			this.firstSortField.IdValue = null;
			this.firstSortField.MaximumSize = new System.Drawing.Size(500, 200);
			this.firstSortField.Name = "FirstSortField";
			this.firstSortField.ParentDisplayName = null;
			this.firstSortField.Query = null;
			this.firstSortField.ReceiveNotifications = false;
			this.firstSortField.SelectedIndex = -1;
			this.firstSortField.SelectedText = "";
			this.firstSortField.SendNotifications = false;
			this.firstSortField.TextEditDisabled = true;
			this.firstSortField.UseInternalValue = false;
			// 
			// ComputerSortSection
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.splitContainer1);
			this.Name = "ComputerSortSection";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sortOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.secondSortField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.firstSortField)).EndInit();
			this.ResumeLayout(false);

		}
    }
}
