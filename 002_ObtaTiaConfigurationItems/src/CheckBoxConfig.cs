/*
 * Keeps a checkbox's checked state in step with stored settings, either as text in an XML node or
 * as a property on a DocumentConfiguration. Each load and save pair uses the same place: the node
 * that the base helpers find, or the property keyed by the control's Name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.ConfigurationControls;

namespace ObtaTia.ConfigurationItems
{
    [ToolboxItem(true)]
    public class CheckBoxConfig : CheckBoxConfigBase
    {
        private IContainer components;

        public CheckBoxConfig()
        {
            InitializeComponent();
        }

        public override void LoadConfig(XmlNode xmlRptCfg)
        {
            if (xmlRptCfg == null) return;

            var cfg = GetMyNode(xmlRptCfg);
            if (cfg != null)
            {
                // Reads text such as "True" or "False", matching what SaveConfig writes; any other
                // text throws FormatException.
                ItemCheckBox.Checked = Convert.ToBoolean(cfg.InnerText);
            }
        }

        public override void SaveConfig(XmlNode xmlRptCfg)
        {
            if (xmlRptCfg == null) return;

            // Unlike loading, this creates the node when it is missing.
            var cfg = GetCreateMyNode(xmlRptCfg);
            cfg.InnerText = ItemCheckBox.Checked.ToString();
        }

        public override void LoadConfig(DocumentConfiguration configuration)
        {
            // The cast throws if the stored value is null or not a bool.
            ItemCheckBox.Checked = (bool)configuration.GetPropertyValue(this.Name);
        }

        public override void SaveConfig(DocumentConfiguration configuration)
        {
            configuration.SetPropertyValue(this.Name, ItemCheckBox.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
