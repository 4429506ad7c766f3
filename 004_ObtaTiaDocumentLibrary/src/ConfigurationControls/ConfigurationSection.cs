/*
 * A configuration section groups configuration items and treats them as one unit.
 * ApplyOperationToConfigControls walks the control tree and applies an operation to each
 * IConfigurationItem it finds; loading, saving, graying, notification wiring and checkbox counting
 * all go through this walk. Items load from the section's XML node, or from a profile subnode when
 * a profile is set and present, and save to both. Change notifications are wired between the
 * parent, the section and its items by InitNotification and removed by UninitNotification, which
 * must get the same ref delegate. Ready and modified states raise their own notifications.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Xml;
using ObtaTia.DocumentLibrary.DocumentForms;

namespace ObtaTia.DocumentLibrary.ConfigurationControls
	{
	[ToolboxItem(false)]
	public partial class ConfigurationSection : ConfigurationControl
		{
		/// <summary>
		/// Empty means there is no profile subnode; the profile constructor sets it, and it chooses
		/// which node items load from and the extra node they save to.
		/// </summary>
		protected string	_Profile;

		/// <summary>
		/// Given to every item as ParentDisplayName while notifications are being wired.
		/// </summary>
		public string	DisplayName;

		/// <summary>
		/// Recorded by InitNotification; UninitNotification treats null as never wired and does
		/// nothing.
		/// </summary>
		private ChangeNotification		ParentReceiveChangeNotification = null;
		/// <summary>
		/// Combined receive handlers of child items; ReceiveChangeNotification forwards each
		/// incoming notice through it.
		/// </summary>
		private ChangeNotification		ChildReceiveChangeNotification = null;

		/// <summary>
		/// These counters are static, so every section shares them; they are reset before each
		/// count and are only meaningful right after one.
		/// </summary>
		private static int				numberOfCheckedBoxes = 0;
		private static int				numberOfNonCheckedBoxes = 0;

		public ConfigurationSection()
			{
			_Profile = string.Empty;
			_IsReady = true;
			InitializeComponent();

			// Fonts are set only at run time, not in the designer, and use the default appearance
			// font family at fixed point sizes.
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
				{
				styleControllerTitle.Appearance.Font	= new Font(AppearanceObject.DefaultFont.FontFamily, 11.0f, FontStyle.Bold);
				styleControllerSection.Appearance.Font	= new Font(AppearanceObject.DefaultFont.FontFamily, 14.25f);
				styleControllerMedium.Appearance.Font	= new Font(AppearanceObject.DefaultFont.FontFamily, 12.0f);
				styleControllerNormal.Appearance.Font	= new Font(AppearanceObject.DefaultFont.FontFamily, 9.75f);
				styleControllerSmall.Appearance.Font	= new Font(AppearanceObject.DefaultFont.FontFamily, 8.25f);
				styleControllerBold.Appearance.Font		= new Font(AppearanceObject.DefaultFont.FontFamily, 9.75f, FontStyle.Bold);
				styleControllerBig.Appearance.Font		= new Font(AppearanceObject.DefaultFont.FontFamily, 11.25f);
				}
			}

		public ConfigurationSection(string profile): this()
			{
			_Profile = profile;
			}

		/// <summary>
		/// Wires only direct children that are ConfigurationControl. Because delegates are
		/// immutable, each child sender gets a copy of this section's send list as it is now, so
		/// handlers added to the section later do not reach that child.
		/// </summary>
		public void InitNotification()
			{
			foreach (Control ctrl in Controls)
				{
				if (ctrl is ConfigurationControl configCtrl)
					{
					if (configCtrl.ReceiveNotifications)
						{
						ChildReceiveChangeNotification += configCtrl.ReceiveChangeNotification;
						}
					if (configCtrl.SendNotifications)
						{
						configCtrl.SendChangeNotification += SendChangeNotification;
						}
					}
				}
			}

		protected delegate void ConfigurationControlOperation(IConfigurationItem configControl, object param);
		protected void ApplyOperationToConfigControls(ConfigurationControlOperation operation)
			{
			ApplyOperationToConfigControls(this, operation);
			}
		protected void ApplyOperationToConfigControls(Control parent, ConfigurationControlOperation operation)
			{
			ApplyOperationToConfigControls(parent, operation, null);
			}
		/// <summary>
		/// Depth-first walk: a control that is an IConfigurationItem gets the operation, and its
		/// own children are skipped; any other control is searched further. For example, a panel
		/// holding two items gives both of them the operation, but an item nested inside another
		/// item gets nothing.
		/// </summary>
		protected void ApplyOperationToConfigControls(Control parent, ConfigurationControlOperation operation, object param)
			{
			foreach (Control control in parent.Controls)
				{
				if (control is IConfigurationItem configCtrl)
					{
					operation.Invoke(configCtrl, param);
					continue;
					}
				ApplyOperationToConfigControls(control, operation, param);
				}
			}

		/// <summary>
		/// The ref is needed so that adding to the parent's send delegate is written back to the
		/// caller's field. When SendNotifications is set, this section's sends go to the parent.
		/// When either flag is off, sends loop back to the section's own receiver so that its items
		/// still hear each other. Items are wired last, so they copy a send list that already
		/// contains the parent link.
		/// </summary>
		public void InitNotification(ChangeNotification parentReceiveChangeNotification, ref ChangeNotification parentSendChangeNotification)
			{
			ParentReceiveChangeNotification = parentReceiveChangeNotification;
			if (SendNotifications)
				{
				SendChangeNotification += parentReceiveChangeNotification;
				}
			if (!SendNotifications || !ReceiveNotifications)
				{
				SendChangeNotification += new ChangeNotification(ReceiveChangeNotification);
				}
			if (ReceiveNotifications)
				{
				parentSendChangeNotification += new ChangeNotification(ReceiveChangeNotification);
				}
			ApplyOperationToConfigControls(this, AddNotification);
			}

		/// <summary>
		/// Same wiring as the parameterless InitNotification, but for items at any depth; it also
		/// copies the section's DisplayName into each item.
		/// </summary>
		private void AddNotification(IConfigurationItem ConfigCtrl, object param)
			{
			if (ConfigCtrl.ReceiveNotifications)
				{
				ChildReceiveChangeNotification	+= ConfigCtrl.ReceiveChangeNotification;
				}
			if (ConfigCtrl.SendNotifications)
				{
				ConfigCtrl.SendChangeNotification += SendChangeNotification;
				}
			ConfigCtrl.ParentDisplayName = DisplayName;
			}

		/// <summary>
		/// Items are unwired before the section's own send list changes, so the list removed from
		/// each item is still the same one that was added to it. Removing a new delegate works
		/// because delegate equality compares the target and the method.
		/// </summary>
		public void UninitNotification(ref ChangeNotification parentSendChangeNotification)
			{
			if (ParentReceiveChangeNotification == null)
				{
				return;
				}

			ApplyOperationToConfigControls(this, UnInitNotification);

			if (SendNotifications)
				{
				SendChangeNotification -= ParentReceiveChangeNotification;
				}
			if (!SendNotifications || !ReceiveNotifications)
				{
				SendChangeNotification -= new ChangeNotification(ReceiveChangeNotification);
				}
			if (ReceiveNotifications)
				{
				parentSendChangeNotification -= new ChangeNotification(ReceiveChangeNotification);
				}

			// Clearing this makes a second call return early.
			ParentReceiveChangeNotification = null;
			}

		private void UnInitNotification(IConfigurationItem ConfigCtrl, object param)
			{
			if (ConfigCtrl.ReceiveNotifications)
				{
				ChildReceiveChangeNotification -= ConfigCtrl.ReceiveChangeNotification;
				}
			if (ConfigCtrl.SendNotifications)
				{
				ConfigCtrl.SendChangeNotification -= SendChangeNotification;
				}
			}

		public override void LoadConfig(XmlNode xmlConfiguration)
			{
			LoadConfig(xmlConfiguration, out var xmlConfigurationNode);
			}

		protected void LoadConfig(XmlNode xmlConfiguration, out XmlNode configSectionNode)
			{
			LoadConfig(xmlConfiguration, out configSectionNode, out var configProfileNode);
			}

		/// <summary>
		/// When the section node is missing, both outputs stay null and no item is loaded, so items
		/// keep their current values. When a profile is set and its child node exists, items load
		/// from it; otherwise they load from the section node. For example, with _Profile "Default"
		/// and no such child, items load from the section node.
		/// </summary>
		protected void LoadConfig(XmlNode xmlConfiguration, out XmlNode configSectionNode, out XmlNode configProfileNode)
			{
			configProfileNode = null;
			configSectionNode = GetMyNode(xmlConfiguration);
			if (configSectionNode == null)
				{
				return;
				}
			if (_Profile != string.Empty)
				{
				configProfileNode = configSectionNode.SelectSingleNode(_Profile);
				}
			ApplyOperationToConfigControls(this, LoadConfig, configProfileNode ?? configSectionNode);
			}

		/// <summary>
		/// _Loading is true only while the items load, and OnLoaded runs afterwards. An exception
		/// from the load leaves _Loading set and skips OnLoaded.
		/// </summary>
		public void LoadSection(XmlNode xmlConfiguration)
			{
			_Loading = true;
			LoadConfig(xmlConfiguration);
			_Loading = false;
			OnLoaded();
			}

		public void LoadSection(DocumentConfiguration config)
			{
			_Loading = true;
			LoadConfig(config);
			_Loading = false;
			OnLoaded();
			}

		protected virtual void OnLoaded()
			{
			}

		/// <summary>
		/// The runtime type of param picks the item overload; any other type, including null, is
		/// ignored.
		/// </summary>
		private static void LoadConfig(IConfigurationItem ConfigCtrl, object param)
			{
			switch (param)
				{
				case XmlNode configSectionNode:
					ConfigCtrl.LoadItem(configSectionNode);
					break;
				case DocumentConfiguration configuration:
					ConfigCtrl.LoadItem(configuration);
					break;
				}
			}

		/// <summary>
		/// Clearing IsModified after the save raises the modified notification when the flag
		/// actually changes and the section is not grayed.
		/// </summary>
		public override void SaveConfig(XmlNode xmlConfiguration)
			{
			SaveConfig(xmlConfiguration, out var configSectionNode);
			IsModified = false;
			}

		protected void SaveConfig(XmlNode xmlConfiguration, out XmlNode configSectionNode)
			{
			SaveConfig(xmlConfiguration, out configSectionNode, out var configProfileNode);
			}

		/// <summary>
		/// Items always write to the section node, which is created if it is missing. When a
		/// profile is set, they write a second time to its profile subnode, so profile values end
		/// up in both places, while loading reads only one of them.
		/// </summary>
		protected void SaveConfig(XmlNode xmlConfiguration, out XmlNode configSectionNode, out XmlNode configProfileNode)
			{
			configSectionNode = GetCreateMyNode(xmlConfiguration);
			ApplyOperationToConfigControls(this, SaveConfig, configSectionNode);
			configProfileNode = null;
			if (configSectionNode != null && _Profile != string.Empty)
				{
				configProfileNode = XmlDataHelper.GetCreateNode(configSectionNode, _Profile);
				}
			if (configProfileNode != null)
				{
				ApplyOperationToConfigControls(this, SaveConfig, configProfileNode);
				}
			}

		public virtual void SaveChilds(XmlNode xmlConfiguration)
			{
			}

		/// <summary>
		/// Read-only items are never written back.
		/// </summary>
		private static void SaveConfig(IConfigurationItem ConfigCtrl, object param)
			{
			if (ConfigCtrl.ReadOnly)
				{
				return;
				}

			switch (param)
				{
				case XmlNode configSectionNode:
					ConfigCtrl.SaveItem(configSectionNode);
					break;
				case DocumentConfiguration documentConfiguration:
					ConfigCtrl.SaveItem(documentConfiguration);
					break;
				}
			}

		/// <summary>
		/// Unlike LoadSection, this path does not set _Loading or call OnLoaded.
		/// </summary>
		public override void LoadConfig(DocumentConfiguration configuration)
			{
			ApplyOperationToConfigControls(this, LoadConfig, configuration);
			}

		public override void SaveConfig(DocumentConfiguration configuration)
			{
			ApplyOperationToConfigControls(this, SaveConfig, configuration);
			}

		/// <summary>
		/// Incoming notices are forwarded to every child receiver; nothing happens when no child
		/// has registered.
		/// </summary>
		public override void ReceiveChangeNotification(string SourceItem, ConfigurationControl configControl, object param)
			{
			ChildReceiveChangeNotification?.Invoke(SourceItem, configControl, param);
			}

		/// <summary>
		/// Counts only items whose CheckBox flag is set. An item that is a CheckBoxValueBase
		/// without the flag still reaches the CheckBoxConfigBase test; items of other types are not
		/// counted.
		/// </summary>
		private void CheckCheckBoxesExist(IConfigurationItem ConfigCtrl, object dummy)
			{
			bool Checked = false;
			if (ConfigCtrl is CheckBoxValueBase)
				{
				CheckBoxValueBase ConfigCtrlCB = (CheckBoxValueBase)ConfigCtrl;
				if (ConfigCtrlCB.CheckBox)
					{
					Checked = ConfigCtrlCB.Checked;
					if (Checked)
						{
						numberOfCheckedBoxes += 1;
						}
					else
						{
						numberOfNonCheckedBoxes += 1;
						}
					return;
					}
				}
			if (ConfigCtrl is CheckBoxConfigBase)
				{
				CheckBoxConfigBase ConfigCtrlCH = (CheckBoxConfigBase)ConfigCtrl;
				if (ConfigCtrlCH.CheckBox)
					{
					Checked = ConfigCtrlCH.Checked;
					if (Checked)
						{
						numberOfCheckedBoxes += 1;
						}
					else
						{
						numberOfNonCheckedBoxes += 1;
						}
					}
				return;
				}
			}

		/// <summary>
		/// For example, 3 checked and 0 unchecked boxes disable Select all and enable Unselect all.
		/// It returns early once the Load handler has removed the menu.
		/// </summary>
		private void CalculateSelectAllEnabled()
			{
			if (this.ContextMenuStrip == null)
				{
				return;
				}
			numberOfCheckedBoxes = 0;
			numberOfNonCheckedBoxes = 0;
			ApplyOperationToConfigControls(this, CheckCheckBoxesExist);
			selectAllToolStripMenuItem.Enabled = numberOfNonCheckedBoxes != 0;
			unselectAllToolStripMenuItem.Enabled = numberOfCheckedBoxes != 0;
			}

		/// <summary>
		/// Sets Checked on every checkbox-type item whatever its CheckBox flag; param must be a
		/// boxed bool, and CheckBoxValueBase is tested first.
		/// </summary>
		private void CheckBoxItem(IConfigurationItem ConfigCtrl, object param)
			{
			bool Checked	= (bool)param;
			if (ConfigCtrl is CheckBoxValueBase)
				{
				CheckBoxValueBase ConfigCtrlCB = (CheckBoxValueBase)ConfigCtrl;
				ConfigCtrlCB.Checked = Checked;
				}
			else
			if (ConfigCtrl is CheckBoxConfigBase)
				{
				CheckBoxConfigBase ConfigCtrlCH = (CheckBoxConfigBase)ConfigCtrl;
				ConfigCtrlCH.Checked = Checked;
				}
			}

		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
			{
			ApplyOperationToConfigControls(this, CheckBoxItem, true);
			}

		private void unselectAllToolStripMenuItem_Click(object sender, EventArgs e)
			{
			ApplyOperationToConfigControls(this, CheckBoxItem, false);
			}

		private void contextMenuCheckBoxes_Opening(object sender, System.ComponentModel.CancelEventArgs e)
			{
			CalculateSelectAllEnabled();
			}

		/// <summary>
		/// Starts true in the constructor.
		/// </summary>
		protected bool		_IsReady;
		public ReadyNotification	IsReadyNotification;

		/// <summary>
		/// Reads as true while grayed. The setter notifies only on a real change and only when not
		/// grayed.
		/// </summary>
		public bool IsReady
			{
			get
				{
				return _IsReady || m_Grayed;
				}
			set
				{
				if (value != _IsReady)
					{
					_IsReady = value;
					if (!m_Grayed)
						{
						SendReadyNotification();
						}
					}
				}
			}
		protected void SendReadyNotification()
			{
			IsReadyNotification?.Invoke();
			}

		protected bool _IsModified;
		public ModifiedNotification	IsModifiedNotification;

		/// <summary>
		/// Set only by LoadSection around the item load.
		/// </summary>
		protected bool _Loading;

		/// <summary>
		/// Like IsReady, greyed forces true; a change raises the modified notice.
		/// </summary>
		public bool IsModified
			{
			get
				{
				return _IsModified || m_Grayed;
				}
			set
				{
				if (value != _IsModified)
					{
					_IsModified = value;
					if (!m_Grayed)
						{
						SendModifiedNotification();
						}
					}
				}
			}

		protected void SendModifiedNotification()
			{
			IsModifiedNotification?.Invoke();
			}

		public virtual void NotifyStarted() { }

		public virtual void NotifyDone(object sender) { }
		public delegate void ReadyNotification();

		public delegate void ModifiedNotification();

		private static void GrayItem(IConfigurationItem ConfigCtrl, object param)
			{
			ConfigCtrl.Grayed = (bool)param;
			}

		/// <summary>
		/// Setting the same value does nothing. Otherwise every item gets the new state. When
		/// _IsReady is false, graying flips the effective IsReady between false and true, so a
		/// ready notification is sent; for example, graying an unready section makes IsReady read
		/// true.
		/// </summary>
		public override bool Grayed
			{
			set
				{
				if (m_Grayed == value)
					{
					return;
					}
				m_Grayed = value;
				ApplyOperationToConfigControls(this, GrayItem, value);
				if (!_IsReady)
					{
					SendReadyNotification();
					}
				}
			get => m_Grayed;
			}

		/// <summary>
		/// Pairs a list entry with a condition string; the single-argument constructor leaves
		/// ListItem null.
		/// </summary>
		public class ConditionListItem
			{
			public object	ListItem;
			public string	Condition = string.Empty;

			public ConditionListItem(string condition) : this(null, condition)
				{
				}

			public ConditionListItem(object listItem, string condition)
				{
				ListItem	= listItem;
				Condition	= condition;
				}
			}

		/// <summary>
		/// Removes the context menu when no item shows a checkbox, so Select all and Unselect all
		/// never appear for such a section.
		/// </summary>
		private void ConfigurationSection_Load(object sender, EventArgs e)
			{
			numberOfCheckedBoxes = 0;
			numberOfNonCheckedBoxes = 0;
			ApplyOperationToConfigControls(this, CheckCheckBoxesExist);
			if ((numberOfNonCheckedBoxes == 0)
			&&  (numberOfCheckedBoxes == 0))
				{
				this.ContextMenuStrip = null;
				}
			}

		/// <summary>
		/// Only a DocumentConfiguration is loaded; any other object, or null, only clears
		/// IsModified.
		/// </summary>
		public virtual void LoadProperties(object propertyObject)
			{
			if (propertyObject is DocumentConfiguration configuration)
				{
				LoadConfig(configuration);
				}
			IsModified = false;
			}

		/// <summary>
		/// Only a DocumentConfiguration is saved; any other object still clears IsModified.
		/// </summary>
		public virtual void ApplyProperties(object propertyObject)
			{
			if (propertyObject is DocumentConfiguration configuration)
				{
				SaveConfig(configuration);
				}
			IsModified = false;
			}

		public virtual void OnPropertiesApplied(object propertyObject)
			{
			}
		}
	}
