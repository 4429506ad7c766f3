/*
 * Holds one report's computer filter, sort and group choices and turns them into SQL fragments and
 * RTF description text. GetSettings reads the values from the parent's ComputerSortSection and
 * ComputerFilterSection XML. After that, SelectFrom, SelectWhere, GroupingField and
 * SelectedSortFields supply query parts. GlobalDescriptions builds the header that lists the
 * active filters. The parent supplies database settings, sort fields and condition formatting.
 * AddSections registers the matching pages on a parent.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using DatabaseHelper = ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations {
	internal class ComputerFilterSettings {
		/// <summary>
		/// The parent is used to read sections, format conditions through AddCondition, and look up
		/// database settings and sort fields.
		/// </summary>
		protected DatabaseReportConfiguration m_Parent;
		[SerializeProperty(typeof(ConfigurationSections.ComputerSortSection))]
		public int m_SortField1 { get; set; }
		[SerializeProperty(typeof(ConfigurationSections.ComputerSortSection))]
		public TypeBool<int> m_SortField2 { get; set; }
		[SerializeProperty(typeof(ConfigurationSections.ComputerSortSection))]
		public int m_SortOrder { get; set; }
		[SerializeProperty(typeof(ConfigurationSections.ComputerSortSection))]
		public int m_GroupField { get; set; }

		[SerializeProperty(typeof(ConfigurationSections.ComputerFilterSection))]
		public TypeBool<int> m_OSLevelFilter { get; set; }
		[SerializeProperty(typeof(ConfigurationSections.ComputerFilterSection))]
		public TypeBoolString m_ComputerNameFilter { get; set; }
		[SerializeProperty(typeof(ConfigurationSections.ComputerFilterSection))]
		public TypeBoolString m_DomainFilter { get; set; }
		[SerializeProperty(typeof(ConfigurationSections.ComputerFilterSection))]
		public TypeBoolString m_ADContainerFilter { get; set; }
		[SerializeProperty(typeof(ConfigurationSections.ComputerFilterSection))]
		public TypeBoolString m_SubnetFilter { get; set; }

		public ComputerFilterSettings(DatabaseReportConfiguration parent) {
			m_Parent = parent;
		}

		public string ComputerFilterDescriptions {
			get {
				string filterDescriptions = string.Empty;
				filterDescriptions += m_OSLevelFilter.AddConditionDescription(Properties.Resources.Level,
					m_OSLevelFilter.Value == 0 ? Properties.Resources.Workstations : Properties.Resources.Servers);
				filterDescriptions += m_ComputerNameFilter.AddConditionDescription(Properties.Resources.ComputerName, m_ComputerNameFilter.DisplayValue);
				filterDescriptions += m_DomainFilter.AddConditionDescription(Properties.Resources.Domain);
				filterDescriptions += m_ADContainerFilter.AddConditionDescription(Properties.Resources.ADContainer);
				filterDescriptions += m_SubnetFilter.AddConditionDescription(Properties.Resources.Subnet);
				// The filter heading is added only when at least one filter produced text, so an
				// empty string stays empty.
				if (filterDescriptions != string.Empty)
					filterDescriptions = RtfHelper.GetSectionDescription(Properties.Resources.ComputerFilter, filterDescriptions);
				return filterDescriptions;
			}
		}

		public string GlobalDescriptions(string sectionDescription, string titleHeader) {
			string globalDescription = string.Empty;
			DatabaseHelper.SqlGenerator.MergeWithSeparator(ref globalDescription, RtfHelper.GetTitleHeader(titleHeader), @"\par");
			DatabaseHelper.SqlGenerator.MergeWithSeparator(ref globalDescription, sectionDescription, @"\par");
			DatabaseHelper.SqlGenerator.MergeWithSeparator(ref globalDescription, ComputerFilterDescriptions, @"\par");
			// The literal %NoData% token is appended after all merged parts, before the whole text
			// is formatted.
			globalDescription += "%NoData%";
			return RtfHelper.GetFormatGlobalDescription(globalDescription);
		}

		public string SelectWhere {
			get {
				string conditions = string.Empty;
				if (m_OSLevelFilter.Enabled)
					conditions += string.Format(" AND servers.OSlevel {0}", m_OSLevelFilter.Value == 0 ? " = 0" : " > 0");
				// A name value containing ';' or a space is treated as a list and becomes an IN
				// clause. Otherwise, including when the filter is disabled, it falls to
				// AddCondition with an equality test.
				if (m_ComputerNameFilter.Enabled && (m_ComputerNameFilter.Value.Contains(";") || m_ComputerNameFilter.Value.Contains(" "))) {
						conditions += string.Format(" AND servers.server_name IN ({0})",
							DatabaseHelper.SqlGenerator.EncodeString(m_ComputerNameFilter.Value,
								DatabaseHelper.SqlGenerator.GetDatabaseImplementation(
									m_Parent.DatabaseSettings.DatabaseProvider, m_Parent.DatabaseSettings.ConnectionString))
							.Replace(";", "','").Replace(" ", "','"));
					} else conditions += m_Parent.AddCondition(m_ComputerNameFilter, " AND servers.server_name = {0}");
				conditions += m_Parent.AddCondition(m_DomainFilter, " AND servers.domain_name = {0}");
				conditions += m_Parent.AddCondition(m_ADContainerFilter, " AND servers.Container = {0}");
				// The subnet test joins ServersSubnets on snapshot and server name; it depends on
				// SelectFrom adding that table when the subnet filter is enabled.
				conditions += m_Parent.AddCondition(m_SubnetFilter,
					"  AND ServersSubnets.id_snapshot = servers.id_snapshot AND ServersSubnets.server_name = servers.server_name AND ServersSubnets.subnet = {0}");
				return conditions;
			}
		}

		public void GetSettings() {
			// Unset entries fall back to 0 or an empty string, so by default the first sort field
			// is index 0 and grouping is by domain.
			XmlSection section = m_Parent.GetSection("Configuration/ComputerSortSection");
			m_SortField1 = section.ReadInt("FirstSortField", 0);
			m_SortField2 = section.ReadIndexBool("SecondSortField", 0);
			m_SortOrder = section.ReadInt("SortOrder", 0);
			m_GroupField = section.ReadInt("GroupBy", 0);
			section = m_Parent.GetSection("Configuration/ComputerFilterSection");
			m_OSLevelFilter = section.ReadIndexBool("OSLevelFilter", 0);
			m_DomainFilter = section.ReadStringBoolEx("DomainFilter", "");
			m_ADContainerFilter = section.ReadStringBoolEx("ADContainerFilter", "");
			m_SubnetFilter = section.ReadStringBoolEx("SubnetFilter", "");
			m_ComputerNameFilter = section.ReadStringBoolEx("NameFilterList", "");
		}

		/// <summary>
		/// Group 0 groups by domain; any other value groups by AD container.
		/// </summary>
		public string GroupingField => m_GroupField == 0 ? "servers.domain_name" : "servers.Container";

		/// <summary>
		/// The leading comma means the template must already name a table before {1}.
		/// </summary>
		public string SelectFrom => m_SubnetFilter.Enabled ? ", ServersSubnets" : "";

		public static void AddSections(DatabaseReportConfiguration parent) {
			// The filter page is optional per parent, but the sort/group page is always added,
			// using the parent's sort and group field lists.
			if (parent.DisplaySectionComputerFilter)
				parent.AddPage("ComputerFilter", Properties.Resources.ComputerFilter, typeof(ConfigurationSections.ComputerFilterSection));
			parent.AddPage("SortSection", Properties.Resources.SortGroup, typeof(ConfigurationSections.ComputerSortSection), parent.SortFields,
				parent.GroupFields);
		}

		public DevExpress.XtraReports.UI.XRColumnSortOrder GroupFieldSortOrder => m_SortOrder == 0
			? DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending
			: DevExpress.XtraReports.UI.XRColumnSortOrder.Descending;

		public string SelectedSortFields {
			get {
				string orderType = m_SortOrder == 0 ? " ASC" : " DESC";
				// Falls back to server name when the parent has no sort fields or the first sort
				// field is -1.
				if (m_Parent?.SortFields == null || m_SortField1 == -1)
					return "servers.server_name " + orderType;
				string orderClause = m_Parent.SortFields[m_SortField1].FieldName + orderType;
				// Both sort columns share one direction. For example, first field 2 and enabled
				// second field 0 with order 1 gives "<field 2> DESC, <field 0> DESC".
				if (m_SortField2.Enabled) orderClause += ", " + m_Parent.SortFields[m_SortField2.Value].FieldName + orderType;
				return orderClause;
			}
		}

		/// <summary>
		/// The index of each entry matches m_GroupField: 0 is domain, 1 is container, the same
		/// columns that GroupingField returns.
		/// </summary>
		public static DatabaseReportConfiguration.SortGroupField[] m_GroupFields = new[] {
			new DatabaseReportConfiguration.SortGroupField( Properties.Resources.Domain, "servers.domain_name"),
			new DatabaseReportConfiguration.SortGroupField( Properties.Resources.ADContainer, "servers.container"),
		};
	}
}
