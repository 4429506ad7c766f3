/*
 * Shows a checked list of values, loaded from a database query, inside a popup editor, and keeps
 * the editor's text in step with which items are checked, joined by a separator. LoadQuery fills
 * the list when the popup opens, when Query or DisplayMember change, or when a "DatabaseSection"
 * notification brings new connection settings. It remembers the inputs of its last load and skips
 * reloading while they are unchanged. Typing text rechecks matching items, and closing the popup
 * returns the joined checked values. The enabled flag and the selected text are loaded and saved
 * through an XML node or a DocumentConfiguration.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.ConfigurationItems {
    [ToolboxItem(true)]
    public class CheckListBoxConfig : CheckBoxValueBase, ISupportInitialize {
        #region Private Member Variables

        /// <summary>
        /// Connection settings read by LoadQuery; a DatabaseSection notification replaces the whole
        /// object.
        /// </summary>
        DatabaseConnectionSettings m_DatabaseSettings;
        string query;
        /// <summary>
        /// The current* fields hold the inputs of the last completed load; LoadQuery returns early
        /// when all four still match.
        /// </summary>
        string currentProvider;
        string currentConnection;
        string currentQuery;
        string currentDisplayMember;
        char separator = ';';
        string displayMember;
        /// <summary>
        /// False between BeginInit and EndInit; while false, LoadQuery, SelectedEditValue and
        /// SelectedText do nothing.
        /// </summary>
        private bool m_bInitialized;

        #endregion
        public CheckListBoxConfig() {
            InitializeComponent();
            Separator = ';';
            // Set only after InitializeComponent, so designer setup cannot trigger loads or
            // edit-value writes.
            m_bInitialized = true;
            ItemPopupContainerEdit.Enabled = ItemCheckBox.Checked;
            m_DatabaseSettings = new DatabaseConnectionSettings();

        }

        [DefaultValue(";")]
        public char Separator {
            get => separator;
            set => separator = value;
        }

        public string SelectedItems {
            get {
                // Starts empty, so the result is string.Empty when no item is checked.
                var items = string.Empty;

                foreach (CheckedListBoxItem item in ItemCheckedListBoxControl.Items) {
                    if (item.CheckState == CheckState.Checked) {
                        // Each checked value is appended in list order through
                        // SqlGenerator.MergeWithSeparator, using Separator as the joining text.
                        SqlGenerator.MergeWithSeparator(ref items, Convert.ToString(item.Value), Separator.ToString());
                    }
                }
                
                return items;
            }
            set {
                // Null is treated like empty text, which leaves every item unchecked.
                if (value == null)
                    value = string.Empty;

                var textArray = value.Split(Separator);
                // BeginUpdate and EndUpdate batch the check changes into one redraw.
                ItemCheckedListBoxControl.Items.BeginUpdate();
                foreach (CheckedListBoxItem item in ItemCheckedListBoxControl.Items) {
                    foreach (var text in textArray) {
                        // Tokens are trimmed and compared without case, and an item is checked if
                        // any token matches. Example: "a; B" against items A, B and C checks A and
                        // B and unchecks C.
                        if (text.Trim().ToUpper().Equals(item.Value.ToString().ToUpper())) {
                            item.CheckState = CheckState.Checked;
                            break;
                        }
                        item.CheckState = CheckState.Unchecked;
                    }
                }
                ItemCheckedListBoxControl.Items.EndUpdate();
            }
        }

        [Category("Configuration ListBox item properties")]
        [Description("")]
        public object SelectedEditValue {
            get => ItemPopupContainerEdit.EditValue;
            set {
                if (!m_bInitialized)
                    return;
                // The cast means the value must be a string or null.
                ItemPopupContainerEdit.Text = (string)value;
                ItemPopupContainerEdit.EditValue = value;
            }
        }

        public CheckedListBoxItemCollection ListBoxItems => ItemCheckedListBoxControl.Items;

        private void ItemPopupContainerEdit_QueryResultValue(object sender, QueryResultValueEventArgs e) {
            // Whatever closes the popup with acceptance gets the joined checked values as the
            // editor's new value.
            e.Value = SelectedItems;
        }

        private void ItemPopupContainerEdit_QueryDisplayText(object sender, QueryDisplayTextEventArgs e) {
        }

        private void ItemPopupContainerEdit_QueryPopUp(object sender, CancelEventArgs e) {
            // Opening the popup reloads the list, unless the cached inputs show nothing has
            // changed.
            LoadQuery();
        }

        private void ItemPopupContainerEdit_TextChanged(object sender, EventArgs e) {
            // The typed text drives the checks, then other controls are told of the change.
            SelectedItems = ItemPopupContainerEdit.Text;
            TriggerChangeNotification();
        }

        private void ItemPopupContainerEdit_CloseUp(object sender, CloseUpEventArgs e) {
            // On a cancelled or abnormal close, the previous edit value is kept and the list is
            // rechecked to match it, dropping checks made in the popup.
            if (!e.AcceptValue || e.CloseMode != PopupCloseMode.Normal) {
                e.Value = SelectedEditValue;
                SelectedItems = (string)e.Value;
            }
        }

        /// <summary>
        /// Closes the popup with acceptance, so QueryResultValue supplies the new value; the
        /// button's parent must be a PopupContainerControl.
        /// </summary>
        private void ItemButtonOK_Click(object sender, EventArgs e) {
            ((sender as Control).Parent as PopupContainerControl).OwnerEdit.ClosePopup();
        }

        private void ItemButtonCancel_Click(object sender, EventArgs e) {
            ((sender as Control).Parent as PopupContainerControl).OwnerEdit.CancelPopup();
        }

        private void ItemCheckBox_CheckedChanged(object sender, EventArgs e) {
            // The editor is usable only while the enable checkbox is checked.
            ItemPopupContainerEdit.Enabled = ItemCheckBox.Checked;
            TriggerChangeNotification();
        }
        [Category("Configuration ListBox item properties")]
        [Description("")]
        public DatabaseConnectionSettings DatabaseConfiguration {
            get => m_DatabaseSettings;
            set => m_DatabaseSettings = value;
        }
        [Category("Configuration ListBox item properties")]
        [Description("")]
        public string Query {
            get => query;
            set {
                query = value;
                // Loads at once only when enabled and nothing is selected yet; otherwise loading
                // waits for the popup to open.
                if (ItemCheckBox.Checked && String.IsNullOrEmpty((string)ItemPopupContainerEdit.EditValue))
                    LoadQuery();
            }
        }

        void LoadQuery() {
            // A changed provider with the same connection string clears the cached connection, so
            // the cache check below cannot match.
            if (m_DatabaseSettings.DatabaseProvider != currentProvider &&
                m_DatabaseSettings.ConnectionString == currentConnection)
                currentConnection = "";
            // No load happens before initialization, while the display member, provider,
            // connection string or query is empty, or when all four equal the cached values.
            if (!m_bInitialized || String.IsNullOrEmpty(displayMember) ||
                String.IsNullOrEmpty(m_DatabaseSettings.DatabaseProvider) ||
                String.IsNullOrEmpty(m_DatabaseSettings.ConnectionString) || String.IsNullOrEmpty(query) ||
                (displayMember == currentDisplayMember &&
                 m_DatabaseSettings.DatabaseProvider == currentProvider &&
                 m_DatabaseSettings.ConnectionString == currentConnection &&
                 query == currentQuery))
                return;

            using (new HourGlass()) {
                DataTable dtbl = new QueryDataTable(m_DatabaseSettings, query);
                // Clearing also removes the two items added in InitializeComponent.
                ItemCheckedListBoxControl.Items.Clear();
                var itemsList = new System.Collections.Generic.List<CheckedListBoxItem>();
                var selected = Convert.ToString(ItemPopupContainerEdit.EditValue).Split(Separator);
                // The SortedList serves as a set of upper-cased tokens, and indexer assignment
                // tolerates duplicates. Unlike the SelectedItems setter, tokens are not trimmed
                // here.
                var selectedMember = new System.Collections.Generic.SortedList<string, bool>();
                foreach (var item in selected) {
                    selectedMember[item.ToUpper()] = true;
                }

                foreach (DataRow r in dtbl.Rows) {
                    // Each row's first column becomes an item, checked when its upper-cased text
                    // is in the set. Example: edit value "X;y" with rows x, Y and Z checks x and
                    // Y.
                    itemsList.Add(new CheckedListBoxItem(r[0], selectedMember.ContainsKey(r[0].ToString().ToUpper())));
                }
                ItemCheckedListBoxControl.Items.AddRange(itemsList.ToArray());

                // The cache is updated only after the rows load, so a failing query leaves it
                // unchanged and the next call tries again.
                currentProvider = m_DatabaseSettings.DatabaseProvider;
                currentConnection = m_DatabaseSettings.ConnectionString;
                currentQuery = query;
                currentDisplayMember = DisplayMember;
                // notify all interested controls of a change
                TriggerChangeNotification();
            }
        }

        public override void LoadConfig(XmlNode xmlConfiguration) {
            // Only controls that have an enable checkbox read XML; a missing node falls back to
            // the current checkbox state.
            if (m_bCheckBox) {
                XmlNode myNode = GetMyNode(xmlConfiguration);
                if (myNode != null) {
                    ItemCheckBox.Checked = XmlDataHelper.ReadBool(myNode, "Enabled", false);
                    ItemPopupContainerEdit.EditValue = XmlDataHelper.ReadString(myNode, "SelectedText", String.Empty);
                    ItemPopupContainerEdit.Text = (string)ItemPopupContainerEdit.EditValue;
                }
                ItemPopupContainerEdit.Enabled = ItemCheckBox.Checked;
            }
        }

        public override void SaveConfig(XmlNode xmlConfiguration) {
            if (m_bCheckBox) {
                // Writes the Enabled flag and the SelectedText value under this control's node.
                XmlNode myNode = GetCreateMyNode(xmlConfiguration);
                XmlDataHelper.WriteBool(myNode, "Enabled", ItemCheckBox.Checked);
                XmlDataHelper.WriteString(myNode, "SelectedText", (string)ItemPopupContainerEdit.EditValue);
            }
        }

        public override void LoadConfig(DocumentConfiguration configuration) {
            bool enabled;
            // With a checkbox, the value and the enabled flag are read together; otherwise the
            // text goes through SelectedText, which is ignored before initialization.
            if (CheckBox) {
                var oVal = configuration.GetPropertyValue(Name, out enabled);
                ItemPopupContainerEdit.EditValue = oVal;
                ItemPopupContainerEdit.Text = (string)ItemPopupContainerEdit.EditValue;
                Checked = enabled;
            } else {
                var sText = configuration.GetPropertyValue(Name);
                SelectedText = sText != null ? sText.ToString() : string.Empty;
            }
        }

        public override void SaveConfig(DocumentConfiguration configuration) {
            // The enabled flag is stored only for controls that have a checkbox.
            if (CheckBox)
                configuration.SetPropertyValue(Name, Checked, (string)ItemPopupContainerEdit.EditValue);
            else
                configuration.SetPropertyValue(Name, (string)ItemPopupContainerEdit.EditValue);
        }

        public override void ReceiveChangeNotification(
            string SourceItem, ConfigurationControl configControl, object param
        ) {
            // Reacts only to DatabaseSection messages whose param is a DatabaseConnectionSettings;
            // the received object is kept by reference and then used for a reload.
            if (SourceItem == "DatabaseSection") {
                var msg = param as DatabaseConnectionSettings;
                if (msg != null) {
                    m_DatabaseSettings = msg;
                    LoadQuery();
                }
            }
        }

        public override bool Grayed {
            get => base.Grayed;
            set {
                // The editor is enabled only when the checkbox is checked and the control is not
                // grayed.
                ItemPopupContainerEdit.Enabled = ItemCheckBox.Checked ? !value : false;
                base.Grayed = value;
            }
        }

        [Category("Configuration ListBox item properties")]
        [Description("")]
        public string DisplayMember {
            get => displayMember;
            set {
                if (String.IsNullOrEmpty(value))
                    return;
                if (displayMember == value)
                    return;
                displayMember = value;
                LoadQuery();
            }
        }

        public override int ComboBoxPosition {
            get => ItemPopupContainerEdit.Left;
            set {
                // Moves the left edge and keeps the right edge fixed. Example: Right 300 and value
                // 120 give Left 120 and Width 180, applied to both the editor and the popup
                // control.
                var diff = ItemPopupContainerEdit.Right - value;
                ItemPopupContainerEdit.Left = value;
                ItemPopupContainerEdit.Width = diff;
                SPopupContainerControl.Left = value;
                SPopupContainerControl.Width = diff;
            }
        }

        public override bool ComboBox {
            get => m_ComboBox;
            set {
                m_ComboBox = value;
                // The flag sets the editor's visibility.
                ItemPopupContainerEdit.Visible = m_ComboBox;
            }
        }

        /// <summary>
        /// set/get the hint/tip for the value control
        /// </summary>
        public override string ValueTip {
            get => ItemPopupContainerEdit.ToolTip;
            set => ItemPopupContainerEdit.ToolTip = value;
        }

        public override string ParentDisplayName {
            get => base.ParentDisplayName;
            set {
                base.ParentDisplayName = value;
                // The parent's display name also becomes the editor's tooltip title.
                ItemPopupContainerEdit.ToolTipTitle = value;
            }
        }

        [Category("Configuration ListBox item properties")]
        [XmlIgnore]
        [Description("")]
        public string SelectedText {
            get => ItemPopupContainerEdit.Text;
            set {
                // Text and EditValue are set together, so the saved value matches what is shown.
                if (!m_bInitialized)
                    return;
                ItemPopupContainerEdit.Text = value;
                ItemPopupContainerEdit.EditValue = value;
            }
        }

        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit() {
            m_bInitialized = false;
        }

        void ISupportInitialize.EndInit() {
            m_bInitialized = true;
            // At design time the list is loaded for preview. At run time the provider, connection
            // and query are cleared, so the Query setter cannot load anything until a
            // DatabaseSection notification supplies settings.
            if (DesignMode) {
                LoadQuery();
            } else {
                m_DatabaseSettings.ConnectionString = string.Empty;
                m_DatabaseSettings.DatabaseProvider = string.Empty;
                Query = string.Empty;
            }
        }

        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Dispose of the resources (other than memory) used by the designer.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two fixed items shown here stay in the list only until the first LoadQuery clears
        /// it.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(CheckListBoxConfig));
            this.ItemPopupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.SPopupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.ItemButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.ItemButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ItemCheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPopupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SPopupContainerControl)).BeginInit();
            this.SPopupContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckedListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ItemCheckBox
            // 
            resources.ApplyResources(this.ItemCheckBox, "ItemCheckBox");
            this.ItemCheckBox.CheckedChanged += new System.EventHandler(this.ItemCheckBox_CheckedChanged);
            // 
            // ItemPopupContainerEdit
            // 
            resources.ApplyResources(this.ItemPopupContainerEdit, "ItemPopupContainerEdit");
            this.ItemPopupContainerEdit.Name = "ItemPopupContainerEdit";
            this.ItemPopupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ItemPopupContainerEdit.Properties.Buttons"))))});
            this.ItemPopupContainerEdit.Properties.PopupControl = this.SPopupContainerControl;
            this.ItemPopupContainerEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ItemPopupContainerEdit.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.ItemPopupContainerEdit_QueryResultValue);
            this.ItemPopupContainerEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.ItemPopupContainerEdit_CloseUp);
            this.ItemPopupContainerEdit.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(this.ItemPopupContainerEdit_QueryDisplayText);
            this.ItemPopupContainerEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.ItemPopupContainerEdit_QueryPopUp);
            this.ItemPopupContainerEdit.TextChanged += new System.EventHandler(this.ItemPopupContainerEdit_TextChanged);
            // 
            // SPopupContainerControl
            // 
            this.SPopupContainerControl.Controls.Add(this.ItemButtonOK);
            this.SPopupContainerControl.Controls.Add(this.ItemButtonCancel);
            this.SPopupContainerControl.Controls.Add(this.ItemCheckedListBoxControl);
            resources.ApplyResources(this.SPopupContainerControl, "ItemPopupContainerControl");
            this.SPopupContainerControl.Name = "ItemPopupContainerControl";
            // 
            // ItemButtonOK
            // 
            resources.ApplyResources(this.ItemButtonOK, "ItemButtonOK");
            this.ItemButtonOK.Name = "ItemButtonOK";
            this.ItemButtonOK.Click += new System.EventHandler(this.ItemButtonOK_Click);
            // 
            // ItemButtonCancel
            // 
            resources.ApplyResources(this.ItemButtonCancel, "ItemButtonCancel");
            this.ItemButtonCancel.Name = "ItemButtonCancel";
            this.ItemButtonCancel.Click += new System.EventHandler(this.ItemButtonCancel_Click);
            // 
            // ItemCheckedListBoxControl
            // 
            resources.ApplyResources(this.ItemCheckedListBoxControl, "ItemCheckedListBoxControl");
            this.ItemCheckedListBoxControl.CheckOnClick = true;
            this.ItemCheckedListBoxControl.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
            this.ItemCheckedListBoxControl.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("(All)"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("(None)")});
            this.ItemCheckedListBoxControl.MultiColumn = true;
            this.ItemCheckedListBoxControl.Name = "ItemCheckedListBoxControl";
            this.ItemCheckedListBoxControl.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.SPopupContainerControl);
            this.Controls.Add(this.ItemPopupContainerEdit);
            this.Name = "CheckListBoxConfig";
            this.Controls.SetChildIndex(this.ItemCheckBox, 0);
            this.Controls.SetChildIndex(this.ItemLabel, 0);
            this.Controls.SetChildIndex(this.ItemPopupContainerEdit, 0);
            this.Controls.SetChildIndex(this.SPopupContainerControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPopupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SPopupContainerControl)).EndInit();
            this.SPopupContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckedListBoxControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the selection as both its text and its EditValue; its popup is
        /// SPopupContainerControl.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit ItemPopupContainerEdit;
        private DevExpress.XtraEditors.PopupContainerControl SPopupContainerControl;
        private DevExpress.XtraEditors.SimpleButton ItemButtonOK;
        private DevExpress.XtraEditors.SimpleButton ItemButtonCancel;
        private DevExpress.XtraEditors.CheckedListBoxControl ItemCheckedListBoxControl;

        #endregion
    }
}
