/*
 * Configures reports that compare a chosen snapshot with a reference snapshot. Load reads the
 * chosen snapshot, the reference mode and a fixed reference snapshot from SnapshotDiffSection,
 * resolving both snapshots against the ids in the snapshots table. RefSnapshot then either returns
 * that fixed reference (mode 3) or asks the database for one based on the mode and the chosen
 * snapshot. The field defaults apply until Load runs.
 */
using System.Data;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
    [Icon(Images.Snapshot_Diff)]
    public abstract class SnapshotDiffReportConfiguration : DatabaseReportConfiguration 
    {
        /// <summary>
        /// Defaults used until Load replaces them; m_RefMode also falls back to 2 when the section
        /// has no RefSnapshotMode.
        /// </summary>
        protected int m_Snapshot = 1;
        protected int m_RefMode = 2;
        private int m_RefSnapshotTime = 1;

        /// <summary>
        /// Adds configuration tree pages
        /// </summary>
        protected override void AddPages()
        {
            AddPage("Time", Resources.Time, typeof(SnapshotDiffSection));
            base.AddPages();
        }

        /// <summary>
        /// Reference snapshot
        /// </summary>
        protected int RefSnapshot
        {
            get
            {
                // Any mode except 3 queries the database on each read.
                return m_RefMode != 3 ?
                    CommonQueries.GetSnapshot(m_DatabaseProvider, GetConnectionStringWithPassword(), m_RefMode, m_Snapshot) :
                    m_RefSnapshotTime;
            }
        }

        /// <summary>
        /// Loads configuration
        /// </summary>
        /// <param name="configuration">Configuration</param>
        public override void Load(System.Xml.XmlDocument configuration)
        {
            base.Load(configuration);
            XmlSection snapshotDiffSection = GetSection("Configuration/SnapshotDiffSection");
            // Both snapshot lookups below share this one query result of all snapshot ids in
            // ascending order.
            DataTable m_SnapShotTable = new QueryDataTable(GetConnectionStringWithPassword(), m_DatabaseProvider,
                                                           "SELECT id_snapshot FROM snapshots ORDER BY id_snapshot");
            m_Snapshot = GetSnapshot(snapshotDiffSection, "Snapshot", m_SnapShotTable);
            m_RefMode = snapshotDiffSection.ReadInt("RefSnapshotMode", 2);
            m_RefSnapshotTime = GetSnapshot(snapshotDiffSection, "RefSnapshot", m_SnapShotTable);
        }

        /// <summary>
        /// Profile name
        /// </summary>
        public override string Profile
        {
            get { return "WinReporter"; }
        }
    }

}
