using System.Collections.Generic;
using System.Linq;
using ObtaTia.ConfigurationItems;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.DocumentForms;

namespace ObtaTia.FileAuditLibrary
{
	/// <summary>
	/// The filters a report form holds between two queries: what the filter flyout shows and edits,
	/// with the values typed recently (saved with the user's settings).
	/// </summary>
	public class Filters
	{
		/// <summary>
		/// Empty rather than null, so a new filter counts as inactive.
		/// </summary>
		public string AuditedPath { get; set; } = "";
		public string Server { get; set; } = "";
		public DatabaseInfo DatabaseInfo { get; set; }
		/// <summary>
		/// Keyed by the upper-cased value, so the list is sorted alphabetically and not by use
		/// count.
		/// </summary>
		public SortedList<string, StatValue> AuditedPathsStatList { get; } = new SortedList<string, StatValue>();

		/// <summary>
		/// Rebuilt on every read, in key order.
		/// </summary>
		public List<string> AuditedPaths => Values(AuditedPathsStatList);

		/// <summary>
		/// How many filters differ from their default (shown on the Filters button).
		/// </summary>
		public virtual int GetActiveFilters
		{
			// AuditedPath "C:\Data" with Server "" gives 1.
			get { return Count(!string.IsNullOrEmpty(AuditedPath), !string.IsNullOrEmpty(Server)); }
		}

		/// <summary>
		/// Keeps a typed value in a recent-values list: a new one is added, a known one (any case)
		/// counts one use more.
		/// </summary>
		public void InsertValueInStatList(string value, SortedList<string, StatValue> statList)
		{
			// Null and empty values are never recorded.
			if (string.IsNullOrEmpty(value))
				return;
			// "Bob" and later "BOB" share the key "BOB": one entry, shown as "Bob", counted twice.
			if (statList.TryGetValue(value.ToUpper(), out StatValue statValue))
				statValue.Inc();
			else
				statList[value.ToUpper()] = new StatValue(value);
		}

		protected static List<string> Values(SortedList<string, StatValue> statList)
		{
			return statList.Values.Select(v => v.Value).ToList();
		}

		/// <summary>
		/// Count(true, false, true) is 2.
		/// </summary>
		protected static int Count(params bool[] active)
		{
			return active.Count(a => a);
		}
	}

	/// <summary>
	/// Filters of the access-event reports (FileAccessViewerForm and the forms derived from it).
	/// The *Edit values are the EditValues of the flyout's checked combo boxes.
	/// </summary>
	public class AccessFilters : Filters
	{
		public AccessFilters()
		{
			// Runs while every *Enable flag is still false, so only the null checks apply: the two
			// *Edit values get their "All" strings and the empty paths stay. Setting the flags
			// after this lets later calls reset those fields.
			InitValueOnly();
			AccessTypesEnable = true;
			AccessStatusEnable = true;
			ServersListEnable = true;
			AuditedPathsListEnable = true;
		}

		public int BeginModeSelected { get; set; }
		public int EndModeSelected { get; set; }
		public DateTimeConfig BeginDateTimeConfig { get; set; } = new DateTimeConfig();
		public DateTimeConfig EndDateTimeConfig { get; set; } = new DateTimeConfig();
		public object AccessStatusEdit { get; set; }
		public object AccessTypesEdit { get; set; }
		public object ObjectTypesEdit { get; set; }
		public string Domain { get; set; }
		public string Group { get; set; }
		public string User { get; set; }
		public string ClientIp { get; set; }
		public string ClientName { get; set; }
		public string LocalProcess { get; set; }
		public bool RealTime { get; set; }

		public bool AccessStatusEnable { get; set; }
		public bool AccessTypesEnable { get; set; }
		public bool ServersListEnable { get; set; }
		public bool AuditedPathsListEnable { get; set; }

		public SortedList<string, ComputerItem> ServersList { get; } = new SortedList<string, ComputerItem>();
		public SortedList<string, StatValue> DomainsStatList { get; } = new SortedList<string, StatValue>();
		public SortedList<string, StatValue> GroupsStatList { get; } = new SortedList<string, StatValue>();
		public SortedList<string, StatValue> UsersStatList { get; } = new SortedList<string, StatValue>();
		public SortedList<string, StatValue> ClientIPsStatList { get; } = new SortedList<string, StatValue>();
		public SortedList<string, StatValue> ClientNamesStatList { get; } = new SortedList<string, StatValue>();
		public SortedList<string, StatValue> LocalProcessesStatList { get; } = new SortedList<string, StatValue>();

		public List<string> Domains => Values(DomainsStatList);
		public List<string> Groups => Values(GroupsStatList);
		public List<string> Users => Values(UsersStatList);
		public List<string> ClientIPs => Values(ClientIPsStatList);
		public List<string> ClientNames => Values(ClientNamesStatList);
		public List<string> LocalProcesses => Values(LocalProcessesStatList);

		/// <summary>
		/// Parsed again from the *Edit value on every read.
		/// </summary>
		public AccessStatus AccessStatus => AccessStatusConverter.StringToAccessStatus(AccessStatusEdit?.ToString());
		public AccessTypeFilter AccessTypes => AccessTypeConverter.StringToAccessTypes(AccessTypesEdit?.ToString());
		public FileSystemObjectTypeFilter ObjectTypes => ObjectTypeConverter.StringToObjectTypes(ObjectTypesEdit?.ToString());
		public string AccessStatusText => EnumTranslater.Translate(AccessStatus);
		public string AccessTypesText => EnumTranslater.Translate(AccessTypes);
		public string ObjectTypesText => EnumTranslater.Translate(ObjectTypes);

