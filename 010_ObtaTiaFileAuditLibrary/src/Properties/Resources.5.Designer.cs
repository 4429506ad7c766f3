namespace ObtaTia.FileAuditLibrary.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {

        internal static string ServiceWarnings {
            get {
                return ResourceManager.GetString("ServiceWarnings", BcGla9fO8C);
            }
        }
        
        internal static string SettingsAccounts {
            get {
                return ResourceManager.GetString("SettingsAccounts", BcGla9fO8C);
            }
        }
        
        internal static System.Drawing.Bitmap SettingsAddHover {
            get {
                object obj = ResourceManager.GetObject("SettingsAddHover", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsAddNormal {
            get {
                object obj = ResourceManager.GetObject("SettingsAddNormal", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SettingsDatabase {
            get {
                return ResourceManager.GetString("SettingsDatabase", BcGla9fO8C);
            }
        }
        
        internal static string SettingsEmail {
            get {
                return ResourceManager.GetString("SettingsEmail", BcGla9fO8C);
            }
        }

        internal static System.Drawing.Bitmap SettingsExecutableHover {
            get {
                object obj = ResourceManager.GetObject("SettingsExecutableHover", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsExecutableNormal {
            get {
                object obj = ResourceManager.GetObject("SettingsExecutableNormal", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsExtensionHover {
            get {
                object obj = ResourceManager.GetObject("SettingsExtensionHover", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsExtensionNormal {
            get {
                object obj = ResourceManager.GetObject("SettingsExtensionNormal", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsGroupHover {
            get {
                object obj = ResourceManager.GetObject("SettingsGroupHover", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsGroupNormal {
            get {
                object obj = ResourceManager.GetObject("SettingsGroupNormal", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SettingsLicense {
            get {
                return ResourceManager.GetString("SettingsLicense", BcGla9fO8C);
            }
        }
        
        internal static string SettingsPermissions {
            get {
                return ResourceManager.GetString("SettingsPermissions", BcGla9fO8C);
            }
        }
        
        internal static string SettingsScanOptions {
            get {
                return ResourceManager.GetString("SettingsScanOptions", BcGla9fO8C);
            }
        }
        
        internal static string SettingsService {
            get {
                return ResourceManager.GetString("SettingsService", BcGla9fO8C);
            }
        }

        internal static System.Drawing.Bitmap SettingsUserHover {
            get {
                object obj = ResourceManager.GetObject("SettingsUserHover", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsUserNormal {
            get {
                object obj = ResourceManager.GetObject("SettingsUserNormal", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SingleAccess {
            get {
                object obj = ResourceManager.GetObject("SingleAccess", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Size {
            get {
                return ResourceManager.GetString("Size", BcGla9fO8C);
            }
        }
        
        internal static string SizeType {
            get {
                return ResourceManager.GetString("SizeType", BcGla9fO8C);
            }
        }
        
        internal static string SizeType_Compressed {
            get {
                return ResourceManager.GetString("SizeType_Compressed", BcGla9fO8C);
            }
        }
        
        internal static string SizeType_Root {
            get {
                return ResourceManager.GetString("SizeType_Root", BcGla9fO8C);
            }
        }
        
        internal static string SizeType_Total {
            get {
                return ResourceManager.GetString("SizeType_Total", BcGla9fO8C);
            }
        }
        
        internal static string SlackAlerts {
            get {
                return ResourceManager.GetString("SlackAlerts", BcGla9fO8C);
            }
        }
        
        internal static string SlackClick {
            get {
                return ResourceManager.GetString("SlackClick", BcGla9fO8C);
            }
        }

        internal static System.Drawing.Bitmap SlackLogo {
            get {
                object obj = ResourceManager.GetObject("SlackLogo", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SlackReports {
            get {
                return ResourceManager.GetString("SlackReports", BcGla9fO8C);
            }
        }
        
        internal static string SlackWarnings {
            get {
                return ResourceManager.GetString("SlackWarnings", BcGla9fO8C);
            }
        }
        
        internal static string SmtpConfiguration {
            get {
                return ResourceManager.GetString("SmtpConfiguration", BcGla9fO8C);
            }
        }
        
        internal static string SmtpWarningText {
            get {
                return ResourceManager.GetString("SmtpWarningText", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotAutoDeleteActivate {
            get {
                return ResourceManager.GetString("SnapshotAutoDeleteActivate", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotAutoDeleteMaxAge {
            get {
                return ResourceManager.GetString("SnapshotAutoDeleteMaxAge", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotAutoDeleteText {
            get {
                return ResourceManager.GetString("SnapshotAutoDeleteText", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotAutoDeleteTitle {
            get {
                return ResourceManager.GetString("SnapshotAutoDeleteTitle", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotDeleteConfirmText {
            get {
                return ResourceManager.GetString("SnapshotDeleteConfirmText", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotDeleteConfirmTitle {
            get {
                return ResourceManager.GetString("SnapshotDeleteConfirmTitle", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotEdit {
            get {
                return ResourceManager.GetString("SnapshotEdit", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotListText {
            get {
                return ResourceManager.GetString("SnapshotListText", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotListTitle {
            get {
                return ResourceManager.GetString("SnapshotListTitle", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotNew {
            get {
                return ResourceManager.GetString("SnapshotNew", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotSchedule {
            get {
                return ResourceManager.GetString("SnapshotSchedule", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotScheduledDeleteConfirmText {
            get {
                return ResourceManager.GetString("SnapshotScheduledDeleteConfirmText", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotScheduledDeleteConfirmTitle {
            get {
                return ResourceManager.GetString("SnapshotScheduledDeleteConfirmTitle", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotScheduledDeleteScan {
            get {
                return ResourceManager.GetString("SnapshotScheduledDeleteScan", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotScheduledDeleteScanReport {
            get {
                return ResourceManager.GetString("SnapshotScheduledDeleteScanReport", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotScheduledText {
            get {
                return ResourceManager.GetString("SnapshotScheduledText", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotScheduledTitle {
            get {
                return ResourceManager.GetString("SnapshotScheduledTitle", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotStatusDone {
            get {
                return ResourceManager.GetString("SnapshotStatusDone", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotStatusPending {
            get {
                return ResourceManager.GetString("SnapshotStatusPending", BcGla9fO8C);
            }
        }
        
        internal static string SnapshotStatusRunning {
            get {
                return ResourceManager.GetString("SnapshotStatusRunning", BcGla9fO8C);
            }
        }
        
        internal static string Source {
            get {
                return ResourceManager.GetString("Source", BcGla9fO8C);
            }
        }
        
        internal static string Source1 {
            get {
                return ResourceManager.GetString("Source1", BcGla9fO8C);
            }
        }
        
        internal static string Spiceworks {
            get {
                return ResourceManager.GetString("Spiceworks", BcGla9fO8C);
            }
        }
        
        internal static string SQLQueryConfig_Title {
            get {
                return ResourceManager.GetString("SQLQueryConfig_Title", BcGla9fO8C);
            }
        }
        
        internal static string SslEncryption {
            get {
                return ResourceManager.GetString("SslEncryption", BcGla9fO8C);
            }
        }
        
        internal static string Stat_AccessesCount {
            get {
                return ResourceManager.GetString("Stat_AccessesCount", BcGla9fO8C);
            }
        }
        
        internal static string Stat_AccessEvo {
            get {
                return ResourceManager.GetString("Stat_AccessEvo", BcGla9fO8C);
            }
        }
        
        internal static string Stat_AuditedPathsCount {
            get {
                return ResourceManager.GetString("Stat_AuditedPathsCount", BcGla9fO8C);
            }
        }
        
        internal static string Stat_ByDays {
            get {
                return ResourceManager.GetString("Stat_ByDays", BcGla9fO8C);
            }
        }
        
        internal static string Stat_ByMonth {
            get {
                return ResourceManager.GetString("Stat_ByMonth", BcGla9fO8C);
            }
        }
        
        internal static string Stat_ByYear {
            get {
                return ResourceManager.GetString("Stat_ByYear", BcGla9fO8C);
            }
        }
        
        internal static string Stat_FailedAttempts {
            get {
                return ResourceManager.GetString("Stat_FailedAttempts", BcGla9fO8C);
            }
        }
        
        internal static string Stat_FailedDeletion {
            get {
                return ResourceManager.GetString("Stat_FailedDeletion", BcGla9fO8C);
            }
        }
        
        internal static string Stat_FailedReading {
            get {
                return ResourceManager.GetString("Stat_FailedReading", BcGla9fO8C);
            }
        }
        
        internal static string Stat_FailedWriting {
            get {
                return ResourceManager.GetString("Stat_FailedWriting", BcGla9fO8C);
            }
        }
        
        internal static string Stat_Top3AccessType {
            get {
                return ResourceManager.GetString("Stat_Top3AccessType", BcGla9fO8C);
            }
        }
        
        internal static string Stat_TotalFailed {
            get {
                return ResourceManager.GetString("Stat_TotalFailed", BcGla9fO8C);
            }
        }
        
        internal static string Stat_UsersCount {
            get {
                return ResourceManager.GetString("Stat_UsersCount", BcGla9fO8C);
            }
        }
        
        internal static string Statistics {
            get {
                return ResourceManager.GetString("Statistics", BcGla9fO8C);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", BcGla9fO8C);
            }
        }
        
        internal static string Status1 {
            get {
                return ResourceManager.GetString("Status1", BcGla9fO8C);
            }
        }
        
        internal static string StayPage {
            get {
                return ResourceManager.GetString("StayPage", BcGla9fO8C);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", BcGla9fO8C);
            }
        }
        
        internal static string Subject {
            get {
                return ResourceManager.GetString("Subject", BcGla9fO8C);
            }
        }
        
        internal static string Subscription {
            get {
                return ResourceManager.GetString("Subscription", BcGla9fO8C);
            }
        }
        
        internal static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", BcGla9fO8C);
            }
        }
        
        internal static string Tables {
            get {
                return ResourceManager.GetString("Tables", BcGla9fO8C);
            }
        }
        
        internal static string Test {
            get {
                return ResourceManager.GetString("Test", BcGla9fO8C);
            }
        }
        
        internal static string TestEmailSettings {
            get {
                return ResourceManager.GetString("TestEmailSettings", BcGla9fO8C);
            }
        }
        
        internal static string TestEmailSettingsDescription {
            get {
                return ResourceManager.GetString("TestEmailSettingsDescription", BcGla9fO8C);
            }
        }
        
        internal static string TestRecipient {
            get {
                return ResourceManager.GetString("TestRecipient", BcGla9fO8C);
            }
        }
        
        internal static string TestReportFileSystem {
            get {
                return ResourceManager.GetString("TestReportFileSystem", BcGla9fO8C);
            }
        }
        
        internal static string theNewVersion {
            get {
                return ResourceManager.GetString("theNewVersion", BcGla9fO8C);
            }
        }
        
        internal static string ThirdWeek {
            get {
                return ResourceManager.GetString("ThirdWeek", BcGla9fO8C);
            }
        }
        
        internal static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", BcGla9fO8C);
            }
        }

        internal static System.Drawing.Bitmap Tile_AlertAdd01 {
            get {
                object obj = ResourceManager.GetObject("Tile_AlertAdd01", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Tile_AlertAdd02 {
            get {
                object obj = ResourceManager.GetObject("Tile_AlertAdd02", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Tile_Schedule {
            get {
                object obj = ResourceManager.GetObject("Tile_Schedule", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Tile_Server {
            get {
                object obj = ResourceManager.GetObject("Tile_Server", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap tile_server_add {
            get {
                object obj = ResourceManager.GetObject("tile_server_add", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tile_server_unused {
            get {
                object obj = ResourceManager.GetObject("tile_server_unused", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TileAddAlert {
            get {
                return ResourceManager.GetString("TileAddAlert", BcGla9fO8C);
            }
        }
        
        internal static string TileAddFile {
            get {
                return ResourceManager.GetString("TileAddFile", BcGla9fO8C);
            }
        }
        
        internal static string TileAddFolder {
            get {
                return ResourceManager.GetString("TileAddFolder", BcGla9fO8C);
            }
        }
        
        internal static string TileCheckUpdates {
            get {
                return ResourceManager.GetString("TileCheckUpdates", BcGla9fO8C);
            }
        }
        
        internal static string TileHelpFile {
            get {
                return ResourceManager.GetString("TileHelpFile", BcGla9fO8C);
            }
        }
        
        internal static string TileStartingGuide {
            get {
                return ResourceManager.GetString("TileStartingGuide", BcGla9fO8C);
            }
        }
        
        internal static string TileSupport {
            get {
                return ResourceManager.GetString("TileSupport", BcGla9fO8C);
            }
        }
        
        internal static string TileUpgradeProcedure {
            get {
                return ResourceManager.GetString("TileUpgradeProcedure", BcGla9fO8C);
            }
        }
        
        internal static string TileUserCommunity {
            get {
                return ResourceManager.GetString("TileUserCommunity", BcGla9fO8C);
            }
        }
        
        internal static string TileWebSite {
            get {
                return ResourceManager.GetString("TileWebSite", BcGla9fO8C);
            }
        }
        
        internal static string TimePeriod {
            get {
                return ResourceManager.GetString("TimePeriod", BcGla9fO8C);
            }
        }
        
        internal static string Title_FailedFileReadingForm {
            get {
                return ResourceManager.GetString("Title_FailedFileReadingForm", BcGla9fO8C);
            }
        }
        
        internal static string To {
            get {
                return ResourceManager.GetString("To", BcGla9fO8C);
            }
        }

        internal static System.Drawing.Bitmap Tooltip {
            get {
                object obj = ResourceManager.GetObject("Tooltip", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ToolTip_AccessType {
            get {
                return ResourceManager.GetString("ToolTip_AccessType", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AddAccount {
            get {
                return ResourceManager.GetString("ToolTip_AddAccount", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AddExecutable {
            get {
                return ResourceManager.GetString("ToolTip_AddExecutable", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AddFile {
            get {
                return ResourceManager.GetString("ToolTip_AddFile", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AddFileMonitored {
            get {
                return ResourceManager.GetString("ToolTip_AddFileMonitored", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AddFilePattern {
            get {
                return ResourceManager.GetString("ToolTip_AddFilePattern", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AddFolder {
            get {
                return ResourceManager.GetString("ToolTip_AddFolder", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AddFolderMonitored {
            get {
                return ResourceManager.GetString("ToolTip_AddFolderMonitored", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AddGroup {
            get {
                return ResourceManager.GetString("ToolTip_AddGroup", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AddImpersonationAccount {
            get {
                return ResourceManager.GetString("ToolTip_AddImpersonationAccount", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AddRecipient {
            get {
                return ResourceManager.GetString("ToolTip_AddRecipient", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AddUser {
            get {
                return ResourceManager.GetString("ToolTip_AddUser", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AllowRemoteConnections {
            get {
                return ResourceManager.GetString("ToolTip_AllowRemoteConnections", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_AuditWriteAttribute {
            get {
                return ResourceManager.GetString("ToolTip_AuditWriteAttribute", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Authentication {
            get {
                return ResourceManager.GetString("ToolTip_Authentication", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_BeginDate {
            get {
                return ResourceManager.GetString("ToolTip_BeginDate", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_BeginMode {
            get {
                return ResourceManager.GetString("ToolTip_BeginMode", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_BrowsePath {
            get {
                return ResourceManager.GetString("ToolTip_BrowsePath", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_ButtonExport {
            get {
                return ResourceManager.GetString("ToolTip_ButtonExport", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_ButtonExportRawData {
            get {
                return ResourceManager.GetString("ToolTip_ButtonExportRawData", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_CheckAudit {
            get {
                return ResourceManager.GetString("ToolTip_CheckAudit", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_ContentEmail {
            get {
                return ResourceManager.GetString("ToolTip_ContentEmail", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_DatabaseSize {
            get {
                return ResourceManager.GetString("ToolTip_DatabaseSize", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Date {
            get {
                return ResourceManager.GetString("ToolTip_Date", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_DeleteAlert {
            get {
                return ResourceManager.GetString("ToolTip_DeleteAlert", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_DeleteAudit {
            get {
                return ResourceManager.GetString("ToolTip_DeleteAudit", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_DeletePath {
            get {
                return ResourceManager.GetString("ToolTip_DeletePath", BcGla9fO8C);
            }
        }

        internal static string ToolTip_DeleteReport {
            get {
                return ResourceManager.GetString("ToolTip_DeleteReport", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Domain {
            get {
                return ResourceManager.GetString("ToolTip_Domain", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_EditPath {
            get {
                return ResourceManager.GetString("ToolTip_EditPath", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_EditPaths {
            get {
                return ResourceManager.GetString("ToolTip_EditPaths", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_EmailInvalid {
            get {
                return ResourceManager.GetString("ToolTip_EmailInvalid", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Enabled {
            get {
                return ResourceManager.GetString("ToolTip_Enabled", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_EndDate {
            get {
                return ResourceManager.GetString("ToolTip_EndDate", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_EndMode {
            get {
                return ResourceManager.GetString("ToolTip_EndMode", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_EnterEmail {
            get {
                return ResourceManager.GetString("ToolTip_EnterEmail", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_ErrorReportName {
            get {
                return ResourceManager.GetString("ToolTip_ErrorReportName", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_EstimatedDataSize {
            get {
                return ResourceManager.GetString("ToolTip_EstimatedDataSize", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_ExcludedAccounts {
            get {
                return ResourceManager.GetString("ToolTip_ExcludedAccounts", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_ExcludedExecutables {
            get {
                return ResourceManager.GetString("ToolTip_ExcludedExecutables", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_ExcludedFilePatterns {
            get {
                return ResourceManager.GetString("ToolTip_ExcludedFilePatterns", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_From {
            get {
                return ResourceManager.GetString("ToolTip_From", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_FromEmail {
            get {
                return ResourceManager.GetString("ToolTip_FromEmail", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Hour {
            get {
                return ResourceManager.GetString("ToolTip_Hour", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_IgnoreReadExe {
            get {
                return ResourceManager.GetString("ToolTip_IgnoreReadExe", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_InfoAccount {
            get {
                return ResourceManager.GetString("ToolTip_InfoAccount", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_InfoDomain {
            get {
                return ResourceManager.GetString("ToolTip_InfoDomain", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_InfoPassword {
            get {
                return ResourceManager.GetString("ToolTip_InfoPassword", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_InfoPasswordConfirmed {
            get {
                return ResourceManager.GetString("ToolTip_InfoPasswordConfirmed", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Interval {
            get {
                return ResourceManager.GetString("ToolTip_Interval", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_InvalidCharacterInName {
            get {
                return ResourceManager.GetString("ToolTip_InvalidCharacterInName", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_License {
            get {
                return ResourceManager.GetString("ToolTip_License", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_LicensedComputer {
            get {
                return ResourceManager.GetString("ToolTip_LicensedComputer", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_MultiplePathsBySemicolon {
            get {
                return ResourceManager.GetString("ToolTip_MultiplePathsBySemicolon", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Name {
            get {
                return ResourceManager.GetString("ToolTip_Name", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_NumberOfDays {
            get {
                return ResourceManager.GetString("ToolTip_NumberOfDays", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_OneShot {
            get {
                return ResourceManager.GetString("ToolTip_OneShot", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Operation {
            get {
                return ResourceManager.GetString("ToolTip_Operation", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Password {
            get {
                return ResourceManager.GetString("ToolTip_Password", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_PickUp {
            get {
                return ResourceManager.GetString("ToolTip_PickUp", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_RawData {
            get {
                return ResourceManager.GetString("ToolTip_RawData", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_RecipientEmail {
            get {
                return ResourceManager.GetString("ToolTip_RecipientEmail", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_RecipientName {
            get {
                return ResourceManager.GetString("ToolTip_RecipientName", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Reconfigure {
            get {
                return ResourceManager.GetString("ToolTip_Reconfigure", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_RecordCount {
            get {
                return ResourceManager.GetString("ToolTip_RecordCount", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Run {
            get {
                return ResourceManager.GetString("ToolTip_Run", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Save {
            get {
                return ResourceManager.GetString("ToolTip_Save", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Schedule {
            get {
                return ResourceManager.GetString("ToolTip_Schedule", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_SmtpPort {
            get {
                return ResourceManager.GetString("ToolTip_SmtpPort", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_SmtpServer {
            get {
                return ResourceManager.GetString("ToolTip_SmtpServer", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_SmtpWarning {
            get {
                return ResourceManager.GetString("ToolTip_SmtpWarning", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Source {
            get {
                return ResourceManager.GetString("ToolTip_Source", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_StatOk {
            get {
                return ResourceManager.GetString("ToolTip_StatOk", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Status {
            get {
                return ResourceManager.GetString("ToolTip_Status", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_SubjectEmail {
            get {
                return ResourceManager.GetString("ToolTip_SubjectEmail", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_TcpPort {
            get {
                return ResourceManager.GetString("ToolTip_TcpPort", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_Test {
            get {
                return ResourceManager.GetString("ToolTip_Test", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_TestReport {
            get {
                return ResourceManager.GetString("ToolTip_TestReport", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_TimeFrameMode {
            get {
                return ResourceManager.GetString("ToolTip_TimeFrameMode", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_To {
            get {
                return ResourceManager.GetString("ToolTip_To", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_User {
            get {
                return ResourceManager.GetString("ToolTip_User", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_UserName {
            get {
                return ResourceManager.GetString("ToolTip_UserName", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_UseSSL {
            get {
                return ResourceManager.GetString("ToolTip_UseSSL", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_ValidatePath {
            get {
                return ResourceManager.GetString("ToolTip_ValidatePath", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_ValidDate {
            get {
                return ResourceManager.GetString("ToolTip_ValidDate", BcGla9fO8C);
            }
        }
        
        internal static string ToolTip_ValidTime {
            get {
                return ResourceManager.GetString("ToolTip_ValidTime", BcGla9fO8C);
            }
        }
        
        internal static string TopAccessedFiles {
            get {
                return ResourceManager.GetString("TopAccessedFiles", BcGla9fO8C);
            }
        }
        
        internal static string TopFolder {
            get {
                return ResourceManager.GetString("TopFolder", BcGla9fO8C);
            }
        }
        
        internal static string TopSources {
            get {
                return ResourceManager.GetString("TopSources", BcGla9fO8C);
            }
        }
        
        internal static string TopUsers {
            get {
                return ResourceManager.GetString("TopUsers", BcGla9fO8C);
            }
        }
        
        internal static string TransferInProgress {
            get {
                return ResourceManager.GetString("TransferInProgress", BcGla9fO8C);
            }
        }
        
        internal static string TriggerAlertsFileAccess {
            get {
                return ResourceManager.GetString("TriggerAlertsFileAccess", BcGla9fO8C);
            }
        }
        
        internal static string TriggerAlertsMassAccess {
            get {
                return ResourceManager.GetString("TriggerAlertsMassAccess", BcGla9fO8C);
            }
        }
        
        internal static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", BcGla9fO8C);
            }
        }
        
        internal static string Twitter {
            get {
                return ResourceManager.GetString("Twitter", BcGla9fO8C);
            }
        }
        
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", BcGla9fO8C);
            }
        }
        
        internal static string Unlimited {
            get {
                return ResourceManager.GetString("Unlimited", BcGla9fO8C);
            }
        }
        
        internal static string UnusedServer {
            get {
                return ResourceManager.GetString("UnusedServer", BcGla9fO8C);
            }
        }
        
        internal static string UnusedServerDescription {
            get {
                return ResourceManager.GetString("UnusedServerDescription", BcGla9fO8C);
            }
        }
        
        internal static string UpdateLicenseKey {
            get {
                return ResourceManager.GetString("UpdateLicenseKey", BcGla9fO8C);
            }
        }
        
        internal static string User {
            get {
                return ResourceManager.GetString("User", BcGla9fO8C);
            }
        }
    }
}
