namespace ObtaTia.FileAccessLibrary.ConfigurationSections
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Controls;
    using ObtaTia.ConfigurationItems;
    using ObtaTia.DocumentLibrary;

    /// <summary>
    /// Report section filtering file accesses by user, domain, server, file, process, access type
    /// and result; the derived section builds the queries from these controls.
    /// </summary>
    public class FileAccessSectionBase : EventReportSectionBase
    {
        protected internal SplitContainer splitContainer1;
        protected internal CheckComboConfig UserName;
        protected internal CheckComboConfig DomainName;
        protected internal CheckComboConfig ServerName;
        protected internal CheckComboConfig FileName;
        protected internal CheckComboConfig Process;
        protected internal CheckListBoxConfig AccessTypeList;
        protected internal CheckComboConfig Accepted;

        public FileAccessSectionBase()
        {
            this.InitializeComponent();

            var items = new List<CheckedListBoxItem>();
            // Null or empty ids get no entry. Every access type starts unticked.
            foreach (var s in Access.AccessTypeIds)
                if (!string.IsNullOrEmpty(s))
                    items.Add(new CheckedListBoxItem(s, false));
            this.AccessTypeList.ListBoxItems.AddRange(items.ToArray());
        }

        /// <summary>
        /// y is the row within its split panel. Rows are 36 apart (3, 39, 75, 111), and all combos
        /// put their box at 110.
        /// </summary>
        private static CheckComboConfig NewCombo(string name, string text, string displayMember, int y, int tabIndex)
        {
            return new CheckComboConfig
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                CheckBox = true,
                CheckBoxText = text,
                ComboBox = true,
                ComboBoxPosition = 110,
                ComboBoxSubstringChar = "\\",
                ComboBoxSubstringLeftRemove = true,
                DatabaseConfiguration = new DatabaseConnectionSettings(),
                DisplayMember = displayMember,
                Location = new Point(3, y),
                MaximumSize = new Size(500, 200),
                Name = name,
                SelectedIndex = -1,
                Size = new Size(322, 30),
                TabIndex = tabIndex,
            };
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.UserName = NewCombo("UserName", "User name", "UserAccount", 3, 0);
            this.DomainName = NewCombo("DomainName", "Domain name", "DomainName", 39, 1);
            this.ServerName = NewCombo("ServerName", "Server", "Computer", 75, 2);
            this.FileName = NewCombo("FileName", "File name", "FileName", 111, 3);
            this.Process = NewCombo("Process", "Process", "Process", 3, 4);
            this.Process.ComboBoxSubstringItems = true;
            this.AccessTypeList = new CheckListBoxConfig();
            this.Accepted = NewCombo("Accepted", "Access", "Accepted", 75, 6);
            this.Accepted.ComboBoxItems.AddRange(new object[] { "Denied", "Accepted" });
            this.Accepted.TextEditDisabled = true;
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.UserName);
            this.splitContainer1.Panel1.Controls.Add(this.DomainName);
            this.splitContainer1.Panel1.Controls.Add(this.ServerName);
            this.splitContainer1.Panel1.Controls.Add(this.FileName);
            this.splitContainer1.Panel2.Controls.Add(this.Process);
            this.splitContainer1.Panel2.Controls.Add(this.AccessTypeList);
            this.splitContainer1.Panel2.Controls.Add(this.Accepted);
            this.splitContainer1.Size = new Size(671, 150);
            this.splitContainer1.SplitterDistance = 328;
            this.splitContainer1.TabIndex = 3;
            // 
            // AccessTypeList
            // 
            this.AccessTypeList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.AccessTypeList.CheckBox = true;
            this.AccessTypeList.CheckBoxText = "Access type";
            this.AccessTypeList.ComboBox = true;
            this.AccessTypeList.ComboBoxPosition = 110;
            this.AccessTypeList.DatabaseConfiguration = new DatabaseConnectionSettings();
            this.AccessTypeList.Location = new Point(3, 39);
            this.AccessTypeList.MaximumSize = new Size(500, 200);
            this.AccessTypeList.Name = "AccessTypeList";
            this.AccessTypeList.Separator = ',';
            this.AccessTypeList.Size = new Size(333, 30);
            this.AccessTypeList.TabIndex = 5;
            // 
            // FileAccessSectionBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "FileAccessSectionBase";
            this.Size = new Size(702, 160);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
