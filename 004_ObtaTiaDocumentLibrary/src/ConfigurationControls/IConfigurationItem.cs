/*
 * Adds per-item load and save, which ConfigurationSection calls while it walks its controls, plus
 * ReadOnly, which skips saving, and ParentDisplayName, which the section fills in.
 */
using System;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System.Windows.Forms;
using System.Xml;

namespace ObtaTia.DocumentLibrary.ConfigurationControls
	{
	public interface IConfigurationItem: IConfigurationControl
		{
		event EventHandler OnChanged;
		void LoadItem(XmlNode xmlConfigNode);
		void LoadItem(DocumentConfiguration documentConfiguration);
		void SaveItem(XmlNode xmlConfigNode);
		void SaveItem(DocumentConfiguration documentConfiguration);
		string ParentDisplayName { get; set; }
		bool Auto { get; set; }
		bool ReadOnly				{ get; set; }
		}
	}
