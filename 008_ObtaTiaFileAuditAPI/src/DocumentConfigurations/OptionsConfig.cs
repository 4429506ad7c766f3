/*
 * Holds the application-wide options for database access, SMTP mail and OAuth2, report logos, scan
 * filters, database flush triggers, Active Directory, cloud, alerts and performance. Most
 * properties wrap a private field and carry attributes naming the configuration section that
 * persists them. The mail and OAuth2 properties instead forward to one shared EmailSmtpSettings
 * object. The constructor sets defaults and ends by pointing the database settings at a local
 * SQLite file; the Boolean constructor can then load Default.xml and restore those database
 * settings if the file leaves them empty. Load(XmlDocument) and Save handle the comma-separated
 * exclusion lists themselves and derive file patterns from legacy extensions when no patterns are
 * stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;
using System.IO;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI.Scanner;
using ObtaTia.FileAuditAPI.Logic;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.Cloud;

namespace ObtaTia.FileAuditAPI.DocumentConfigurations
{
    /// <summary>
    /// Derives from DocumentConfiguration, but every document-producing override below returns null
    /// or does nothing, so instances matter only for their settings. They expose mail settings
    /// through IEmailSmtpSettings and scan settings through IScanConfig.
    /// </summary>
    [Icon(31)]
    [DataContract]
    [SrDisplay("OptionsConfig_Title", "FileAudit")]
    public class OptionsConfig : DocumentConfiguration, IEmailSmtpSettings, IScanConfig

    {
        /// <summary>
        /// Provider and connection string must both be non-blank after a load, or both Load paths
        /// reset the database settings to the SQLite defaults in BasicSettings.
        /// </summary>
        private string fDatabaseProvider;
        private string fConnectionString;
        /// <summary>
        /// Unlike the other database fields, this one is persisted through SerializeCryptedProperty
        /// on DatabasePassword, not plain SerializeProperty.
        /// </summary>
        private string fDatabasePassword;
        /// <summary>
        /// Matches DefaultValue(900) on CommandTimeout, so a property grid treats 900 as the
        /// unchanged value.
        /// </summary>
        private int fCommandTimeout = 900;

        /// <summary>
        /// The single backing object for every mail and OAuth2 property in this class. It is
        /// created in the constructor and again on demand by the SmtpSettings getter if it has been
        /// set to null.
        /// </summary>
        EmailSmtpSettings fSmtpSettings;
        private string fReportHeaderLogoPath;
        private string fReportFooterLogoPath;
        /// <summary>
        /// The three No* flags start true, matching DefaultValue(true) on their properties. They
        /// are stored apart from the logo paths and header text, so setting a path leaves its flag
        /// as it was.
        /// </summary>
        private bool fNoReportHeaderLogo = true;
        private bool fNoReportFooterLogo = true;
        private string fReportHeaderText;
        private bool fNoHeaderText = true;

        private bool booster;
        /// <summary>
        /// These four lists have no SerializeProperty attribute on their properties;
        /// Load(XmlDocument) and Save read and write them as comma-separated nodes under
        /// FileAuditScanSection. They stay null until Load(XmlDocument) assigns them.
        /// </summary>
        private string[] fExcludedExecutables;
        private string[] fExcludedExtensions;
        private string[] fExcludedFilePatterns;
        private string[] fExcludedAccounts;
        private bool ignoreReadExe = true;
        private bool auditWriteAttributes;
        private bool ignoreReadFolderDenied;
        private bool ignoreNoAuditedLocations = true;
        /// <summary>
        /// Matches DefaultValue(2) on AccessEventAnalyzerGap; the setter accepts any int.
        /// </summary>
        private int accessEventAnalyzerGap = 2;
        private bool enableAutomaticSnapshotClean = true;
        private int automaticSnapshotCleanDaysToKeep = 30;
        private bool truncatePath = true;
        private bool noFileSystemAccess;

        /// <summary>
        /// Both flush-trigger defaults equal the DefaultValue attributes on their properties (30
        /// and 5000).
        /// </summary>
        private int fDatabaseFlushTriggerTimeout = 30;
        /// <summary>
        /// The bound is a static field, so it is set before any instance initializer runs and this
        /// field starts at 5000.
        /// </summary>
        private int fDatabaseFlushTriggerTransactionsCount = DATABASE_FLUSH_TRIGGER_TRANSACTIONS_COUNT_UPPER_BOUND;

        /// <summary>
        /// Public bounds for the two flush triggers. The setters in this class store values without
        /// checking them against these bounds, so any range check has to use these constants
        /// elsewhere.
        /// </summary>
        public static readonly int DATABASE_FLUSH_TRIGGER_TIMEOUT_LOWER_BOUND_IN_MINUTES = 5;
        public static readonly int DATABASE_FLUSH_TRIGGER_TIMEOUT_UPPER_BOUND_IN_MINUTES = 1440;
        public static readonly int DATABASE_FLUSH_TRIGGER_TRANSACTIONS_COUNT_LOWER_BOUND = 100;
        public static readonly int DATABASE_FLUSH_TRIGGER_TRANSACTIONS_COUNT_UPPER_BOUND = 5000;

        private bool fRefreshWithFlushToDatabase = true;
        private int fDnsMode = 0;
        private int fServerInactivityDetectionThreshold = 3;
        private bool fApplyGridFilterToRawDataExport;

        public static readonly int AD_QUERIES_LATENCY_LOWER_BOUND_IN_SECONDS = 30;
        /// <summary>
        /// One day expressed in seconds: TimeSpan.FromDays(1).TotalSeconds is 86400.0, cast to
        /// 86400.
        /// </summary>
        public static readonly int AD_QUERIES_LATENCY_UPPER_BOUND_IN_SECONDS = (int)TimeSpan.FromDays(1).TotalSeconds;

        /// <summary>
        /// Thirty minutes in seconds: 30 × 60 = 1800, the same value as DefaultValue(30 * 60) on
        /// ActiveDirectoryQueriesLatency.
        /// </summary>
        private int _ADQueriesLatency = (int)TimeSpan.FromMinutes(30).TotalSeconds;
        /// <summary>
        /// The three Active Directory strings start as string.Empty rather than null, matching
        /// DefaultValue("") on their properties.
        /// </summary>
        private string fActiveDirectoryDomain = string.Empty;
        private string fActiveDirectoryUser = string.Empty;
        private string fActiveDirectoryUserPassword = string.Empty;
        private int fADEnumerationMode = 0;

        /// <summary>
        /// Equals the DefaultValue on CloudMagicNumber, so the grid treats this starting value as
        /// unchanged.
        /// </summary>
        private int fCloudMagicNumber = 997329787;
        private Boolean _SuppressScriptErrors = true;
        private Boolean _MergeCloudUsersWithADUsers = true;
        private bool _UseFullPathForCloudProviders;
        private bool fForceLicenseCheck;
        private bool fEnableCloudLogs;

        /// <summary>
        /// Not initialized, so it starts at the AlertSendingMode enum's zero value.
        /// </summary>
        private AlertSendingMode AlertSendingModeValue;
        private string scriptsFolder;

        private double serviceMemoryThreshold = 2; //In GB
        private double systemRemainingMemoryThreshold = .5; //In GB
        private bool enablePerformanceMonitoring;
        private double remainingDiskSpaceThreshold = 5; //In GB
        /// <summary>
        /// Starts at a fixed early date rather than DateTime.MinValue; the value is persisted
        /// through PerformanceSection with the other performance settings.
        /// </summary>
        private DateTime lackOfDiskSpaceLastSentTime = new DateTime(1900, 1, 1);
        private ServiceEventFrequency lackOfDiskSpaceFrequency = ServiceEventFrequency.Daily;


        /// <summary>
        /// BasicSettings overwrites this value and ConnectionString together. Load checks both with
        /// Trim, so a whitespace-only value counts as empty.
        /// </summary>
        [DataMember, SerializeProperty(typeof(DatabaseSection)), Category("Database")]
        public string DatabaseProvider
        {
            get { return this.fDatabaseProvider; }
            set { this.fDatabaseProvider = value; }
        }

        [DataMember(), SerializeProperty(typeof(DatabaseSection)), Category("Database")]
        public string ConnectionString
        {
            get { return this.fConnectionString; }
            set { this.fConnectionString = value; }
        }

        /// <summary>
        /// PasswordPropertyText(true) makes a property grid mask the value.
        /// SerializeCryptedProperty routes its persistence through DatabaseSection the way
        /// SerializeProperty does for the other two database settings.
        /// </summary>
        [DataMember(), SerializeCryptedProperty(typeof(DatabaseSection)), PasswordPropertyText(true), Category("Database")]
        public string DatabasePassword
        {
            get { return this.fDatabasePassword; }
            set { this.fDatabasePassword = value; }
        }

        /// <summary>
        /// The setter stores any int. The 900 start value comes from the field initializer, not
        /// from the DefaultValue attribute.
        /// </summary>
        [Category("Database"), DefaultValue(900), SerializeProperty(typeof(DatabaseSection)), DataMember(), Description("Sets the wait time before terminating the attempt to execute a database command and generating an error. To increase in extremely rare cases only."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public int CommandTimeout         {
            get { return this.fCommandTimeout; }
            set { this.fCommandTimeout = value; }
        }




        /// <summary>
        /// Hidden from the property grid by Browsable(false); the individual mail properties below
        /// expose its members instead. This is the one mail property that carries
        /// SerializeProperty, tied to EmailSettingsSection.
        /// </summary>
        [SerializeProperty(typeof(EmailSettingsSection)),Browsable(false)]
        public EmailSmtpSettings SmtpSettings
        {
            get
            {
                // Recreating the object here means the forwarding properties never dereference
                // null. After setting SmtpSettings to null, the next read returns a fresh
                // EmailSmtpSettings and drops earlier values.
                if (fSmtpSettings == null)
                {
                    fSmtpSettings = new EmailSmtpSettings();
                }
                return fSmtpSettings;
            }
            set
            {
                this.fSmtpSettings = value;
            }
        }

        /// <summary>
        /// Like every mail property below, this reads and writes through the SmtpSettings getter.
        /// DataMember is its only serialization attribute.
        /// </summary>
        [DataMember, Category("Mail")]
        public string SmtpServer
        {
            get
            {
                return SmtpSettings.SmtpServer;
            }
            set
            {
                SmtpSettings.SmtpServer = value;
            }
        }
        [DataMember, Category("Mail")]
        public string From
        {
            get
            {
                return SmtpSettings.From;
            }
            set
            {
                SmtpSettings.From = value;
            }
        }

        /// <summary>
        /// Maps to SmtpSettings.DisplayName, so the property name differs from the member it stores
        /// into.
        /// </summary>
        [Category("Mail"), DataMember, DefaultValue(""), DisplaySetting(DisplaySettingCategoriesEnum.Show), Description("Sets the display name of email notifications. By default is \"FileAudit (Server name)\"")]
        public string DisplayNameMail
        {
            get
            {
                return SmtpSettings.DisplayName;
            }
            set
            {
                SmtpSettings.DisplayName = value;
            }
        }

        [Category("Mail"), DataMember, DefaultValue(25)]
        public int SmtpPort
        {
            get
            {
                return SmtpSettings.SmtpPort;
            }
            set
            {
                SmtpSettings.SmtpPort = value;
            }
        }
        /// <summary>
        /// Maps to SmtpSettings.TimeOut. The DefaultValue of 100000 is an int and matches the
        /// property's int type.
        /// </summary>
        [Category("Mail"), DataMember, DefaultValue(100000), DisplaySetting(DisplaySettingCategoriesEnum.Show), Description("Sets a value that specifies the amount of time after which an email Send call times out. To increase in extremely rare cases only.")]
        public int SmtpTimeOut
        {
            get
            {
                return SmtpSettings.TimeOut;
            }
            set
            {
                SmtpSettings.TimeOut = value;
            }
        }

        /// <summary>
        /// These four OAuth2 properties go two levels deep, through SmtpSettings.OAuth2. Only the
        /// outer SmtpSettings object is created on demand here, so they work with whatever OAuth2
        /// object the settings currently hold.
        /// </summary>
        [Category("OAuth2"), DataMember, DefaultValue(""), DisplaySetting(DisplaySettingCategoriesEnum.Show), Description("Sets the authorization endpoint for the OAuth2 authentication.")]
        public string AuthorizationEndpoint
        {
            get
            {
                return this.SmtpSettings.OAuth2.AuthorizationEndpoint;
            }
            set
            {
                this.SmtpSettings.OAuth2.AuthorizationEndpoint = value;
            }
        }

        [Category("OAuth2"), DataMember, DefaultValue(""), DisplaySetting(DisplaySettingCategoriesEnum.Show), Description("Sets the token endpoint for the OAuth2 authentication.")]
        public string TokenEndpoint
        {
            get
            {
                return this.SmtpSettings.OAuth2.TokenEndpoint;
            }
            set
            {
                this.SmtpSettings.OAuth2.TokenEndpoint = value;
            }
        }

        /// <summary>
        /// Reads and writes OAuth2.AdditionalTokenRefreshUrl. The next property uses
        /// AdditionalTokenRequestUrl, so the two pair by these member names, not by their
        /// descriptions.
        /// </summary>
        [Category("OAuth2"), DataMember, DefaultValue(""), DisplaySetting(DisplaySettingCategoriesEnum.Show), Description("Sets the additional url parameters to request access token for the OAuth2 authentication.\nFor custom configuration, add the necessary parameters, except: grant_type, refresh_token and scope")]
        public string AdditionalAccessTokenRefreshUrlParameters
        {
            get
            {
                return this.SmtpSettings.OAuth2.AdditionalTokenRefreshUrl;
            }
            set
            {
                this.SmtpSettings.OAuth2.AdditionalTokenRefreshUrl = value;
            }
        }

        [Category("OAuth2"), DataMember, DefaultValue(""), DisplaySetting(DisplaySettingCategoriesEnum.Show), Description("Sets the additional url parameters to refresh the access token for the OAuth2 authentication.\nFor custom configuration, add the necessary parameters, except: grant_type, code, redirect_uri and client_id")]
        public string AdditionalAccessTokenRequestUrlParameters
        {
            get
            {
                return this.SmtpSettings.OAuth2.AdditionalTokenRequestUrl;
            }
            set
            {
                this.SmtpSettings.OAuth2.AdditionalTokenRequestUrl = value;
            }
        }

        [Category("OAuth2"), DataMember, DefaultValue(""), DisplaySetting(DisplaySettingCategoriesEnum.Show), Description("Sets the additional url parameters to get the authorization code for the OAuth2 authentication.\nFor custom configuration, add the necessary parameters, except: response_type and client_id")]
        public string AdditionalAuthorizationCodeUrlParameters
        {
            get
            {
                return this.SmtpSettings.OAuth2.AdditionalAuthorizationCodeUrl;
            }
            set
            {
                this.SmtpSettings.OAuth2.AdditionalAuthorizationCodeUrl = value;
            }
        }

        /// <summary>
        /// DefaultValue(false) also matches the default of the bool it forwards to only if
        /// EmailSmtpSettings starts it as false; the grid compares against the attribute either
        /// way.
        /// </summary>
        [Category("Mail"), DataMember, DefaultValue(false)]
        public bool EnableSsl
        {
            get
            {
                return SmtpSettings.EnableSsl;
            }
            set
            {
                SmtpSettings.EnableSsl = value;
            }
        }
        [Category("Mail"), DataMember]
        public string UserName
        {
            get
            {
                return SmtpSettings.UserName;
            }
            set
            {
                SmtpSettings.UserName = value;
            }
        }

        [Category("Mail"), DataMember]
        public string Password
        {
            get
            {
                return SmtpSettings.Password;
            }
            set
            {
                SmtpSettings.Password = value;
            }
        }

        /// <summary>
        /// Forwards the authentication choice. The OAuth2 endpoints above are separate members of
        /// the same settings object, so changing this does not clear them.
        /// </summary>
        [Category("Mail"), DataMember]
        public SmtpAuthentication Authentication
        {
            get
            {
                return SmtpSettings.Authentication;
            }
            set
            {
                SmtpSettings.Authentication = value;
            }
        }

        /// <summary>
        /// Replacing this object changes what all four OAuth2 string properties above read, because
        /// they reach it through the same SmtpSettings.OAuth2 reference.
        /// </summary>
        [Category("Mail"), DataMember]
        public OAuth2 OAuth2
        {
            get
            {
                return SmtpSettings.OAuth2;
            }
            set
            {
                SmtpSettings.OAuth2 = value;
            }
        }

        /// <summary>
        /// Logo paths and header text are persisted through CustomizeLogoReportsSection, the same
        /// section type the CustomizeLogoReports page is registered with in AddPages.
        /// </summary>
        [SerializeProperty(typeof(CustomizeLogoReportsSection)), DataMember, Category("Report logo")]
        public string ReportHeaderLogoPath
        {
            get { return this.fReportHeaderLogoPath; }
            set { this.fReportHeaderLogoPath = value; }
        }
        [SerializeProperty(typeof(CustomizeLogoReportsSection)), DataMember, Category("Report logo")]
        public string ReportFooterLogoPath
        {
            get { return this.fReportFooterLogoPath; }
            set { this.fReportFooterLogoPath = value; }
        }

        [Category("Report logo"), SerializeProperty(typeof(CustomizeLogoReportsSection)), DataMember, DefaultValue(true)]
        public bool NoReportHeaderLogo
        {
            get { return this.fNoReportHeaderLogo; }
            set { this.fNoReportHeaderLogo = value; }
        }
        [Category("Report logo"), SerializeProperty(typeof(CustomizeLogoReportsSection)), DataMember, DefaultValue(true)]
        public bool NoReportFooterLogo
        {
            get { return this.fNoReportFooterLogo; }
            set { this.fNoReportFooterLogo = value; }
        }

        [Category("Report logo"), SerializeProperty(typeof(CustomizeLogoReportsSection)), DataMember]
        public string ReportHeaderText
        {
            get { return this.fReportHeaderText; }
            set { this.fReportHeaderText = value; }
        }
        [Category("Report logo"), SerializeProperty(typeof(CustomizeLogoReportsSection)), DataMember, DefaultValue(true)]
        public bool NoHeaderText
        {
            get { return this.fNoHeaderText; }
            set { this.fNoHeaderText = value; }
        }

        /// <summary>
        /// This and the other scan flags below are persisted through FileAuditScanSection, the same
        /// node name that Load(XmlDocument) and Save use for the exclusion lists.
        /// </summary>
        [Category("Scan"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(false)]
        public bool Booster
        {
            get { return this.booster; }
            set { this.booster = value; }
        }

        /// <summary>
        /// This property has no SerializeProperty attribute, so Load(XmlDocument) reads it and Save
        /// writes it by hand.
        /// </summary>
        [Category("Scan"), DataMember]
        public string[] ExcludedExecutables
        {
            get { return this.fExcludedExecutables; }
            set { this.fExcludedExecutables = value; }
        }
        /// <summary>
        /// Load reads this list but Save never writes it. Its only other use here is to seed
        /// ExcludedFilePatterns when no patterns are stored.
        /// </summary>
        [Category("Scan"), DataMember]
        public string[] ExcludedExtensions
        {
            get { return this.fExcludedExtensions; }
            set { this.fExcludedExtensions = value; }
        }
        /// <summary>
        /// Holds wildcard patterns such as "*.tmp". When the stored list is empty, Load builds it
        /// from ExcludedExtensions.
        /// </summary>
        [Category("Scan"), DataMember]
        public string[] ExcludedFilePatterns
        {
            get { return this.fExcludedFilePatterns; }
            set { this.fExcludedFilePatterns = value; }
        }
        [Category("Scan"), DataMember]
        public string[] ExcludedAccounts
        {
            get { return this.fExcludedAccounts; }
            set { this.fExcludedAccounts = value; }
        }

        [Category("Scan"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(true)]
        public bool IgnoreReadExe
        {
            get { return this.ignoreReadExe; }
            set { this.ignoreReadExe = value; }
        }
        [Category("Scan"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(false)]
        public bool AuditWriteAttributes
        {
            get { return this.auditWriteAttributes; }
            set { this.auditWriteAttributes = value; }
        }
        [Category("Scan"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(false), DisplaySetting(DisplaySettingCategoriesEnum.Show), Description("Reserved to IS Decisions Support.")]
        public bool IgnoreReadFolderDenied
        {
            get { return this.ignoreReadFolderDenied; }
            set { this.ignoreReadFolderDenied = value; }
        }
        [Category("Scan"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(true)]
        public bool IgnoreNoAuditedLocations
        {
            get { return this.ignoreNoAuditedLocations; }
            set { this.ignoreNoAuditedLocations = value; }
        }
        /// <summary>
        /// The setter accepts any int, so the range given in the description is not checked here.
        /// </summary>
        [Category("Scan"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(2), DisplaySetting(DisplaySettingCategoriesEnum.Show), Description("Reserved to IS Decisions Support. Must be a value between 0 and 60 seconds. Value O disabled the Analyzer.")]
        public int AccessEventAnalyzerGap
        {
            get { return this.accessEventAnalyzerGap; }
            set { this.accessEventAnalyzerGap = value; }
        }

        /// <summary>
        /// Persisted through FileAuditScanFolderSection. This section type is not registered as a
        /// page in AddPages.
        /// </summary>
        [Category("ScanFoler"), SerializeProperty(typeof(FileAuditScanFolderSection)), DataMember, DefaultValue(true)]
        public bool EnableAutomaticSnapshotClean
        {
            get { return this.enableAutomaticSnapshotClean; }
            set { this.enableAutomaticSnapshotClean = value; }
        }
        [Category("ScanFoler"), SerializeProperty(typeof(FileAuditScanFolderSection)), DataMember, DefaultValue(30)]
        public int AutomaticSnapshotCleanDaysToKeep
        {
            get { return this.automaticSnapshotCleanDaysToKeep; }
            set { this.automaticSnapshotCleanDaysToKeep = value; }
        }

        /// <summary>
        /// Shown under the Database category but persisted through FileAuditScanSection along with
        /// the scan flags.
        /// </summary>
        [SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(true), Category("Database"), Description("Truncate long paths to 254 or 508 characters before storing them in an MS Access database (MS Access limitation) or other databases respectivelly. Can be disabled with other database types but only after having manually increased FileName database field size."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public bool TruncatePath
        {
            get { return this.truncatePath; }
            set { this.truncatePath = value; }
        }
        [Category("Misc"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(false), Description("Reserved to IS Decisions Support."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public bool NoFileSystemAccess
        {
            get { return this.noFileSystemAccess; }
            set { this.noFileSystemAccess = value; }
        }

        /// <summary>
        /// The unit is minutes. DATABASE_FLUSH_TRIGGER_TIMEOUT_LOWER_BOUND_IN_MINUTES and
        /// UPPER_BOUND_IN_MINUTES (5 and 1440) are the matching bounds; the setter does not apply
        /// them.
        /// </summary>
        [Category("Database"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(30), Description("Duration in minutes before triggering the database flush process. Allows to speed up/slow down database flush process to improve performances. Must be a value between 5 and 1440 minutes."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public int DatabaseFlushTriggerTimeout
        {
            get { return this.fDatabaseFlushTriggerTimeout; }
            set { this.fDatabaseFlushTriggerTimeout = value; }
        }

        /// <summary>
        /// The field starts at DATABASE_FLUSH_TRIGGER_TRANSACTIONS_COUNT_UPPER_BOUND, the same 5000
        /// as DefaultValue. The setter stores values outside the bound constants unchanged.
        /// </summary>
        [Category("Database"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(5000), Description("Number of events to reach (between 500 and 5000) before triggering the database flush process. Allows to optimize performances depending on the activity of your network. The higher is the activity, the lower must be the value."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public int DatabaseFlushTriggerTransactionsCount
        {
            get { return this.fDatabaseFlushTriggerTransactionsCount; }
            set { this.fDatabaseFlushTriggerTransactionsCount = value; }
        }

        [Category("Database"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(true), Description("Allows to trigger the database flush process while clicking Refresh button. Disabling this option allows to speed up the GUI rendering by decreasing database commands latency."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public bool RefreshWithFlushToDatabase
        {
            get { return this.fRefreshWithFlushToDatabase; }
            set { this.fRefreshWithFlushToDatabase = value; }
        }

        /// <summary>
        /// Stored as any int. Mapping values outside 0 to 2 is left to code that reads this
        /// setting.
        /// </summary>
        [Category("Misc"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(0), Description("Allows to use an alternative method to resolve Client Name if default method doesn't work. Accept only 0, 1 or 2 - any other value will default to 2 (disabled)."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public int DnsMode
        {
            get { return this.fDnsMode; }
            set { this.fDnsMode = value; }
        }

        [Category("Misc"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(3), Description("Duration in days before inserting a Service notication about server inactivity. Allows to detect when NTFS audit is lost or corrupted on a server." + "Must be a value between 0 and 30 days (0 disables the warning)."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public int ServerInactivityDetectionThreshold
        {
            get { return this.fServerInactivityDetectionThreshold; }
            set { this.fServerInactivityDetectionThreshold = value; }
        }

        [Category("Misc"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(true), Description("If true, apply panel and grid filters while exporting raw data like for all export formats. Otherwise, apply only panel filters (FileAudit v5 and prior behaviour)."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public bool ApplyGridFilterToRawDataExport
        {
            get { return this.fApplyGridFilterToRawDataExport; }
            set { this.fApplyGridFilterToRawDataExport = value; }
        }

        /// <summary>
        /// The unit is seconds. The bound constants cover 30 to 86400, and the value 0 from the
        /// description falls outside them, so a check built from the constants must treat 0 on its
        /// own.
        /// </summary>
        [Category("Active Directory"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(30 * 60), Description("Duration in seconds between two queries to the Active Directory for Groups members synchronization. Must be 0 (disable group filtering) or a value between 30 and 86400 (1 day)."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public int ActiveDirectoryQueriesLatency
        {
            get { return this._ADQueriesLatency; }
            set { this._ADQueriesLatency = value; }
        }

        /// <summary>
        /// The domain, user and password start empty and are persisted through FileAuditScanSection
        /// with plain SerializeProperty.
        /// </summary>
        [Category("Active Directory"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(""), Description("Active Directory domain to use for group filtering. Needed to contact remote domains. Use domain of the computer running FileAudit service by default."), DisplaySetting(DisplaySettingCategoriesEnum.Beta)]
        public string ActiveDirectoryDomain
        {
            get { return this.fActiveDirectoryDomain; }
            set { this.fActiveDirectoryDomain = value; }
        }
        [Category("Active Directory"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(""), Description("User needed for remote Active Directory authentication. Only needed if ActiveDirectoryDomain is provided."), DisplaySetting(DisplaySettingCategoriesEnum.Beta)]
        public string ActiveDirectoryUser
        {
            get { return this.fActiveDirectoryUser; }
            set { this.fActiveDirectoryUser = value; }
        }
        [Category("Active Directory"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(""), Description("Password needed for remote Active Directory authentication. Only needed if ActiveDirectoryDomain is provided."), DisplaySetting(DisplaySettingCategoriesEnum.Beta)]
        public string ActiveDirectoryUserPassword
        {
            get { return this.fActiveDirectoryUserPassword; }
            set { this.fActiveDirectoryUserPassword = value; }
        }

        /// <summary>
        /// Stored as any int; this class does not restrict it to the two modes listed in the
        /// description.
        /// </summary>
        [Category("Active Directory"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(0), Description("Mode to enumerate and update Active Directory entities. It can be 0 - All entities - or 1 - known entities only. The All entities mode can present performance issues in specific environments and can be automatically disabled in these cases."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public int ActiveDirectoryEnumerationMode
        {
            get { return this.fADEnumerationMode; }
            set { this.fADEnumerationMode = value; }
        }




        //Property holder magic number
        [Category("Cloud"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(997329787), Description("Magic number provided by IS Decisions to activate Cloud auditing during the Beta. Contact us at beta@obtatia.example."), DisplaySetting(DisplaySettingCategoriesEnum.Beta)]
        public int CloudMagicNumber
        {
            get { return this.fCloudMagicNumber; }
            set { this.fCloudMagicNumber = value; }
        }

        /// <summary>
        /// Uses System.Boolean rather than bool, which is the same type; DefaultValue(true) matches
        /// the field's start value.
        /// </summary>
        [Category("Cloud"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(true), Description("During a Cloud subscription process, the embedded browser is configured to dismiss all potential script errors but also useful dialog boxes like the Windows Authentication prompt. To display such a dialog box (and script errors), please set this property to false. Please ignore all script errors."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public Boolean SuppressScriptErrors
        {
            get { return this._SuppressScriptErrors; }
            set { this._SuppressScriptErrors = value; }
        }

        /// <summary>
        /// Starts true, so cloud users are matched to Active Directory users unless this is turned
        /// off.
        /// </summary>
        [Category("Cloud"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(true), Description("Events generated with cloud providers are attributed to a user identified with his email address. If the email address is registered in the Active Directory, it's possible to retrieve the Active Directory user identity and display it in the File Access Viewer. This can decrease performances in large environments."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public Boolean MergeCloudUsersWithADUsers
        {
            get { return this._MergeCloudUsersWithADUsers; }
            set { this._MergeCloudUsersWithADUsers = value; }
        }

        [Category("Cloud"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(false), Description("Names of the Cloud files are deliberately shortened to make them more readable." + "However, in some situations, its useful to be able to read the file owner in the File Access Viewer.Enabling this setting allows that."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public Boolean UseFullPathForCloudProviders
        {
            get { return this._UseFullPathForCloudProviders; }
            set { this._UseFullPathForCloudProviders = value; }
        }

        // license checks
        [Category("Licensing"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(false), Description("Reserved. Do not use."), DisplaySetting(DisplaySettingCategoriesEnum.Beta)]
        public bool ForceLicenseCheck
        {
            get { return this.fForceLicenseCheck; }
            set { this.fForceLicenseCheck = value; }
        }

        [Category("Cloud"), SerializeProperty(typeof(FileAuditScanSection)), DataMember, DefaultValue(false), Description("Enable logs for Cloud requests. Significantly increases log file size. Use only when instructed by Support."), DisplaySetting(DisplaySettingCategoriesEnum.Show)]
        public bool EnableCloudLogs
        {
            get { return this.fEnableCloudLogs; }
            set { this.fEnableCloudLogs = value; }
        }

        /// <summary>
        /// Carries only SerializeProperty(AlertSection), with no DataMember, Category or
        /// DefaultValue, unlike the other settings.
        /// </summary>
        [SerializeProperty(typeof(AlertSection))]
        public AlertSendingMode AlertSendingMode
        {
            get { return this.AlertSendingModeValue; }
            set { this.AlertSendingModeValue = value; }
        }

        /// <summary>
        /// No initializer, so it is null until a load or a caller sets it.
        /// </summary>
        [Category("Misc"), DataMember, DisplaySetting(DisplaySettingCategoriesEnum.Show), Description("The folder where you can store scripts to be analyzed by FileAudit for automatic completion suggestion in alerts configuration. By default, you will also find some scripts provided by IS Decisions inside that folder."), SerializeProperty(typeof(AlertSection))]
        public string ScriptsFolder
        {
            get { return this.scriptsFolder; }
            set { this.scriptsFolder = value; }
        }

        /// <summary>
        /// The DefaultValue is written as 2d so its type is double, like the property. An int 2
        /// would never be equal to the double value, and the grid would always show it as changed.
        /// </summary>
        [Category("Performance"), DataMember, DefaultValue(2d), Description("The FileAuditService memory threshold value (in GB) at which FileAudit will start checking the system's remaining memory. Must be a value between 2 and 8"), DisplaySetting(DisplaySettingCategoriesEnum.Show), SerializeProperty(typeof(PerformanceSection))]
        public double ServiceMemoryThreshold
        {
            get { return this.serviceMemoryThreshold; }
            set { this.serviceMemoryThreshold = value; }
        }

        /// <summary>
        /// 0.5 is already a double literal, so it matches the property type without a suffix.
        /// </summary>
        [Category("Performance"), DataMember, DefaultValue(0.5), Description("The threshold value (in GB) at which FileAuditService will stop in under the system's remaining memory value. Must be a value between 0 and 2"), DisplaySetting(DisplaySettingCategoriesEnum.Show), SerializeProperty(typeof(PerformanceSection))]
        public double SystemRemainingMemoryThreshold
        {
            get { return this.systemRemainingMemoryThreshold; }
            set { this.systemRemainingMemoryThreshold = value; }
        }

        [Category("Performance"), DataMember, DefaultValue(false), Description("Enable or disable performance monitoring"), DisplaySetting(DisplaySettingCategoriesEnum.Show), SerializeProperty(typeof(PerformanceSection))]
        public bool ActivatePerformanceMonitoring
        {
            get { return this.enablePerformanceMonitoring; }
            set { this.enablePerformanceMonitoring = value; }
        }

        /// <summary>
        /// The DefaultValue is written as 5d for the same type-matching reason as
        /// ServiceMemoryThreshold.
        /// </summary>
        [Category("Performance"), DataMember, DefaultValue(5d), Description("The threshold value (in GB) when you'll be reminded of the lack of disk space"), DisplaySetting(DisplaySettingCategoriesEnum.Show), SerializeProperty(typeof(PerformanceSection))]
        public double RemainingDiskSpaceThreshold
        {
            get { return this.remainingDiskSpaceThreshold; }
            set { this.remainingDiskSpaceThreshold = value; }
        }

        /// <summary>
        /// Has no Description or DefaultValue, but it is persisted with PerformanceSection, so the
        /// last reminder time outlasts a restart.
        /// </summary>
        [Category("Performance"), DataMember, SerializeProperty(typeof(PerformanceSection))]
        public DateTime LackOfDiskSpaceLastSentTime
        {
            get { return this.lackOfDiskSpaceLastSentTime; }
            set { this.lackOfDiskSpaceLastSentTime = value; }
        }

        /// <summary>
        /// Its DefaultValue is the enum member Daily, matching the field initializer.
        /// </summary>
        [Category("Performance"), DataMember, DefaultValue(ServiceEventFrequency.Daily), Description("Frequency at which you want to be reminded in the service warnings of the lack of disk space"), DisplaySetting(DisplaySettingCategoriesEnum.Show), SerializeProperty(typeof(PerformanceSection))]
        public ServiceEventFrequency DiskSpaceWarningFrequency
        {
            get { return this.lackOfDiskSpaceFrequency; }
            set { this.lackOfDiskSpaceFrequency = value; }
        }

        /// <summary>
        /// The order matters. The SMTP object exists before anything else runs, _CommonConfig is
        /// set on the base, and InitProperties runs. BasicSettings runs last, so the database
        /// settings end at the SQLite defaults whatever came before.
        /// </summary>
        public OptionsConfig()
            : base()
        {
            fSmtpSettings = new EmailSmtpSettings();
            _CommonConfig = true;
            InitProperties();
            BasicSettings();
        }

        /// <summary>
        /// When the file is missing, nothing is loaded and the constructor defaults stay in place,
        /// so the blank check passes. When the file loads but leaves ConnectionString or
        /// DatabaseProvider blank, BasicSettings restores all three database values, including an
        /// empty password.
        /// </summary>
        private void LoadDocumentConfiguration(string sFile)
        {
            if (System.IO.File.Exists(sFile))
            {
                this.Load(sFile);
            }
            if (string.IsNullOrEmpty(this.ConnectionString.Trim()) || string.IsNullOrEmpty(this.DatabaseProvider.Trim()))
            {
                BasicSettings();
            }
        }


        /// <summary>
        /// With false, the instance keeps only the constructor defaults. With true, it reads
        /// Default.xml from the common application data folder, joined with a backslash.
        /// </summary>
        public OptionsConfig(Boolean bLoad)
            : this()
        {
            if (bLoad)
                this.LoadDocumentConfiguration(DocumentLibrary.Global.CommonApplicationDataFolder + "\\Default.xml");
        }

        /// <summary>
        /// The connection string is built from Global.DefaultDatabase. For a database file named
        /// X.db it becomes "data source=X.db;version=3". The provider is the System.Data.SQLite
        /// name, and the password is set to empty.
        /// </summary>
        private void BasicSettings()
        {
            this.ConnectionString = string.Format("data source={0};version=3", Global.DefaultDatabase);
            this.DatabaseProvider = "System.Data.SQLite";
            this.DatabasePassword = string.Empty;
        }

        /// <summary>
        /// Each page pairs a name and a title with a section type. The Database page alone passes
        /// false and this.Profile as extra arguments. PreferencesSection and AccountsSection appear
        /// here but in no SerializeProperty attribute of this class.
        /// </summary>
        protected override void AddPages()
        {
            base.AddPage("Preferences", "Preferences", typeof(PreferencesSection));
            base.AddPage("FileAuditScanConfig", "Scan settings", typeof(FileAuditScanSection));

            // The third argument is false and the current Profile is passed through; their effect
            // is defined by base.AddPage.
            base.AddPage("Database", "Database", typeof(DatabaseSection), false, this.Profile);

            base.AddPage("EmailSettings", "E-mail settings", typeof(EmailSettingsSection));
            base.AddPage("CustomizeLogoReports", Properties.Resources.LogoConfiguration, typeof(CustomizeLogoReportsSection));
            base.AddPage("Accounts", "Imersonation accounts", typeof(AccountsSection));

        }


        #region DocumentConfiguration Members

        /// <summary>
        /// This configuration produces no document, so GetDocument, GetDocumentForm and
        /// GetDocumentFormType all return null.
        /// </summary>
        public override object GetDocument()
        {
            return null;
        }

        /// <summary>
        /// Leaves the files list untouched and adds nothing to it.
        /// </summary>
        public override void GenerateDocuments(ref List<string> files)
        {
        }

        public override ObtaTia.DocumentLibrary.DocumentForms.DocumentForm GetDocumentForm()
        {
            return null;
        }

        public override Type GetDocumentFormType()
        {
            return null;
        }

        /// <summary>
        /// Hidden from the property grid and always null, as is DescriptionReportFooter.
        /// </summary>
        [Browsable(false)]
        public override string Description
        {
            get { return null; }
        }

        [Browsable(false)]
        public override string DescriptionReportFooter
        {
            get { return null; }
        }

        #endregion

        /// <summary>
        /// The engine loads its options from its own configuration node: a node with no database
        /// settings falls back to the local SQLite defaults, as a file does.
        /// </summary>
        public override void Load(XmlNode xmlConfigNode)
        {
            // base.Load runs first so the blank check sees the loaded values and not the
            // constructor defaults.
            base.Load(xmlConfigNode);
            if (string.IsNullOrEmpty(this.ConnectionString.Trim()) || string.IsNullOrEmpty(this.DatabaseProvider.Trim()))
            {
                BasicSettings();
            }
        }

        /// <summary>
        /// The base loader runs first and fills the attributed properties. The lists are then read
        /// from ConfigurationNode under FileAuditScanSection and split on commas.
        /// </summary>
        public override void Load(XmlDocument xmlConfiguration)
        {
            base.Load(xmlConfiguration);

            this.ExcludedExecutables = XmlDataHelper.ReadStringList(ConfigurationNode, "FileAuditScanSection/ExcludedExecutables", ',');
            this.ExcludedExtensions = XmlDataHelper.ReadStringList(ConfigurationNode, "FileAuditScanSection/ExcludedExtensions", ',');
            this.ExcludedFilePatterns = XmlDataHelper.ReadStringList(ConfigurationNode, "FileAuditScanSection/ExcludedFilePatterns", ',');

            // Length is read directly, so this code expects ReadStringList to return an array, not
            // null, even when the node is absent.
            if (this.ExcludedFilePatterns.Length == 0)
            {
                // Example: ExcludedExtensions holding " .tmp" and "log." becomes "*.tmp" and
                // "*.log", because Trim strips spaces and dots from both ends. The branch runs
                // only when no patterns were stored and at least one extension was. Save then
                // writes the built patterns, so the next load reads them and skips this step.
                if (this.ExcludedExtensions.Length >= 1)
                {
                    this.ExcludedFilePatterns = new string[this.ExcludedExtensions.Length];
                    for (int i = 0; i < this.ExcludedExtensions.Length; i++)
                    {
                        this.ExcludedFilePatterns[i] = string.Format("*.{0}", this.ExcludedExtensions[i].Trim(new char[] { ' ', '.' }));
                    }
                }
            }

            // Accounts are read last. None of the lists depend on it.
            this.ExcludedAccounts = XmlDataHelper.ReadStringList(ConfigurationNode, "FileAuditScanSection/ExcludedAccounts", ',');

            // load hashed and crypted passwords
            NativeLibrary.Connection.LoadPasswords();
        }

        /// <summary>
        /// base.Save writes the attributed properties first, then the three lists are written under
        /// the FileAuditScanSection node, the same path Load reads them from.
        /// </summary>
        public override void Save(XmlNode xmlConfigurationNode)
        {
            base.Save(xmlConfigurationNode);

            XmlNode xmlSubNode = XmlDataHelper.GetCreateNode(xmlConfigurationNode, "FileAuditScanSection");

            // ExcludedExtensions is not written back, so after a save the derived
            // ExcludedFilePatterns takes over its role on the next load.
            XmlDataHelper.WriteStringList(xmlSubNode, "ExcludedExecutables", this.ExcludedExecutables);
            XmlDataHelper.WriteStringList(xmlSubNode, "ExcludedFilePatterns", this.ExcludedFilePatterns);
            XmlDataHelper.WriteStringList(xmlSubNode, "ExcludedAccounts", this.ExcludedAccounts);
        }
    }
}
