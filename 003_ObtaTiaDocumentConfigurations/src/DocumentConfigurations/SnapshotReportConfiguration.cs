using System;
using System.Data;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
    /// <summary>
    /// Base configuration for all for reports when snapshot option can be chosen
    /// </summary>
    public abstract class SnapshotReportConfiguration : DatabaseReportConfiguration, ISnapshotConfiguration, IDatabaseConfiguration 
    {
        /// <summary>
        /// Add configuration pages
        /// </summary>
        protected override void AddPages()
        {
            // The page type is virtual, so subclasses can swap the section, and Load reads the
            // matching XML node by that type's name.
            AddPage("Time", Resources.Time, TimeSectionType);
            base.AddPages();
        }

        /// <summary>
        /// Gets time section type.
        /// </summary>
        protected virtual Type TimeSectionType
        {
            get
            {
                return typeof(SnapshotSection);
            }
        }

        /// <summary>
        /// Query for snapshot section
        /// </summary>
        protected virtual string SnapshotsQuery
        {
            // Subclasses can narrow the candidate snapshots. The result must still contain an
            // id_snapshot column for GetSnapshot.
            get
            {
                return "SELECT id_snapshot FROM snapshots ORDER BY id_snapshot";
            }
        }

        /// <summary>
        /// Snapshot id
        /// </summary>
        public int Snapshot
        {
            get
            {
                return m_Snapshot;
            }
            set
            {
                m_Snapshot = value;
            }
        }
        protected int m_Snapshot = 1;

        /// <summary>
        /// Loads configuration
        /// </summary>
        /// <param name="configuration">Configuration xml</param>
        public override void Load(System.Xml.XmlDocument configuration)
        {
            base.Load(configuration);
            // Any database or configuration error is swallowed, which leaves m_Snapshot at its
            // previous value (1 by default).
            try
            {
                DataTable m_SnapShotTable = new QueryDataTable(GetConnectionStringWithPassword(), m_DatabaseProvider,
                                                               SnapshotsQuery);
                m_Snapshot = GetSnapshot(GetSection(string.Format("Configuration/{0}", TimeSectionType.Name)), "Snapshot", m_SnapShotTable);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Profile name
        /// </summary>
        public override string Profile
        {
            get { return "WinReporter"; }
        }

        /// <summary>
        /// Description for the Report Footer.  Default is an empty string.  May be unused by child classes.
        /// </summary>
        public override string DescriptionReportFooter
        {
            get
            {
                return string.Empty;
            }
        }        

    }
}
