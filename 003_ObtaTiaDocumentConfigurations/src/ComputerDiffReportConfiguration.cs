/*
 * Builds the query pieces and header text for a report that compares two computer snapshots.
 * Computer filter, sort and group choices live in a ComputerFilterSettings helper. The helper's
 * pages are registered before the base pages, and its values are read on Load after the base has
 * loaded. Callers fill a format template with grouping, table, filter, snapshot and order
 * fragments. The report header names both snapshot times, earlier one first.
 */
using System;
using System.Xml;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.DocumentConfigurations {

	public abstract class ComputerDiffReportConfiguration : SnapshotDiffReportConfiguration {
		private readonly ComputerFilterSettings m_FilterSettings;
		public ComputerDiffReportConfiguration()
			: base() {
			m_FilterSettings = new ComputerFilterSettings(this);
		}

		protected override void AddPages() {
			ComputerFilterSettings.AddSections(this);
			base.AddPages();
		}

		public override void Load(XmlDocument configuration) {
			base.Load(configuration);
			m_FilterSettings.GetSettings();
		}

		public string GroupingField => m_FilterSettings.GroupingField;

		public string SelectedSortFields => m_FilterSettings.SelectedSortFields;

		/// <summary>
		/// Group column comes first so each group's rows stay together, then the chosen sort
		/// columns. For example, group 0 with no sort fields gives ORDER BY servers.domain_name,
		/// servers.server_name  ASC.
		/// </summary>
		public string OrderClause => string.Format("ORDER BY {0}, {1}", GroupingField, SelectedSortFields);

		public string SelectFrom => m_FilterSettings.SelectFrom;

		public string SelectWhere => m_FilterSettings.SelectWhere;

		/// <summary>
		/// The template receives {0} grouping field, {1} extra FROM tables, {2} filter conditions,
		/// {3} current snapshot, {4} caller conditions, {5} ORDER BY clause and {6} reference
		/// snapshot.
		/// </summary>
		protected string GenerateSimpleQuery(string queryTemplate, string conditions) {
			return string.Format(queryTemplate, GroupingField, SelectFrom, SelectWhere, m_Snapshot, conditions, OrderClause, RefSnapshot);
		}

		public override SortGroupField[] GroupFields {
			get { return ComputerFilterSettings.m_GroupFields; }
		}

		protected string SnapshotDiffDescription {
			get {
				// Both snapshots' shot_time values are looked up so the description can order them
				// chronologically, whichever one is the reference.
				DateTime snapshotTime = Convert.ToDateTime(CommonQueries.GetSnapshotDescription(m_DatabaseProvider, GetConnectionStringWithPassword(), m_Snapshot, "shot_time"));
				DateTime refTime = Convert.ToDateTime(CommonQueries.GetSnapshotDescription(m_DatabaseProvider, GetConnectionStringWithPassword(), RefSnapshot, "shot_time"));
				if (refTime.CompareTo(snapshotTime) > 0)
					return RtfHelper.GetDiffDescription(Title, snapshotTime.ToString(), refTime.ToString());
				return RtfHelper.GetDiffDescription(Title, refTime.ToString(), snapshotTime.ToString());
			}
		}

		public string AddGlobalDescriptions() {
			return AddGlobalDescriptions(string.Empty, string.Empty);
		}

		public string AddGlobalDescriptions(string sectionDescription) {
			return AddGlobalDescriptions(sectionDescription, string.Empty);
		}

		protected string AddGlobalDescriptions(string sectionDescription, string titleHeader) {
			// The diff time range is placed ahead of the section text, separated by an RTF
			// paragraph break.
			return m_FilterSettings.GlobalDescriptions(SnapshotDiffDescription + @"\par" + sectionDescription, titleHeader);
		}
	}
}
