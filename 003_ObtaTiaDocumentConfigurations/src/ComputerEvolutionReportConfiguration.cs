/*
 * Builds query pieces and header text for a report that follows computers across a time range of
 * snapshots. Filter, sort and group choices come from a ComputerFilterSettings helper, whose pages
 * are registered before the base pages. The helper's values are read on Load after the base
 * configuration loads.
 */
using System.Xml;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;

namespace ObtaTia.DocumentConfigurations
{

	public abstract class ComputerEvolutionReportConfiguration : SnapshotEvolutionConfiguration {
		private readonly ComputerFilterSettings m_FilterSettings;
		public ComputerEvolutionReportConfiguration()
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

		/// <summary>
		/// The user's sort fields are not applied here: rows are ordered by group, then server
		/// name, then scan time, so each computer's history reads in sequence.
		/// </summary>
		public string OrderClause => $"ORDER BY {GroupingField}, servers.server_name, ScanTime";

		public string SelectFrom => m_FilterSettings.SelectFrom;

		public string SelectWhere => m_FilterSettings.SelectWhere;


		protected string GenerateSimpleQuery(string queryTemplate) {
			return GenerateSimpleQuery(queryTemplate, string.Empty);
		}

		protected string GenerateSimpleQuery(string queryTemplate, string conditions) {
			// The template receives {0} grouping field, {1} extra FROM tables, {2} filter
			// conditions, {3} the base time condition, {4} ORDER BY clause and {5} caller
			// conditions; the single-argument overload passes an empty {5}.
			return string.Format(queryTemplate, GroupingField, SelectFrom, SelectWhere, TimeCondition, OrderClause, conditions);
		}

		public override SortGroupField[] GroupFields {
			get { return ComputerFilterSettings.m_GroupFields; }
		}

		public string AddGlobalDescriptions() {
			return AddGlobalDescriptions(string.Empty, string.Empty);
		}

		public string AddGlobalDescriptions(string sectionDescription) {
			return AddGlobalDescriptions(sectionDescription, string.Empty);
		}

		protected string AddGlobalDescriptions(string sectionDescription, string titleHeader) {
			return m_FilterSettings.GlobalDescriptions(sectionDescription, titleHeader);
		}
	}
}
