using System.ComponentModel;

namespace ObtaTia.ConfigurationItems
{
    /// <summary>
    /// Combo box item listing the snapshots of the database (the snapshots table), filled from the
    /// settings the database section sends; its value is the chosen snapshot id.
    /// </summary>
    [ToolboxItem(true)]
    public class SnapshotConfig : CheckComboConfig
    {
        public SnapshotConfig()
        {
            CheckBox = false;
            ComboBox = true;
            TextEditDisabled = false;
            DisplayMember = "id_snapshot";
            Query = "SELECT id_snapshot FROM snapshots ORDER BY id_snapshot";
            ReceiveNotifications = true;
            SendNotifications = true;
        }

        /// <summary>
        /// The chosen snapshot id; 1, the first snapshot, while none is chosen.
        /// </summary>
        public int Snapshot
        {
            get { return int.TryParse(SelectedText, out int snapshot) ? snapshot : 1; }
        }
    }
}
