/*
 * Contract shared by configuration controls and items: loading and saving from XML or a
 * DocumentConfiguration, notification flags and delegate, gray state, and a Name that
 * ConfigurationControl uses as the XPath to its node.
 */
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System.Xml;

namespace ObtaTia.DocumentLibrary.ConfigurationControls
	{
	public interface IConfigurationControl
		{
		bool ReceiveNotifications	{ get; set; }
		bool SendNotifications		{ get; set; }
		void LoadConfig(XmlNode xmlConfiguration);
		void SaveConfig(XmlNode xmlConfiguration);
		void LoadConfig(DocumentConfiguration configuration);
		void SaveConfig(DocumentConfiguration configuration);
		void ReceiveChangeNotification(string SourceItem, ConfigurationControl configControl, object param);
		ConfigurationControl.ChangeNotification SendChangeNotification { get; set; }
		bool Grayed					{ get; set; }
		string Name					{ get; set; }
		}
	}
