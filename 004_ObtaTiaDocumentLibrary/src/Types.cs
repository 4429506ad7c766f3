/*
 * Report kinds, SMTP authentication modes and the shared "All" string constant.
 */
using ObtaTia.Base;

namespace ObtaTia.DocumentLibrary;

public enum ReportType
	{
	None,
	Events,
	Permissions,
	Properties,
	Summary,
	Alerts
	}

public static class Constants
	{
	public const string StringAll = "All";
	}

public enum SmtpAuthentication
    {
	None,
	Windows,
	ProvideCredentials,
	OAuth2
	}
