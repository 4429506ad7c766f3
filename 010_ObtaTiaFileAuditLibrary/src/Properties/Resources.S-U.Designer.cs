namespace ObtaTia.FileAuditLibrary.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {

        internal static string ServiceWarnings {
            get {
                return ResourceManager.GetString("ServiceWarnings", resourceCulture);
            }
        }
        
        internal static string SettingsAccounts {
            get {
                return ResourceManager.GetString("SettingsAccounts", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap SettingsAddHover {
            get {
                object obj = ResourceManager.GetObject("SettingsAddHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsAddNormal {
            get {
                object obj = ResourceManager.GetObject("SettingsAddNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SettingsDatabase {
            get {
                return ResourceManager.GetString("SettingsDatabase", resourceCulture);
            }
        }
        
        internal static string SettingsEmail {
            get {
                return ResourceManager.GetString("SettingsEmail", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap SettingsExecutableHover {
            get {
                object obj = ResourceManager.GetObject("SettingsExecutableHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsExecutableNormal {
            get {
                object obj = ResourceManager.GetObject("SettingsExecutableNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsExtensionHover {
            get {
                object obj = ResourceManager.GetObject("SettingsExtensionHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsExtensionNormal {
            get {
                object obj = ResourceManager.GetObject("SettingsExtensionNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsGroupHover {
            get {
                object obj = ResourceManager.GetObject("SettingsGroupHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsGroupNormal {
            get {
                object obj = ResourceManager.GetObject("SettingsGroupNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SettingsLicense {
            get {
                return ResourceManager.GetString("SettingsLicense", resourceCulture);
            }
        }
        
        internal static string SettingsPermissions {
            get {
                return ResourceManager.GetString("SettingsPermissions", resourceCulture);
            }
        }
        
        internal static string SettingsScanOptions {
            get {
                return ResourceManager.GetString("SettingsScanOptions", resourceCulture);
            }
        }
        
        internal static string SettingsService {
            get {
                return ResourceManager.GetString("SettingsService", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap SettingsUserHover {
            get {
                object obj = ResourceManager.GetObject("SettingsUserHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SettingsUserNormal {
            get {
                object obj = ResourceManager.GetObject("SettingsUserNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SingleAccess {
            get {
                object obj = ResourceManager.GetObject("SingleAccess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        
        internal static string SizeType {
            get {
                return ResourceManager.GetString("SizeType", resourceCulture);
            }
        }
        
        internal static string SizeType_Compressed {
            get {
                return ResourceManager.GetString("SizeType_Compressed", resourceCulture);
            }
        }
        
        internal static string SizeType_Root {
            get {
                return ResourceManager.GetString("SizeType_Root", resourceCulture);
            }
        }
        
        internal static string SizeType_Total {
            get {
                return ResourceManager.GetString("SizeType_Total", resourceCulture);
            }
        }
        
        internal static string SlackAlerts {
            get {
                return ResourceManager.GetString("SlackAlerts", resourceCulture);
            }
        }
        
        internal static string SlackClick {
            get {
                return ResourceManager.GetString("SlackClick", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap SlackLogo {
            get {
                object obj = ResourceManager.GetObject("SlackLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string SlackReports {
            get {
                return ResourceManager.GetString("SlackReports", resourceCulture);
            }
        }
        
        internal static string SlackWarnings {
            get {
                return ResourceManager.GetString("SlackWarnings", resourceCulture);
            }
        }
        
        internal static string SmtpConfiguration {
            get {
                return ResourceManager.GetString("SmtpConfiguration", resourceCulture);
            }
        }
        
        internal static string SmtpWarningText {
            get {
                return ResourceManager.GetString("SmtpWarningText", resourceCulture);
            }
        }
        
        internal static string SnapshotAutoDeleteActivate {
            get {
                return ResourceManager.GetString("SnapshotAutoDeleteActivate", resourceCulture);
            }
        }
        
        internal static string SnapshotAutoDeleteMaxAge {
            get {
                return ResourceManager.GetString("SnapshotAutoDeleteMaxAge", resourceCulture);
            }
        }
        
        internal static string SnapshotAutoDeleteText {
            get {
                return ResourceManager.GetString("SnapshotAutoDeleteText", resourceCulture);
            }
        }
        
        internal static string SnapshotAutoDeleteTitle {
            get {
                return ResourceManager.GetString("SnapshotAutoDeleteTitle", resourceCulture);
            }
        }
        
        internal static string SnapshotDeleteConfirmText {
            get {
                return ResourceManager.GetString("SnapshotDeleteConfirmText", resourceCulture);
            }
        }
        
        internal static string SnapshotDeleteConfirmTitle {
            get {
                return ResourceManager.GetString("SnapshotDeleteConfirmTitle", resourceCulture);
            }
        }
        
        internal static string SnapshotEdit {
            get {
                return ResourceManager.GetString("SnapshotEdit", resourceCulture);
            }
        }
        
        internal static string SnapshotListText {
            get {
                return ResourceManager.GetString("SnapshotListText", resourceCulture);
            }
        }
        
        internal static string SnapshotListTitle {
            get {
                return ResourceManager.GetString("SnapshotListTitle", resourceCulture);
            }
        }
        
        internal static string SnapshotNew {
            get {
                return ResourceManager.GetString("SnapshotNew", resourceCulture);
            }
        }
        
        internal static string SnapshotSchedule {
            get {
                return ResourceManager.GetString("SnapshotSchedule", resourceCulture);
            }
        }
        
        internal static string SnapshotScheduledDeleteConfirmText {
            get {
                return ResourceManager.GetString("SnapshotScheduledDeleteConfirmText", resourceCulture);
            }
        }
        
        internal static string SnapshotScheduledDeleteConfirmTitle {
            get {
                return ResourceManager.GetString("SnapshotScheduledDeleteConfirmTitle", resourceCulture);
            }
        }
        
        internal static string SnapshotScheduledDeleteScan {
            get {
                return ResourceManager.GetString("SnapshotScheduledDeleteScan", resourceCulture);
            }
        }
        
        internal static string SnapshotScheduledDeleteScanReport {
            get {
                return ResourceManager.GetString("SnapshotScheduledDeleteScanReport", resourceCulture);
            }
        }
        
        internal static string SnapshotScheduledText {
            get {
                return ResourceManager.GetString("SnapshotScheduledText", resourceCulture);
            }
        }
        
        internal static string SnapshotScheduledTitle {
            get {
                return ResourceManager.GetString("SnapshotScheduledTitle", resourceCulture);
            }
        }
        
        internal static string SnapshotStatusDone {
            get {
                return ResourceManager.GetString("SnapshotStatusDone", resourceCulture);
            }
        }
        
        internal static string SnapshotStatusPending {
            get {
                return ResourceManager.GetString("SnapshotStatusPending", resourceCulture);
            }
        }
        
        internal static string SnapshotStatusRunning {
            get {
                return ResourceManager.GetString("SnapshotStatusRunning", resourceCulture);
            }
        }
        
        internal static string Source {
            get {
                return ResourceManager.GetString("Source", resourceCulture);
            }
        }
        
        internal static string Source1 {
            get {
                return ResourceManager.GetString("Source1", resourceCulture);
            }
        }
        
        internal static string Spiceworks {
            get {
                return ResourceManager.GetString("Spiceworks", resourceCulture);
            }
        }
        
        internal static string SQLQueryConfig_Title {
            get {
                return ResourceManager.GetString("SQLQueryConfig_Title", resourceCulture);
            }
        }
        
        internal static string SslEncryption {
            get {
                return ResourceManager.GetString("SslEncryption", resourceCulture);
            }
        }
        
        internal static string Stat_AccessesCount {
            get {
                return ResourceManager.GetString("Stat_AccessesCount", resourceCulture);
            }
        }
        
        internal static string Stat_AccessEvo {
            get {
                return ResourceManager.GetString("Stat_AccessEvo", resourceCulture);
            }
        }
        
        internal static string Stat_AuditedPathsCount {
            get {
                return ResourceManager.GetString("Stat_AuditedPathsCount", resourceCulture);
            }
        }
        
        internal static string Stat_ByDays {
            get {
                return ResourceManager.GetString("Stat_ByDays", resourceCulture);
            }
        }
        
        internal static string Stat_ByMonth {
            get {
                return ResourceManager.GetString("Stat_ByMonth", resourceCulture);
            }
        }
        
        internal static string Stat_ByYear {
            get {
                return ResourceManager.GetString("Stat_ByYear", resourceCulture);
            }
        }
        
        internal static string Stat_FailedAttempts {
            get {
                return ResourceManager.GetString("Stat_FailedAttempts", resourceCulture);
            }
        }
        
        internal static string Stat_FailedDeletion {
            get {
                return ResourceManager.GetString("Stat_FailedDeletion", resourceCulture);
            }
        }
        
        internal static string Stat_FailedReading {
            get {
                return ResourceManager.GetString("Stat_FailedReading", resourceCulture);
            }
        }
        
        internal static string Stat_FailedWriting {
            get {
                return ResourceManager.GetString("Stat_FailedWriting", resourceCulture);
            }
        }
        
        internal static string Stat_Top3AccessType {
            get {
                return ResourceManager.GetString("Stat_Top3AccessType", resourceCulture);
            }
        }
        
        internal static string Stat_TotalFailed {
            get {
                return ResourceManager.GetString("Stat_TotalFailed", resourceCulture);
            }
        }
        
        internal static string Stat_UsersCount {
            get {
                return ResourceManager.GetString("Stat_UsersCount", resourceCulture);
            }
        }
        
        internal static string Statistics {
            get {
                return ResourceManager.GetString("Statistics", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string Status1 {
            get {
                return ResourceManager.GetString("Status1", resourceCulture);
            }
        }
        
        internal static string StayPage {
            get {
                return ResourceManager.GetString("StayPage", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        internal static string Subject {
            get {
                return ResourceManager.GetString("Subject", resourceCulture);
            }
        }
        
        internal static string Subscription {
            get {
                return ResourceManager.GetString("Subscription", resourceCulture);
            }
        }
        
        internal static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        internal static string Tables {
            get {
                return ResourceManager.GetString("Tables", resourceCulture);
            }
        }
        
        internal static string Test {
            get {
                return ResourceManager.GetString("Test", resourceCulture);
            }
        }
        
        internal static string TestEmailSettings {
            get {
                return ResourceManager.GetString("TestEmailSettings", resourceCulture);
            }
        }
        
        internal static string TestEmailSettingsDescription {
            get {
                return ResourceManager.GetString("TestEmailSettingsDescription", resourceCulture);
            }
        }
        
        internal static string TestRecipient {
            get {
                return ResourceManager.GetString("TestRecipient", resourceCulture);
            }
        }
        
        internal static string TestReportFileSystem {
            get {
                return ResourceManager.GetString("TestReportFileSystem", resourceCulture);
            }
        }
        
        internal static string theNewVersion {
            get {
                return ResourceManager.GetString("theNewVersion", resourceCulture);
            }
        }
        
        internal static string ThirdWeek {
            get {
                return ResourceManager.GetString("ThirdWeek", resourceCulture);
            }
        }
        
        internal static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Tile_AlertAdd01 {
            get {
                object obj = ResourceManager.GetObject("Tile_AlertAdd01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Tile_AlertAdd02 {
            get {
                object obj = ResourceManager.GetObject("Tile_AlertAdd02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Tile_Schedule {
            get {
                object obj = ResourceManager.GetObject("Tile_Schedule", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Tile_Server {
            get {
                object obj = ResourceManager.GetObject("Tile_Server", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap tile_server_add {
            get {
                object obj = ResourceManager.GetObject("tile_server_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tile_server_unused {
            get {
                object obj = ResourceManager.GetObject("tile_server_unused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TileAddAlert {
            get {
                return ResourceManager.GetString("TileAddAlert", resourceCulture);
            }
        }
        
        internal static string TileAddFile {
            get {
                return ResourceManager.GetString("TileAddFile", resourceCulture);
            }
        }
        
        internal static string TileAddFolder {
            get {
                return ResourceManager.GetString("TileAddFolder", resourceCulture);
            }
        }
        
        internal static string TileCheckUpdates {
            get {
                return ResourceManager.GetString("TileCheckUpdates", resourceCulture);
            }
        }
        
        internal static string TileHelpFile {
            get {
                return ResourceManager.GetString("TileHelpFile", resourceCulture);
            }
        }
        
        internal static string TileStartingGuide {
            get {
                return ResourceManager.GetString("TileStartingGuide", resourceCulture);
            }
        }
        
        internal static string TileSupport {
            get {
                return ResourceManager.GetString("TileSupport", resourceCulture);
            }
        }
        
        internal static string TileUpgradeProcedure {
            get {
                return ResourceManager.GetString("TileUpgradeProcedure", resourceCulture);
            }
        }
        
        internal static string TileUserCommunity {
            get {
                return ResourceManager.GetString("TileUserCommunity", resourceCulture);
            }
        }
        
        internal static string TileWebSite {
            get {
                return ResourceManager.GetString("TileWebSite", resourceCulture);
            }
        }
        
        internal static string TimePeriod {
            get {
                return ResourceManager.GetString("TimePeriod", resourceCulture);
            }
        }
        
        internal static string Title_FailedFileReadingForm {
            get {
                return ResourceManager.GetString("Title_FailedFileReadingForm", resourceCulture);
            }
        }
        
        internal static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Tooltip {
            get {
                object obj = ResourceManager.GetObject("Tooltip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ToolTip_AccessType {
            get {
                return ResourceManager.GetString("ToolTip_AccessType", resourceCulture);
            }
        }
        
        internal static string ToolTip_AddAccount {
            get {
                return ResourceManager.GetString("ToolTip_AddAccount", resourceCulture);
            }
        }
        
        internal static string ToolTip_AddExecutable {
            get {
                return ResourceManager.GetString("ToolTip_AddExecutable", resourceCulture);
            }
        }
        
        internal static string ToolTip_AddFile {
            get {
                return ResourceManager.GetString("ToolTip_AddFile", resourceCulture);
            }
        }
        
        internal static string ToolTip_AddFileMonitored {
            get {
                return ResourceManager.GetString("ToolTip_AddFileMonitored", resourceCulture);
            }
        }
        
        internal static string ToolTip_AddFilePattern {
            get {
                return ResourceManager.GetString("ToolTip_AddFilePattern", resourceCulture);
            }
        }
        
        internal static string ToolTip_AddFolder {
            get {
                return ResourceManager.GetString("ToolTip_AddFolder", resourceCulture);
            }
        }
        
        internal static string ToolTip_AddFolderMonitored {
            get {
                return ResourceManager.GetString("ToolTip_AddFolderMonitored", resourceCulture);
            }
        }
        
        internal static string ToolTip_AddGroup {
            get {
                return ResourceManager.GetString("ToolTip_AddGroup", resourceCulture);
            }
        }
        
        internal static string ToolTip_AddImpersonationAccount {
            get {
                return ResourceManager.GetString("ToolTip_AddImpersonationAccount", resourceCulture);
            }
        }
        
        internal static string ToolTip_AddRecipient {
            get {
                return ResourceManager.GetString("ToolTip_AddRecipient", resourceCulture);
            }
        }
        
        internal static string ToolTip_AddUser {
            get {
                return ResourceManager.GetString("ToolTip_AddUser", resourceCulture);
            }
        }
        
        internal static string ToolTip_AllowRemoteConnections {
            get {
                return ResourceManager.GetString("ToolTip_AllowRemoteConnections", resourceCulture);
            }
        }
        
        internal static string ToolTip_AuditWriteAttribute {
            get {
                return ResourceManager.GetString("ToolTip_AuditWriteAttribute", resourceCulture);
            }
        }
        
        internal static string ToolTip_Authentication {
            get {
                return ResourceManager.GetString("ToolTip_Authentication", resourceCulture);
            }
        }
        
        internal static string ToolTip_BeginDate {
            get {
                return ResourceManager.GetString("ToolTip_BeginDate", resourceCulture);
            }
        }
        
        internal static string ToolTip_BeginMode {
            get {
                return ResourceManager.GetString("ToolTip_BeginMode", resourceCulture);
            }
        }
        
        internal static string ToolTip_BrowsePath {
            get {
                return ResourceManager.GetString("ToolTip_BrowsePath", resourceCulture);
            }
        }
        
        internal static string ToolTip_ButtonExport {
            get {
                return ResourceManager.GetString("ToolTip_ButtonExport", resourceCulture);
            }
        }
        
        internal static string ToolTip_ButtonExportRawData {
            get {
                return ResourceManager.GetString("ToolTip_ButtonExportRawData", resourceCulture);
            }
        }
        
        internal static string ToolTip_CheckAudit {
            get {
                return ResourceManager.GetString("ToolTip_CheckAudit", resourceCulture);
            }
        }
        
        internal static string ToolTip_ContentEmail {
            get {
                return ResourceManager.GetString("ToolTip_ContentEmail", resourceCulture);
            }
        }
        
        internal static string ToolTip_DatabaseSize {
            get {
                return ResourceManager.GetString("ToolTip_DatabaseSize", resourceCulture);
            }
        }
        
        internal static string ToolTip_Date {
            get {
                return ResourceManager.GetString("ToolTip_Date", resourceCulture);
            }
        }
        
        internal static string ToolTip_DeleteAlert {
            get {
                return ResourceManager.GetString("ToolTip_DeleteAlert", resourceCulture);
            }
        }
        
        internal static string ToolTip_DeleteAudit {
            get {
                return ResourceManager.GetString("ToolTip_DeleteAudit", resourceCulture);
            }
        }
        
        internal static string ToolTip_DeletePath {
            get {
                return ResourceManager.GetString("ToolTip_DeletePath", resourceCulture);
            }
        }

        internal static string ToolTip_DeleteReport {
            get {
                return ResourceManager.GetString("ToolTip_DeleteReport", resourceCulture);
            }
        }
        
        internal static string ToolTip_Domain {
            get {
                return ResourceManager.GetString("ToolTip_Domain", resourceCulture);
            }
        }
        
        internal static string ToolTip_EditPath {
            get {
                return ResourceManager.GetString("ToolTip_EditPath", resourceCulture);
            }
        }
        
        internal static string ToolTip_EditPaths {
            get {
                return ResourceManager.GetString("ToolTip_EditPaths", resourceCulture);
            }
        }
        
        internal static string ToolTip_EmailInvalid {
            get {
                return ResourceManager.GetString("ToolTip_EmailInvalid", resourceCulture);
            }
        }
        
        internal static string ToolTip_Enabled {
            get {
                return ResourceManager.GetString("ToolTip_Enabled", resourceCulture);
            }
        }
        
        internal static string ToolTip_EndDate {
            get {
                return ResourceManager.GetString("ToolTip_EndDate", resourceCulture);
            }
        }
        
        internal static string ToolTip_EndMode {
            get {
                return ResourceManager.GetString("ToolTip_EndMode", resourceCulture);
            }
        }
        
        internal static string ToolTip_EnterEmail {
            get {
                return ResourceManager.GetString("ToolTip_EnterEmail", resourceCulture);
            }
        }
        
        internal static string ToolTip_ErrorReportName {
            get {
                return ResourceManager.GetString("ToolTip_ErrorReportName", resourceCulture);
            }
        }
        
        internal static string ToolTip_EstimatedDataSize {
            get {
                return ResourceManager.GetString("ToolTip_EstimatedDataSize", resourceCulture);
            }
        }
        
        internal static string ToolTip_ExcludedAccounts {
            get {
                return ResourceManager.GetString("ToolTip_ExcludedAccounts", resourceCulture);
            }
        }
        
        internal static string ToolTip_ExcludedExecutables {
            get {
                return ResourceManager.GetString("ToolTip_ExcludedExecutables", resourceCulture);
            }
        }
        
        internal static string ToolTip_ExcludedFilePatterns {
            get {
                return ResourceManager.GetString("ToolTip_ExcludedFilePatterns", resourceCulture);
            }
        }
        
        internal static string ToolTip_From {
            get {
                return ResourceManager.GetString("ToolTip_From", resourceCulture);
            }
        }
        
        internal static string ToolTip_FromEmail {
            get {
                return ResourceManager.GetString("ToolTip_FromEmail", resourceCulture);
            }
        }
        
        internal static string ToolTip_Hour {
            get {
                return ResourceManager.GetString("ToolTip_Hour", resourceCulture);
            }
        }
        
        internal static string ToolTip_IgnoreReadExe {
            get {
                return ResourceManager.GetString("ToolTip_IgnoreReadExe", resourceCulture);
            }
        }
        
        internal static string ToolTip_InfoAccount {
            get {
                return ResourceManager.GetString("ToolTip_InfoAccount", resourceCulture);
            }
        }
        
        internal static string ToolTip_InfoDomain {
            get {
                return ResourceManager.GetString("ToolTip_InfoDomain", resourceCulture);
            }
        }
        
        internal static string ToolTip_InfoPassword {
            get {
                return ResourceManager.GetString("ToolTip_InfoPassword", resourceCulture);
            }
        }
        
        internal static string ToolTip_InfoPasswordConfirmed {
            get {
                return ResourceManager.GetString("ToolTip_InfoPasswordConfirmed", resourceCulture);
            }
        }
        
        internal static string ToolTip_Interval {
            get {
                return ResourceManager.GetString("ToolTip_Interval", resourceCulture);
            }
        }
        
        internal static string ToolTip_InvalidCharacterInName {
            get {
                return ResourceManager.GetString("ToolTip_InvalidCharacterInName", resourceCulture);
            }
        }
        
        internal static string ToolTip_License {
            get {
                return ResourceManager.GetString("ToolTip_License", resourceCulture);
            }
        }
        
        internal static string ToolTip_LicensedComputer {
            get {
                return ResourceManager.GetString("ToolTip_LicensedComputer", resourceCulture);
            }
        }
        
        internal static string ToolTip_MultiplePathsBySemicolon {
            get {
                return ResourceManager.GetString("ToolTip_MultiplePathsBySemicolon", resourceCulture);
            }
        }
        
        internal static string ToolTip_Name {
            get {
                return ResourceManager.GetString("ToolTip_Name", resourceCulture);
            }
        }
        
        internal static string ToolTip_NumberOfDays {
            get {
                return ResourceManager.GetString("ToolTip_NumberOfDays", resourceCulture);
            }
        }
        
        internal static string ToolTip_OneShot {
            get {
                return ResourceManager.GetString("ToolTip_OneShot", resourceCulture);
            }
        }
        
        internal static string ToolTip_Operation {
            get {
                return ResourceManager.GetString("ToolTip_Operation", resourceCulture);
            }
        }
        
        internal static string ToolTip_Password {
            get {
                return ResourceManager.GetString("ToolTip_Password", resourceCulture);
            }
        }
        
        internal static string ToolTip_PickUp {
            get {
                return ResourceManager.GetString("ToolTip_PickUp", resourceCulture);
            }
        }
        
        internal static string ToolTip_RawData {
            get {
                return ResourceManager.GetString("ToolTip_RawData", resourceCulture);
            }
        }
        
        internal static string ToolTip_RecipientEmail {
            get {
                return ResourceManager.GetString("ToolTip_RecipientEmail", resourceCulture);
            }
        }
        
        internal static string ToolTip_RecipientName {
            get {
                return ResourceManager.GetString("ToolTip_RecipientName", resourceCulture);
            }
        }
        
        internal static string ToolTip_Reconfigure {
            get {
                return ResourceManager.GetString("ToolTip_Reconfigure", resourceCulture);
            }
        }
        
        internal static string ToolTip_RecordCount {
            get {
                return ResourceManager.GetString("ToolTip_RecordCount", resourceCulture);
            }
        }
        
        internal static string ToolTip_Run {
            get {
                return ResourceManager.GetString("ToolTip_Run", resourceCulture);
            }
        }
        
        internal static string ToolTip_Save {
            get {
                return ResourceManager.GetString("ToolTip_Save", resourceCulture);
            }
        }
        
        internal static string ToolTip_Schedule {
            get {
                return ResourceManager.GetString("ToolTip_Schedule", resourceCulture);
            }
        }
        
        internal static string ToolTip_SmtpPort {
            get {
                return ResourceManager.GetString("ToolTip_SmtpPort", resourceCulture);
            }
        }
        
        internal static string ToolTip_SmtpServer {
            get {
                return ResourceManager.GetString("ToolTip_SmtpServer", resourceCulture);
            }
        }
        
        internal static string ToolTip_SmtpWarning {
            get {
                return ResourceManager.GetString("ToolTip_SmtpWarning", resourceCulture);
            }
        }
        
        internal static string ToolTip_Source {
            get {
                return ResourceManager.GetString("ToolTip_Source", resourceCulture);
            }
        }
        
        internal static string ToolTip_StatOk {
            get {
                return ResourceManager.GetString("ToolTip_StatOk", resourceCulture);
            }
        }
        
        internal static string ToolTip_Status {
            get {
                return ResourceManager.GetString("ToolTip_Status", resourceCulture);
            }
        }
        
        internal static string ToolTip_SubjectEmail {
            get {
                return ResourceManager.GetString("ToolTip_SubjectEmail", resourceCulture);
            }
        }
        
        internal static string ToolTip_TcpPort {
            get {
                return ResourceManager.GetString("ToolTip_TcpPort", resourceCulture);
            }
        }
        
        internal static string ToolTip_Test {
            get {
                return ResourceManager.GetString("ToolTip_Test", resourceCulture);
            }
        }
        
        internal static string ToolTip_TestReport {
            get {
                return ResourceManager.GetString("ToolTip_TestReport", resourceCulture);
            }
        }
        
        internal static string ToolTip_TimeFrameMode {
            get {
                return ResourceManager.GetString("ToolTip_TimeFrameMode", resourceCulture);
            }
        }
        
        internal static string ToolTip_To {
            get {
                return ResourceManager.GetString("ToolTip_To", resourceCulture);
            }
        }
        
        internal static string ToolTip_User {
            get {
                return ResourceManager.GetString("ToolTip_User", resourceCulture);
            }
        }
        
        internal static string ToolTip_UserName {
            get {
                return ResourceManager.GetString("ToolTip_UserName", resourceCulture);
            }
        }
        
        internal static string ToolTip_UseSSL {
            get {
                return ResourceManager.GetString("ToolTip_UseSSL", resourceCulture);
            }
        }
        
        internal static string ToolTip_ValidatePath {
            get {
                return ResourceManager.GetString("ToolTip_ValidatePath", resourceCulture);
            }
        }
        
        internal static string ToolTip_ValidDate {
            get {
                return ResourceManager.GetString("ToolTip_ValidDate", resourceCulture);
            }
        }
        
        internal static string ToolTip_ValidTime {
            get {
                return ResourceManager.GetString("ToolTip_ValidTime", resourceCulture);
            }
        }
        
        internal static string TopAccessedFiles {
            get {
                return ResourceManager.GetString("TopAccessedFiles", resourceCulture);
            }
        }
        
        internal static string TopFolder {
            get {
                return ResourceManager.GetString("TopFolder", resourceCulture);
            }
        }
        
        internal static string TopSources {
            get {
                return ResourceManager.GetString("TopSources", resourceCulture);
            }
        }
        
        internal static string TopUsers {
            get {
                return ResourceManager.GetString("TopUsers", resourceCulture);
            }
        }
        
        internal static string TransferInProgress {
            get {
                return ResourceManager.GetString("TransferInProgress", resourceCulture);
            }
        }
        
        internal static string TriggerAlertsFileAccess {
            get {
                return ResourceManager.GetString("TriggerAlertsFileAccess", resourceCulture);
            }
        }
        
        internal static string TriggerAlertsMassAccess {
            get {
                return ResourceManager.GetString("TriggerAlertsMassAccess", resourceCulture);
            }
        }
        
        internal static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        internal static string Twitter {
            get {
                return ResourceManager.GetString("Twitter", resourceCulture);
            }
        }
        
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        internal static string Unlimited {
            get {
                return ResourceManager.GetString("Unlimited", resourceCulture);
            }
        }
        
        internal static string UnusedServer {
            get {
                return ResourceManager.GetString("UnusedServer", resourceCulture);
            }
        }
        
        internal static string UnusedServerDescription {
            get {
                return ResourceManager.GetString("UnusedServerDescription", resourceCulture);
            }
        }
        
        internal static string UpdateLicenseKey {
            get {
                return ResourceManager.GetString("UpdateLicenseKey", resourceCulture);
            }
        }
        
        internal static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
    }
}
