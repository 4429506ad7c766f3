/*
 * Configuration section that builds its controls in its constructor and is hidden from the
 * designer toolbox.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using System.Windows.Forms;
using static NativeLibrary.Connection;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class TestSection : ConfigurationSection
    {
        public TestSection()
            : base()
        {
            // Creates, configures and adds the six child controls; without this call the section
            // shows nothing.
            InitializeComponent();
        }
    }
}
