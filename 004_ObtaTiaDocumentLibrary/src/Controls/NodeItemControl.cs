/*
 * Node view for a single item whose action panel is built from the configuration of
 * Global.ConfigForm rather than from its own node.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Properties;
using System;
using System.ComponentModel;

namespace ObtaTia.DocumentLibrary.Controls
{
    [ToolboxItem(false)]
    public partial class NodeItemControl : NodeControlBase
    {
        public override void PrepareActionItems()
        {
            DocumentConfiguration documentConfiguration = Global.ConfigForm.DocumentConfig;
            // When Global.ConfigForm has no configuration, no action group is added.
            if (documentConfiguration != null)
            {
                DevExpress.XtraNavBar.NavBarGroup navBarGroup = ActionPanelHelper.GetAddActionGroup(documentConfiguration.Title);
                Global.ConfigForm.DocumentConfig.PrepareConfigActions(navBarGroup);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
