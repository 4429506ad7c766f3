namespace ObtaTia.ConfigurationItems
{
    partial class MetroCalendarControl
    {
        #region Component Designer generated code

        /// <summary>
        /// The period row (label and drop-down) and, in the drop-down, the predefined periods on
        /// the left, the custom range on the right and the OK/Cancel buttons below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.periodLabel = new DevExpress.XtraEditors.LabelControl();
            this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.predefinedPeriodsLabel = new DevExpress.XtraEditors.LabelControl();
            this.periodListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.customRangeLabel = new DevExpress.XtraEditors.LabelControl();
            this.beginModeConfig = new ObtaTia.ConfigurationItems.CheckComboConfig();
            this.beginDateTimeConfig = new ObtaTia.ConfigurationItems.DateTimeConfig();
            this.endModeConfig = new ObtaTia.ConfigurationItems.CheckComboConfig();
            this.endDateTimeConfig = new ObtaTia.ConfigurationItems.DateTimeConfig();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.okButton = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.cancelButton = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beginModeConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endModeConfig)).BeginInit();
            this.mainTableLayoutPanel.SuspendLayout();
            this.popupContainerControl.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 2;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Controls.Add(this.periodLabel, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.popupContainerEdit, 1, 0);
            this.mainTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 1;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(360, 30);
            this.mainTableLayoutPanel.TabIndex = 0;
            // 
            // periodLabel
            // 
            this.periodLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.TabIndex = 0;
            // 
            // popupContainerEdit
            // 
            this.popupContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.Properties.PopupControl = this.popupContainerControl;
            this.popupContainerEdit.TabIndex = 1;
            this.popupContainerEdit.Popup += new System.EventHandler(this.SavePopupState);
            // 
            // popupContainerControl
            // 
            this.popupContainerControl.Controls.Add(this.tableLayoutPanel1);
            this.popupContainerControl.Location = new System.Drawing.Point(0, 40);
            this.popupContainerControl.Name = "popupContainerControl";
            this.popupContainerControl.Size = new System.Drawing.Size(560, 330);
            this.popupContainerControl.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel4, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tableLayoutPanel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.predefinedPeriodsLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.periodListBox, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // predefinedPeriodsLabel
            // 
            this.predefinedPeriodsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.predefinedPeriodsLabel.Name = "predefinedPeriodsLabel";
            this.predefinedPeriodsLabel.TabIndex = 0;
            // 
            // periodListBox
            // 
            this.periodListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.periodListBox.Name = "periodListBox";
            this.periodListBox.TabIndex = 1;
            this.periodListBox.SelectedIndexChanged += new System.EventHandler(this.periodListBox_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tableLayoutPanel3);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Name = "panel1";
            this.panel1.Width = 1;
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.customRangeLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.beginModeConfig, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.beginDateTimeConfig, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.endModeConfig, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.endDateTimeConfig, 0, 4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // customRangeLabel
            // 
            this.customRangeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.customRangeLabel.Name = "customRangeLabel";
            this.customRangeLabel.TabIndex = 0;
            // 
            // beginModeConfig
            // 
            this.beginModeConfig.CheckBox = false;
            this.beginModeConfig.ComboBox = true;
            this.beginModeConfig.ComboBoxItemsSorted = false;
            this.beginModeConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.beginModeConfig.Name = "beginModeConfig";
            this.beginModeConfig.TabIndex = 1;
            this.beginModeConfig.TextAboveControl = true;
            this.beginModeConfig.TextEditDisabled = true;
            this.beginModeConfig.OnChanged += new System.EventHandler(this.beginModeConfig_SelectedIndexChanged);
            // 
            // beginDateTimeConfig
            // 
            this.beginDateTimeConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.beginDateTimeConfig.Name = "beginDateTimeConfig";
            this.beginDateTimeConfig.TabIndex = 2;
            this.beginDateTimeConfig.OnChanged += new System.EventHandler(this.dateTimeConfig_ValueChanged);
            // 
            // endModeConfig
            // 
            this.endModeConfig.CheckBox = false;
            this.endModeConfig.ComboBox = true;
            this.endModeConfig.ComboBoxItemsSorted = false;
            this.endModeConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endModeConfig.Name = "endModeConfig";
            this.endModeConfig.TabIndex = 3;
            this.endModeConfig.TextAboveControl = true;
            this.endModeConfig.TextEditDisabled = true;
            this.endModeConfig.OnChanged += new System.EventHandler(this.endModeConfig_SelectedIndexChanged);
            // 
            // endDateTimeConfig
            // 
            this.endDateTimeConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endDateTimeConfig.Name = "endDateTimeConfig";
            this.endDateTimeConfig.TabIndex = 4;
            this.endDateTimeConfig.OnChanged += new System.EventHandler(this.dateTimeConfig_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 2;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel4.Controls.Add(this.okButton, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.cancelButton, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okButton.Name = "okButton";
            this.okButton.TabIndex = 0;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // MetroCalendarControl
            // 
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "MetroCalendarControl";
            this.Size = new System.Drawing.Size(360, 30);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beginModeConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endModeConfig)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.popupContainerControl.ResumeLayout(false);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
