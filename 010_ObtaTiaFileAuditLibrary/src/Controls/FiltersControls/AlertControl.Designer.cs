namespace ObtaTia.FileAuditLibrary.Controls.FiltersControls
{
    partial class AlertControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFilters;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAlertType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccessStatus;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccessType;
        private DevExpress.XtraEditors.LabelControl labelWhat;
        private DevExpress.XtraEditors.LabelControl labelAccessStatus;
        private DevExpress.XtraEditors.LabelControl labelAccessType;
        private DevExpress.XtraEditors.LabelControl labelAlertType;
        private DevExpress.XtraEditors.LabelControl labelWho;
        private DevExpress.XtraEditors.LabelControl labelDomain;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDomain;
        private DevExpress.XtraEditors.LabelControl labelSource;
        private DevExpress.XtraEditors.LabelControl labelClientIPAddress;
        private DevExpress.XtraEditors.LabelControl labelClientName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditClientIPAddress;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditClientName;
        private DevExpress.XtraEditors.LabelControl labelLocalProcess;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLocalProcess;
        private DevExpress.XtraEditors.LabelControl labelProcessOnly;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAccount;
        private DevExpress.XtraEditors.LabelControl labelUser;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelFilters = new System.Windows.Forms.TableLayoutPanel();
            this.checkedComboAlertType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboAccessStatus = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboAccessType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelWhat = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessType = new DevExpress.XtraEditors.LabelControl();
            this.labelAlertType = new DevExpress.XtraEditors.LabelControl();
            this.labelWho = new DevExpress.XtraEditors.LabelControl();
            this.labelDomain = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDomain = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSource = new DevExpress.XtraEditors.LabelControl();
            this.labelClientIPAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelClientName = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditClientIPAddress = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditClientName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLocalProcess = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditLocalProcess = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelProcessOnly = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelUser = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAlertType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLocalProcess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAccount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFilters
            // 
            this.tableLayoutPanelFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.ColumnCount = 9;
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.33F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboAlertType, 0, 8);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboAccessStatus, 0, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboAccessType, 0, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.labelWhat, 0, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.labelAccessStatus, 0, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.labelAccessType, 0, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.labelAlertType, 0, 7);
            this.tableLayoutPanelFilters.Controls.Add(this.labelWho, 3, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.labelDomain, 3, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditDomain, 3, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.labelSource, 7, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.labelClientIPAddress, 7, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.labelClientName, 7, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditClientIPAddress, 7, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditClientName, 7, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.labelLocalProcess, 7, 7);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditLocalProcess, 7, 8);
            this.tableLayoutPanelFilters.Controls.Add(this.labelProcessOnly, 7, 9);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditAccount, 3, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.labelUser, 3, 4);
            this.tableLayoutPanelFilters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFilters.Name = "tableLayoutPanelFilters";
            this.tableLayoutPanelFilters.RowCount = 11;
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFilters.Size = new System.Drawing.Size(498, 372);
            this.tableLayoutPanelFilters.TabIndex = 93;
            // 
            // checkedComboAlertType
            // 
            this.checkedComboAlertType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboAlertType, 2);
            this.checkedComboAlertType.EditValue = "1, 2, 0";
            this.checkedComboAlertType.Location = new System.Drawing.Point(0, 267);
            this.checkedComboAlertType.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboAlertType.Name = "checkedComboAlertType";
            this.checkedComboAlertType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.checkedComboAlertType.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboAlertType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.checkedComboAlertType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboAlertType.Properties.AutoHeight = false;
            this.checkedComboAlertType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboAlertType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Folder", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "File", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Unknown", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboAlertType.Properties.PopupSizeable = false;
            this.checkedComboAlertType.Size = new System.Drawing.Size(132, 30);
            this.checkedComboAlertType.TabIndex = 3;
            this.checkedComboAlertType.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // checkedComboAccessStatus
            // 
            this.checkedComboAccessStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboAccessStatus, 2);
            this.checkedComboAccessStatus.EditValue = "True, False";
            this.checkedComboAccessStatus.Location = new System.Drawing.Point(0, 73);
            this.checkedComboAccessStatus.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboAccessStatus.Name = "checkedComboAccessStatus";
            this.checkedComboAccessStatus.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.checkedComboAccessStatus.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboAccessStatus.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.checkedComboAccessStatus.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboAccessStatus.Properties.AutoHeight = false;
            this.checkedComboAccessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboAccessStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(true, "Granted", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Denied", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboAccessStatus.Properties.PopupSizeable = false;
            this.checkedComboAccessStatus.Size = new System.Drawing.Size(132, 30);
            this.checkedComboAccessStatus.TabIndex = 1;
            this.checkedComboAccessStatus.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // checkedComboAccessType
            // 
            this.checkedComboAccessType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboAccessType, 2);
            this.checkedComboAccessType.EditValue = "0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11";
            this.checkedComboAccessType.Location = new System.Drawing.Point(0, 170);
            this.checkedComboAccessType.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboAccessType.Name = "checkedComboAccessType";
            this.checkedComboAccessType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.checkedComboAccessType.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboAccessType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.checkedComboAccessType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboAccessType.Properties.AutoHeight = false;
            this.checkedComboAccessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboAccessType.Properties.DropDownRows = 10;
            this.checkedComboAccessType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Delete", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Ownership", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Permissions", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Write", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Execute", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Read", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "System", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "Write attributes", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("8", "Other", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("9", "Creation", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("10", "Move", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("11", "Rename", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboAccessType.Size = new System.Drawing.Size(132, 30);
            this.checkedComboAccessType.TabIndex = 2;
            this.checkedComboAccessType.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // labelWhat
            // 
            this.labelWhat.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelWhat.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelWhat, 2);
            this.labelWhat.Location = new System.Drawing.Point(0, 0);
            this.labelWhat.Margin = new System.Windows.Forms.Padding(0);
            this.labelWhat.Name = "labelWhat";
            this.labelWhat.Size = new System.Drawing.Size(26, 13);
            this.labelWhat.TabIndex = 90;
            this.labelWhat.Text = "What";
            // 
            // labelAccessStatus
            // 
            this.labelAccessStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelAccessStatus.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelAccessStatus, 2);
            this.labelAccessStatus.Location = new System.Drawing.Point(0, 50);
            this.labelAccessStatus.Margin = new System.Windows.Forms.Padding(0);
            this.labelAccessStatus.Name = "labelAccessStatus";
            this.labelAccessStatus.Size = new System.Drawing.Size(66, 13);
            this.labelAccessStatus.TabIndex = 86;
            this.labelAccessStatus.Text = "Access status";
            // 
            // labelAccessType
            // 
            this.labelAccessType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelAccessType.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelAccessType, 2);
            this.labelAccessType.Location = new System.Drawing.Point(0, 147);
            this.labelAccessType.Margin = new System.Windows.Forms.Padding(0);
            this.labelAccessType.Name = "labelAccessType";
            this.labelAccessType.Size = new System.Drawing.Size(58, 13);
            this.labelAccessType.TabIndex = 85;
            this.labelAccessType.Text = "Access type";
            // 
            // labelAlertType
            // 
            this.labelAlertType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelAlertType.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelAlertType, 2);
            this.labelAlertType.Location = new System.Drawing.Point(0, 244);
            this.labelAlertType.Margin = new System.Windows.Forms.Padding(0);
            this.labelAlertType.Name = "labelAlertType";
            this.labelAlertType.Size = new System.Drawing.Size(57, 13);
            this.labelAlertType.TabIndex = 84;
            this.labelAlertType.Text = "Object type";
            // 
            // labelWho
            // 
            this.labelWho.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelWho.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelWho, 2);
            this.labelWho.Location = new System.Drawing.Point(182, 0);
            this.labelWho.Margin = new System.Windows.Forms.Padding(0);
            this.labelWho.Name = "labelWho";
            this.labelWho.Size = new System.Drawing.Size(22, 13);
            this.labelWho.TabIndex = 56;
            this.labelWho.Text = "Who";
            // 
            // labelDomain
            // 
            this.labelDomain.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelDomain.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelDomain, 2);
            this.labelDomain.Location = new System.Drawing.Point(182, 50);
            this.labelDomain.Margin = new System.Windows.Forms.Padding(0);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(35, 13);
            this.labelDomain.TabIndex = 10;
            this.labelDomain.Text = "Domain";
            // 
            // comboBoxEditDomain
            // 
            this.comboBoxEditDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditDomain, 3);
            this.comboBoxEditDomain.Location = new System.Drawing.Point(182, 73);
            this.comboBoxEditDomain.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditDomain.Name = "comboBoxEditDomain";
            this.comboBoxEditDomain.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.comboBoxEditDomain.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditDomain.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.comboBoxEditDomain.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxEditDomain.Properties.AutoHeight = false;
            this.comboBoxEditDomain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDomain.Size = new System.Drawing.Size(131, 30);
            this.comboBoxEditDomain.TabIndex = 4;
            // 
            // labelSource
            // 
            this.labelSource.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelSource.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelSource, 2);
            this.labelSource.Location = new System.Drawing.Point(363, 0);
            this.labelSource.Margin = new System.Windows.Forms.Padding(0);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(33, 13);
            this.labelSource.TabIndex = 56;
            this.labelSource.Text = "Source";
            // 
            // labelClientIPAddress
            // 
            this.labelClientIPAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelClientIPAddress.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelClientIPAddress, 2);
            this.labelClientIPAddress.Location = new System.Drawing.Point(363, 50);
            this.labelClientIPAddress.Margin = new System.Windows.Forms.Padding(0);
            this.labelClientIPAddress.Name = "labelClientIPAddress";
            this.labelClientIPAddress.Size = new System.Drawing.Size(82, 13);
            this.labelClientIPAddress.TabIndex = 10;
            this.labelClientIPAddress.Text = "Client IP Address";
            // 
            // labelClientName
            // 
            this.labelClientName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelClientName.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelClientName, 2);
            this.labelClientName.Location = new System.Drawing.Point(363, 147);
            this.labelClientName.Margin = new System.Windows.Forms.Padding(0);
            this.labelClientName.Name = "labelClientName";
            this.labelClientName.Size = new System.Drawing.Size(56, 13);
            this.labelClientName.TabIndex = 10;
            this.labelClientName.Text = "Client name";
            // 
            // comboBoxEditClientIPAddress
            // 
            this.comboBoxEditClientIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditClientIPAddress, 2);
            this.comboBoxEditClientIPAddress.Location = new System.Drawing.Point(363, 73);
            this.comboBoxEditClientIPAddress.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditClientIPAddress.Name = "comboBoxEditClientIPAddress";
            this.comboBoxEditClientIPAddress.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.comboBoxEditClientIPAddress.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditClientIPAddress.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.comboBoxEditClientIPAddress.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxEditClientIPAddress.Properties.AutoHeight = false;
            this.comboBoxEditClientIPAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditClientIPAddress.Size = new System.Drawing.Size(135, 30);
            this.comboBoxEditClientIPAddress.TabIndex = 7;
            // 
            // comboBoxEditClientName
            // 
            this.comboBoxEditClientName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditClientName, 2);
            this.comboBoxEditClientName.Location = new System.Drawing.Point(363, 170);
            this.comboBoxEditClientName.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditClientName.Name = "comboBoxEditClientName";
            this.comboBoxEditClientName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.comboBoxEditClientName.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditClientName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.comboBoxEditClientName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxEditClientName.Properties.AutoHeight = false;
            this.comboBoxEditClientName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditClientName.Size = new System.Drawing.Size(135, 30);
            this.comboBoxEditClientName.TabIndex = 8;
            // 
            // labelLocalProcess
            // 
            this.labelLocalProcess.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelLocalProcess.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelLocalProcess, 2);
            this.labelLocalProcess.Location = new System.Drawing.Point(363, 244);
            this.labelLocalProcess.Margin = new System.Windows.Forms.Padding(0);
            this.labelLocalProcess.Name = "labelLocalProcess";
            this.labelLocalProcess.Size = new System.Drawing.Size(37, 13);
            this.labelLocalProcess.TabIndex = 10;
            this.labelLocalProcess.Text = "Process";
            // 
            // comboBoxEditLocalProcess
            // 
            this.comboBoxEditLocalProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditLocalProcess, 2);
            this.comboBoxEditLocalProcess.Location = new System.Drawing.Point(363, 267);
            this.comboBoxEditLocalProcess.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditLocalProcess.Name = "comboBoxEditLocalProcess";
            this.comboBoxEditLocalProcess.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.comboBoxEditLocalProcess.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditLocalProcess.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.comboBoxEditLocalProcess.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxEditLocalProcess.Properties.AutoHeight = false;
            this.comboBoxEditLocalProcess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLocalProcess.Size = new System.Drawing.Size(135, 30);
            this.comboBoxEditLocalProcess.TabIndex = 9;
            // 
            // labelProcessOnly
            // 
            this.labelProcessOnly.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelProcessOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelProcessOnly.Appearance.Options.UseFont = true;
            this.labelProcessOnly.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelProcessOnly, 2);
            this.labelProcessOnly.Location = new System.Drawing.Point(363, 297);
            this.labelProcessOnly.Margin = new System.Windows.Forms.Padding(0);
            this.labelProcessOnly.Name = "labelProcessOnly";
            this.labelProcessOnly.Size = new System.Drawing.Size(98, 13);
            this.labelProcessOnly.TabIndex = 10;
            this.labelProcessOnly.Text = "(for local client only)";
            // 
            // comboBoxEditAccount
            // 
            this.comboBoxEditAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditAccount, 3);
            this.comboBoxEditAccount.Location = new System.Drawing.Point(182, 170);
            this.comboBoxEditAccount.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditAccount.Name = "comboBoxEditAccount";
            this.comboBoxEditAccount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.comboBoxEditAccount.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.comboBoxEditAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxEditAccount.Properties.AutoHeight = false;
            this.comboBoxEditAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAccount.Properties.ImmediatePopup = true;
            this.comboBoxEditAccount.Size = new System.Drawing.Size(131, 30);
            this.comboBoxEditAccount.TabIndex = 6;
            // 
            // labelUser
            // 
            this.labelUser.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelUser.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelUser, 2);
            this.labelUser.Location = new System.Drawing.Point(182, 147);
            this.labelUser.Margin = new System.Windows.Forms.Padding(0);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(22, 13);
            this.labelUser.TabIndex = 10;
            this.labelUser.Text = "User";
            // 
            // AlertControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelFilters);
            this.MinimumSize = new System.Drawing.Size(498, 207);
            this.Name = "AlertControl";
            this.Size = new System.Drawing.Size(498, 372);
            this.tableLayoutPanelFilters.ResumeLayout(false);
            this.tableLayoutPanelFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAlertType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLocalProcess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAccount.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
