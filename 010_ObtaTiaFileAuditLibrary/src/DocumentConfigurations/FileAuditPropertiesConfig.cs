/*
 * Backs the settings dialog with one object whose properties a PropertyForm edits. Database,
 * email, scan and report logo settings read and write the options object held in _options. That
 * object is fetched from the audit instance only for server admins, and SaveProperties writes it
 * back. License, service, permission and account settings go straight to the audit instance. The
 * constructor adds every settings page, and HideSections later removes the pages the caller's
 * rights do not allow.
 */
using System;
using System.Collections.Generic;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.Scanner;
using ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.FileAuditLibrary.Scanner;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations;

[HiddenDisplay("Settings")]
public class FileAuditPropertiesConfig : DocumentConfiguration, IEmailSmtpSettings, IScanConfig, IAccounts
{
	/// <summary>
	/// Stays null for a caller without ServerAdmin rights at construction, so the option-backed
	/// properties are usable only by admins.
	/// </summary>
	private OptionsConfig _options;

	private IFileAudit _fileAudit;

	private FileAuditCallBack _fileAuditCallBack;

	public IFileAudit FileAudit
	{
		get
		{
			return _fileAudit;
		}
		set
		{
			_fileAudit = value;
		}
	}

	public FileAuditCallBack FileAuditCallBack
	{
		get
		{
			return _fileAuditCallBack;
		}
		set
		{
			_fileAuditCallBack = value;
		}
	}

	/// <summary>
	/// The object edited by the form is this configuration itself.
	/// </summary>
	public override object PropertyObject => this;

	/// <summary>
	/// This property and the other option-backed ones hold no state of their own. Each one reads or
	/// writes the matching member of _options.
	/// </summary>
	public string DatabaseProvider
	{
		get
		{
			return _options.DatabaseProvider;
		}
		set
		{
			_options.DatabaseProvider = value;
		}
	}

	public string ConnectionString
	{
		get
		{
			return _options.ConnectionString;
		}
		set
		{
			_options.ConnectionString = value;
		}
	}

	public string DatabasePassword
	{
		get
		{
			return _options.DatabasePassword;
		}
		set
		{
			_options.DatabasePassword = value;
		}
	}

	/// <summary>
	/// Permissions, accounts, license, service and server values are written to the audit instance
	/// as soon as they are set, independently of SaveProperties.
	/// </summary>
	public FileAuditPermissions Permissions
	{
		get
		{
			return FileAudit.Permissions;
		}
		set
		{
			FileAudit.Permissions = value;
		}
	}

	public List<NativeLibrary.Connection.Account> Accounts
	{
		get
		{
			// The cast requires the audit instance to implement IAccounts, and throws
			// InvalidCastException otherwise.
			return ((IAccounts)FileAudit).Accounts;
		}
		set
		{
			((IAccounts)FileAudit).Accounts = value;
		}
	}

	public string SmtpServer
	{
		get
		{
			return _options.SmtpServer;
		}
		set
		{
			_options.SmtpServer = value;
		}
	}

	public string From
	{
		get
		{
			return _options.From;
		}
		set
		{
			_options.From = value;
		}
	}

	public int SmtpPort
	{
		get
		{
			return _options.SmtpPort;
		}
		set
		{
			_options.SmtpPort = value;
		}
	}

	public bool EnableSsl
	{
		get
		{
			return _options.EnableSsl;
		}
		set
		{
			_options.EnableSsl = value;
		}
	}

	public string UserName
	{
		get
		{
			return _options.UserName;
		}
		set
		{
			_options.UserName = value;
		}
	}

	public string Password
	{
		get
		{
			return _options.Password;
		}
		set
		{
			_options.Password = value;
		}
	}

	public SmtpAuthentication Authentication
	{
		get
		{
			return _options.Authentication;
		}
		set
		{
			_options.Authentication = value;
		}
	}

	public ObtaTia.DocumentConfigurations.DocumentConfigurations.OAuth2 OAuth2
	{
		get
		{
			return _options.OAuth2;
		}
		set
		{
			_options.OAuth2 = value;
		}
	}

	public bool Booster
	{
		get
		{
			return _options.Booster;
		}
		set
		{
			_options.Booster = value;
		}
	}

	public string[] ExcludedExecutables
	{
		get
		{
			return _options.ExcludedExecutables;
		}
		set
		{
			_options.ExcludedExecutables = value;
		}
	}

