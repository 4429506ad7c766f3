/*
 * Provides a WinForms user control for editing file-property filters: a time filter with a period,
 * a size threshold with a unit, five attribute choices and an object-type choice. Typed public
 * properties convert between the filter enums and the editors' state. Attribute combos hold the
 * strings "1", "0" or "0,1", while mode combos are read by list position and written by translated
 * text. The mode combos hold items only after LoadXmlRecentValues runs; until then their getters
 * return None and MB. Every edit passes through one handler that marks bad selections with an
 * error border, recounts IsModifiedError and re-raises ComboBox_EditValueChanged, unless
 * _isFillingUserControl is set during a refill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentConfigurations;

namespace ObtaTia.FileAuditLibrary.Controls.FiltersControls
{
    [ToolboxItem(true)]
    public class PropertiesBaseControl : UserControl
    {
        private IFileAudit _fileAudit;
        /// <summary>
        /// Set while the editors are being refilled, so that ComboBox_EditValueChanged_ returns
        /// early and neither paints error borders nor raises the public event for changes made in
        /// code.
        /// </summary>
        private bool _isFillingUserControl;
        /// <summary>
        /// Counts the attribute combos with no value checked, from 0 to 5. It is recounted only
        /// when an attribute combo changes; the object-type combo never adds to it.
        /// </summary>
        public int IsModifiedError;

		public PropertiesBaseControl()
        {
            InitializeComponent();
            ObtaTia.Theme.AppThemeHelper.SetStyles(this);

            // All four section headings take labelDate's font family at 14 points, so changing
            // labelDate's font in the designer changes all four.
            labelDate.Font = new Font(labelDate.Font.FontFamily, 14.0f);
            labelSize.Font = new Font(labelDate.Font.FontFamily, 14.0f);
            labelAttributes.Font = new Font(labelDate.Font.FontFamily, 14.0f);
            labelAdvanced.Font = new Font(labelDate.Font.FontFamily, 14.0f);

            labelDate.Text = Resources.Date;
            labelSize.Text = Resources.Size;
            labelAttributes.Text = Resources.Attributes;
            labelAdvanced.Text = Resources.Advanced;

            labelDateType.Text = Resources.DateType;
            labelPeriod.Text = Resources.Period;
            labelSizeType.Text = Resources.SizeType;
            labelLargerThan.Text = Resources.LargerThan;

            labelReadOnly.Text = Resources.FileProperties_ReadOnly;
            labelHidden.Text = Resources.FileProperties_Hidden;
            labelCompressed.Text = Resources.FileProperties_Compressed;
            labelEncrypted.Text = Resources.FileProperties_Encrypted;
            labelArchived.Text = Resources.FileProperties_Archive;

			labelObjectType.Text = Resources.ObjectType;

			// The attribute combos start with designer items whose values are true and false.
			// FillAttributesCombo replaces them with the integers 1 and 0 that ParseAttributeIndex
			// expects, and the flag keeps the resulting edit-value changes from raising the public
			// event.
			_isFillingUserControl = true;

            FillAttributesCombo(checkedComboReadOnly);
            FillAttributesCombo(checkedComboHidden);
            FillAttributesCombo(checkedComboCompressed);
            FillAttributesCombo(checkedComboEncrypted);
            FillAttributesCombo(checkedComboArchived);

            _isFillingUserControl = false;
        }


		#region public properties

		public IFileAudit _FileAudit
		{
			get { return _fileAudit; }
			set { _fileAudit = value; }
		}

		public string CheckedComboObjectType
		{
			get { return (string)checkedComboObjectType.EditValue; }
			set { checkedComboObjectType.EditValue = value; checkedComboObjectType.RefreshEditValue(); }
		}

		/// <summary>
		/// The getter maps the combo's edit string through ParseAttributeIndex, and the setter
		/// writes the string from SetAttributeMode. Only an exact "1" or "0" reads back as Yes or
		/// No; any other string, including null, reads as All.
		/// </summary>
		public AttributeFilterMode AttributeReadOnly
		{
			get { return ParseAttributeIndex((string)checkedComboReadOnly.EditValue); }
			set { checkedComboReadOnly.EditValue = SetAttributeMode(value); checkedComboReadOnly.RefreshEditValue(); }
		}

		public AttributeFilterMode AttributeHidden
		{
			get { return ParseAttributeIndex((string)checkedComboHidden.EditValue); }
			set { checkedComboHidden.EditValue = SetAttributeMode(value); checkedComboHidden.RefreshEditValue(); }
		}

		public AttributeFilterMode AttributeCompressed
		{
			get { return ParseAttributeIndex((string)checkedComboCompressed.EditValue); }
			set { checkedComboCompressed.EditValue = SetAttributeMode(value); checkedComboCompressed.RefreshEditValue(); }
		}

		public AttributeFilterMode AttributeEncrypted
		{
			get { return ParseAttributeIndex((string)checkedComboEncrypted.EditValue); }
			set { checkedComboEncrypted.EditValue = SetAttributeMode(value); checkedComboEncrypted.RefreshEditValue(); }
		}

		public AttributeFilterMode AttributeArchived
		{
			get { return ParseAttributeIndex((string)checkedComboArchived.EditValue); }
			set { checkedComboArchived.EditValue = SetAttributeMode(value); checkedComboArchived.RefreshEditValue(); }
		}

		public FileSystemTimeFilterMode TimeFilterMode
		{
			// Reads by position, so index -1 (an empty or unfilled list) and any index above 3
			// both give None. The setter instead selects the item whose text equals the translated
			// enum value, so both rely on the list that FillComboTimeFiletrMode builds.
			get
			{
				switch (comboBoxTimeFiletrMode.SelectedIndex)
				{
					case 0:
						return FileSystemTimeFilterMode.None;
					case 1:
						return FileSystemTimeFilterMode.Created;
					case 2:
						return FileSystemTimeFilterMode.Modified;
					case 3:
						return FileSystemTimeFilterMode.Accessed;
					default:
						return FileSystemTimeFilterMode.None;
				}
			}
			set { comboBoxTimeFiletrMode.SelectedItem = EnumTranslater.Translate(value); }
		}

		public DateTime FromDateTime
		{
			get { return comboBoxPeriod.BeginDateTime; }
			set { comboBoxPeriod.BeginDateTime = value; }
		}

		public DateTime ToDateTime
		{
			get { return comboBoxPeriod.EndDateTime; }
			set { comboBoxPeriod.EndDateTime = value; }
		}

		public global::ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode BeginModeEx
		{
			// The calendar stores the choice as a bool. True means EventFrom and false means
			// FirstEvent; the setter turns EventFrom into 1 and then into true.
			get { return comboBoxPeriod.BeginModeSelected ? global::ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode.EventFrom : global::ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode.FirstEvent; }
			set { comboBoxPeriod.BeginModeSelected = Convert.ToBoolean(value == global::ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode.EventFrom ? 1 : 0); }
		}

		public global::ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode EndModeEx
		{
			// True means EventTo and false means LastEvent. This mirrors BeginModeEx.
			get { return comboBoxPeriod.EndModeSelected ? global::ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode.EventTo : global::ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode.LastEvent; }
			set { comboBoxPeriod.EndModeSelected = Convert.ToBoolean(value == global::ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode.EventTo ? 1 : 0); }
		}

		public SizeFilterMode SizeFilterMode
		{
			get
			{
				switch (comboBoxSizeFilterMode.SelectedIndex)
				{
					case 0:
						return SizeFilterMode.None;
					case 1:
						return SizeFilterMode.TotalSize;
					case 2:
						return SizeFilterMode.RootSize;
					case 3:
						return SizeFilterMode.CompressedSize;
					default:
						return SizeFilterMode.None;
				}
			}
			// Selects by translated text, which matches the items that FillComboSizeFilterMode
			// adds; the getter reads positions 0 to 3.
			set { comboBoxSizeFilterMode.SelectedItem = EnumTranslater.Translate(value); }
		}

		public SizeUnit SizeUnit
		{
			get
			{
				// Only the first two positions are mapped. Any other index reads as MB.
				switch (comboBoxSizeUnit.SelectedIndex)
				{
					case 0:
						return SizeUnit.MB;
					case 1:
						return SizeUnit.GB;
					default:
						return SizeUnit.MB;
				}
			}
			// Selects by the enum name, which is the text FillComboSizeUnit adds for each value.
			set { comboBoxSizeUnit.SelectedItem = value.ToString(); }
		}

		public double SizeLimit
		{
			// The spin editor starts at decimal 0, so with no input this reads 0.0.
			get { return Convert.ToDouble(spinSizeLimit.EditValue); }
			set { spinSizeLimit.EditValue = value; }
		}

		#endregion

        #region public methods
        /// <summary>
        /// Rebuilds the three mode lists and selects the first item of each, then resets every
        /// attribute combo to both values checked. The SelectedIndex assignments still run the
        /// SelectedIndexChanged handlers, which enable or disable the period and size editors. The
        /// EditValueChanged handler returns early because the flag is set.
        /// </summary>
        public void LoadXmlRecentValues(string sectionName)
		{
            _isFillingUserControl = true;

			FillComboTimeFiletrMode();
			FillComboSizeFilterMode();
			FillComboSizeUnit();

            FillAttributesCombo(checkedComboReadOnly);
            FillAttributesCombo(checkedComboHidden);
            FillAttributesCombo(checkedComboCompressed);
            FillAttributesCombo(checkedComboEncrypted);
            FillAttributesCombo(checkedComboArchived);

            _isFillingUserControl = false;
        }

		public void SaveXmlRecentValues(string sectionName)
		{
		}
        #endregion

        #region private method
        private void FillComboTimeFiletrMode()
		{
			comboBoxTimeFiletrMode.Properties.Items.Clear();
			// Adds one translated item for each value, in Enum.GetValues order, so list position
			// follows the enum's value order.
			foreach (FileSystemTimeFilterMode state in Enum.GetValues(typeof(FileSystemTimeFilterMode)))
				comboBoxTimeFiletrMode.Properties.Items.Add(EnumTranslater.Translate(state));
			comboBoxTimeFiletrMode.SelectedIndex = 0;
		}

		private void FillComboSizeFilterMode()
		{
			comboBoxSizeFilterMode.Properties.Items.Clear();
			foreach (SizeFilterMode state in Enum.GetValues(typeof(SizeFilterMode)))
				comboBoxSizeFilterMode.Properties.Items.Add(EnumTranslater.Translate(state));
			comboBoxSizeFilterMode.SelectedIndex = 0;
		}

		private void FillComboSizeUnit()
		{
			comboBoxSizeUnit.Properties.Items.Clear();
			foreach (SizeUnit state in Enum.GetValues(typeof(SizeUnit)))
				comboBoxSizeUnit.Properties.Items.Add(state.ToString());
			comboBoxSizeUnit.SelectedIndex = 0;
		}

		/// <summary>
		/// Both items start checked, so a freshly filled combo reads as All through
		/// ParseAttributeIndex.
		/// </summary>
		private void FillAttributesCombo(CheckedComboBoxEdit combo)
		{
			combo.Properties.Items.Clear();
			combo.Properties.Items.Add(1, Resources.Yes, CheckState.Checked, true);
			combo.Properties.Items.Add(0, Resources.No, CheckState.Checked, true);
		}

		/// <summary>
		/// Inverse of ParseAttributeIndex. For example, No gives "0", and "0" parses back to No.
		/// All, and any value outside the three cases, gives "0,1".
		/// </summary>
		private string SetAttributeMode(AttributeFilterMode mode)
		{
            switch (mode)
            {
                case AttributeFilterMode.Yes:
                    return "1";
                case AttributeFilterMode.No:
                    return "0";
                case AttributeFilterMode.All:
                default:
                    return "0,1";
            }
		}

		private AttributeFilterMode ParseAttributeIndex(string edit)
		{
			switch (edit)
			{
				case "1":
					return AttributeFilterMode.Yes;
				case "0":
					return AttributeFilterMode.No;
				case "0,1":
				default:
					return AttributeFilterMode.All;
			}
		}

        private void comboBoxTimeFiletrMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns the selected text back into a mode by matching it against the resource
            // strings. Any text that does not match reads as None and disables the period editor.
            comboBoxPeriod.Enabled = ParseTimeMode(comboBoxTimeFiletrMode.SelectedItem.ToString()) != FileSystemTimeFilterMode.None;
        }

        private FileSystemTimeFilterMode ParseTimeMode(string edit)
        {
            if (edit.Equals(Resources.DateType_Created))
                return FileSystemTimeFilterMode.Created;
            if (edit.Equals(Resources.DateType_Modified))
                return FileSystemTimeFilterMode.Modified;
            if (edit.Equals(Resources.DateType_Accessed))
                return FileSystemTimeFilterMode.Accessed;
            return FileSystemTimeFilterMode.None;
        }

        private void comboBoxSizeFilterMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One result sets both editors: the size limit and its unit are enabled only when the
            // selected text matches one of the three size resource strings.
            spinSizeLimit.Enabled = comboBoxSizeUnit.Enabled = (ParseSizeMode(comboBoxSizeFilterMode.SelectedItem.ToString()) != SizeFilterMode.None);
        }

        private SizeFilterMode ParseSizeMode(string edit)
        {
            if (edit.Equals(Resources.SizeType_Total))
                return SizeFilterMode.TotalSize;
            if (edit.Equals(Resources.SizeType_Root))
                return SizeFilterMode.RootSize;
            if (edit.Equals(Resources.SizeType_Compressed))
                return SizeFilterMode.CompressedSize;
            return SizeFilterMode.None;
        }
        #endregion

        #region ComboBox_EditValueChanged
        public event EventHandler ComboBox_EditValueChanged;

        /// <summary>
        /// Handles every editor's EditValueChanged, including the spin edit and the plain combos.
        /// Only CheckedComboBoxEdit senders are validated, but all senders are forwarded to
        /// subscribers.
        /// </summary>
        private void ComboBox_EditValueChanged_(object sender, EventArgs e)
        {
            if (_isFillingUserControl)
                return;

            if (sender is CheckedComboBoxEdit)
            {
                CheckedComboBoxEdit checkedCombo = sender as CheckedComboBoxEdit;
                bool isModifiedError = false;
                if (checkedCombo == checkedComboObjectType)
                {
                    // The object-type selection is flagged when the converter maps the checked
                    // values to either None or All.
                    isModifiedError = ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.None ||
                                      ObjectTypeConverter.StringToObjectTypes((string)checkedComboObjectType.EditValue) == FileSystemObjectTypeFilter.All;
                }
                else
                {
                    // An attribute combo is in error when none of its values are checked.
                    // IsModifiedError is recounted on each change as the number of attribute combos
                    // in error.
                    isModifiedError = checkedCombo.Properties.GetItems().GetCheckedValues().Count == 0;
                    IsModifiedError = 0;
                    foreach (CheckedComboBoxEdit attributeCombo in new[] { checkedComboReadOnly, checkedComboHidden, checkedComboCompressed, checkedComboEncrypted, checkedComboArchived })
                        if (attributeCombo.Properties.GetItems().GetCheckedValues().Count == 0) IsModifiedError++;
                }
                // Sets or clears the red border on the combo that changed only; the other
                // attribute combos keep their earlier borders even though all five are recounted.
                if (checkedCombo != null) FileAuditMetroHelper.BorderColorError(checkedCombo, isModifiedError);
            }

            // Subscribers get the original sender and arguments, so they can tell which editor
            // changed.
            ComboBox_EditValueChanged?.Invoke(sender, e);
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 12-column, 11-row table holding every label and editor. It sets the
        /// designer-time texts and items that the constructor and LoadXmlRecentValues later
        /// overwrite, and it wires SelectedIndexChanged and EditValueChanged to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelFilters = new System.Windows.Forms.TableLayoutPanel();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.labelDateType = new DevExpress.XtraEditors.LabelControl();
            this.labelPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelSize = new DevExpress.XtraEditors.LabelControl();
            this.labelSizeType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxSizeFilterMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLargerThan = new DevExpress.XtraEditors.LabelControl();
            this.labelAttributes = new DevExpress.XtraEditors.LabelControl();
            this.labelHidden = new DevExpress.XtraEditors.LabelControl();
            this.labelAdvanced = new DevExpress.XtraEditors.LabelControl();
            this.labelCompressed = new DevExpress.XtraEditors.LabelControl();
            this.labelEncrypted = new DevExpress.XtraEditors.LabelControl();
            this.labelArchived = new DevExpress.XtraEditors.LabelControl();
            this.labelReadOnly = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboHidden = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboReadOnly = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboCompressed = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboEncrypted = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboArchived = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelObjectType = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboObjectType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.comboBoxTimeFiletrMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinSizeLimit = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxPeriod = new ObtaTia.ConfigurationItems.MetroCalendarControl();
            this.comboBoxSizeUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSizeFilterMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboHidden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboReadOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboCompressed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboEncrypted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboArchived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboObjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTimeFiletrMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSizeLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSizeUnit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFilters
            // 
            this.tableLayoutPanelFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.ColumnCount = 12;
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanelFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanelFilters.Controls.Add(this.labelDate, 0, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.labelDateType, 0, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.labelPeriod, 0, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.labelSize, 3, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.labelSizeType, 3, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxSizeFilterMode, 3, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.labelLargerThan, 3, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.labelAttributes, 7, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.labelHidden, 7, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.labelAdvanced, 10, 0);
            this.tableLayoutPanelFilters.Controls.Add(this.labelCompressed, 10, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.labelEncrypted, 10, 4);
            this.tableLayoutPanelFilters.Controls.Add(this.labelArchived, 10, 7);
            this.tableLayoutPanelFilters.Controls.Add(this.labelReadOnly, 7, 1);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboHidden, 7, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboReadOnly, 7, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboCompressed, 10, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboEncrypted, 10, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboArchived, 10, 8);
            this.tableLayoutPanelFilters.Controls.Add(this.labelObjectType, 7, 7);
            this.tableLayoutPanelFilters.Controls.Add(this.checkedComboObjectType, 7, 8);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxTimeFiletrMode, 0, 2);
            this.tableLayoutPanelFilters.Controls.Add(this.spinSizeLimit, 3, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxPeriod, 0, 5);
            this.tableLayoutPanelFilters.Controls.Add(this.comboBoxSizeUnit, 5, 5);
            this.tableLayoutPanelFilters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFilters.Name = "tableLayoutPanelFilters";
            this.tableLayoutPanelFilters.RowCount = 11;
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFilters.Size = new System.Drawing.Size(753, 304);
            this.tableLayoutPanelFilters.TabIndex = 93;
            // 
            // labelDate
            // 
            this.labelDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelDate.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelDate, 2);
            this.labelDate.Location = new System.Drawing.Point(0, 0);
            this.labelDate.Margin = new System.Windows.Forms.Padding(0);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(23, 13);
            this.labelDate.TabIndex = 90;
            this.labelDate.Text = "Date";
            // 
            // labelDateType
            // 
            this.labelDateType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelDateType.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelDateType, 2);
            this.labelDateType.Location = new System.Drawing.Point(0, 50);
            this.labelDateType.Margin = new System.Windows.Forms.Padding(0);
            this.labelDateType.Name = "labelDateType";
            this.labelDateType.Size = new System.Drawing.Size(48, 13);
            this.labelDateType.TabIndex = 86;
            this.labelDateType.Text = "Date type";
            // 
            // labelPeriod
            // 
            this.labelPeriod.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelPeriod.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelPeriod, 2);
            this.labelPeriod.Location = new System.Drawing.Point(0, 133);
            this.labelPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(30, 13);
            this.labelPeriod.TabIndex = 85;
            this.labelPeriod.Text = "Period";
            // 
            // labelSize
            // 
            this.labelSize.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelSize.Appearance.Options.UseForeColor = true;
            this.labelSize.Location = new System.Drawing.Point(197, 0);
            this.labelSize.Margin = new System.Windows.Forms.Padding(0);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(19, 13);
            this.labelSize.TabIndex = 56;
            this.labelSize.Text = "Size";
            // 
            // labelSizeType
            // 
            this.labelSizeType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelSizeType.Appearance.Options.UseForeColor = true;
            this.labelSizeType.Location = new System.Drawing.Point(197, 50);
            this.labelSizeType.Margin = new System.Windows.Forms.Padding(0);
            this.labelSizeType.Name = "labelSizeType";
            this.labelSizeType.Size = new System.Drawing.Size(44, 13);
            this.labelSizeType.TabIndex = 10;
            this.labelSizeType.Text = "Size type";
            // 
            // comboBoxSizeFilterMode
            // 
            this.comboBoxSizeFilterMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxSizeFilterMode, 3);
            this.comboBoxSizeFilterMode.Location = new System.Drawing.Point(197, 73);
            this.comboBoxSizeFilterMode.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxSizeFilterMode.Name = "comboBoxSizeFilterMode";
            this.comboBoxSizeFilterMode.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.comboBoxSizeFilterMode.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxSizeFilterMode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.comboBoxSizeFilterMode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxSizeFilterMode.Properties.AutoHeight = false;
            this.comboBoxSizeFilterMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxSizeFilterMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxSizeFilterMode.Size = new System.Drawing.Size(161, 30);
            this.comboBoxSizeFilterMode.TabIndex = 4;
            this.comboBoxSizeFilterMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxSizeFilterMode_SelectedIndexChanged);
            this.comboBoxSizeFilterMode.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_);
            // 
            // labelLargerThan
            // 
            this.labelLargerThan.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelLargerThan.Appearance.Options.UseForeColor = true;
            this.labelLargerThan.Location = new System.Drawing.Point(197, 133);
            this.labelLargerThan.Margin = new System.Windows.Forms.Padding(0);
            this.labelLargerThan.Name = "labelLargerThan";
            this.labelLargerThan.Size = new System.Drawing.Size(56, 13);
            this.labelLargerThan.TabIndex = 10;
            this.labelLargerThan.Text = "Larger than";
            // 
            // labelAttributes
            // 
            this.labelAttributes.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelAttributes.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelAttributes, 2);
            this.labelAttributes.Location = new System.Drawing.Point(408, 0);
            this.labelAttributes.Margin = new System.Windows.Forms.Padding(0);
            this.labelAttributes.Name = "labelAttributes";
            this.labelAttributes.Size = new System.Drawing.Size(48, 13);
            this.labelAttributes.TabIndex = 56;
            this.labelAttributes.Text = "Attributes";
            // 
            // labelHidden
            // 
            this.labelHidden.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelHidden.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelHidden, 2);
            this.labelHidden.Location = new System.Drawing.Point(408, 133);
            this.labelHidden.Margin = new System.Windows.Forms.Padding(0);
            this.labelHidden.Name = "labelHidden";
            this.labelHidden.Size = new System.Drawing.Size(33, 13);
            this.labelHidden.TabIndex = 10;
            this.labelHidden.Text = "Hidden";
            // 
            // labelAdvanced
            // 
            this.labelAdvanced.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelAdvanced.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelAdvanced, 2);
            this.labelAdvanced.Location = new System.Drawing.Point(605, 0);
            this.labelAdvanced.Margin = new System.Windows.Forms.Padding(0);
            this.labelAdvanced.Name = "labelAdvanced";
            this.labelAdvanced.Size = new System.Drawing.Size(48, 13);
            this.labelAdvanced.TabIndex = 92;
            this.labelAdvanced.Text = "Advanced";
            // 
            // labelCompressed
            // 
            this.labelCompressed.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelCompressed.Appearance.Options.UseForeColor = true;
            this.labelCompressed.Location = new System.Drawing.Point(605, 50);
            this.labelCompressed.Margin = new System.Windows.Forms.Padding(0);
            this.labelCompressed.Name = "labelCompressed";
            this.labelCompressed.Size = new System.Drawing.Size(59, 13);
            this.labelCompressed.TabIndex = 10;
            this.labelCompressed.Text = "Compressed";
            // 
            // labelEncrypted
            // 
            this.labelEncrypted.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelEncrypted.Appearance.Options.UseForeColor = true;
            this.labelEncrypted.Location = new System.Drawing.Point(605, 133);
            this.labelEncrypted.Margin = new System.Windows.Forms.Padding(0);
            this.labelEncrypted.Name = "labelEncrypted";
            this.labelEncrypted.Size = new System.Drawing.Size(49, 13);
            this.labelEncrypted.TabIndex = 10;
            this.labelEncrypted.Text = "Encrypted";
            // 
            // labelArchived
            // 
            this.labelArchived.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelArchived.Appearance.Options.UseForeColor = true;
            this.labelArchived.Location = new System.Drawing.Point(605, 216);
            this.labelArchived.Margin = new System.Windows.Forms.Padding(0);
            this.labelArchived.Name = "labelArchived";
            this.labelArchived.Size = new System.Drawing.Size(42, 13);
            this.labelArchived.TabIndex = 10;
            this.labelArchived.Text = "Archived";
            // 
            // labelReadOnly
            // 
            this.labelReadOnly.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelReadOnly.Appearance.Options.UseForeColor = true;
            this.labelReadOnly.Location = new System.Drawing.Point(408, 50);
            this.labelReadOnly.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadOnly.Name = "labelReadOnly";
            this.labelReadOnly.Size = new System.Drawing.Size(51, 13);
            this.labelReadOnly.TabIndex = 10;
            this.labelReadOnly.Text = "Read-Only";
            // 
            // checkedComboHidden
            // 
            this.checkedComboHidden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboHidden, 2);
            this.checkedComboHidden.EditValue = "True, False";
            this.checkedComboHidden.Location = new System.Drawing.Point(408, 156);
            this.checkedComboHidden.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboHidden.Name = "checkedComboHidden";
            this.checkedComboHidden.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.checkedComboHidden.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboHidden.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.checkedComboHidden.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboHidden.Properties.AutoHeight = false;
            this.checkedComboHidden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboHidden.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(true, "Yes", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "No", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboHidden.Properties.PopupSizeable = false;
            this.checkedComboHidden.Size = new System.Drawing.Size(147, 30);
            this.checkedComboHidden.TabIndex = 1;
            this.checkedComboHidden.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_);
            // 
            // checkedComboReadOnly
            // 
            this.checkedComboReadOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboReadOnly, 2);
            this.checkedComboReadOnly.EditValue = "True, False";
            this.checkedComboReadOnly.Location = new System.Drawing.Point(408, 73);
            this.checkedComboReadOnly.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboReadOnly.Name = "checkedComboReadOnly";
            this.checkedComboReadOnly.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.checkedComboReadOnly.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboReadOnly.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.checkedComboReadOnly.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboReadOnly.Properties.AutoHeight = false;
            this.checkedComboReadOnly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboReadOnly.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(true, "Yes", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "No", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboReadOnly.Properties.PopupSizeable = false;
            this.checkedComboReadOnly.Size = new System.Drawing.Size(147, 30);
            this.checkedComboReadOnly.TabIndex = 1;
            this.checkedComboReadOnly.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_);
            // 
            // checkedComboCompressed
            // 
            this.checkedComboCompressed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboCompressed, 2);
            this.checkedComboCompressed.EditValue = "True, False";
            this.checkedComboCompressed.Location = new System.Drawing.Point(605, 73);
            this.checkedComboCompressed.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboCompressed.Name = "checkedComboCompressed";
            this.checkedComboCompressed.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.checkedComboCompressed.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboCompressed.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.checkedComboCompressed.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboCompressed.Properties.AutoHeight = false;
            this.checkedComboCompressed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboCompressed.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(true, "Yes", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "No", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboCompressed.Properties.PopupSizeable = false;
            this.checkedComboCompressed.Size = new System.Drawing.Size(148, 30);
            this.checkedComboCompressed.TabIndex = 1;
            this.checkedComboCompressed.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_);
            // 
            // checkedComboEncrypted
            // 
            this.checkedComboEncrypted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboEncrypted, 2);
            this.checkedComboEncrypted.EditValue = "True, False";
            this.checkedComboEncrypted.Location = new System.Drawing.Point(605, 156);
            this.checkedComboEncrypted.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboEncrypted.Name = "checkedComboEncrypted";
            this.checkedComboEncrypted.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.checkedComboEncrypted.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboEncrypted.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.checkedComboEncrypted.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboEncrypted.Properties.AutoHeight = false;
            this.checkedComboEncrypted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboEncrypted.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(true, "Yes", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "No", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboEncrypted.Properties.PopupSizeable = false;
            this.checkedComboEncrypted.Size = new System.Drawing.Size(148, 30);
            this.checkedComboEncrypted.TabIndex = 1;
            this.checkedComboEncrypted.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_);
            // 
            // checkedComboArchived
            // 
            this.checkedComboArchived.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboArchived, 2);
            this.checkedComboArchived.EditValue = "True, False";
            this.checkedComboArchived.Location = new System.Drawing.Point(605, 239);
            this.checkedComboArchived.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboArchived.Name = "checkedComboArchived";
            this.checkedComboArchived.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.checkedComboArchived.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboArchived.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.checkedComboArchived.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboArchived.Properties.AutoHeight = false;
            this.checkedComboArchived.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboArchived.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(true, "Yes", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(false, "No", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboArchived.Properties.PopupSizeable = false;
            this.checkedComboArchived.Size = new System.Drawing.Size(148, 30);
            this.checkedComboArchived.TabIndex = 1;
            this.checkedComboArchived.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_);
            // 
            // labelObjectType
            // 
            this.labelObjectType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelObjectType.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanelFilters.SetColumnSpan(this.labelObjectType, 2);
            this.labelObjectType.Location = new System.Drawing.Point(408, 216);
            this.labelObjectType.Margin = new System.Windows.Forms.Padding(0);
            this.labelObjectType.Name = "labelObjectType";
            this.labelObjectType.Size = new System.Drawing.Size(57, 13);
            this.labelObjectType.TabIndex = 84;
            this.labelObjectType.Text = "Object type";
            // 
            // checkedComboObjectType
            // 
            this.checkedComboObjectType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.checkedComboObjectType, 2);
            this.checkedComboObjectType.EditValue = "1, 2, 0";
            this.checkedComboObjectType.Location = new System.Drawing.Point(408, 239);
            this.checkedComboObjectType.Margin = new System.Windows.Forms.Padding(0);
            this.checkedComboObjectType.Name = "checkedComboObjectType";
            this.checkedComboObjectType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.checkedComboObjectType.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboObjectType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.checkedComboObjectType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.checkedComboObjectType.Properties.AutoHeight = false;
            this.checkedComboObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboObjectType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Folder", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "File", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Unknown", System.Windows.Forms.CheckState.Checked)});
            this.checkedComboObjectType.Properties.PopupSizeable = false;
            this.checkedComboObjectType.Size = new System.Drawing.Size(147, 30);
            this.checkedComboObjectType.TabIndex = 3;
            this.checkedComboObjectType.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_);
            // 
            // comboBoxTimeFiletrMode
            // 
            this.comboBoxTimeFiletrMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxTimeFiletrMode, 2);
            this.comboBoxTimeFiletrMode.Location = new System.Drawing.Point(0, 73);
            this.comboBoxTimeFiletrMode.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxTimeFiletrMode.Name = "comboBoxTimeFiletrMode";
            this.comboBoxTimeFiletrMode.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.comboBoxTimeFiletrMode.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxTimeFiletrMode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.comboBoxTimeFiletrMode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxTimeFiletrMode.Properties.AutoHeight = false;
            this.comboBoxTimeFiletrMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxTimeFiletrMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxTimeFiletrMode.Size = new System.Drawing.Size(147, 30);
            this.comboBoxTimeFiletrMode.TabIndex = 4;
            this.comboBoxTimeFiletrMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimeFiletrMode_SelectedIndexChanged);
            this.comboBoxTimeFiletrMode.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_);
            // 
            // spinSizeLimit
            // 
            this.spinSizeLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spinSizeLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSizeLimit.Location = new System.Drawing.Point(197, 156);
            this.spinSizeLimit.Margin = new System.Windows.Forms.Padding(0);
            this.spinSizeLimit.Name = "spinSizeLimit";
            this.spinSizeLimit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.spinSizeLimit.Properties.Appearance.Options.UseForeColor = true;
            this.spinSizeLimit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.spinSizeLimit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.spinSizeLimit.Properties.AutoHeight = false;
            this.spinSizeLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSizeLimit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinSizeLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinSizeLimit.Properties.MaxValue = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.spinSizeLimit.Size = new System.Drawing.Size(80, 30);
            this.spinSizeLimit.TabIndex = 93;
            this.spinSizeLimit.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_);
            // 
            // comboBoxPeriod
            // 
            this.comboBoxPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxPeriod.BeginDateTime = new System.DateTime(2026, 2, 5, 0, 0, 0, 0);
            this.comboBoxPeriod.BeginModeSelected = false;
            this.comboBoxPeriod.BeginRelativeDate = 0;
            this.tableLayoutPanelFilters.SetColumnSpan(this.comboBoxPeriod, 2);
            this.comboBoxPeriod.DisplayPeriodText = false;
            this.comboBoxPeriod.EndDateTime = new System.DateTime(2026, 2, 5, 0, 0, 0, 0);
            this.comboBoxPeriod.EndModeSelected = true;
            this.comboBoxPeriod.EndRelativeDate = 0;
            this.comboBoxPeriod.Location = new System.Drawing.Point(0, 156);
            this.comboBoxPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxPeriod.Name = "comboBoxPeriod";
            this.comboBoxPeriod.SelectedPredefinedPeriod = (ObtaTia.ConfigurationItems.MetroCalendarControl.PredefinedPeriod)(-1);
            this.comboBoxPeriod.Size = new System.Drawing.Size(147, 30);
            this.comboBoxPeriod.TabIndex = 98;
            // 
            // comboBoxSizeUnit
            // 
            this.comboBoxSizeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSizeUnit.Location = new System.Drawing.Point(278, 156);
            this.comboBoxSizeUnit.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxSizeUnit.Name = "comboBoxSizeUnit";
            this.comboBoxSizeUnit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.comboBoxSizeUnit.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxSizeUnit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(139)))), ((int)(((byte)(112)))));
            this.comboBoxSizeUnit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboBoxSizeUnit.Properties.AutoHeight = false;
            this.comboBoxSizeUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxSizeUnit.Properties.ImmediatePopup = true;
            this.comboBoxSizeUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxSizeUnit.Size = new System.Drawing.Size(80, 30);
            this.comboBoxSizeUnit.TabIndex = 5;
            this.comboBoxSizeUnit.EditValueChanged += new System.EventHandler(this.ComboBox_EditValueChanged_);
            // 
            // PropertiesBaseControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelFilters);
            this.MinimumSize = new System.Drawing.Size(630, 207);
            this.Name = "PropertiesBaseControl";
            this.Size = new System.Drawing.Size(753, 304);
            this.tableLayoutPanelFilters.ResumeLayout(false);
            this.tableLayoutPanelFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSizeFilterMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboHidden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboReadOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboCompressed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboEncrypted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboArchived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboObjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTimeFiletrMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSizeLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSizeUnit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFilters;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboObjectType;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.LabelControl labelDateType;
        private DevExpress.XtraEditors.LabelControl labelPeriod;
        private DevExpress.XtraEditors.LabelControl labelObjectType;
        private DevExpress.XtraEditors.LabelControl labelSize;
        private DevExpress.XtraEditors.LabelControl labelSizeType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSizeFilterMode;
        private DevExpress.XtraEditors.LabelControl labelLargerThan;
        private DevExpress.XtraEditors.LabelControl labelAttributes;
        private DevExpress.XtraEditors.LabelControl labelHidden;
        private DevExpress.XtraEditors.LabelControl labelAdvanced;
        private DevExpress.XtraEditors.LabelControl labelCompressed;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboReadOnly;
        private DevExpress.XtraEditors.LabelControl labelEncrypted;
        private DevExpress.XtraEditors.LabelControl labelArchived;
        private DevExpress.XtraEditors.LabelControl labelReadOnly;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboHidden;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboCompressed;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboEncrypted;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboArchived;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxTimeFiletrMode;
        private DevExpress.XtraEditors.SpinEdit spinSizeLimit;
        /// <summary>
        /// Supplies the begin and end dates and the two mode flags that FromDateTime, ToDateTime,
        /// BeginModeEx and EndModeEx read and write.
        /// </summary>
        private ObtaTia.ConfigurationItems.MetroCalendarControl comboBoxPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSizeUnit;

        #endregion
    }
}
