/*
 * Adds a comparison operator list and a unit chooser to a check box item, so a setting reads as
 * enabled flag, operator index and optional unit index. Depending on UnitMode, the unit part is
 * shown as nothing, as a fixed label, or as a drop-down list. The operator and unit controls are
 * enabled only while the item is checked and not grayed; the constructor, the check handler and
 * the Grayed setter each reapply that rule. State is persisted under an XML node named after the
 * control through LoadConfig and SaveConfig, and a change in any of the three inputs raises change
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
namespace ObtaTia.DocumentLibrary.ConfigurationControls
{
	[ToolboxItem(false)]
	public class CheckOperatorConfigBase : CheckBoxValueBase
	{
		#region Class StringCollection

		public enum OperatorUnitMode
		{
			NoUnit = 0,
			SingleUnit = 1,
			MultipleUnits = 2
		}

		/// <summary>
		/// Keeps the raw unit keys in its own list and their display forms, from
		/// UnitDefinitions.GetDisplayUnit, in the combo box item collection passed in. Add, Insert
		/// and RemoveAt change both at the same index, so position n in one matches position n in
		/// the other.
		/// </summary>
		public class StringCollection : ICollection<string>, IEnumerable<string>, System.Collections.IEnumerable, IList<string>
		{
			private List<string> items;
			private DevExpress.XtraEditors.Controls.ComboBoxItemCollection comboBoxItemCollection;
			
			public StringCollection(DevExpress.XtraEditors.Controls.ComboBoxItemCollection comboBoxItemCollection)
			{
				items = new List<string>();
				this.comboBoxItemCollection = comboBoxItemCollection;
			}
			
			public void Add(string item)
			{
				items.Add(item);
				this.comboBoxItemCollection.Add(UnitDefinitions.GetDisplayUnit(item));
			}

			public void AddRange(object[] items)
			{
				// The foreach casts each element to string, so a non-string element throws
				// InvalidCastException partway through, and the elements before it stay added.
				foreach (string item in items)
				{
					this.items.Add(item.ToString());
					this.comboBoxItemCollection.Add(UnitDefinitions.GetDisplayUnit(item.ToString()));
				}
			}
			
			public void Clear()
			{
				items.Clear();
				comboBoxItemCollection.Clear();
			}
			
			public bool Contains(string item)
			{
				return items.Contains(item);
			}

			public void CopyTo(string[] array, int arrayIndex)
			{
				items.CopyTo(array, arrayIndex);
			}

			public int Count
			{
				get 
				{
					return this.items.Count;
				}
			}

			public bool IsReadOnly
			{
				get 
				{
					return false;
				}
			}

			public bool Remove(string item)
			{
				// The combo box entry is matched by its display text rather than by the index of
				// the key.
				comboBoxItemCollection.Remove(UnitDefinitions.GetDisplayUnit(item));
				return items.Remove(item);
			}

			public IEnumerator<string> GetEnumerator()
			{
				return items.GetEnumerator();
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return items.GetEnumerator();
			}

			public int IndexOf(string item)
			{
				return items.IndexOf(item);
			}

			public void Insert(int index, string item)
			{
				comboBoxItemCollection.Insert(index, UnitDefinitions.GetDisplayUnit(item));
				items.Insert(index, item);
			}

			public void RemoveAt(int index)
			{
				comboBoxItemCollection.RemoveAt(index);
				items.RemoveAt(index);
			}

			public string this[int index]
			{
				get
				{
					return items[index];
				}
				set
				{
					items[index] = value;
				}
			}
		}
		#endregion // Class StringCollection
		#region Create and Dispose
		public CheckOperatorConfigBase()
		{
			InitializeComponent();
			// This class's InitializeComponent runs after the base constructor, so the check box
			// already exists here. unitMode still holds its NoUnit initial value, which hides both
			// the unit list and the unit label.
			comboBoxOperator.Enabled = ItemCheckBox.Checked;
			labelUnit.Enabled = ItemCheckBox.Checked;
			comboBoxUnits.Enabled = ItemCheckBox.Checked;
			comboBoxUnits.Visible = unitMode == OperatorUnitMode.MultipleUnits;
			labelUnit.Visible = unitMode == OperatorUnitMode.SingleUnit;
		}

		#endregion // Create and Dispose
		#region Operator
		public int Operator
		{
			get
			{
				return comboBoxOperator.SelectedIndex;
			}
			set
			{
				comboBoxOperator.SelectedIndex = value;
			}
		}

		public string TextOperator
		{
			get
			{
				// Requires an operator to be selected. The index goes straight into the item list,
				// which holds the six symbols from = to >= in designer order.
				return (string)comboBoxOperator.Properties.Items[comboBoxOperator.SelectedIndex];
			}
		}
		#endregion // Operator
		#region Unit Mode
        public virtual OperatorUnitMode UnitMode
        {
            get
            {
                return unitMode;
            }
            set
            {
                unitMode = value;
                // At most one unit control is visible: MultipleUnits shows the list, SingleUnit
                // shows the label, and NoUnit hides both.
                comboBoxUnits.Visible = unitMode == OperatorUnitMode.MultipleUnits;
                labelUnit.Visible = unitMode == OperatorUnitMode.SingleUnit;
            }
        }
        #endregion // Unit Mode
        #region Unit Lists and TextBox
        [EditorAttribute(@"System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", 
			typeof(System.Drawing.Design.UITypeEditor)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		MergableProperty(false),
		Localizable(true),
		Description("Units"),
		Category("Misc")]
		public DevExpress.XtraEditors.Controls.ComboBoxItemCollection ConditionUnits
		{
			get
			{
				return comboBoxUnits.Properties.Items;
			}
		}
		
		public int DefaultUnit
		{
            get { return comboBoxUnits.SelectedIndex; }
			set
			{
					// Out-of-range values are ignored. With three units, 3 changes nothing while 2
					// selects the third entry.
					if (comboBoxUnits.Properties.Items.Count > value)
					comboBoxUnits.SelectedIndex = value;
			}
		}
		
		public string Unit
		{
			get
			{
				return unitText;
			}
			set
			{
				unitText = value;
				// The raw key is kept in unitText, and only its display form goes to the label.
				labelUnit.Text = UnitDefinitions.GetDisplayUnit(value);					
			}
		}

		#endregion // Unit Lists and TextBox
		#region LoadConfig 
        public override void LoadConfig(XmlNode xmlRptCfg)
        {
            XmlNode myNode = GetMyNode(xmlRptCfg);
            if (myNode != null)
            {
                // A missing Enabled attribute unchecks the item, while missing Operator or Unit
                // attributes keep the current selections. When Checked actually changes, the check
                // handlers run and re-enable or disable the other inputs.
                ItemCheckBox.Checked = XmlDataHelper.ReadBool(myNode, "Enabled", false);
                comboBoxOperator.SelectedIndex = XmlDataHelper.ReadInt(myNode, "Operator", comboBoxOperator.SelectedIndex);
                // The unit index is read back in every mode, even though SaveConfig writes it only
                // for MultipleUnits.
                comboBoxUnits.SelectedIndex = XmlDataHelper.ReadInt(myNode, "Unit", comboBoxUnits.SelectedIndex);
            }
        }
        #endregion // LoadConfig 
        #region SaveConfig
        public override void SaveConfig(XmlNode xmlRptCfg) 
		{
			XmlNode myNode = GetCreateMyNode(xmlRptCfg);
			XmlDataHelper.WriteBool(myNode, "Enabled", ItemCheckBox.Checked);
			XmlDataHelper.WriteInt(myNode, "Operator", comboBoxOperator.SelectedIndex);
			// In NoUnit and SingleUnit modes the Unit attribute is not written, so a node saved in
			// those modes restores only Enabled and Operator.
			if (UnitMode == OperatorUnitMode.MultipleUnits)
				XmlDataHelper.WriteInt(myNode, "Unit", comboBoxUnits.SelectedIndex);
		}
        #endregion // SaveConfig
        #region Checked?
        protected virtual void ItemCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The inputs follow both flags: checked and not grayed enables them, while grayed or
            // unchecked disables all three. The base cb_CheckedChanged stays wired as well, so one
            // check change calls TriggerChangeNotification twice. This handler also runs when the
            // unit label text changes.
            comboBoxOperator.Enabled = ! Grayed && ItemCheckBox.Checked;
            labelUnit.Enabled = ! Grayed && ItemCheckBox.Checked;
            comboBoxUnits.Enabled = ! Grayed && ItemCheckBox.Checked;
            TriggerChangeNotification();
        }
        #endregion // Checked?
        #region Notification Handlers
        private void cbOption_SelectedIndexChanged(object sender, EventArgs e)
		{
			TriggerChangeNotification();
		}


		private void cbUnits_SelectedIndexChanged(object sender, EventArgs e)
		{
			TriggerChangeNotification();
		}


		#endregion // Notification Handlers
		#region OnChanged
		public override event System.EventHandler OnChanged
		{
			add 
			{
				// base.OnChanged attaches the handler to the check box, so one subscription covers
				// the check box and both combo boxes, with the changed control as sender.
				base.OnChanged += value;
				comboBoxOperator.SelectedIndexChanged += value;
				comboBoxUnits.SelectedIndexChanged += value;
				
			}
			remove 
			{
				base.OnChanged -= value;
				comboBoxOperator.SelectedIndexChanged -= value;
				comboBoxUnits.SelectedIndexChanged -= value;
			}
		}

		#endregion // OnChanged
		#region Grayed
		public override bool Grayed
		{
			get
			{
				return base.Grayed;
			}
			set
			{
				// An unchanged value returns early. Otherwise the sub-controls are updated here,
				// and the check box itself is updated by CheckBoxConfigBase.Grayed.
				if (base.Grayed == value)
					return;
				comboBoxOperator.Enabled = ! value && ItemCheckBox.Checked;
				labelUnit.Enabled = ! value && ItemCheckBox.Checked;
				comboBoxUnits.Enabled = ! value && ItemCheckBox.Checked;
				base.Grayed = value;
			}
		}

		#endregion // Grayed
		#region Component Designer generated code
		protected DevExpress.XtraEditors.LabelControl labelUnit;
		protected DevExpress.XtraEditors.ComboBoxEdit comboBoxOperator;
		protected DevExpress.XtraEditors.ComboBoxEdit comboBoxUnits;
		/// <summary>
		/// Starts at NoUnit, so a new control shows no unit until UnitMode is set.
		/// </summary>
		private OperatorUnitMode unitMode = OperatorUnitMode.NoUnit;
		/// <summary>
		/// Raw unit key set through Unit; the label only shows its display form.
		/// </summary>
		private string unitText;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelUnit = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxOperator = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBoxUnits = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxUnits.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ItemCheckBox
			// 
			this.ItemCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.ItemCheckBox.Size = new System.Drawing.Size(89, 19);
			this.ItemCheckBox.CheckedChanged += new System.EventHandler(this.ItemCheckBox_CheckedChanged);
			// 
			// labelUnit
			// 
			this.labelUnit.Location = new System.Drawing.Point(291, 8);
			this.labelUnit.Name = "labelUnit";
			this.labelUnit.Size = new System.Drawing.Size(19, 13);
			this.labelUnit.TabIndex = 13;
			this.labelUnit.Text = "Unit";
			this.labelUnit.TextChanged += new System.EventHandler(this.ItemCheckBox_CheckedChanged);
			// 
			// comboBoxOperator
			// 
			this.comboBoxOperator.Location = new System.Drawing.Point(108, 5);
			this.comboBoxOperator.Name = "comboBoxOperator";
			this.comboBoxOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxOperator.Properties.DropDownRows = 20;
			this.comboBoxOperator.Properties.Items.AddRange(new object[] {
			"=",
			"<>",
			"<",
			">",
			"<=",
			">="});
			this.comboBoxOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxOperator.Size = new System.Drawing.Size(54, 20);
			this.comboBoxOperator.TabIndex = 12;
			this.comboBoxOperator.SelectedIndexChanged += new System.EventHandler(this.cbOption_SelectedIndexChanged);
			// 
			// comboBoxUnits
			// 
			this.comboBoxUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxUnits.Location = new System.Drawing.Point(291, 5);
			this.comboBoxUnits.Name = "comboBoxUnits";
			this.comboBoxUnits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxUnits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxUnits.Size = new System.Drawing.Size(39, 20);
			this.comboBoxUnits.TabIndex = 14;
			this.comboBoxUnits.SelectedIndexChanged += new System.EventHandler(this.cbUnits_SelectedIndexChanged);
			// 
			// CheckOperatorConfigBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.comboBoxUnits);
			this.Controls.Add(this.labelUnit);
			this.Controls.Add(this.comboBoxOperator);
			this.Name = "CheckOperatorConfigBase";
			this.Controls.SetChildIndex(this.ItemCheckBox, 0);
			this.Controls.SetChildIndex(this.ItemLabel, 0);
			this.Controls.SetChildIndex(this.comboBoxOperator, 0);
			this.Controls.SetChildIndex(this.labelUnit, 0);
			this.Controls.SetChildIndex(this.comboBoxUnits, 0);
			((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxOperator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxUnits.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion // Component Designer generated code

	}
}
