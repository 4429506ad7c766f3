/*
 * A sort and grouping settings panel built from three check-combo controls, with group-by on one
 * side of a split container and the event sort field and sort order on the other. The array
 * constructor replaces the designer's combo items with each field's DisplayName, or disables a
 * control when its array is null. Because InitializeComponent sets ReceiveNotifications, a
 * "KindOfStatistics" change reaches ReceiveChangeNotification, which enables or disables the sort
 * controls. All other notifications go to the base section.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using static ObtaTia.DocumentConfigurations.DocumentConfigurations.DatabaseReportConfiguration;
namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    [ToolboxItem(false)]
    public class EventReportSortSection : ConfigurationSection
    {
        private IContainer components;
        private CheckComboConfig sortOrder;
        private SplitContainer splitContainer1;
        private CheckComboConfig groupBy;
        private CheckComboConfig eventSortField;

        /// <summary>
        /// Until field arrays are supplied, the sort field and group-by stay disabled, and group-by
        /// stays unchecked.
        /// </summary>
        public EventReportSortSection() : base()
        {
            InitializeComponent();
            eventSortField.Enabled = false;
            groupBy.Checked = false;
            groupBy.Enabled = false;
        }

        public EventReportSortSection(SortGroupField[] sortFields, SortGroupField[] groupFields) : this()
        {
            eventSortField.ComboBoxItems.Clear();
            if (sortFields != null)
            {
                foreach (var sort in sortFields)
                    eventSortField.ComboBoxItems.Add(sort.DisplayName);
                // The first field in array order becomes the default selection.
                eventSortField.SelectedIndex = 0;
                eventSortField.Enabled = true;
            }
            else
                eventSortField.Enabled = false;

            groupBy.ComboBoxItems.Clear();
            if (groupFields != null)
            {
                foreach (var group in groupFields)
                    groupBy.ComboBoxItems.Add(group.DisplayName);
                groupBy.SelectedIndex = 0;
                groupBy.Enabled = true;
            }
            else
            {
                groupBy.Checked = false;
                groupBy.Enabled = false;
            }
        }
        public override void ReceiveChangeNotification(string SourceItem, ConfigurationControl configControl, object param)
        {
            // For example, selecting index 0 enables both sort controls, while index 1 disables
            // them; group-by is not affected.
            if (SourceItem == "KindOfStatistics")
            {
                var item = (CheckComboConfig)configControl;
                sortOrder.Enabled = (item.SelectedIndex == 0);
                eventSortField.Enabled = (item.SelectedIndex == 0);
            }
            else
                base.ReceiveChangeNotification(SourceItem, configControl, param);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EventReportSortSection));
            DatabaseConnectionSettings databaseConnectionSettings1 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings2 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings3 = new DatabaseConnectionSettings();
            this.splitContainer1 = new SplitContainer();
            this.groupBy = new CheckComboConfig();
            this.eventSortField = new CheckComboConfig();
            this.sortOrder = new CheckComboConfig();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)this.groupBy).BeginInit();
            ((ISupportInitialize)this.eventSortField).BeginInit();
            ((ISupportInitialize)this.sortOrder).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBy);
            this.splitContainer1.Panel2.Controls.Add(this.eventSortField);
            this.splitContainer1.Panel2.Controls.Add(this.sortOrder);
            // 
            // GroupBy
            // 
            resources.ApplyResources(this.groupBy, "GroupBy");
            this.groupBy.CheckBox = true;
            this.groupBy.Checked = false;
            this.groupBy.ComboBox = true;
            this.groupBy.ComboBoxItemsSorted = false;
            this.groupBy.ComboBoxSubstringChar = "\\";
            this.groupBy.ComboBoxSubstringItems = false;
            this.groupBy.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings1.ConnectionString = null;
            databaseConnectionSettings1.DatabaseProvider = null;
            this.groupBy.DatabaseConfiguration = databaseConnectionSettings1;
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
            // EventSortField
            // 
            resources.ApplyResources(this.eventSortField, "EventSortField");
            this.eventSortField.CheckBox = false;
            this.eventSortField.Checked = true;
            this.eventSortField.ComboBox = true;
            this.eventSortField.ComboBoxItems.AddRange(new object[] {
                resources.GetString("EventSortField.ComboBoxItems")});
            this.eventSortField.ComboBoxItemsSorted = false;
            this.eventSortField.ComboBoxSubstringChar = "\\";
            this.eventSortField.ComboBoxSubstringItems = false;
            this.eventSortField.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings2.ConnectionString = null;
            databaseConnectionSettings2.DatabaseProvider = null;
            this.eventSortField.DatabaseConfiguration = databaseConnectionSettings2;
            this.eventSortField.DisplayMember = null;
            this.eventSortField.Grayed = false;
            this.eventSortField.IdValue = null;
            this.eventSortField.MaximumSize = new System.Drawing.Size(500, 200);
            this.eventSortField.Name = "EventSortField";
            this.eventSortField.ParentDisplayName = null;
            this.eventSortField.Query = null;
            this.eventSortField.ReceiveNotifications = false;
            this.eventSortField.SelectedIndex = 0;
            this.eventSortField.SelectedText = "Time";
            this.eventSortField.SendNotifications = false;
            this.eventSortField.TextEditDisabled = true;
            this.eventSortField.UseInternalValue = false;
            // 
            // SortOrder
            // 
            resources.ApplyResources(this.sortOrder, "SortOrder");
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
            databaseConnectionSettings3.ConnectionString = null;
            databaseConnectionSettings3.DatabaseProvider = null;
            this.sortOrder.DatabaseConfiguration = databaseConnectionSettings3;
            this.sortOrder.DisplayMember = null;
            this.sortOrder.Grayed = false;
            this.sortOrder.IdValue = null;
            this.sortOrder.MaximumSize = new System.Drawing.Size(500, 200);
            this.sortOrder.Name = "SortOrder";
            this.sortOrder.ParentDisplayName = null;
            this.sortOrder.Query = null;
            this.sortOrder.ReceiveNotifications = false;
            this.sortOrder.SelectedIndex = 0;
            this.sortOrder.SelectedText = "Ascending";
            this.sortOrder.SendNotifications = false;
            this.sortOrder.TextEditDisabled = true;
            this.sortOrder.UseInternalValue = false;
            // 
            // EventReportSortSection
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer1);
            this.Name = "EventReportSortSection";
            this.ReceiveNotifications = true;
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)this.groupBy).EndInit();
            ((ISupportInitialize)this.eventSortField).EndInit();
            ((ISupportInitialize)this.sortOrder).EndInit();
            this.ResumeLayout(false);
        }
    }
}
