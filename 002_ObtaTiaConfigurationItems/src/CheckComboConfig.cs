/*
 * Provides a WinForms configuration item that pairs a check box and label with a DevExpress combo
 * box, or a plain text box, and stores the chosen value in report configurations. The item works
 * in two modes. With the text editor disabled it is an index-based pick list. Otherwise it holds
 * free text, which can be mapped to an integer through IdValue or to an internal key from a
 * two-column query. BindingDisplayMemberData fills the list from a database query and remembers
 * its inputs, so the query only runs again when provider, connection string, query or display
 * column change. Change notifications are held back while the list is rebuilt.
 */
namespace ObtaTia.ConfigurationItems
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using ObtaTia.DocumentLibrary;
    using ObtaTia.DocumentLibrary.ConfigurationControls;
    using ObtaTia.DocumentLibrary.DatabaseHelper;
    using ObtaTia.DocumentLibrary.DocumentConfigurations;
    using ObtaTia.DocumentLibrary.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// A configuration control whose value comes from ComboBoxValue, or from TextBoxValue when
    /// ComboBox is false. Which value form is read and written depends on TextEditDisabled,
    /// UseInternalValue and IdValue, checked in that order.
    /// </summary>
    [ToolboxItem(true)]
    public class CheckComboConfig : CheckBoxValueBase, ISupportInitialize
    {
        /// <summary>
        /// When set, panelBackColor is shown behind the child controls to paint the control's own
        /// BackColor.
        /// </summary>
        private bool m_UseBackColorWithoutSkin;
        private bool m_padTextAboveControl;
        /// <summary>
        /// Vertical offset in pixels of the editors when TextAboveControl is on. It leaves room for
        /// the label or check box above them.
        /// </summary>
        private int m_padSizeAboveControl;
        private bool m_comboBoxItemsSorted;
        /// <summary>
        /// Index to fall back on in pick-list mode when no item is selected after a reload or a
        /// load. SelectedIndex and LoadConfig update it.
        /// </summary>
        private int m_DefaultSelectedItem;
        private bool m_comboBoxSubstringItems;
        private string m_comboBoxSubstringChar;
        private bool m_comboBoxSubstringLeftRemove;
        private string m_displayMember;
        /// <summary>
        /// Shared by reference with whoever supplied it through ReceiveChangeNotification. EndInit
        /// clears its provider and connection string at run time.
        /// </summary>
        private DatabaseConnectionSettings m_databaseConfiguration;
        private string m_query;
        /// <summary>
        /// The four fields below store the provider, connection string, query and display column
        /// used by the last successful reload. BindingDisplayMemberData compares them to decide
        /// whether a new query is needed.
        /// </summary>
        private string m_databaseProvider;
        private string m_connectionString;
        private string m_queryText;
        private string m_displayMemberValue;
        /// <summary>
        /// True while BindingDisplayMemberData rebuilds the list. The index and text change
        /// handlers check it so the rebuild raises no notification of its own.
        /// </summary>
        private bool m_programChangeValue;
        /// <summary>
        /// Optional hook that receives the query result before any item is built from it. It can
        /// add, remove or alter rows and columns.
        /// </summary>
        public PostProcessingRoutine PostProcessData;
        /// <summary>
        /// Maps a position to its display text. When set, list items and stored values are integers
        /// into this array rather than text.
        /// </summary>
        private string[] m_idValue;
        /// <summary>
        /// Reverse lookup of m_idValue built by the IdValue setter, from text to position. With
        /// duplicate texts the last position wins: {"Low","High","Low"} gives "Low" → 2.
        /// </summary>
        private SortedList<string, int> m_idValueList;
        /// <summary>
        /// Display text to internal key, filled from two-column query results or from a stored
        /// "key:text" value.
        /// </summary>
        private SortedList<string, string> m_useInternalValueList;
        /// <summary>
        /// False only between ISupportInitialize.BeginInit and EndInit. While false, list reloads
        /// are skipped, and so are text assignments in pick-list mode.
        /// </summary>
        private bool m_componentsInitialized;
        private IContainer components;
        protected DevExpress.XtraEditors.ComboBoxEdit ComboBoxValue;
        protected DevExpress.XtraEditors.TextEdit TextBoxValue;
        private Panel panelBackColor;
        public CheckComboConfig()
        {
            // Defaults to 18 pixels above the editors, and to cutting at the last backslash while
            // keeping the part to its right.
            this.m_padSizeAboveControl = 0x12;
            this.m_comboBoxSubstringChar = @"\";
            this.m_comboBoxSubstringLeftRemove = true;
            this.m_idValueList = new SortedList<string, int>();
            this.m_useInternalValueList = new SortedList<string, string>();
            // Set to true before InitializeComponent so a control created in code, without
            // BeginInit/EndInit, can load its list straight away.
            this.m_componentsInitialized = true;
            this.InitializeComponent();
            // The combo box is usable only while the item's check box is ticked.
            // OnCheckBoxCheckChanged keeps this in step later.
            this.ComboBoxValue.Enabled = this.ItemCheckBox.Checked;
            this.m_DefaultSelectedItem = 0;
            this.m_databaseConfiguration = new DatabaseConnectionSettings();
            this.m_programChangeValue = false;
            this.panelBackColor.Visible = false;
        }

        #region Custom

        [Category("Custom"),
        Description("")]
        public bool UseBackColorWithoutSkin
        {
            get
            {
                return this.m_UseBackColorWithoutSkin;
            }
            // Stretches the panel over the whole control and anchors it on all sides so it follows
            // resizes. SendToBack puts it behind the editors, and the label is given the same
            // colour to match. Turning the option off only hides the panel.
            set
            {
                this.m_UseBackColorWithoutSkin = value;
                this.panelBackColor.Visible = value;
                this.panelBackColor.BackColor = this.BackColor;
                this.panelBackColor.Location = new Point(0);
                this.panelBackColor.Size = new Size(this.Width, this.Height);
                this.panelBackColor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                this.panelBackColor.SendToBack();
                this.ItemLabel.BackColor = this.BackColor;
            }
        }

        public virtual bool TextAboveControl
        {
            get
            {
                return this.m_padTextAboveControl;
            }
            // When on, ComboBoxPosition = 0 first keeps the right edge and widens both editors to
            // the full width. The editors then move down by the padding, and the combo height
            // shrinks to fit: with Height 40 and padding 18 it becomes 22. The check box and label
            // go to the top-left corner.
            set
            {
                this.m_padTextAboveControl = value;
                if (value)
                {
                    this.ComboBoxPosition = 0;
                    this.ComboBoxValue.Top = this.m_padSizeAboveControl;
                    this.ComboBoxValue.Size = new Size(this.Width, this.Height - this.ComboBoxValue.Top);
                    this.TextBoxValue.Top = this.m_padSizeAboveControl;
                    this.ItemCheckBox.Location = new Point(0, 0);
                    this.ItemLabel.Location = new Point(0, 0);
                }
                else
                {
                    // Puts the editors back on the top row, to the right of ComboBoxPosition. The
                    // combo takes the remaining width.
                    this.ComboBoxValue.Top = 0;
                    this.TextBoxValue.Top = 0;
                    this.ComboBoxValue.Size = new Size(this.Width - this.ComboBoxPosition, this.Height);
                }
            }
        }


        public int SizeAboveControl
        {
            get
            {
                return this.m_padSizeAboveControl;
            }
            // Re-applies TextAboveControl with its current value so the new padding is laid out at
            // once.
            set
            {
                this.m_padSizeAboveControl = value;
                this.TextAboveControl = this.m_padTextAboveControl;
            }
        }

        public Font CustomFont
        {
            get
            {
                return base.Font;
            }
            // Keeps the label, both editors and the drop-down list in the same font as the
            // control.
            set
            {
                base.Font = value;
                this.ItemLabel.Font = value;
                this.ComboBoxValue.Font = value;
                this.ComboBoxValue.Properties.AppearanceDropDown.Font = value;
                this.TextBoxValue.Font = value;
            }
        }

        /// <summary>
        /// Follows the designer's ShouldSerialize naming convention. The font is written out only
        /// when it differs from the shared default font.
        /// </summary>
        private bool ShouldSerializeCustomFont()
        {
            return !CustomFont.Equals(ConfigurationItem._defaultFont);
        }


        /// <summary>
        /// True means pick-list mode: the user can only choose an existing item, and the value is
        /// handled as an index. Switching into this mode loads the list from the database right
        /// away.
        /// </summary>
        [Description(""),
        Category("Configuration combo box item properties")]
        public bool TextEditDisabled
        {
            get
            {
                return (this.ComboBoxValue.Properties.TextEditStyle != TextEditStyles.Standard);
            }
            set
            {
                this.ComboBoxValue.Properties.TextEditStyle = value ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
                if (this.ComboBoxValue.Properties.TextEditStyle != TextEditStyles.Standard)
                {
                    this.BindingDisplayMemberData();
                }
            }
        }



        #endregion

        [Description(""),
        Category("Configuration combo box item properties")]
        public override int ComboBoxPosition
        {
            get
            {
                return this.ComboBoxValue.Left;
            }
            // Moves the editors' left edge while keeping their right edge in place. The width is
            // computed from Right before Left changes. Example: Left 106 and width 234 give Right
            // 340, and setting 50 gives width 290.
            set
            {
                int num = this.ComboBoxValue.Right - value;
                this.ComboBoxValue.Left = value;
                this.ComboBoxValue.Width = num;
                this.TextBoxValue.Left = value;
                this.TextBoxValue.Width = num;
            }
        }

        [Description(""),
        Category("Configuration combo box item properties")]
        public bool ComboBoxItemsSorted
        {
            get
            {
                return this.ComboBoxValue.Properties.Sorted;
            }
            set
            {
                this.ComboBoxValue.Properties.Sorted = value;
                this.m_comboBoxItemsSorted = value;
            }
        }

        [Description(""),
        Category("Configuration combo box item properties")]
        public int SelectedIndex
        {
            get
            {
                return this.ComboBoxValue.SelectedIndex;
            }
            // Applies only in pick-list mode, where the value is also remembered as the fallback
            // index. In free-text mode the assignment is ignored.
            set
            {
                if (this.TextEditDisabled)
                {
                    this.ComboBoxValue.SelectedIndex = value;
                    this.m_DefaultSelectedItem = value;
                }
            }
        }


        [XmlIgnore,
        Category("Configuration combo box item properties"),
        Description("")]
        public string SelectedText
        {
            // Reads the visible editor. If the first item is the resource text for "All" and it is
            // selected, the fixed word "All" is returned instead, so stored values do not depend
            // on that resource text.
            get
            {
                if (this.m_ComboBox)
                {
                    if ((this.SelectedIndex == 0) && (this.ComboBoxValue.Text == Resources.All))
                    {
                        return "All";
                    }
                    return this.ComboBoxValue.Text;
                }
                return this.TextBoxValue.Text;
            }
            set
            {
                // Skipped in pick-list mode between BeginInit and EndInit, before the list can be
                // loaded.
                if (this.TextEditDisabled && !this.m_componentsInitialized)
                {
                    return;
                }
                // Turns the fixed word "All" back into the resource text, but only when the first
                // list item is that text. Both editors always receive the value.
                if ((value == "All") && (this.ComboBoxItems.Count > 0) && (((string)this.ComboBoxItems[0]) == Resources.All))
                {
                    this.ComboBoxValue.Text = Resources.All;
                }
                else
                {
                    this.ComboBoxValue.Text = value;
                }
                this.TextBoxValue.Text = value;
            }
        }

        /// <summary>
        /// The value in its stored form. In pick-list mode it is the index. With internal values it
        /// is "key:text", such as "75:Paris", or plain text when no key is known. With IdValue
        /// {"Low","High"} and text "High" it is 1. Anything else is the text itself.
        /// </summary>
        public override object SelectedValue
        {
            get
            {
                if (this.TextEditDisabled)
                {
                    return this.SelectedIndex;
                }
                if (UseInternalValue && m_useInternalValueList.Count != 0)
                {
                    string val;
                    if (m_useInternalValueList.TryGetValue(ComboBoxValue.Text, out val))
                    {
                        return string.Format("{0}:{1}", val, SelectedText);
                    }
                    return SelectedText;
                }
                if (this.m_idValue == null)
                {
                    return this.SelectedText;
                }
                int result = 0;
                if (this.m_idValueList.TryGetValue(this.ComboBoxValue.Text, out result))
                {
                    return result;
                }
                return SelectedText;
            }
        }

        private object InternalSelectedValue
        {
            get
            {
                return this.SelectedValue;
            }
            // Reverse of SelectedValue. A "key:text" string is split only when it has exactly one
            // colon: "75:Paris" selects "Paris" and records key "75", while "a:b:c" selects just
            // "a". In pick-list mode the value must be a boxed int, and in IdValue mode a valid
            // position.
            set
            {
                if (this.TextEditDisabled)
                {
                    this.SelectedIndex = (int)value;
                }
                else if (UseInternalValue)
                {
                    string[] value2 = value.ToString().Split(new char[] { ':' });
                    if (value2.Length == 2)
                    {
                        this.SelectedText = value2[1];
                        m_useInternalValueList[SelectedText] = value2[0];
                    }
                    else
                    {
                        this.SelectedText = value2[0];
                    }
                }
                else if (this.m_idValue == null)
                {
                    this.SelectedText = value.ToString();
                }
                else
                {
                    this.SelectedText = this.m_idValue[(int)value];
                }
            }
        }

        [Category("Configuration combo box item properties"),
        Description("ComboBoxItemsDescr"),
        Localizable(true),
        Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
        MergableProperty(false)]
        public ComboBoxItemCollection ComboBoxItems
        {
            // The live DevExpress item collection, which BindingDisplayMemberData clears and
            // refills on each reload.
            get
            {
                return this.ComboBoxValue.Properties.Items;
            }
        }


        #region Combo box : return a part of a character string
        [Description(""),
        Category("Configuration combo box : return a part of a character string")]
        public bool ComboBoxSubstringItems
        {
            get
            {
                return this.m_comboBoxSubstringItems;
            }
            // Reloads only when the option is turned on. Turning it off keeps the current items.
            set
            {
                if (this.m_comboBoxSubstringItems == value)
                {
                    return;
                }
                this.m_comboBoxSubstringItems = value;
                if (this.m_comboBoxSubstringItems)
                {
                    this.BindingDisplayMemberData();
                }
            }
        }
        [Category("Configuration combo box : return a part of a character string"),
        Description("Character string")]
        public string ComboBoxSubstringChar
        {
            get
            {
                return this.m_comboBoxSubstringChar;
            }
            set
            {
                this.m_comboBoxSubstringChar = value;
            }
        }

        [Category("Configuration combo box : return a part of a character string"),
        Description("Remove on left")]
        public bool ComboBoxSubstringLeftRemove
        {
            get
            {
                return this.m_comboBoxSubstringLeftRemove;
            }
            set
            {
                this.m_comboBoxSubstringLeftRemove = value;
            }
        }

        #endregion


        [Category("Configuration combo box item properties"),
        Description("")]
        public string DisplayMember
        {
            get
            {
                return this.m_displayMember;
            }
            // Empty or unchanged names are ignored. A new name reloads the list only in pick-list
            // mode. In free-text mode it takes effect on the next drop-down.
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                if (this.m_displayMember == value)
                {
                    return;
                }
                this.m_displayMember = value;
                if (this.TextEditDisabled)
                {
                    this.BindingDisplayMemberData();
                }
            }
        }

        [Category("Configuration combo box item properties"),
        Description("")]
        public DatabaseConnectionSettings DatabaseConfiguration
        {
            get
            {
                return this.m_databaseConfiguration;
            }
            set
            {
                this.m_databaseConfiguration = value;
            }
        }

        [Category("Configuration combo box item properties"),
        Description("")]
        public string Query
        {
            get
            {
                return this.m_query;
            }
            // In free-text mode the list loads at once only when the item is checked and no text
            // has been entered yet, so a typed value is not disturbed.
            set
            {
                this.m_query = value;
                if (!this.TextEditDisabled && (this.ItemCheckBox.Checked && string.IsNullOrEmpty(this.ComboBoxValue.Text)))
                {
                    this.BindingDisplayMemberData();
                }
            }
        }

        #region Legacy support methods
        /// <summary>
        /// Legacy XML format. With a check box the values live in a child element (Enabled plus
        /// SelectedItem or SelectedText). Without one a single value is stored under the control's
        /// Name.
        /// </summary>
        public override void LoadConfig(XmlNode xmlRptCfg)
        {
            if (this.m_bCheckBox)
            {
                XmlNode myNode = base.GetMyNode(xmlRptCfg);
                if (myNode != null)
                {
                    this.ItemCheckBox.Checked = XmlDataHelper.ReadBool(myNode, "Enabled", false);
                    if (this.TextEditDisabled)
                    {
                        // Loads the list before selecting, because the stored index only means
                        // something against the loaded items. An index that is -1 or out of range
                        // falls back to item 0 when there are items: a stored 5 with 3 items
                        // selects 0.
                        this.m_DefaultSelectedItem = XmlDataHelper.ReadInt(myNode, "SelectedItem", this.ComboBoxValue.SelectedIndex);
                        this.BindingDisplayMemberData();
                        if ((this.m_DefaultSelectedItem != -1) && (this.m_DefaultSelectedItem < this.ComboBoxValue.Properties.Items.Count))
                        {
                            this.ComboBoxValue.SelectedIndex = this.m_DefaultSelectedItem;
                        }
                        else if (this.ComboBoxValue.Properties.Items.Count > 0)
                        {
                            this.m_DefaultSelectedItem = 0;
                            this.ComboBoxValue.SelectedIndex = 0;
                        }
                        return;
                    }
                    // Clears the selection before the stored text is applied. In IdValue mode the
                    // text is handed to LoadIdValueText.
                    this.ComboBoxValue.SelectedIndex = -1;
                    if (this.m_idValue == null)
                    {
                        this.InternalSelectedValue = XmlDataHelper.ReadString(myNode, "SelectedText", (string)this.SelectedValue);
                    }
                    else
                    {
                        // A stored number is a position in IdValue; any other text is kept as it is.
                        this.LoadIdValueText(XmlDataHelper.ReadString(myNode, "SelectedText", this.SelectedText));
                    }
                }
            }
            else if (this.TextEditDisabled)
            {
                // Same index handling as the check-box branch, read from the value stored under
                // the control's Name.
                this.m_DefaultSelectedItem = XmlDataHelper.ReadInt(xmlRptCfg, this.Name, this.ComboBoxValue.SelectedIndex);
                this.BindingDisplayMemberData();
                if ((this.m_DefaultSelectedItem != -1) && (this.m_DefaultSelectedItem < this.ComboBoxValue.Properties.Items.Count))
                {
                    this.ComboBoxValue.SelectedIndex = this.m_DefaultSelectedItem;
                }
                else if (this.ComboBoxValue.Properties.Items.Count > 0)
                {
                    this.m_DefaultSelectedItem = 0;
                    this.ComboBoxValue.SelectedIndex = 0;
                }
            }
            else
            {
                this.ComboBoxValue.SelectedIndex = -1;
                if (this.m_idValue == null)
                {
                    this.InternalSelectedValue = XmlDataHelper.ReadString(xmlRptCfg, this.Name, (string)this.SelectedValue);
                }
                else
                {
                    this.LoadIdValueText(XmlDataHelper.ReadString(xmlRptCfg, this.Name, this.SelectedText));
                }
            }
        }

        /// <summary>
        /// Pairs with SaveConfig, which writes the integer position in IdValue mode. With
        /// {"Low","High"}, "1" selects "High" and "High" is set as text.
        /// </summary>
        private void LoadIdValueText(string text)
        {
            int id;
            if (int.TryParse(text, out id))
            {
                this.InternalSelectedValue = id;
            }
            else
            {
                this.SelectedText = text;
            }
        }

        /// <summary>
        /// Writes exactly the form LoadConfig reads back: the raw index in pick-list mode,
        /// otherwise SelectedValue as a string ("75:Paris", "1" or plain text).
        /// </summary>
        public override void SaveConfig(XmlNode xmlRptCfg)
        {
            if (this.m_bCheckBox)
            {
                XmlNode createMyNode = this.GetCreateMyNode(xmlRptCfg);
                XmlDataHelper.WriteBool(createMyNode, "Enabled", this.ItemCheckBox.Checked);
                if (this.TextEditDisabled)
                {
                    XmlDataHelper.WriteInt(createMyNode, "SelectedItem", this.ComboBoxValue.SelectedIndex);
                }
                else
                {
                    XmlDataHelper.WriteString(createMyNode, "SelectedText", this.SelectedValue.ToString());
                }
            }
            else if (this.TextEditDisabled)
            {
                XmlDataHelper.WriteInt(xmlRptCfg, this.Name, this.ComboBoxValue.SelectedIndex);
            }
            else
            {
                XmlDataHelper.WriteString(xmlRptCfg, this.Name, this.SelectedValue.ToString());
            }
        }
        #endregion


        #region LoadConfig %  SaveConfig
        /// <summary>
        /// The item's value is applied before Checked. In pick-list mode the stored value must be a
        /// boxed int. In free-text mode null becomes an empty string.
        /// </summary>
        public override void LoadConfig(DocumentConfiguration configuration)
        {
            if (this.CheckBox)
            {
                var val = configuration.GetPropertyValue(this.Name, out bool enabled);
                if (this.TextEditDisabled)
                {
                    SelectedIndex = (int)val;
                }
                else
                {
                    SelectedText = val != null ? val.ToString() : string.Empty;
                }

                Checked = enabled;

                return;
            }

            var value = configuration.GetPropertyValue(this.Name);

            if (this.TextEditDisabled)
            {
                SelectedIndex = (int)value;
            }
            else
            {
                SelectedText = value != null ? value.ToString() : string.Empty;
            }
        }

        /// <summary>
        /// Stores SelectedValue as an object, so pick-list mode keeps an int that LoadConfig casts
        /// back.
        /// </summary>
        public override void SaveConfig(DocumentConfiguration configuration)
        {
            if (this.CheckBox)
            {
                configuration.SetPropertyValue(this.Name, Checked, this.SelectedValue);

                return;
            }

            configuration.SetPropertyValue(this.Name, this.SelectedValue);
        }
        #endregion

        #region private methods


        /// <summary>
        /// Editors are enabled only when the item is both ungrayed and checked. Every toggle raises
        /// a notification.
        /// </summary>
        private void OnCheckBoxCheckChanged(object sender, EventArgs e)
        {
            this.ComboBoxValue.Enabled = !base.Grayed && this.ItemCheckBox.Checked;
            this.TextBoxValue.Enabled = !base.Grayed && this.ItemCheckBox.Checked;
            base.TriggerChangeNotification();
        }
        /// <summary>
        /// Text edits notify only in free-text mode. Pick-list mode notifies through
        /// onComboBoxSelectedIndexChanged instead, so each mode reports a change once. Nothing is
        /// raised during a reload.
        /// </summary>
        private void OnComboBoxEditValueChanged(object sender, EventArgs e)
        {
            if (this.TextEditDisabled || m_programChangeValue)
            {
                return;
            }
            base.TriggerChangeNotification();
        }

        private void onComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.TextEditDisabled && !m_programChangeValue)
            {
                this.TriggerChangeNotification();
            }
        }


        /// <summary>
        /// Subscribers are also attached directly to both editors' TextChanged events. They are
        /// called on every text change, including ones made during a reload, which
        /// m_programChangeValue does not hold back.
        /// </summary>
        public override event EventHandler OnChanged
        {
            add
            {
                base.OnChanged += value;
                this.ComboBoxValue.TextChanged += value;
                this.TextBoxValue.TextChanged += value;
            }
            remove
            {
                base.OnChanged -= value;
                this.ComboBoxValue.TextChanged -= value;
                this.TextBoxValue.TextChanged -= value;
            }
        }

        /// <summary>
        /// Forwards to the combo box's EditValueChanging event, so handlers see a value change
        /// before it is applied.
        /// </summary>
        public event ChangingEventHandler OnComboBoxEditValueChanging
        {
            add
            {
                this.ComboBoxValue.EditValueChanging += value;
            }
            remove
            {
                this.ComboBoxValue.EditValueChanging -= value;
            }
        }


        /// <summary>
        /// Example with separator "\" and source "Dept\Sales": LastIndex is 4. Removing on the left
        /// gives "Sales", otherwise "Dept". Without the separator, LastIndex is -1, and both paths
        /// return the whole text (Remove(0, 0) on the left path).
        /// </summary>
        private object GetComboBoxSubstringItem(object source)
        {
            int LastIndex = source.ToString().LastIndexOf(this.ComboBoxSubstringChar);
            if (this.ComboBoxSubstringLeftRemove)
            {
                return source.ToString().Remove(0, LastIndex + 1);
            }
            if (LastIndex != -1)
            {
                //如果有这于字符
                return source.ToString().Remove(LastIndex);
            }
            return source.ToString();
        }


        /// <summary>
        /// Rebuilds the combo list from DatabaseConfiguration and Query, then restores the earlier
        /// selection or text. It runs from property setters, LoadConfig, ReceiveChangeNotification,
        /// EndInit and before each drop-down opens.
        /// </summary>
        private void BindingDisplayMemberData()
        {
            // A new provider with an unchanged connection string clears the stored string, so the
            // check below treats the inputs as changed and queries again.
            if ((DatabaseConfiguration.DatabaseProvider != m_databaseProvider) && (DatabaseConfiguration.ConnectionString == m_connectionString))
            {
                m_connectionString = "";
            }
            // Returns early while initialization is pending or any input is empty. It also returns
            // when all four inputs match the last successful load, so repeated drop-downs do not
            // query again.
            if (!this.m_componentsInitialized || string.IsNullOrEmpty(this.DisplayMember) || string.IsNullOrEmpty(DatabaseConfiguration.DatabaseProvider) || (string.IsNullOrEmpty(DatabaseConfiguration.ConnectionString) || string.IsNullOrEmpty(this.Query)) || ((this.DisplayMember == m_displayMemberValue) && (DatabaseConfiguration.DatabaseProvider == m_databaseProvider) && (DatabaseConfiguration.ConnectionString == m_connectionString) && (this.Query == m_queryText)))
            {
                return;
            }
            using (HourGlass hourGlass = new HourGlass())
            {
                m_programChangeValue = true;
                // Text and index are saved before the list is cleared, so the selection can be
                // restored and compared afterwards.
                string text = this.ComboBoxValue.Text;
                int selectedIndex = this.ComboBoxValue.SelectedIndex;
                this.ComboBoxValue.Properties.BeginUpdate();
                try
                {
                    DataTable dataTable = new QueryDataTable(DatabaseConfiguration, Query);
                    if (this.PostProcessData != null)
                    {
                        this.PostProcessData(dataTable);
                    }
                    this.ComboBoxValue.Properties.Items.Clear();
                    // A two-column result with UseInternalValue gives display text from column 0
                    // and internal key from column 1. Repeated texts appear once in the list, and
                    // the last row's key wins.
                    if (UseInternalValue && dataTable.Columns.Count == 2)
                    {
                        foreach (DataRow row in dataTable.Rows)
                        {
                            string k = (string)row[0];
                            m_useInternalValueList[k] = (string)row[1];
                            if (!ComboBoxValue.Properties.Items.Contains(k))
                            {
                                ComboBoxValue.Properties.Items.Add(k);
                            }
                        }
                    }
                    else
                    {
                        foreach (DataRow row in dataTable.Rows)
                        {
                            if (this.m_idValue == null)
                            {
                                // Plain rows add the DisplayMember column, optionally cut by
                                // GetComboBoxSubstringItem, and skip duplicates. In IdValue mode
                                // the column holds positions, and duplicates are not filtered.
                                object item = this.ComboBoxSubstringItems ? GetComboBoxSubstringItem(row[this.DisplayMember]) : row[this.DisplayMember];
                                if (!this.ComboBoxValue.Properties.Items.Contains(item))
                                {
                                    this.ComboBoxValue.Properties.Items.Add(item);
                                }
                            }
                            else
                            {
                                object idIndex = row[this.DisplayMember];
                                // A text position is converted to a number first. A row that
                                // cannot be converted, or that points outside IdValue, is skipped
                                // silently. Values that are neither text nor int add nothing.
                                if (idIndex is string)
                                {
                                    try
                                    {
                                        this.ComboBoxValue.Properties.Items.Add(this.m_idValue[Convert.ToInt32(idIndex)]);
                                        continue;
                                    }
                                    catch
                                    {
                                        continue;
                                    }
                                }
                                if (idIndex is int)
                                {
                                    this.ComboBoxValue.Properties.Items.Add(this.m_idValue[(int)idIndex]);
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Clears the reload flag before rethrowing so later user changes notify again.
                    // EndUpdate still runs in finally. The stored inputs are not updated, so the
                    // next call tries again.
                    m_programChangeValue = false;
                    throw;
                }
                finally
                {
                    this.ComboBoxValue.Properties.EndUpdate();
                }
                // Recorded only after a successful load, for the early-return check.
                m_databaseProvider = DatabaseConfiguration.DatabaseProvider;
                m_connectionString = DatabaseConfiguration.ConnectionString;
                m_queryText = Query;
                m_displayMemberValue = DisplayMember;
                // Pick-list mode restores the previous index when the list holds more items than
                // the fallback index. Free text keeps the typed value, or picks the first item
                // when the text was empty.
                if (this.TextEditDisabled)
                {
                    if (this.ComboBoxValue.Properties.Items.Count > this.m_DefaultSelectedItem)
                    {
                        this.ComboBoxValue.SelectedIndex = selectedIndex;
                    }
                }
                else if (string.IsNullOrEmpty(text) && (this.ComboBoxValue.Properties.Items.Count > 0))
                {
                    this.ComboBoxValue.SelectedIndex = 0;
                }
                else
                {
                    this.ComboBoxValue.Text = text;
                }
                // If pick-list mode still has nothing selected, the fallback index is used when it
                // is in range.
                if (this.TextEditDisabled && ((this.ComboBoxValue.SelectedIndex == -1) && (this.m_DefaultSelectedItem < this.ComboBoxValue.Properties.Items.Count)))
                {
                    this.ComboBoxValue.SelectedIndex = this.m_DefaultSelectedItem;
                }
                // The flag is cleared before comparing, so only a real change in index or text
                // raises one notification.
                m_programChangeValue = false;
                if (this.TextEditDisabled)
                {
                    if (selectedIndex != ComboBoxValue.SelectedIndex)
                    {
                        this.TriggerChangeNotification();
                    }
                }
                else if (text != this.ComboBoxValue.Text)
                {
                    this.TriggerChangeNotification();
                }
            }
        }
        #endregion

        /// <summary>
        /// Reacts only to "DatabaseSection" messages carrying connection settings. It keeps the
        /// same settings object and reloads at once in pick-list mode. Free-text mode waits for the
        /// next drop-down.
        /// </summary>
        public override void ReceiveChangeNotification(string SourceItem, ConfigurationControl configControl, object param)
        {
            if (SourceItem == "DatabaseSection")
            {
                DatabaseConnectionSettings settings = param as DatabaseConnectionSettings;
                if (settings != null)
                {
                    m_databaseConfiguration = settings;
                    if (this.TextEditDisabled)
                    {
                        BindingDisplayMemberData();
                    }
                }
            }
        }

        /// <summary>
        /// Loads or refreshes the list just before it opens. The input check in
        /// BindingDisplayMemberData makes unchanged reopenings cheap.
        /// </summary>
        private void ComboBoxValue_QueryPopUp(object sender, CancelEventArgs e)
        {
            BindingDisplayMemberData();
        }

        public string[] IdValue
        {
            get
            {
                return this.m_idValue;
            }
            // Rebuilds m_idValueList only for a non-null array, mapping each text to its position.
            set
            {
                this.m_idValue = value;
                if (this.m_idValue == null)
                {
                    return;
                }
                this.m_idValueList.Clear();
                for (int i = 0; i < this.m_idValue.Length; i++)
                {
                    this.m_idValueList[this.m_idValue[i]] = i;
                }
            }
        }

        public override bool ComboBox
        {
            get
            {
                return this.m_ComboBox;
            }
            // Shows exactly one editor. SelectedText reads from whichever is shown.
            set
            {
                this.m_ComboBox = value;
                this.ComboBoxValue.Visible = this.m_ComboBox;
                this.TextBoxValue.Visible = !value;
            }
        }



        public override bool Grayed
        {
            get
            {
                return base.Grayed;
            }
            // No-op for an unchanged value. Editors stay disabled while the item is unchecked,
            // even when ungrayed.
            set
            {
                if (value == base.Grayed)
                {
                    return;
                }
                this.ComboBoxValue.Enabled = !value && this.ItemCheckBox.Checked;
                this.TextBoxValue.Enabled = !value && this.ItemCheckBox.Checked;
                this.ItemLabel.Enabled = !value;
                this.ItemCheckBox.Enabled = !value;
                base.Grayed = value;
            }
        }


        public override string ValueTip
        {
            get
            {
                return this.ComboBoxValue.ToolTip;
            }
            // Both editors get the same tip, so it shows whichever editor is visible.
            // ParentDisplayName below does the same for the tip title.
            set
            {
                this.ComboBoxValue.ToolTip = value;
                this.TextBoxValue.ToolTip = value;
            }
        }

        public override string ParentDisplayName
        {
            get
            {
                return base.ParentDisplayName;
            }
            set
            {
                base.ParentDisplayName = value;
                this.ComboBoxValue.ToolTipTitle = value;
                this.TextBoxValue.ToolTipTitle = value;
            }
        }

        #region ISupportInitialize


        void ISupportInitialize.BeginInit()
        {
            this.m_componentsInitialized = false;
        }

        /// <summary>
        /// Selects item 0, which only takes effect in pick-list mode. In the designer the list
        /// loads so its items appear. At run time provider, connection string and query are
        /// emptied, so no query runs until settings and a query arrive again.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            this.m_componentsInitialized = true;
            this.SelectedIndex = 0;
            if (base.DesignMode)
            {
                this.BindingDisplayMemberData();
            }
            else
            {
                m_databaseConfiguration.ConnectionString = string.Empty;
                m_databaseConfiguration.DatabaseProvider = string.Empty;
                this.Query = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Adds the control's Name to the base text, so instances can be told apart.
        /// </summary>
        public override string ToString()
        {
            return $"{base.ToString()} {this.Name}";
        }

        #region Background back color
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
         
            }
        }



        /// <summary>
        /// Disposes the components container when present, then lets the base class dispose the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both editors and the back-colour panel, and wires the check box and combo box
        /// events to the handlers above. The text box starts hidden. Each SetChildIndex(…, 0) moves
        /// a control to the front, so panelBackColor ends on top until UseBackColorWithoutSkin
        /// sends it back.
        /// </summary>
        private void InitializeComponent()
        {
            this.ComboBoxValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextBoxValue = new DevExpress.XtraEditors.TextEdit();
            this.panelBackColor = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ItemCheckBox
            // 
            this.ItemCheckBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.ItemCheckBox.Location = new System.Drawing.Point(0, 0);
            this.ItemCheckBox.Size = new System.Drawing.Size(164, 19);
            this.ItemCheckBox.CheckedChanged += new System.EventHandler(this.OnCheckBoxCheckChanged);
            // 
            // ItemLabel
            // 
            this.ItemLabel.Location = new System.Drawing.Point(0, 3);
            // 
            // ComboBoxValue
            // 
            this.ComboBoxValue.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.ComboBoxValue.Location = new System.Drawing.Point(106, 0);
            this.ComboBoxValue.Name = "ComboBoxValue";
            this.ComboBoxValue.Properties.AutoHeight = false;
            this.ComboBoxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxValue.Properties.DropDownRows = 20;
            this.ComboBoxValue.Size = new System.Drawing.Size(234, 20);
            this.ComboBoxValue.TabIndex = 7;
            this.ComboBoxValue.SelectedIndexChanged += new System.EventHandler(this.onComboBoxSelectedIndexChanged);
            this.ComboBoxValue.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.ComboBoxValue_QueryPopUp);
            this.ComboBoxValue.TextChanged += new System.EventHandler(this.OnComboBoxEditValueChanged);
            // 
            // TextBoxValue
            // 
            this.TextBoxValue.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.TextBoxValue.Location = new System.Drawing.Point(106, 0);
            this.TextBoxValue.Name = "TextBoxValue";
            this.TextBoxValue.Size = new System.Drawing.Size(234, 20);
            this.TextBoxValue.TabIndex = 8;
            this.TextBoxValue.Visible = false;
            // 
            // panelBackColor
            // 
            this.panelBackColor.Location = new System.Drawing.Point(85, 5);
            this.panelBackColor.Name = "panelBackColor";
            this.panelBackColor.Size = new System.Drawing.Size(12, 13);
            this.panelBackColor.TabIndex = 9;
            // 
            // CheckComboConfig
            // 
            this.Controls.Add(this.panelBackColor);
            this.Controls.Add(this.ComboBoxValue);
            this.Controls.Add(this.TextBoxValue);
            this.Name = "CheckComboConfig";
            this.Size = new System.Drawing.Size(340, 20);
            this.Controls.SetChildIndex(this.ItemCheckBox, 0);
            this.Controls.SetChildIndex(this.ItemLabel, 0);
            this.Controls.SetChildIndex(this.TextBoxValue, 0);
            this.Controls.SetChildIndex(this.ComboBoxValue, 0);
            this.Controls.SetChildIndex(this.panelBackColor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Signature of PostProcessData, which receives the query result before the list is built.
        /// </summary>
        public delegate void PostProcessingRoutine(DataTable dataTable);
        #endregion

    }
}
