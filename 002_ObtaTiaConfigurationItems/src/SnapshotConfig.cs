using System.ComponentModel;
using System.Xml;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.ConfigurationItems
{
    /// <summary>
    /// Combo box item listing the snapshots of the database (the snapshots table), filled from the
    /// settings the database section sends; its value is the chosen snapshot id. It is stored as
    /// Number (the id) and RelativePosition (0 for the newest listed snapshot, 1 for the one before,
    /// -1 when the list is not filled), the form DatabaseReportConfiguration.GetSnapshot reads.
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

        public override void LoadConfig(XmlNode xmlRptCfg)
        {
            XmlNode myNode = GetMyNode(xmlRptCfg);
            if (myNode != null)
            {
                SelectedText = XmlDataHelper.ReadInt(myNode, "Number", 1).ToString();
            }
        }

        public override void SaveConfig(XmlNode xmlRptCfg)
        {
            XmlNode myNode = GetCreateMyNode(xmlRptCfg);
            int index = ComboBoxItems.IndexOf(SelectedText);
            XmlDataHelper.WriteInt(myNode, "Number", Snapshot);
            XmlDataHelper.WriteInt(myNode, "RelativePosition", index < 0 ? -1 : ComboBoxItems.Count - 1 - index);
        }
    }
}