		public override int GetActiveFilters
		{
			get
			{
				// Only mode 1 of a date bound counts; 0 is the default set by InitValueOnly. Mode
				// 1 on the start date plus a User of "x" adds 2 to the base count.
				return base.GetActiveFilters + Count(BeginModeSelected == 1, EndModeSelected == 1,
					AccessStatus != AccessStatus.All, AccessTypes != AccessTypeFilter.All, ObjectTypes != FileSystemObjectTypeFilter.All,
					!string.IsNullOrEmpty(Domain), !string.IsNullOrEmpty(Group), !string.IsNullOrEmpty(User),
					!string.IsNullOrEmpty(ClientIp), !string.IsNullOrEmpty(ClientName), !string.IsNullOrEmpty(LocalProcess));
			}
		}

		/// <summary>
		/// Puts every filter value back to its default (all statuses, types and objects, no text);
		/// the recent values and what the form locked stay.
		/// </summary>
		public void InitValueOnly()
		{
			// A disabled field is one the form locked: its value is kept unless it is null.
			if (AuditedPathsListEnable || AuditedPath == null)
				AuditedPath = "";
			if (ServersListEnable || Server == null)
				Server = "";
			if (AccessStatusEnable || AccessStatusEdit == null)
				AccessStatusEdit = AccessStatusConverter.AccessStatusToString(AccessStatus.All);
			if (AccessTypesEnable || AccessTypesEdit == null)
				AccessTypesEdit = AccessTypeConverter.AccessTypesToString(AccessTypeFilter.All);
			// Object types have no lock flag and are always reset.
			ObjectTypesEdit = ObjectTypeConverter.ObjectTypesToString(FileSystemObjectTypeFilter.All);
			BeginModeSelected = 0;
			EndModeSelected = 0;
			// Empty rather than null, matching what GetActiveFilters treats as inactive.
			Domain = Group = User = ClientIp = ClientName = LocalProcess = "";
		}
	}

	/// <summary>
	/// Filters of the permission reports.
	/// </summary>
	public class PermissionFilters : Filters
	{
		public PermissionTypeFilter PermissionTypeFilter { get; set; }
		public InheritedFilter InheritedFilter { get; set; }
		public string Owner { get; set; } = "";
		public SortedList<string, StatValue> OwnersStatList { get; } = new SortedList<string, StatValue>();

		public override int GetActiveFilters
		{
			get
			{
				// The two enums count as active whenever they differ from their zero value, which
				// is also their initial value here.
				return base.GetActiveFilters + Count(!string.IsNullOrEmpty(Owner),
					!Equals(PermissionTypeFilter, default(PermissionTypeFilter)), !Equals(InheritedFilter, default(InheritedFilter)));
			}
		}
	}

	/// <summary>
	/// Filters of the file and folder properties report.
	/// </summary>
	public class PropertiesFilters : Filters
	{
		public FileSystemObjectTypeFilter ObjectTypes { get; set; } = FileSystemObjectTypeFilter.All;
		public AttributeFilterMode ReadOnlyAttributeFilter { get; set; }
		public AttributeFilterMode HiddenAttributeFilter { get; set; }
		public AttributeFilterMode CompressedAttributeFilter { get; set; }
		public AttributeFilterMode EncryptedAttributeFilter { get; set; }
		public AttributeFilterMode ArchiveAttributeFilter { get; set; }
		public double SizeLimit { get; set; }
		public SizeFilterMode SizeFilterMode { get; set; }
		public SizeUnit SizeUnit { get; set; }
		public FileSystemTimeFilterMode TimeFilterMode { get; set; }
		public int BeginModeSelected { get; set; }
		public int EndModeSelected { get; set; }
		public DateTimeConfig BeginDateTimeConfig { get; set; } = new DateTimeConfig();
		public DateTimeConfig EndDateTimeConfig { get; set; } = new DateTimeConfig();
	}

	/// <summary>
	/// Filters of the alert history report.
	/// </summary>
	public class AlertFilters : Filters
	{
		public int BeginModeSelected { get; set; }
		public int EndModeSelected { get; set; }
		public DateTimeConfig BeginDateTimeConfig { get; set; } = new DateTimeConfig();
		public DateTimeConfig EndDateTimeConfig { get; set; } = new DateTimeConfig();
		public AlertType AlertType { get; set; }
		/// <summary>
		/// Starting at All keeps a new AlertFilters at zero active filters.
		/// </summary>
		public AccessStatus AccessStatus { get; set; } = AccessStatus.All;
		public AccessTypeFilter AccessTypes { get; set; } = AccessTypeFilter.All;
		public string Domain { get; set; } = "";
		public string User { get; set; } = "";
		public bool RealTime { get; set; }
		public SortedList<string, StatValue> DomainsStatList { get; } = new SortedList<string, StatValue>();
		public SortedList<string, StatValue> UsersStatList { get; } = new SortedList<string, StatValue>();

		public override int GetActiveFilters
		{
			get
			{
				// AlertType is not counted here.
				return base.GetActiveFilters + Count(BeginModeSelected == 1, EndModeSelected == 1,
					AccessStatus != AccessStatus.All, AccessTypes != AccessTypeFilter.All,
					!string.IsNullOrEmpty(Domain), !string.IsNullOrEmpty(User));
			}
		}
	}
}
