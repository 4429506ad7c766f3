/*
 * Builds the SQL queries that fill a computer filter panel for one snapshot of the servers table.
 * Other sections send change notifications that set the snapshot id and the database
 * implementation. Snapshot and filter changes make SetupQueries rebuild the queries, and the Load
 * handler runs it once at start. Only the server name list is narrowed by the checked domain,
 * container and subnet filters; the other lists depend only on the snapshot.
 */
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using SqlGenerator = ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
	[ToolboxItem(false)]
    public class ComputerFilterSection : ConfigurationSection
    {
        /// <summary>
        /// The snapshot id goes into every query, and it stays 1 until a snapshot notification
        /// arrives.
        /// </summary>
        private int pSnapshot = 1;
        /// <summary>
        /// Passed to EncodeString so that selected filter text is quoted for the current database.
        /// </summary>
        private SqlGenerator.DbImplementation pDatabaseImplementation;

        private IContainer components = null;
        private CheckComboConfig OSLevelFilter;
        private CheckComboConfig NameFilter;
        private CheckComboConfig DomainFilter;
        private CheckComboConfig ADContainerFilter;
        private SplitContainer splitContainer1;
        private CheckComboConfig SubnetFilter;
        private CheckListBoxConfig NameFilterList;

        /// <summary>
        /// Each checked filter adds a fragment starting with " AND ", so the fragments can be
        /// chained after the id_snapshot condition.
        /// </summary>
        private void SetupQueries()
        {
            string joinQuery = "";
            string whereQuery = "";

            if (DomainFilter.Checked)
            {
                whereQuery = string.Format(" AND domain_name = {0}", SqlGenerator.EncodeString(this.DomainFilter.SelectedText, pDatabaseImplementation));
            }
            if (ADContainerFilter.Checked)
            {
                whereQuery += string.Format(" AND Container = {0}", SqlGenerator.EncodeString(this.ADContainerFilter.SelectedText, pDatabaseImplementation));
            }
            if (SubnetFilter.Checked)
            {
                // The subnet join condition is in the WHERE text, so it and the table added to
                // joinQuery must always be appended together.
                whereQuery += string.Format(" AND servers.server_name = ServersSubnets.server_name AND ServersSubnets.subnet = {0}", SqlGenerator.EncodeString(this.SubnetFilter.SelectedText, pDatabaseImplementation));
                joinQuery += ", ServersSubnets";
            }

            DomainFilter.Query = string.Format(@"SELECT DISTINCT domain_name FROM servers WHERE id_snapshot = {0} ORDER BY domain_name", pSnapshot);
            ADContainerFilter.Query = string.Format(@"SELECT DISTINCT Container FROM servers WHERE id_snapshot = {0} ORDER BY Container", pSnapshot);
            SubnetFilter.Query = string.Format(@"SELECT DISTINCT subnet FROM ServersSubnets WHERE id_snapshot = {0} ORDER BY subnet", pSnapshot);
            // Placeholder {2} puts the extra tables after FROM servers, and {1} adds the filter
            // conditions after the snapshot test.
            NameFilterList.Query = string.Format(@"SELECT DISTINCT servers.server_name FROM servers{2} WHERE servers.id_snapshot = {0}{1} ORDER BY servers.server_name", pSnapshot, whereQuery, joinQuery);
        }

        /// <summary>
        /// Snapshot and filter changes rebuild the queries and return without calling the base
        /// handler; every other source, DatabaseSection included, falls through to base.
        /// </summary>
        public override void ReceiveChangeNotification(String SourceItem, ConfigurationControl configControl, object param)
        {
            bool raise = false;

            switch (SourceItem)
            {
                case "Snapshot":
                    SnapshotConfig config = configControl as SnapshotConfig;
                    // If the cast fails, the snapshot stays as it was but the queries are still
                    // rebuilt.
                    if (config != null)
                        pSnapshot = config.Snapshot;
                    raise = true;
                    break;
                case "SnapshotEvolutionSection":
                    SnapshotEvolutionSection snapshotEvolution = configControl as SnapshotEvolutionSection;
                    if (snapshotEvolution != null)
                        pSnapshot = snapshotEvolution.LastSnapshot;
                    raise = true;
                    break;
                case "DomainFilter":
                case "ADContainerFilter":
                case "SubnetFilter":
                    raise = true;
                    break;
                case "DatabaseSection":
                    DatabaseSection DatabaseSection = configControl as DatabaseSection;
                    // This only records the implementation and does not rebuild queries, so it
                    // takes effect on the next rebuild.
                    if (DatabaseSection != null)
                        pDatabaseImplementation = DatabaseSection.DatabaseImplementation;
                    break;
            }

            if(raise == true)
            {
                SetupQueries();
                return;
            }
            
            base.ReceiveChangeNotification(SourceItem, configControl, param);
        }

        /// <summary>
        /// The first build uses the default snapshot; no filter is checked yet, so the name list is
        /// not narrowed.
        /// </summary>
        private void ComputerFilterSection_Load(Object sender, EventArgs e)
        {
            SetupQueries();
        }

        public ComputerFilterSection()
        {
            InitializeComponent();
            pSnapshot = 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ComputerFilterSection));
            DatabaseConnectionSettings databaseConnectionSettings1 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings2 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings3 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings4 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings5 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings6 = new DatabaseConnectionSettings();
            this.splitContainer1 = new SplitContainer();
            this.NameFilterList = new CheckListBoxConfig();
            this.OSLevelFilter = new CheckComboConfig();
            this.DomainFilter = new CheckComboConfig();
            this.NameFilter = new CheckComboConfig();
            this.ADContainerFilter = new CheckComboConfig();
            this.SubnetFilter = new CheckComboConfig();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.NameFilterList)).BeginInit();
            ((ISupportInitialize)(this.OSLevelFilter)).BeginInit();
            ((ISupportInitialize)(this.DomainFilter)).BeginInit();
            ((ISupportInitialize)(this.NameFilter)).BeginInit();
            ((ISupportInitialize)(this.ADContainerFilter)).BeginInit();
            ((ISupportInitialize)(this.SubnetFilter)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.NameFilterList);
            this.splitContainer1.Panel1.Controls.Add(this.OSLevelFilter);
            this.splitContainer1.Panel1.Controls.Add(this.DomainFilter);
            this.splitContainer1.Panel1.Font = null;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.NameFilter);
            this.splitContainer1.Panel2.Controls.Add(this.ADContainerFilter);
            this.splitContainer1.Panel2.Controls.Add(this.SubnetFilter);
            this.splitContainer1.Panel2.Font = null;
            // 
            // NameFilterList
            // 
            this.NameFilterList.AccessibleDescription = null;
            this.NameFilterList.AccessibleName = null;
            resources.ApplyResources(this.NameFilterList, "NameFilterList");
            this.NameFilterList.BackgroundImage = null;
            this.NameFilterList.CheckBox = true;
            this.NameFilterList.Checked = false;
            this.NameFilterList.ComboBox = true;
            databaseConnectionSettings1.ConnectionString = null;
            databaseConnectionSettings1.DatabaseProvider = null;
            this.NameFilterList.DatabaseConfiguration = databaseConnectionSettings1;
            this.NameFilterList.DisplayMember = "server_name";
            this.NameFilterList.Grayed = false;
            this.NameFilterList.MaximumSize = new Size(500, 200);
            this.NameFilterList.Name = "NameFilterList";
            this.NameFilterList.ParentDisplayName = null;
            this.NameFilterList.Query = null;
            this.NameFilterList.ReceiveNotifications = true;
            this.NameFilterList.SelectedEditValue = "";
            this.NameFilterList.SelectedItems = "";
            this.NameFilterList.SelectedText = "";
            this.NameFilterList.SendNotifications = true;
            this.NameFilterList.UseInternalValue = false;
            // 
            // OSLevelFilter
            // 
            this.OSLevelFilter.AccessibleDescription = null;
            this.OSLevelFilter.AccessibleName = null;
            resources.ApplyResources(this.OSLevelFilter, "OSLevelFilter");
            this.OSLevelFilter.BackgroundImage = null;
            this.OSLevelFilter.CheckBox = true;
            this.OSLevelFilter.Checked = false;
            this.OSLevelFilter.ComboBox = true;
            this.OSLevelFilter.ComboBoxItems.AddRange(new object[] {
            resources.GetString("OSLevelFilter.ComboBoxItems"),
            resources.GetString("OSLevelFilter.ComboBoxItems1")});
            this.OSLevelFilter.ComboBoxItemsSorted = false;
            this.OSLevelFilter.ComboBoxSubstringChar = "\\";
            this.OSLevelFilter.ComboBoxSubstringItems = false;
            this.OSLevelFilter.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings2.ConnectionString = null;
            databaseConnectionSettings2.DatabaseProvider = null;
            this.OSLevelFilter.DatabaseConfiguration = databaseConnectionSettings2;
            this.OSLevelFilter.DisplayMember = null;
            this.OSLevelFilter.Grayed = false;
            this.OSLevelFilter.IdValue = null;
            this.OSLevelFilter.MaximumSize = new Size(500, 200);
            this.OSLevelFilter.Name = "OSLevelFilter";
            this.OSLevelFilter.ParentDisplayName = null;
            this.OSLevelFilter.Query = null;
            this.OSLevelFilter.ReceiveNotifications = false;
            this.OSLevelFilter.SelectedIndex = 0;
            this.OSLevelFilter.SelectedText = "Workstations";
            this.OSLevelFilter.SendNotifications = false;
            this.OSLevelFilter.TextEditDisabled = true;
            this.OSLevelFilter.UseInternalValue = false;
            // 
            // DomainFilter
            // 
            this.DomainFilter.AccessibleDescription = null;
            this.DomainFilter.AccessibleName = null;
            resources.ApplyResources(this.DomainFilter, "DomainFilter");
            this.DomainFilter.BackgroundImage = null;
            this.DomainFilter.CheckBox = true;
            this.DomainFilter.Checked = false;
            this.DomainFilter.ComboBox = true;
            this.DomainFilter.ComboBoxItemsSorted = false;
            this.DomainFilter.ComboBoxSubstringChar = "\\";
            this.DomainFilter.ComboBoxSubstringItems = false;
            this.DomainFilter.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings3.ConnectionString = null;
            databaseConnectionSettings3.DatabaseProvider = null;
            this.DomainFilter.DatabaseConfiguration = databaseConnectionSettings3;
            this.DomainFilter.DisplayMember = "domain_name";
            this.DomainFilter.Grayed = false;
            this.DomainFilter.IdValue = null;
            this.DomainFilter.MaximumSize = new Size(500, 200);
            this.DomainFilter.Name = "DomainFilter";
            this.DomainFilter.ParentDisplayName = null;
            this.DomainFilter.Query = null;
            this.DomainFilter.ReceiveNotifications = true;
            this.DomainFilter.SelectedIndex = -1;
            this.DomainFilter.SelectedText = "";
            this.DomainFilter.SendNotifications = true;
            this.DomainFilter.TextEditDisabled = false;
            this.DomainFilter.UseInternalValue = false;
            // 
            // NameFilter
            // 
            this.NameFilter.AccessibleDescription = null;
            this.NameFilter.AccessibleName = null;
            resources.ApplyResources(this.NameFilter, "NameFilter");
            this.NameFilter.BackgroundImage = null;
            this.NameFilter.CheckBox = true;
            this.NameFilter.Checked = false;
            this.NameFilter.ComboBox = true;
            this.NameFilter.ComboBoxItemsSorted = false;
            this.NameFilter.ComboBoxSubstringChar = "\\";
            this.NameFilter.ComboBoxSubstringItems = false;
            this.NameFilter.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings4.ConnectionString = null;
            databaseConnectionSettings4.DatabaseProvider = null;
            this.NameFilter.DatabaseConfiguration = databaseConnectionSettings4;
            this.NameFilter.DisplayMember = "server_name";
            this.NameFilter.Grayed = false;
            this.NameFilter.IdValue = null;
            this.NameFilter.MaximumSize = new Size(500, 200);
            this.NameFilter.Name = "NameFilter";
            this.NameFilter.ParentDisplayName = null;
            this.NameFilter.Query = null;
            this.NameFilter.ReceiveNotifications = true;
            this.NameFilter.SelectedIndex = -1;
            this.NameFilter.SelectedText = "";
            this.NameFilter.SendNotifications = true;
            this.NameFilter.TextEditDisabled = false;
            this.NameFilter.UseInternalValue = false;
            // 
            // ADContainerFilter
            // 
            this.ADContainerFilter.AccessibleDescription = null;
            this.ADContainerFilter.AccessibleName = null;
            resources.ApplyResources(this.ADContainerFilter, "ADContainerFilter");
            this.ADContainerFilter.BackgroundImage = null;
            this.ADContainerFilter.CheckBox = true;
            this.ADContainerFilter.Checked = false;
            this.ADContainerFilter.ComboBox = true;
            this.ADContainerFilter.ComboBoxItemsSorted = false;
            this.ADContainerFilter.ComboBoxSubstringChar = "\\";
            this.ADContainerFilter.ComboBoxSubstringItems = false;
            this.ADContainerFilter.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings5.ConnectionString = null;
            databaseConnectionSettings5.DatabaseProvider = null;
            this.ADContainerFilter.DatabaseConfiguration = databaseConnectionSettings5;
            this.ADContainerFilter.DisplayMember = "Container";
            this.ADContainerFilter.Grayed = false;
            this.ADContainerFilter.IdValue = null;
            this.ADContainerFilter.MaximumSize = new Size(500, 200);
            this.ADContainerFilter.Name = "ADContainerFilter";
            this.ADContainerFilter.ParentDisplayName = null;
            this.ADContainerFilter.Query = null;
            this.ADContainerFilter.ReceiveNotifications = true;
            this.ADContainerFilter.SelectedIndex = -1;
            this.ADContainerFilter.SelectedText = "";
            this.ADContainerFilter.SendNotifications = true;
            this.ADContainerFilter.TextEditDisabled = false;
            this.ADContainerFilter.UseInternalValue = false;
            // 
            // SubnetFilter
            // 
            this.SubnetFilter.AccessibleDescription = null;
            this.SubnetFilter.AccessibleName = null;
            resources.ApplyResources(this.SubnetFilter, "SubnetFilter");
            this.SubnetFilter.BackgroundImage = null;
            this.SubnetFilter.CheckBox = true;
            this.SubnetFilter.Checked = false;
            this.SubnetFilter.ComboBox = true;
            this.SubnetFilter.ComboBoxItemsSorted = false;
            this.SubnetFilter.ComboBoxSubstringChar = "\\";
            this.SubnetFilter.ComboBoxSubstringItems = false;
            this.SubnetFilter.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings6.ConnectionString = null;
            databaseConnectionSettings6.DatabaseProvider = null;
            this.SubnetFilter.DatabaseConfiguration = databaseConnectionSettings6;
            this.SubnetFilter.DisplayMember = "subnet";
            this.SubnetFilter.Grayed = false;
            this.SubnetFilter.IdValue = null;
            this.SubnetFilter.MaximumSize = new Size(500, 200);
            this.SubnetFilter.Name = "SubnetFilter";
            this.SubnetFilter.ParentDisplayName = null;
            this.SubnetFilter.Query = null;
            this.SubnetFilter.ReceiveNotifications = true;
            this.SubnetFilter.SelectedIndex = -1;
            this.SubnetFilter.SelectedText = "";
            this.SubnetFilter.SendNotifications = true;
            this.SubnetFilter.TextEditDisabled = false;
            this.SubnetFilter.UseInternalValue = false;
            // 
            // ComputerFilterSection
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ComputerFilterSection";
            this.ReceiveNotifications = true;
            this.SendNotifications = true;
            this.Load += new EventHandler(this.ComputerFilterSection_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.NameFilterList)).EndInit();
            ((ISupportInitialize)(this.OSLevelFilter)).EndInit();
            ((ISupportInitialize)(this.DomainFilter)).EndInit();
            ((ISupportInitialize)(this.NameFilter)).EndInit();
            ((ISupportInitialize)(this.ADContainerFilter)).EndInit();
            ((ISupportInitialize)(this.SubnetFilter)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
