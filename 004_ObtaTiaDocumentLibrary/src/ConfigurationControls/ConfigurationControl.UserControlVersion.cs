/*
 * Base Windows Forms control for configuration editors. It supplies virtual load and save hooks
 * that do nothing, for both an XML node and a DocumentConfiguration, plus a change-notification
 * delegate, send and receive flags, and a grayed flag. The control finds its own XML node by using
 * its Name as an XPath relative to a given root. The constructor sets both notification flags to
 * true, so a control takes part in notifications unless it turns them off.
 */
using System;
using System.ComponentModel;
using System.Xml;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.ConfigurationControls
	{
	[ToolboxItemAttribute(false)]
	public partial class ConfigurationControl: System.Windows.Forms.UserControl, IConfigurationControl
		{
		public virtual void LoadConfig(XmlNode xmlConfiguration)			{}
		public virtual void SaveConfig(XmlNode xmlConfiguration)			{}
		public virtual void LoadConfig(DocumentConfiguration configuration)	{}
		public virtual void SaveConfig(DocumentConfiguration configuration)	{}

		/// <summary>
		/// Signature shared by every change sender and receiver: the source item text, the control
		/// involved and an untyped payload.
		/// </summary>
		public delegate void ChangeNotification(string SourceItem, ConfigurationControl configControl, object param);

		public virtual void ReceiveChangeNotification(string SourceItem, ConfigurationControl configControl, object param) {}

		/// <summary>
		/// Holds the combined list of receivers that this control calls when it reports a change;
		/// it is null until something is added.
		/// </summary>
		public ChangeNotification	SendChangeNotification { get; set; } = null;
		public bool					ReceiveNotifications { get; set; }
		public bool					SendNotifications { get; set; }

		public XmlNode GetMyNode(XmlNode root)
			{
			// Name is used as an XPath expression, so this returns null when the root has no
			// matching child.
			return root.SelectSingleNode(Name);
			}

		public XmlNode GetCreateMyNode(XmlNode root)
			{
			// Unlike GetMyNode, this goes through XmlDataHelper so that saving can write under a
			// node that did not exist yet.
			return XmlDataHelper.GetCreateNode(root, Name);
			}

		public static XmlNode GetConfigurationNode(XmlNode root, string Name)
			{
			return root.SelectSingleNode(Name);
			}

		public static XmlNode GetCreateConfigurationNode(XmlNode root, string Name)
			{
			return XmlDataHelper.GetCreateNode(root, Name);
			}

		protected const string DefaultServer = "Default";
		protected const bool	Upper = true;
		protected const bool	Lower = false;

		/// <summary>
		/// Changes only the first character of the node name, e.g. "fontSize" with upper true gives
		/// "FontSize" and "FontSize" with upper false gives "fontSize".
		/// </summary>
		public string GetName(XmlNode xmlConfigNode, bool upper)
			{
			string Name = xmlConfigNode.Name;
			if (upper)
				{
				return Name.Substring(0, 1).ToUpper() + Name.Substring(1);
				}
			return Name.Substring(0, 1).ToLower() + Name.Substring(1);
			}


		public ConfigurationControl()
			{
			ReceiveNotifications	= true;
			SendNotifications		= true;
			}

		/// <summary>
		/// Virtual so that a section can override it and pass the gray state on to its child items.
		/// </summary>
		public virtual bool	Grayed
			{
			set
				{
				m_Grayed = value;
				}
			get
				{
				return m_Grayed;
				}
			}
		protected bool	m_Grayed;

		public void Gray(bool Value)
			{
			Grayed = Value;
			}
		}
	}
