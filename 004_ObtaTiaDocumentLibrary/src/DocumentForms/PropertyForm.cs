using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.DocumentForms
{
    /// <summary>
    /// The property sheet of a configuration: its sections, with Apply, OK and Cancel in the
    /// action panel. Apply and OK write the sections back into the configuration.
    /// </summary>
    public class PropertyForm : DocumentForm
    {
        /// <summary>
        /// True when the edited values go to the configuration object only and no XML is written.
        /// </summary>
        public virtual bool NoXml
        {
            get { return true; }
        }

        /// <summary>
        /// Writes the sections into the configuration; false keeps the sheet open.
        /// </summary>
        public virtual bool ApplyProperties()
        {
            ApplyProperties(DocumentConfig);
            return true;
        }

        public override void PrepareActionItems()
        {
            ActionPanelHelper.Clear();
            var group = ActionPanelHelper.AddActionGroup(DocumentConfig == null ? Text : DocumentConfig.Title);
            ActionPanelHelper.AddActionItem(group, Resources.Apply, (s, e) => ApplyProperties(), "apply_png24.png");
            ActionPanelHelper.AddActionItem(group, Resources.OK, (s, e) => { if (ApplyProperties()) Close(); }, "button_ok_png24.png");
            ActionPanelHelper.AddActionItem(group, Resources.Cancel, (s, e) => Close(), "button_cancel_png24.png");
        }
    }
}
