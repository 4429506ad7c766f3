/*
 * Defines the file access report configuration. It adds its own configuration page before the base
 * pages, builds a query string from the filter values set on the pages, and wraps the base
 * description in a section titled with the configuration title.
 */
using System.Collections.Generic;
using System.Xml;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAccessLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.FileAuditLibrary.ConfigurationSections;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations;

[ResourceDisplay("FileAccessConfig_Title", "FileAuditReports", 0)]
public class FileAuditConfig : FileAccessConfigBase
{
	private readonly string _configurationTitle;

	protected override string SectionName => "FileAuditSection";

	public override string Query
	{
		get
		{
			// A server or file name left unset falls back to the wildcard *.
			List<AuditedPath> auditedPaths = new List<AuditedPath>
			{
				new AuditedPath(ServerName.GetValue("*"), FileName.GetValue("*"), null)
			};
			// Unset access and object type lists default to All, and Accepted defaults to 3 cast
			// to AccessStatus. The user, process, domain, client and group filters stay null when
			// unset.
			AccessEventFilter accessEventFilter = new AccessEventFilter(auditedPaths, UserName.GetValue(null), Process.GetValue(null), DomainName.GetValue(null), base.DateTimeBegin, base.DateTimeEnd, base.BeginMode, base.EndMode, base.TimeFrameMode, base.NumberOfDays, AccessTypeConverter.StringToAccessTypesEx(AccessTypeList.GetValue("All")), (AccessStatus)Accepted.GetValue(3), LocalProcess.GetValue(null), ClientIp.GetValue(null), ClientName.GetValue(null), ObjectTypeConverter.StringToObjectTypesEx(ObjectTypeList.GetValue("All")), GroupName.GetValue(null));
			using DocumentLibrary.DatabaseHelper.DbConnectionEx connection = new DocumentLibrary.DatabaseHelper.DbConnectionEx(base.ConnectionString, base.DatabaseProvider, base.Password);
			return ((RealTimeAccessEventFilter)accessEventFilter).GetQuery(connection, true);
		}
	}

	public override string Description
	{
		get
		{
			string text = base.Description;
			// An empty base description is passed on as it is, without the section title. Global
			// event descriptions are appended in either case.
			if (text != string.Empty)
			{
				text = RtfHelper.GetSectionDescription(_configurationTitle, text);
			}
			return AddEventGlobalDescriptions(text);
		}
	}

	public FileAuditConfig()
	{
		_configurationTitle = Resources.Configuration;
	}

	protected override void AddPages()
	{
		AddPage("ReportConfig", _configurationTitle, typeof(ConfigurationSections.FileAuditSection));
		// The report page is added before the pages from the base class.
		base.AddPages();
	}

	public override void Load(XmlDocument configuration)
	{
		base.Load(configuration);
	}
}
