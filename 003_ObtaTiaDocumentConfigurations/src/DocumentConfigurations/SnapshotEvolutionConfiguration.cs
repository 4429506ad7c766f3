/*
 * Configures reports that follow values over several snapshots and turns the chosen selection into
 * an SQL filter on the snapshots table. Load reads the evolution mode, an age in days and a
 * comma-separated list of snapshot ids, keeping the current values as fallbacks. TimeCondition
 * then picks a filter by mode: mode 0 keeps only the listed ids, mode 1 and any unknown mode add
 * no filter, and mode 2 keeps snapshots newer than DayAge days before today. The id list is
 * reduced to plain integers before it is placed in the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
    [Icon(Images.Snapshot_Evolution)]
    public abstract class SnapshotEvolutionConfiguration : DatabaseReportConfiguration
    {
        /// <summary>
        /// Adds configuration page
        /// </summary>
        protected override void AddPages()
        {
            AddPage("Time", Resources.Time, typeof(SnapshotEvolutionSection));
            base.AddPages();
        }

        /// <summary>
        /// Loads configuration
        /// </summary>
        /// <param name="configuration">Configuration</param>
        public override void Load(System.Xml.XmlDocument configuration)
        {
            base.Load(configuration);
            XmlSection snapshotEvolutionSection = GetSection("Configuration/SnapshotEvolutionSection"); 
            // Each read falls back to the field's current value, so a missing key keeps the
            // defaults below (mode 0, 30 days, empty list).
            m_EvolutionMode = snapshotEvolutionSection.ReadInt("EvolutionMode", m_EvolutionMode);
            m_DayAge = snapshotEvolutionSection.ReadInt("DayAge", m_DayAge); 
            m_SelectedSnapshots = snapshotEvolutionSection.ReadString("SelectedSnapshots", m_SelectedSnapshots);
        }

        private int m_EvolutionMode;
        private int m_DayAge = 30;
        private string m_SelectedSnapshots = string.Empty;

        /// <summary>
        /// Gets the selected snapshot ids as a comma separated list of numbers only
        /// </summary>
        private string SelectedSnapshotIds
        {
            get
            {
                List<string> ids = new List<string>();
                // A null list is treated as empty, and parts that are not integers are dropped;
                // e.g. "3, x,12" becomes "3,12".
                foreach (string part in (m_SelectedSnapshots ?? string.Empty).Split(','))
                {
                    int id;
                    if (int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                        ids.Add(id.ToString(CultureInfo.InvariantCulture));
                }
                return string.Join(",", ids.ToArray());
            }
        }

        /// <summary>
        /// Gets time condition
        /// </summary>
        public string TimeCondition
        {
            get
            {
                switch (m_EvolutionMode)
                {
                    case 0:
                        string selectedSnapshotIds = SelectedSnapshotIds;
                        return string.Format(" AND snapshots.id_snapshot IN ({0})",
                                             selectedSnapshotIds != string.Empty ? selectedSnapshotIds : "-1");
                    case 1:
                        return string.Empty;
                    case 2:
                        // With the default DayAge of 30 the cutoff is midnight 30 days ago, and
                        // the strict ">" excludes a snapshot taken exactly at that instant.
                        DateTime oldestDateTime = DateTime.Today - new TimeSpan(m_DayAge, 0, 0, 0, 0);
                        return string.Format(" AND snapshots.shot_time > {0}", GetSqlTime(oldestDateTime));
                    default:
                        return string.Empty;
                }
            }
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
