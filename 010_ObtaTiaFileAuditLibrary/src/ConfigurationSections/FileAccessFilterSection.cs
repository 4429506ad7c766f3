/*
 * Sets up a filter panel of checkable combo boxes for user, domain, process and access result,
 * plus an access-type checklist and a path filter list. The constructor first builds the designer
 * layout, then fills the access-type checklist from Access.AccessTypeIds.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.FileAccessLibrary;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    public class FileAccessFilterSection : ConfigurationSection
    {
        private System.ComponentModel.IContainer components;
        protected internal SplitContainer splitContainer1;
        protected internal CheckComboConfig UserName;
        protected internal CheckComboConfig DomainName;
        protected internal CheckComboConfig Process;
        protected internal CheckListBoxConfig AccessTypeList;
        protected internal CheckComboConfig Accepted;
        private ImageListBoxControlConfig PathFilters;

        public FileAccessFilterSection()
        {
            InitializeComponent();

            // The designer items are cleared first so the list holds only the ids from
            // Access.AccessTypeIds, all unchecked; null or empty ids are skipped so no blank
            // checkbox appears.
            this.AccessTypeList.ListBoxItems.Clear();
            var ll = new List<CheckedListBoxItem>();
            foreach (var s in Access.AccessTypeIds)
                if(!string.IsNullOrEmpty(s))
                    ll.Add(new CheckedListBoxItem(s, false));
            this.AccessTypeList.ListBoxItems.AddRange(ll.ToArray());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// User and domain sit in the split container's left panel; process, access type and access
        /// result sit in the right. The access result combo starts on Denied with text editing
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            DatabaseConnectionSettings databaseConnectionSettings1 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings2 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings3 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings4 = new DatabaseConnectionSettings();
            DatabaseConnectionSettings databaseConnectionSettings5 = new DatabaseConnectionSettings();
            this.splitContainer1 = new SplitContainer();
            this.UserName = new CheckComboConfig();
            this.DomainName = new CheckComboConfig();
            this.Process = new CheckComboConfig();
            this.AccessTypeList = new CheckListBoxConfig();
            this.Accepted = new CheckComboConfig();
            this.PathFilters = new ImageListBoxControlConfig();
            ((ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.UserName)).BeginInit();
            ((ISupportInitialize)(this.DomainName)).BeginInit();
            ((ISupportInitialize)(this.Process)).BeginInit();
            ((ISupportInitialize)(this.AccessTypeList)).BeginInit();
            ((ISupportInitialize)(this.Accepted)).BeginInit();
            ((ISupportInitialize)(this.PathFilters)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(3, 124);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.UserName);
            this.splitContainer1.Panel1.Controls.Add(this.DomainName);
            this.splitContainer1.Panel2.Controls.Add(this.Process);
            this.splitContainer1.Panel2.Controls.Add(this.AccessTypeList);
            this.splitContainer1.Panel2.Controls.Add(this.Accepted);
            this.splitContainer1.Size = new Size(671, 117);
            this.splitContainer1.SplitterDistance = 328;
            this.splitContainer1.TabIndex = 3;
            // 
            // UserName
            // 
            this.UserName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.UserName.CheckBox = true;
            this.UserName.CheckBoxText = "User name";
            this.UserName.Checked = false;
            this.UserName.CheckTip = "";
            this.UserName.ComboBox = true;
            this.UserName.ComboBoxItemsSorted = false;
            this.UserName.ComboBoxPosition = 110;
            this.UserName.ComboBoxSubstringChar = "\\";
            this.UserName.ComboBoxSubstringItems = false;
            this.UserName.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings1.ConnectionString = null;
            databaseConnectionSettings1.DatabaseProvider = null;
            this.UserName.DatabaseConfiguration = databaseConnectionSettings1;
            this.UserName.DisplayMember = "UserAccount";
            this.UserName.IdValue = null;
            this.UserName.Location = new Point(3, 3);
            this.UserName.MaximumSize = new Size(500, 200);
            this.UserName.Name = "UserName";
            this.UserName.ParentDisplayName = null;
            this.UserName.Query = null;
            this.UserName.ReceiveNotifications = false;
            this.UserName.SelectedIndex = -1;
            this.UserName.SelectedText = "";
            this.UserName.SendChangeNotification = null;
            this.UserName.SendNotifications = false;
            this.UserName.Size = new Size(322, 30);
            this.UserName.TabIndex = 6;
            this.UserName.TextAboveControl = false;
            this.UserName.TextEditDisabled = false;
            this.UserName.UseInternalValue = false;
            this.UserName.ValueTip = "";
            // 
            // DomainName
            // 
            this.DomainName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DomainName.CheckBox = true;
            this.DomainName.CheckBoxText = "Domain name";
            this.DomainName.Checked = false;
            this.DomainName.CheckTip = "";
            this.DomainName.ComboBox = true;
            this.DomainName.ComboBoxItemsSorted = false;
            this.DomainName.ComboBoxPosition = 110;
            this.DomainName.ComboBoxSubstringChar = "\\";
            this.DomainName.ComboBoxSubstringItems = false;
            this.DomainName.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings2.ConnectionString = null;
            databaseConnectionSettings2.DatabaseProvider = null;
            this.DomainName.DatabaseConfiguration = databaseConnectionSettings2;
            this.DomainName.DisplayMember = "DomainName";
            this.DomainName.IdValue = null;
            this.DomainName.Location = new Point(3, 39);
            this.DomainName.MaximumSize = new Size(500, 200);
            this.DomainName.Name = "DomainName";
            this.DomainName.ParentDisplayName = null;
            this.DomainName.Query = null;
            this.DomainName.ReceiveNotifications = false;
            this.DomainName.SelectedIndex = -1;
            this.DomainName.SelectedText = "";
            this.DomainName.SendChangeNotification = null;
            this.DomainName.SendNotifications = false;
            this.DomainName.Size = new Size(322, 30);
            this.DomainName.TabIndex = 4;
            this.DomainName.TextAboveControl = false;
            this.DomainName.TextEditDisabled = false;
            this.DomainName.UseInternalValue = false;
            this.DomainName.ValueTip = "";
            // 
            // Process
            // 
            this.Process.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Process.CheckBox = true;
            this.Process.CheckBoxText = "Process";
            this.Process.Checked = false;
            this.Process.CheckTip = "";
            this.Process.ComboBox = true;
            this.Process.ComboBoxItemsSorted = false;
            this.Process.ComboBoxPosition = 110;
            this.Process.ComboBoxSubstringChar = "\\";
            this.Process.ComboBoxSubstringItems = true;
            this.Process.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings3.ConnectionString = null;
            databaseConnectionSettings3.DatabaseProvider = null;
            this.Process.DatabaseConfiguration = databaseConnectionSettings3;
            this.Process.DisplayMember = "Process";
            this.Process.IdValue = null;
            this.Process.Location = new Point(3, 76);
            this.Process.MaximumSize = new Size(500, 200);
            this.Process.Name = "Process";
            this.Process.ParentDisplayName = null;
            this.Process.Query = null;
            this.Process.ReceiveNotifications = false;
            this.Process.SelectedIndex = -1;
            this.Process.SelectedText = "";
            this.Process.SendChangeNotification = null;
            this.Process.SendNotifications = false;
            this.Process.Size = new Size(333, 30);
            this.Process.TabIndex = 9;
            this.Process.TextAboveControl = false;
            this.Process.TextEditDisabled = false;
            this.Process.UseInternalValue = false;
            this.Process.ValueTip = "";
            // 
            // AccessTypeList
            // 
            this.AccessTypeList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.AccessTypeList.CheckBox = true;
            this.AccessTypeList.CheckBoxText = "Access type";
            this.AccessTypeList.Checked = false;
            this.AccessTypeList.CheckTip = "";
            this.AccessTypeList.ComboBox = true;
            this.AccessTypeList.ComboBoxPosition = 110;
            databaseConnectionSettings4.ConnectionString = null;
            databaseConnectionSettings4.DatabaseProvider = null;
            this.AccessTypeList.DatabaseConfiguration = databaseConnectionSettings4;
            this.AccessTypeList.DisplayMember = null;
            this.AccessTypeList.Location = new Point(3, 39);
            this.AccessTypeList.MaximumSize = new Size(500, 200);
            this.AccessTypeList.Name = "AccessTypeList";
            this.AccessTypeList.ParentDisplayName = null;
            this.AccessTypeList.Query = null;
            this.AccessTypeList.ReceiveNotifications = false;
            this.AccessTypeList.SelectedEditValue = "";
            this.AccessTypeList.SelectedItems = "";
            this.AccessTypeList.SelectedText = "";
            this.AccessTypeList.SendChangeNotification = null;
            this.AccessTypeList.SendNotifications = false;
            this.AccessTypeList.Separator = ',';
            this.AccessTypeList.Size = new Size(333, 30);
            this.AccessTypeList.TabIndex = 8;
            this.AccessTypeList.UseInternalValue = false;
            this.AccessTypeList.ValueTip = "";
            // 
            // Accepted
            // 
            this.Accepted.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Accepted.CheckBox = true;
            this.Accepted.CheckBoxText = "Access";
            this.Accepted.Checked = false;
            this.Accepted.CheckTip = "";
            this.Accepted.ComboBox = true;
            this.Accepted.ComboBoxItems.AddRange(new object[] {
            "Denied",
            "Accepted"});
            this.Accepted.ComboBoxItemsSorted = false;
            this.Accepted.ComboBoxPosition = 110;
            this.Accepted.ComboBoxSubstringChar = "\\";
            this.Accepted.ComboBoxSubstringItems = false;
            this.Accepted.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings5.ConnectionString = null;
            databaseConnectionSettings5.DatabaseProvider = null;
            this.Accepted.DatabaseConfiguration = databaseConnectionSettings5;
            this.Accepted.DisplayMember = "Accepted";
            this.Accepted.IdValue = null;
            this.Accepted.Location = new Point(3, 3);
            this.Accepted.MaximumSize = new Size(500, 200);
            this.Accepted.Name = "Accepted";
            this.Accepted.ParentDisplayName = null;
            this.Accepted.Query = null;
            this.Accepted.ReceiveNotifications = false;
            this.Accepted.SelectedIndex = 0;
            this.Accepted.SelectedText = "Denied";
            this.Accepted.SendChangeNotification = null;
            this.Accepted.SendNotifications = false;
            this.Accepted.Size = new Size(333, 30);
            this.Accepted.TabIndex = 7;
            this.Accepted.TextAboveControl = false;
            this.Accepted.TextEditDisabled = true;
            this.Accepted.UseInternalValue = false;
            this.Accepted.ValueTip = "";
            // 
            // PathFilters
            // 
            this.PathFilters.Grayed = false;
            this.PathFilters.Location = new Point(6, 14);
            this.PathFilters.Name = "PathFilters";
            this.PathFilters.ParentDisplayName = null;
            this.PathFilters.ReceiveNotifications = false;
            this.PathFilters.SendChangeNotification = null;
            this.PathFilters.SendNotifications = false;
            this.PathFilters.Size = new Size(668, 95);
            this.PathFilters.TabIndex = 4;
            // 
            // FileAccessFilterSection
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.PathFilters);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FileAccessFilterSection";
            this.Size = new Size(702, 254);
            ((ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((ISupportInitialize)(this.styleControllerNormal)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.UserName)).EndInit();
            ((ISupportInitialize)(this.DomainName)).EndInit();
            ((ISupportInitialize)(this.Process)).EndInit();
            ((ISupportInitialize)(this.AccessTypeList)).EndInit();
            ((ISupportInitialize)(this.Accepted)).EndInit();
            ((ISupportInitialize)(this.PathFilters)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