	public string[] ExcludedExtensions
	{
		get
		{
			return _options.ExcludedExtensions;
		}
		set
		{
			_options.ExcludedExtensions = value;
		}
	}

	public string[] ExcludedAccounts
	{
		get
		{
			return _options.ExcludedAccounts;
		}
		set
		{
			_options.ExcludedAccounts = value;
		}
	}

	public string[] ExcludedFilePatterns
	{
		get
		{
			return _options.ExcludedFilePatterns;
		}
		set
		{
			_options.ExcludedFilePatterns = value;
		}
	}

	public bool IgnoreReadExe
	{
		get
		{
			return _options.IgnoreReadExe;
		}
		set
		{
			_options.IgnoreReadExe = value;
		}
	}

	public bool AuditWriteAttributes
	{
		get
		{
			return _options.AuditWriteAttributes;
		}
		set
		{
			_options.AuditWriteAttributes = value;
		}
	}

	public bool IgnoreReadFolderDenied
	{
		get
		{
			return _options.IgnoreReadFolderDenied;
		}
		set
		{
			_options.IgnoreReadFolderDenied = value;
		}
	}

	public bool IgnoreNoAuditedLocations
	{
		get
		{
			return _options.IgnoreNoAuditedLocations;
		}
		set
		{
			_options.IgnoreNoAuditedLocations = value;
		}
	}

	/// <summary>
	/// While the license is an evaluation license, the getter shows EVAL and the setter ignores
	/// EVAL. Writing the displayed value back therefore leaves the stored key unchanged.
	/// </summary>
	public string LicenseKey
	{
		get
		{
			if (!FileAudit.IsLicenseEval)
			{
				return FileAudit.LicenseLey;
			}
			return "EVAL";
		}
		set
		{
			if (value != "EVAL")
			{
				FileAudit.LicenseLey = value;
			}
		}
	}

	public int MaxLicensedServers => FileAudit.MaxLicensedServers;

	public int RemainingLicenses => FileAudit.RemainingLicenses;

	public int MaxLicensedOnPremiseUsers => FileAudit.MaxLicensedOnPremiseUsers;

	public int MaxLicensedCloudUsers => FileAudit.MaxLicensedCloudUsers;

	public DateTime LicenseExpiration => FileAudit.LicenseExpiration;

	public DateTime MaintenanceExpiration => FileAudit.MaintenanceExpiration;

	public string Expiration
	{
		get
		{
			// An invalid license shows Expired. Otherwise a permanent key shows the maintenance
			// end date, any other key shows the license end date, and the date uses the current
			// culture's short date format.
			if (!FileAudit.IsLicenseOk)
			{
				return Resources.Expired;
			}
			DateTime dateTime = (FileAudit.PermanentKey ? FileAudit.MaintenanceExpiration : FileAudit.LicenseExpiration);
			return dateTime.ToString("d");
		}
	}

	public string ExpirationLabel
	{
		get
		{
			// Keeps the label in step with the date that Expiration picks, since both branch on
			// PermanentKey.
			if (!FileAudit.PermanentKey)
			{
				return Resources.LicenseExpiration;
			}
			return Resources.MaintenanceExpiration;
		}
	}

	public bool IsLicenseOK => FileAudit.IsLicenseOk;

	public bool AllowRemoteConnections
	{
		get
		{
			return FileAudit.AllowRemoteConnections;
		}
		set
		{
			FileAudit.AllowRemoteConnections = value;
		}
	}

	public int TcpPort
	{
		get
		{
			return FileAudit.TcpPort;
		}
		set
		{
			FileAudit.TcpPort = value;
		}
	}

	public string AdminEmailAddress
	{
		get
		{
			return FileAudit.AdminEmailAddress;
		}
		set
		{
			FileAudit.AdminEmailAddress = value;
		}
	}

	public string ServiceEmailNotificationLevels
	{
		get
		{
			return FileAudit.ServiceEmailNotificationLevels;
		}
		set
		{
			FileAudit.ServiceEmailNotificationLevels = value;
		}
	}

	public List<ConfiguredServer> ConfiguredServers => FileAudit.ConfiguredServers;

	public IList<string> LicensedServers => FileAudit.LicensedServers;

	public string ReportHeaderLogoPath
	{
		get
		{
			return _options.ReportHeaderLogoPath;
		}
		set
		{
			_options.ReportHeaderLogoPath = value;
		}
	}

	public string ReportFooterLogoPath
	{
		get
		{
			return _options.ReportFooterLogoPath;
		}
		set
		{
			_options.ReportFooterLogoPath = value;
		}
	}

