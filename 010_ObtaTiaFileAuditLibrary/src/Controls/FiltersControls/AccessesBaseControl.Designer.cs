namespace ObtaTia.FileAuditLibrary.Controls.FiltersControls
{
    partial class AccessesBaseControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanelFilters = new System.Windows.Forms.TableLayoutPanel();
            this.pictureErrorFilterGroup = new DevExpress.XtraEditors.PictureEdit();
            this.checkedComboObjectType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboAccessStatus = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboAccessType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelWhat = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessType = new DevExpress.XtraEditors.LabelControl();
            this.labelObjectType = new DevExpress.XtraEditors.LabelControl();
            this.labelWho = new DevExpress.XtraEditors.LabelControl();
            this.labelDomain = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDomain = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelGroup = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditFilterGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelUser = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSource = new DevExpress.XtraEditors.LabelControl();
            this.labelClientIPAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelClientName = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditClientIPAddress = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditClientName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLocalProcess = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditLocalProcess = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelProcessOnly = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErrorFilterGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboObjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilterGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLocalProcess.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFilters
            // 
            this.tableLayoutPanelFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.tableLayoutPanelFilters.ColumnCount = 9;
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.33F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableLayoutPanelFilters.Controls.Add(this.pictureErrorFilterGroup, 6, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboObjectType, 0, 8);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboAccessStatus, 0, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboAccessType, 0, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.labelWhat, 0, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.labelAccessStatus, 0, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.labelAccessType, 0, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.labelObjectType, 0, 7);
            this.tableLayoutPanelFilters.Controls.Add(this.labelWho, 3, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.labelDomain, 3, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditDomain, 3, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.labelGroup, 3, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditFilterGroup, 3, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.labelUser, 3, 7);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditAccount, 3, 8);
            this.tableLayoutPanelFilters.Controls.Add(this.labelSource, 7, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.labelClientIPAddress, 7, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.labelClientName, 7, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditClientIPAddress, 7, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditClientName, 7, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.labelLocalProcess, 7, 7);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxEditLocalProcess, 7, 8);
            this.tableLayoutPanelFilters.Controls.Add(this.labelProcessOnly, 7, 9);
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
            this.tableLayoutPanelFilters.TabIndex = 92;
            // 
            // pictureErrorFilterGroup
            // 
            this.pictureErrorFilterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureErrorFilterGroup.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.IconErrorFill;
            this.pictureErrorFilterGroup.Location = new System.Drawing.Point(312, 170);
            this.pictureErrorFilterGroup.Margin = new System.Windows.Forms.Padding(0);
            this.pictureErrorFilterGroup.Name = "pictureErrorFilterGroup";
            this.pictureErrorFilterGroup.Properties.AllowFocused = false;
            this.pictureErrorFilterGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureErrorFilterGroup.Properties.Appearance.Options.UseBackColor = true;
            this.pictureErrorFilterGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureErrorFilterGroup.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pictureErrorFilterGroup.Properties.ReadOnly = true;
            this.pictureErrorFilterGroup.Size = new System.Drawing.Size(24, 30);
            this.pictureErrorFilterGroup.TabIndex = 91;
            this.pictureErrorFilterGroup.ToolTip = "This group cannot be selected.";
            // 
            // checkedComboObjectType
            // 
            this.checkedComboObjectType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboObjectType, 2);
            this.checkedComboObjectType.EditValue = "1, 2, 0";
            this.checkedComboObjectType.Location = new System.Drawing.Point(0, 267);
            this.checkedComboObjectType.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboObjectType.Name = "checkedComboObjectType";
            this.checkedComboObjectType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.checkedComboObjectType.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboObjectType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
            this.checkedComboObjectType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboObjectType.Properties.AutoHeight = false;
            this.checkedComboObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboObjectType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Folder", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "File", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Unknown", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboObjectType.Properties.PopupSizeable = false;
            this.checkedComboObjectType.Size = new System.Drawing.Size(129, 30);
            this.checkedComboObjectType.TabIndex = 3;
            this.checkedComboObjectType.EditValueChanged += new System.EventHandler(this.ComboBox_Combo_EditValueChanged);
            this.checkedComboObjectType.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboObjectType_CustomDisplayText);
            this.checkedComboObjectType.SizeChanged += new System.EventHandler(this.combos_SizeChanged);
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
            this.checkedComboAccessStatus.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.checkedComboAccessStatus.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboAccessStatus.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
            this.checkedComboAccessStatus.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboAccessStatus.Properties.AutoHeight = false;
            this.checkedComboAccessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboAccessStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(true, "Granted", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "Denied", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboAccessStatus.Properties.PopupSizeable = false;
            this.checkedComboAccessStatus.Size = new System.Drawing.Size(129, 30);
            this.checkedComboAccessStatus.TabIndex = 1;
            this.checkedComboAccessStatus.EditValueChanged += new System.EventHandler(this.ComboBox_Combo_EditValueChanged);
            this.checkedComboAccessStatus.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboStatus_CustomDisplayText);
            this.checkedComboAccessStatus.SizeChanged += new System.EventHandler(this.combos_SizeChanged);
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
            this.checkedComboAccessType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.checkedComboAccessType.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboAccessType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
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
            this.checkedComboAccessType.Size = new System.Drawing.Size(129, 30);
            this.checkedComboAccessType.TabIndex = 2;
            this.checkedComboAccessType.EditValueChanged += new System.EventHandler(this.ComboBox_Combo_EditValueChanged);
            this.checkedComboAccessType.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.checkedComboAccessType_CustomDisplayText);
            this.checkedComboAccessType.SizeChanged += new System.EventHandler(this.combos_SizeChanged);
            // 
            // labelWhat
            // 
            this.labelWhat.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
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
            this.labelAccessStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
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
            this.labelAccessType.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelAccessType.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelAccessType, 2);
            this.labelAccessType.Location = new System.Drawing.Point(0, 147);
            this.labelAccessType.Margin = new System.Windows.Forms.Padding(0);
            this.labelAccessType.Name = "labelAccessType";
            this.labelAccessType.Size = new System.Drawing.Size(58, 13);
            this.labelAccessType.TabIndex = 85;
            this.labelAccessType.Text = "Access type";
            // 
            // labelObjectType
            // 
            this.labelObjectType.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelObjectType.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelObjectType, 2);
            this.labelObjectType.Location = new System.Drawing.Point(0, 244);
            this.labelObjectType.Margin = new System.Windows.Forms.Padding(0);
            this.labelObjectType.Name = "labelObjectType";
            this.labelObjectType.Size = new System.Drawing.Size(57, 13);
            this.labelObjectType.TabIndex = 84;
            this.labelObjectType.Text = "Object type";
            // 
            // labelWho
            // 
            this.labelWho.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelWho.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelWho, 2);
            this.labelWho.Location = new System.Drawing.Point(184, 0);
            this.labelWho.Margin = new System.Windows.Forms.Padding(0);
            this.labelWho.Name = "labelWho";
            this.labelWho.Size = new System.Drawing.Size(22, 13);
            this.labelWho.TabIndex = 56;
            this.labelWho.Text = "Who";
            // 
            // labelDomain
            // 
            this.labelDomain.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelDomain.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelDomain, 2);
            this.labelDomain.Location = new System.Drawing.Point(184, 50);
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
            this.comboBoxEditDomain.Location = new System.Drawing.Point(184, 73);
            this.comboBoxEditDomain.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditDomain.Name = "comboBoxEditDomain";
            this.comboBoxEditDomain.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.comboBoxEditDomain.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditDomain.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
            this.comboBoxEditDomain.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxEditDomain.Properties.AutoHeight = false;
            this.comboBoxEditDomain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDomain.Size = new System.Drawing.Size(128, 30);
            this.comboBoxEditDomain.TabIndex = 4;
            this.comboBoxEditDomain.EditValueChanged += new System.EventHandler(this.ComboBox_Combo_EditValueChanged);
            // 
            // labelGroup
            // 
            this.labelGroup.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelGroup.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelGroup, 2);
            this.labelGroup.Location = new System.Drawing.Point(184, 147);
            this.labelGroup.Margin = new System.Windows.Forms.Padding(0);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(29, 13);
            this.labelGroup.TabIndex = 10;
            this.labelGroup.Text = "Group";
            // 
            // comboBoxEditFilterGroup
            // 
            this.comboBoxEditFilterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditFilterGroup, 3);
            this.comboBoxEditFilterGroup.Location = new System.Drawing.Point(184, 170);
            this.comboBoxEditFilterGroup.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditFilterGroup.Name = "comboBoxEditFilterGroup";
            this.comboBoxEditFilterGroup.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.comboBoxEditFilterGroup.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditFilterGroup.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
            this.comboBoxEditFilterGroup.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxEditFilterGroup.Properties.AutoHeight = false;
            this.comboBoxEditFilterGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditFilterGroup.Properties.ImmediatePopup = true;
            this.comboBoxEditFilterGroup.Size = new System.Drawing.Size(128, 30);
            this.comboBoxEditFilterGroup.TabIndex = 5;
            this.comboBoxEditFilterGroup.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            this.comboBoxEditFilterGroup.EditValueChanged += new System.EventHandler(this.ComboBox_Combo_EditValueChanged);
            // 
            // labelUser
            // 
            this.labelUser.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelUser.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelUser, 2);
            this.labelUser.Location = new System.Drawing.Point(184, 244);
            this.labelUser.Margin = new System.Windows.Forms.Padding(0);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(22, 13);
            this.labelUser.TabIndex = 10;
            this.labelUser.Text = "User";
            // 
            // comboBoxEditAccount
            // 
            this.comboBoxEditAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditAccount, 3);
            this.comboBoxEditAccount.Location = new System.Drawing.Point(184, 267);
            this.comboBoxEditAccount.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditAccount.Name = "comboBoxEditAccount";
            this.comboBoxEditAccount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.comboBoxEditAccount.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
            this.comboBoxEditAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxEditAccount.Properties.AutoHeight = false;
            this.comboBoxEditAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAccount.Properties.ImmediatePopup = true;
            this.comboBoxEditAccount.Size = new System.Drawing.Size(128, 30);
            this.comboBoxEditAccount.TabIndex = 6;
            this.comboBoxEditAccount.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            this.comboBoxEditAccount.EditValueChanged += new System.EventHandler(this.ComboBox_Combo_EditValueChanged);
            // 
            // labelSource
            // 
            this.labelSource.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelSource.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelSource, 2);
            this.labelSource.Location = new System.Drawing.Point(367, 0);
            this.labelSource.Margin = new System.Windows.Forms.Padding(0);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(33, 13);
            this.labelSource.TabIndex = 56;
            this.labelSource.Text = "Source";
            // 
            // labelClientIPAddress
            // 
            this.labelClientIPAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelClientIPAddress.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelClientIPAddress, 2);
            this.labelClientIPAddress.Location = new System.Drawing.Point(367, 50);
            this.labelClientIPAddress.Margin = new System.Windows.Forms.Padding(0);
            this.labelClientIPAddress.Name = "labelClientIPAddress";
            this.labelClientIPAddress.Size = new System.Drawing.Size(82, 13);
            this.labelClientIPAddress.TabIndex = 10;
            this.labelClientIPAddress.Text = "Client IP Address";
            // 
            // labelClientName
            // 
            this.labelClientName.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelClientName.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelClientName, 2);
            this.labelClientName.Location = new System.Drawing.Point(367, 147);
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
            this.comboBoxEditClientIPAddress.Location = new System.Drawing.Point(367, 73);
            this.comboBoxEditClientIPAddress.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditClientIPAddress.Name = "comboBoxEditClientIPAddress";
            this.comboBoxEditClientIPAddress.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.comboBoxEditClientIPAddress.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditClientIPAddress.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
            this.comboBoxEditClientIPAddress.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxEditClientIPAddress.Properties.AutoHeight = false;
            this.comboBoxEditClientIPAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditClientIPAddress.Size = new System.Drawing.Size(131, 30);
            this.comboBoxEditClientIPAddress.TabIndex = 7;
            this.comboBoxEditClientIPAddress.EditValueChanged += new System.EventHandler(this.ComboBox_Combo_EditValueChanged);
            // 
            // comboBoxEditClientName
            // 
            this.comboBoxEditClientName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxEditClientName, 2);
            this.comboBoxEditClientName.Location = new System.Drawing.Point(367, 170);
            this.comboBoxEditClientName.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditClientName.Name = "comboBoxEditClientName";
            this.comboBoxEditClientName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.comboBoxEditClientName.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditClientName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
            this.comboBoxEditClientName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxEditClientName.Properties.AutoHeight = false;
            this.comboBoxEditClientName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditClientName.Size = new System.Drawing.Size(131, 30);
            this.comboBoxEditClientName.TabIndex = 8;
            this.comboBoxEditClientName.EditValueChanged += new System.EventHandler(this.ComboBox_Combo_EditValueChanged);
            // 
            // labelLocalProcess
            // 
            this.labelLocalProcess.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelLocalProcess.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelLocalProcess, 2);
            this.labelLocalProcess.Location = new System.Drawing.Point(367, 244);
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
            this.comboBoxEditLocalProcess.Location = new System.Drawing.Point(367, 267);
            this.comboBoxEditLocalProcess.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEditLocalProcess.Name = "comboBoxEditLocalProcess";
            this.comboBoxEditLocalProcess.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.comboBoxEditLocalProcess.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditLocalProcess.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(133, 139, 112);
            this.comboBoxEditLocalProcess.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxEditLocalProcess.Properties.AutoHeight = false;
            this.comboBoxEditLocalProcess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLocalProcess.Size = new System.Drawing.Size(131, 30);
            this.comboBoxEditLocalProcess.TabIndex = 9;
            this.comboBoxEditLocalProcess.EditValueChanged += new System.EventHandler(this.ComboBox_Combo_EditValueChanged);
            // 
            // labelProcessOnly
            // 
            this.labelProcessOnly.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelProcessOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.labelProcessOnly.Appearance.Options.UseFont = true;
            this.labelProcessOnly.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelProcessOnly, 2);
            this.labelProcessOnly.Location = new System.Drawing.Point(367, 297);
            this.labelProcessOnly.Margin = new System.Windows.Forms.Padding(0);
            this.labelProcessOnly.Name = "labelProcessOnly";
            this.labelProcessOnly.Size = new System.Drawing.Size(98, 13);
            this.labelProcessOnly.TabIndex = 10;
            this.labelProcessOnly.Text = "(for local client only)";
            // 
            // AccessesBaseControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.Controls.Add(this.tableLayoutPanelFilters);
            this.MinimumSize = new System.Drawing.Size(498, 207);
            this.Name = "AccessesBaseControl";
            this.Size = new System.Drawing.Size(498, 372);
            this.tableLayoutPanelFilters.ResumeLayout(false);
            this.tableLayoutPanelFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErrorFilterGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboObjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilterGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLocalProcess.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFilters;
        private DevExpress.XtraEditors.PictureEdit pictureErrorFilterGroup;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboObjectType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccessStatus;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccessType;
        private DevExpress.XtraEditors.LabelControl labelWhat;
        private DevExpress.XtraEditors.LabelControl labelAccessStatus;
        private DevExpress.XtraEditors.LabelControl labelAccessType;
        private DevExpress.XtraEditors.LabelControl labelObjectType;
        private DevExpress.XtraEditors.LabelControl labelWho;
        private DevExpress.XtraEditors.LabelControl labelDomain;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDomain;
        private DevExpress.XtraEditors.LabelControl labelGroup;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFilterGroup;
        private DevExpress.XtraEditors.LabelControl labelUser;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAccount;
        private DevExpress.XtraEditors.LabelControl labelSource;
        private DevExpress.XtraEditors.LabelControl labelClientIPAddress;
        private DevExpress.XtraEditors.LabelControl labelClientName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditClientIPAddress;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditClientName;
        private DevExpress.XtraEditors.LabelControl labelLocalProcess;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLocalProcess;
        private DevExpress.XtraEditors.LabelControl labelProcessOnly;
    }
}