	public bool NoReportHeaderLogo
	{
		get
		{
			return _options.NoReportHeaderLogo;
		}
		set
		{
			_options.NoReportHeaderLogo = value;
		}
	}

	public bool NoReportFooterLogo
	{
		get
		{
			return _options.NoReportFooterLogo;
		}
		set
		{
			_options.NoReportFooterLogo = value;
		}
	}

	public string ReportHeaderText
	{
		get
		{
			return _options.ReportHeaderText;
		}
		set
		{
			_options.ReportHeaderText = value;
		}
	}

	public bool NoHeaderText
	{
		get
		{
			return _options.NoHeaderText;
		}
		set
		{
			_options.NoHeaderText = value;
		}
	}

	public FileAuditPropertiesConfig(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
	{
		FileAudit = fileAudit;
		FileAuditCallBack = fileAuditCallBack;
		// GetMyRights is called on the fileAudit argument right away, so the argument must not be
		// null. Rights are read only once, so _options does not follow later changes to them.
		if ((FileAudit.GetMyRights() & FileAuditRights.ServerAdmin) != 0)
		{
			_options = FileAudit.Options;
		}
		// Pages are added here, once FileAudit and the callback are set, since several pages
		// receive them. The AddPages override is left empty.
		AddPagesDelayed();
	}

	public override void SaveProperties()
	{
		// Writes _options back only when the caller holds ServerAdmin rights at save time and
		// options were loaded at construction. Otherwise nothing is saved.
		if ((FileAudit.GetMyRights() & FileAuditRights.ServerAdmin) != 0)
		{
			if (_options != null)
			{
				FileAudit.Options = _options;
			}
		}
	}

	protected void AddPagesDelayed()
	{
		// All eight pages share the empty page group.
		string pageGroup = "";
		AddPage("ScanOptions", Resources.SettingsScanOptions, pageGroup, typeof(Scanner.FileAuditScanSection));
		AddPage("Database", Resources.SettingsDatabase, pageGroup, typeof(FileAuditDatabaseSection), silentSection: false, FileAudit, null);
		AddPage("EmailSettings", Resources.SettingsEmail, pageGroup, typeof(ConfigurationSections.OptionsSections.MetroEmailSettingsSection), silentSection: false, FileAudit, null);
		AddPage("Accounts", Resources.SettingsAccounts, pageGroup, typeof(ConfigurationSections.OptionsSections.MetroAccountsSection));
		// The License page is the only page that also receives the callback.
		AddPage("License", Resources.SettingsLicense, pageGroup, typeof(LicenseSection), silentSection: false, FileAudit, FileAuditCallBack);
		AddPage("Permissions", Resources.SettingsPermissions, pageGroup, typeof(PermissionsSection), silentSection: false, FileAudit, null);
		AddPage("Service", Resources.SettingsService, pageGroup, typeof(ConfigurationSections.OptionsSections.ServiceSection), silentSection: false, FileAudit, null);
		AddPage("CustomizeLogoReport", ObtaTia.FileAuditAPI.Properties.Resources.LogoConfiguration, pageGroup, typeof(MetroCustomizeLogoReportsSection), silentSection: false, FileAudit, null);
	}

	protected override void AddPages()
	{
	}

	public override void HideSections()
	{
		// Without the Permissions right, the Permissions page is removed. Without ServerAdmin, all
		// the other pages are removed. A caller with only the Permissions right is left with the
		// Permissions page alone.
		FileAuditRights myRights = FileAudit.GetMyRights();
		if ((myRights & FileAuditRights.Permissions) == 0)
		{
			RemovePage("Permissions");
		}
		if ((myRights & FileAuditRights.ServerAdmin) == 0)
		{
			RemovePage("Accounts");
			RemovePage("Database");
			RemovePage("EmailSettings");
			RemovePage("ScanOptions");
			RemovePage("License");
			RemovePage("Service");
			RemovePage("CustomizeLogoReport");
		}
	}

	public override object GetDocument()
	{
		// The settings dialog has no document of its own and generates no files or descriptions.
		return null;
	}

	public override System.Type GetDocumentFormType()
	{
		return typeof(PropertyForm);
	}

	public override void GenerateDocuments(ref List<string> files)
	{
	}

	public override string Description
	{
		get
		{
			return null;
		}
	}

	public override string DescriptionReportFooter
	{
		get
		{
			return null;
		}
	}
}
