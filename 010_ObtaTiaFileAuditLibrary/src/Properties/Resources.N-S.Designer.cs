#pragma warning disable 1591

namespace ObtaTia.FileAuditLibrary.Properties {
    
    internal partial class Resources {
        
        internal static string NtfsConfigured {
            get {
                return ResourceManager.GetString("NtfsConfigured", resourceCulture);
            }
        }
        
        internal static string NtfsNotConfigured {
            get {
                return ResourceManager.GetString("NtfsNotConfigured", resourceCulture);
            }
        }
        
        internal static string OAuth2_Authentication {
            get {
                return ResourceManager.GetString("OAuth2_Authentication", resourceCulture);
            }
        }
        
        internal static string OAuth2_ClientID {
            get {
                return ResourceManager.GetString("OAuth2_ClientID", resourceCulture);
            }
        }
        
        internal static string OAuth2_ClientSecret {
            get {
                return ResourceManager.GetString("OAuth2_ClientSecret", resourceCulture);
            }
        }
        
        internal static string OAuth2_Close {
            get {
                return ResourceManager.GetString("OAuth2_Close", resourceCulture);
            }
        }
        
        internal static string OAuth2_Description {
            get {
                return ResourceManager.GetString("OAuth2_Description", resourceCulture);
            }
        }
        
        internal static string OAuth2_ErrorProcess {
            get {
                return ResourceManager.GetString("OAuth2_ErrorProcess", resourceCulture);
            }
        }
        
        internal static string OAuth2_FormTitle {
            get {
                return ResourceManager.GetString("OAuth2_FormTitle", resourceCulture);
            }
        }
        
        internal static string OAuth2_Next {
            get {
                return ResourceManager.GetString("OAuth2_Next", resourceCulture);
            }
        }
        
        internal static string OAuth2_NotConfigured {
            get {
                return ResourceManager.GetString("OAuth2_NotConfigured", resourceCulture);
            }
        }
        
        internal static string OAuth2_Password {
            get {
                return ResourceManager.GetString("OAuth2_Password", resourceCulture);
            }
        }
        
        internal static string OAuth2_RetrySignIn {
            get {
                return ResourceManager.GetString("OAuth2_RetrySignIn", resourceCulture);
            }
        }
        
        internal static string OAuth2_Settings {
            get {
                return ResourceManager.GetString("OAuth2_Settings", resourceCulture);
            }
        }
        
        internal static string OAuth2_SignedIn {
            get {
                return ResourceManager.GetString("OAuth2_SignedIn", resourceCulture);
            }
        }
        
        internal static string OAuth2_SignIn {
            get {
                return ResourceManager.GetString("OAuth2_SignIn", resourceCulture);
            }
        }
        
        internal static string OAuth2_SmtpServer {
            get {
                return ResourceManager.GetString("OAuth2_SmtpServer", resourceCulture);
            }
        }
        
        internal static string OAuth2_Success {
            get {
                return ResourceManager.GetString("OAuth2_Success", resourceCulture);
            }
        }
        
        internal static string OAuth2_TenantID {
            get {
                return ResourceManager.GetString("OAuth2_TenantID", resourceCulture);
            }
        }
        
        internal static string OAuth2_TokenExpired {
            get {
                return ResourceManager.GetString("OAuth2_TokenExpired", resourceCulture);
            }
        }
        
        internal static string ObjectAccessConfiguredServer {
            get {
                return ResourceManager.GetString("ObjectAccessConfiguredServer", resourceCulture);
            }
        }
        
        internal static string ObjectAccessEnabled {
            get {
                return ResourceManager.GetString("ObjectAccessEnabled", resourceCulture);
            }
        }
        
        internal static string ObjectAccessNeedConfiguredServer {
            get {
                return ResourceManager.GetString("ObjectAccessNeedConfiguredServer", resourceCulture);
            }
        }
        
        internal static string ObjectAccessNeedConfiguredServerNotRights {
            get {
                return ResourceManager.GetString("ObjectAccessNeedConfiguredServerNotRights", resourceCulture);
            }
        }
        
        internal static string ObjectAuditDisabled {
            get {
                return ResourceManager.GetString("ObjectAuditDisabled", resourceCulture);
            }
        }
        
        internal static string ObjectAuditEnabled {
            get {
                return ResourceManager.GetString("ObjectAuditEnabled", resourceCulture);
            }
        }
        
        internal static string Objects {
            get {
                return ResourceManager.GetString("Objects", resourceCulture);
            }
        }
        
        internal static string ObjectType {
            get {
                return ResourceManager.GetString("ObjectType", resourceCulture);
            }
        }
        
        internal static string OFF {
            get {
                return ResourceManager.GetString("OFF", resourceCulture);
            }
        }
        
        internal static string Offline {
            get {
                return ResourceManager.GetString("Offline", resourceCulture);
            }
        }
        
        internal static string OldFilePreservationExplain {
            get {
                return ResourceManager.GetString("OldFilePreservationExplain", resourceCulture);
            }
        }
        
        internal static string OldFilesPreservation {
            get {
                return ResourceManager.GetString("OldFilesPreservation", resourceCulture);
            }
        }
        
        internal static string ON {
            get {
                return ResourceManager.GetString("ON", resourceCulture);
            }
        }
        
        internal static string OneDriveEvent {
            get {
                return ResourceManager.GetString("OneDriveEvent", resourceCulture);
            }
        }
        
        internal static string OptionsConfig_Title {
            get {
                return ResourceManager.GetString("OptionsConfig_Title", resourceCulture);
            }
        }
        
        internal static string @or {
            get {
                return ResourceManager.GetString("or", resourceCulture);
            }
        }
        
        internal static string ParentFolder {
            get {
                return ResourceManager.GetString("ParentFolder", resourceCulture);
            }
        }
        
        internal static string PasswordOK {
            get {
                return ResourceManager.GetString("PasswordOK", resourceCulture);
            }
        }
        
        internal static string PASTE {
            get {
                return ResourceManager.GetString("PASTE", resourceCulture);
            }
        }
        
        internal static string Path {
            get {
                return ResourceManager.GetString("Path", resourceCulture);
            }
        }
        
        internal static string path2 {
            get {
                return ResourceManager.GetString("path2", resourceCulture);
            }
        }
        
        internal static string PathAccesses {
            get {
                return ResourceManager.GetString("PathAccesses", resourceCulture);
            }
        }
        
        internal static string PathNew {
            get {
                return ResourceManager.GetString("PathNew", resourceCulture);
            }
        }
        
        internal static string PathNotExist {
            get {
                return ResourceManager.GetString("PathNotExist", resourceCulture);
            }
        }
        
        internal static string PathOld {
            get {
                return ResourceManager.GetString("PathOld", resourceCulture);
            }
        }
        
        internal static string PathRemovedFromMonitorRule {
            get {
                return ResourceManager.GetString("PathRemovedFromMonitorRule", resourceCulture);
            }
        }
        
        internal static string paths {
            get {
                return ResourceManager.GetString("paths", resourceCulture);
            }
        }
        
        internal static string paths2 {
            get {
                return ResourceManager.GetString("paths2", resourceCulture);
            }
        }
        
        internal static string PathType {
            get {
                return ResourceManager.GetString("PathType", resourceCulture);
            }
        }
        
        internal static string PathWizardFor {
            get {
                return ResourceManager.GetString("PathWizardFor", resourceCulture);
            }
        }
        
        internal static string Period {
            get {
                return ResourceManager.GetString("Period", resourceCulture);
            }
        }
        
        internal static string Period_Days {
            get {
                return ResourceManager.GetString("Period_Days", resourceCulture);
            }
        }
        
        internal static string Period_Hours {
            get {
                return ResourceManager.GetString("Period_Hours", resourceCulture);
            }
        }
        
        internal static string Period_Milliseconds {
            get {
                return ResourceManager.GetString("Period_Milliseconds", resourceCulture);
            }
        }
        
        internal static string Period_Minutes {
            get {
                return ResourceManager.GetString("Period_Minutes", resourceCulture);
            }
        }
        
        internal static string Period_Seconds {
            get {
                return ResourceManager.GetString("Period_Seconds", resourceCulture);
            }
        }
        
        internal static string Permanent {
            get {
                return ResourceManager.GetString("Permanent", resourceCulture);
            }
        }
        
        internal static string Permission_AppendData {
            get {
                return ResourceManager.GetString("Permission_AppendData", resourceCulture);
            }
        }
        
        internal static string Permission_ChangePermissions {
            get {
                return ResourceManager.GetString("Permission_ChangePermissions", resourceCulture);
            }
        }
        
        internal static string Permission_Delete {
            get {
                return ResourceManager.GetString("Permission_Delete", resourceCulture);
            }
        }
        
        internal static string Permission_DeleteChilds {
            get {
                return ResourceManager.GetString("Permission_DeleteChilds", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Permission_Denied {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Permission_Denied", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Permission_Denied_MidOpacity {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Permission_Denied_MidOpacity", resourceCulture)));
            }
        }
        
        internal static string Permission_ExecuteFile {
            get {
                return ResourceManager.GetString("Permission_ExecuteFile", resourceCulture);
            }
        }
        
        internal static string Permission_FullControl {
            get {
                return ResourceManager.GetString("Permission_FullControl", resourceCulture);
            }
        }
        
        internal static string Permission_List {
            get {
                return ResourceManager.GetString("Permission_List", resourceCulture);
            }
        }
        
        internal static string Permission_Modify {
            get {
                return ResourceManager.GetString("Permission_Modify", resourceCulture);
            }
        }
        
        internal static string Permission_Owner {
            get {
                return ResourceManager.GetString("Permission_Owner", resourceCulture);
            }
        }
        
        internal static string Permission_Read {
            get {
                return ResourceManager.GetString("Permission_Read", resourceCulture);
            }
        }
        
        internal static string Permission_ReadAttributes {
            get {
                return ResourceManager.GetString("Permission_ReadAttributes", resourceCulture);
            }
        }
        
        internal static string Permission_ReadData {
            get {
                return ResourceManager.GetString("Permission_ReadData", resourceCulture);
            }
        }
        
        internal static string Permission_ReadExecute {
            get {
                return ResourceManager.GetString("Permission_ReadExecute", resourceCulture);
            }
        }
        
        internal static string Permission_ReadExtendedAttributes {
            get {
                return ResourceManager.GetString("Permission_ReadExtendedAttributes", resourceCulture);
            }
        }
        
        internal static string Permission_ReadPermissions {
            get {
                return ResourceManager.GetString("Permission_ReadPermissions", resourceCulture);
            }
        }
        
        internal static string Permission_Special {
            get {
                return ResourceManager.GetString("Permission_Special", resourceCulture);
            }
        }
        
        internal static string Permission_TakeOwnership {
            get {
                return ResourceManager.GetString("Permission_TakeOwnership", resourceCulture);
            }
        }
        
        internal static string Permission_Type {
            get {
                return ResourceManager.GetString("Permission_Type", resourceCulture);
            }
        }
        
        internal static string Permission_Write {
            get {
                return ResourceManager.GetString("Permission_Write", resourceCulture);
            }
        }
        
        internal static string Permission_WriteAttributes {
            get {
                return ResourceManager.GetString("Permission_WriteAttributes", resourceCulture);
            }
        }
        
        internal static string Permission_WriteData {
            get {
                return ResourceManager.GetString("Permission_WriteData", resourceCulture);
            }
        }
        
        internal static string Permission_WriteExtendedAttributes {
            get {
                return ResourceManager.GetString("Permission_WriteExtendedAttributes", resourceCulture);
            }
        }
        
        internal static string Permissions {
            get {
                return ResourceManager.GetString("Permissions", resourceCulture);
            }
        }
        
        internal static string PickUp {
            get {
                return ResourceManager.GetString("PickUp", resourceCulture);
            }
        }
        
        internal static string Popup_HideColumnChooser {
            get {
                return ResourceManager.GetString("Popup_HideColumnChooser", resourceCulture);
            }
        }
        
        internal static string Popup_HideFilterPanel {
            get {
                return ResourceManager.GetString("Popup_HideFilterPanel", resourceCulture);
            }
        }
        
        internal static string Popup_HideGroupBox {
            get {
                return ResourceManager.GetString("Popup_HideGroupBox", resourceCulture);
            }
        }
        
        internal static string Popup_RealTime {
            get {
                return ResourceManager.GetString("Popup_RealTime", resourceCulture);
            }
        }
        
        internal static string Popup_ScheduleReport {
            get {
                return ResourceManager.GetString("Popup_ScheduleReport", resourceCulture);
            }
        }
        
        internal static string Popup_ShowColumnChooser {
            get {
                return ResourceManager.GetString("Popup_ShowColumnChooser", resourceCulture);
            }
        }
        
        internal static string Popup_ShowFilterPanel {
            get {
                return ResourceManager.GetString("Popup_ShowFilterPanel", resourceCulture);
            }
        }
        
        internal static string Popup_ShowGroupBox {
            get {
                return ResourceManager.GetString("Popup_ShowGroupBox", resourceCulture);
            }
        }
        
        internal static string PortLockedProcess {
            get {
                return ResourceManager.GetString("PortLockedProcess", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap PredifinedScript {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PredifinedScript", resourceCulture)));
            }
        }
        
        internal static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        internal static string Procedure {
            get {
                return ResourceManager.GetString("Procedure", resourceCulture);
            }
        }
        
        internal static string Process {
            get {
                return ResourceManager.GetString("Process", resourceCulture);
            }
        }
        
        internal static string ProcessOnly {
            get {
                return ResourceManager.GetString("ProcessOnly", resourceCulture);
            }
        }
        
        internal static string ProgressDescription_RestartService {
            get {
                return ResourceManager.GetString("ProgressDescription_RestartService", resourceCulture);
            }
        }
        
        internal static string Properties {
            get {
                return ResourceManager.GetString("Properties", resourceCulture);
            }
        }
        
        internal static string PropertiesAndPermissions {
            get {
                return ResourceManager.GetString("PropertiesAndPermissions", resourceCulture);
            }
        }
        
        internal static string PropertiesAndPermissionsDetails {
            get {
                return ResourceManager.GetString("PropertiesAndPermissionsDetails", resourceCulture);
            }
        }
        
        internal static string PropertiesOnly {
            get {
                return ResourceManager.GetString("PropertiesOnly", resourceCulture);
            }
        }
        
        internal static string PropertiesOnlyDetails {
            get {
                return ResourceManager.GetString("PropertiesOnlyDetails", resourceCulture);
            }
        }
        
        internal static string Providers {
            get {
                return ResourceManager.GetString("Providers", resourceCulture);
            }
        }
        
        internal static string Query {
            get {
                return ResourceManager.GetString("Query", resourceCulture);
            }
        }
        
        internal static string QueryTime {
            get {
                return ResourceManager.GetString("QueryTime", resourceCulture);
            }
        }
        
        internal static string QuickSearch {
            get {
                return ResourceManager.GetString("QuickSearch", resourceCulture);
            }
        }
        
        internal static string RawData {
            get {
                return ResourceManager.GetString("RawData", resourceCulture);
            }
        }
        
        internal static string RealTimeMonitoring {
            get {
                return ResourceManager.GetString("RealTimeMonitoring", resourceCulture);
            }
        }
        
        internal static string Recipient {
            get {
                return ResourceManager.GetString("Recipient", resourceCulture);
            }
        }
        
        internal static string RecipientName {
            get {
                return ResourceManager.GetString("RecipientName", resourceCulture);
            }
        }
        
        internal static string Recipients {
            get {
                return ResourceManager.GetString("Recipients", resourceCulture);
            }
        }
        
        internal static string Reconfigure {
            get {
                return ResourceManager.GetString("Reconfigure", resourceCulture);
            }
        }
        
        internal static string RecordNumber {
            get {
                return ResourceManager.GetString("RecordNumber", resourceCulture);
            }
        }
        
        internal static string ReduceGrid {
            get {
                return ResourceManager.GetString("ReduceGrid", resourceCulture);
            }
        }
        
        internal static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        internal static string RemoteConnectionsCaution {
            get {
                return ResourceManager.GetString("RemoteConnectionsCaution", resourceCulture);
            }
        }
        
        internal static string RemoteConnexions {
            get {
                return ResourceManager.GetString("RemoteConnexions", resourceCulture);
            }
        }
        
        internal static string RemoveAccount {
            get {
                return ResourceManager.GetString("RemoveAccount", resourceCulture);
            }
        }
        
        internal static string RemoveAlert {
            get {
                return ResourceManager.GetString("RemoveAlert", resourceCulture);
            }
        }
        
        internal static string RemoveCurrentScheduledTask {
            get {
                return ResourceManager.GetString("RemoveCurrentScheduledTask", resourceCulture);
            }
        }
        
        internal static string RemoveExcludedItem {
            get {
                return ResourceManager.GetString("RemoveExcludedItem", resourceCulture);
            }
        }
        
        internal static string RemovePath {
            get {
                return ResourceManager.GetString("RemovePath", resourceCulture);
            }
        }
        
        internal static string RemovePaths {
            get {
                return ResourceManager.GetString("RemovePaths", resourceCulture);
            }
        }
        
        internal static string RemovePermission {
            get {
                return ResourceManager.GetString("RemovePermission", resourceCulture);
            }
        }
        
        internal static string RemoveScheduledReport {
            get {
                return ResourceManager.GetString("RemoveScheduledReport", resourceCulture);
            }
        }
        
        internal static string RemoveServer {
            get {
                return ResourceManager.GetString("RemoveServer", resourceCulture);
            }
        }
        
        internal static string RemoveToFavorite {
            get {
                return ResourceManager.GetString("RemoveToFavorite", resourceCulture);
            }
        }
        
        internal static string Report {
            get {
                return ResourceManager.GetString("Report", resourceCulture);
            }
        }
        
        internal static string Report_AccessesReportsTitle {
            get {
                return ResourceManager.GetString("Report_AccessesReportsTitle", resourceCulture);
            }
        }
        
        internal static string Report_AdditionalRecipientText {
            get {
                return ResourceManager.GetString("Report_AdditionalRecipientText", resourceCulture);
            }
        }
        
        internal static string Report_AlertReportsTitle {
            get {
                return ResourceManager.GetString("Report_AlertReportsTitle", resourceCulture);
            }
        }
        
        internal static string Report_FailedReportsTitle {
            get {
                return ResourceManager.GetString("Report_FailedReportsTitle", resourceCulture);
            }
        }
        
        internal static string Report_PermissionsReportsTitle {
            get {
                return ResourceManager.GetString("Report_PermissionsReportsTitle", resourceCulture);
            }
        }
        
        internal static string Report_SummaryReportsTitle {
            get {
                return ResourceManager.GetString("Report_SummaryReportsTitle", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ReportAccess_Cloud_Accepted {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ReportAccess_Cloud_Accepted", resourceCulture)));
            }
        }
        
        internal static string ReportDisplay {
            get {
                return ResourceManager.GetString("ReportDisplay", resourceCulture);
            }
        }
        
        internal static string Reports {
            get {
                return ResourceManager.GetString("Reports", resourceCulture);
            }
        }
        
        internal static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        internal static string RestartingDescription {
            get {
                return ResourceManager.GetString("RestartingDescription", resourceCulture);
            }
        }
        
        internal static string RestartingService {
            get {
                return ResourceManager.GetString("RestartingService", resourceCulture);
            }
        }
        
        internal static string RestartNow {
            get {
                return ResourceManager.GetString("RestartNow", resourceCulture);
            }
        }
        
        internal static string RestartService {
            get {
                return ResourceManager.GetString("RestartService", resourceCulture);
            }
        }
        
        internal static string Restore {
            get {
                return ResourceManager.GetString("Restore", resourceCulture);
            }
        }
        
        internal static string Revoke {
            get {
                return ResourceManager.GetString("Revoke", resourceCulture);
            }
        }
        
        internal static string Revoke_Events {
            get {
                return ResourceManager.GetString("Revoke_Events", resourceCulture);
            }
        }
        
        internal static string Revoke_License {
            get {
                return ResourceManager.GetString("Revoke_License", resourceCulture);
            }
        }
        
        internal static string Revoke_Ok {
            get {
                return ResourceManager.GetString("Revoke_Ok", resourceCulture);
            }
        }
        
        internal static string Revoke_Paths {
            get {
                return ResourceManager.GetString("Revoke_Paths", resourceCulture);
            }
        }
        
        internal static string Revoke_Title {
            get {
                return ResourceManager.GetString("Revoke_Title", resourceCulture);
            }
        }
        
        internal static string RevokeLicenseForServer {
            get {
                return ResourceManager.GetString("RevokeLicenseForServer", resourceCulture);
            }
        }
        
        internal static string RevokeServer {
            get {
                return ResourceManager.GetString("RevokeServer", resourceCulture);
            }
        }
        
        internal static string RevokeServersUserKey {
            get {
                return ResourceManager.GetString("RevokeServersUserKey", resourceCulture);
            }
        }
        
        internal static string RevokeThisServer {
            get {
                return ResourceManager.GetString("RevokeThisServer", resourceCulture);
            }
        }
        
        internal static string Revoking {
            get {
                return ResourceManager.GetString("Revoking", resourceCulture);
            }
        }
        
        internal static string RevokingServer {
            get {
                return ResourceManager.GetString("RevokingServer", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Rolling_20 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Rolling_20", resourceCulture)));
            }
        }
        
        internal static string Run {
            get {
                return ResourceManager.GetString("Run", resourceCulture);
            }
        }
        
        internal static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        internal static string SaveConfigurationAlert {
            get {
                return ResourceManager.GetString("SaveConfigurationAlert", resourceCulture);
            }
        }
        
        internal static string SaveConfigurationReportEvents {
            get {
                return ResourceManager.GetString("SaveConfigurationReportEvents", resourceCulture);
            }
        }
        
        internal static string SaveConfigurationReportProperties {
            get {
                return ResourceManager.GetString("SaveConfigurationReportProperties", resourceCulture);
            }
        }
        
        internal static string SaveFileDialogFilter {
            get {
                return ResourceManager.GetString("SaveFileDialogFilter", resourceCulture);
            }
        }
        
        internal static string SaveOnly {
            get {
                return ResourceManager.GetString("SaveOnly", resourceCulture);
            }
        }
        
        internal static string SaveRestartServiceNow {
            get {
                return ResourceManager.GetString("SaveRestartServiceNow", resourceCulture);
            }
        }
        
        internal static string ScanningSecurityLog {
            get {
                return ResourceManager.GetString("ScanningSecurityLog", resourceCulture);
            }
        }
        
        internal static string ScanSecurityLogSeverSuccessfully {
            get {
                return ResourceManager.GetString("ScanSecurityLogSeverSuccessfully", resourceCulture);
            }
        }
        
        internal static string Schedule {
            get {
                return ResourceManager.GetString("Schedule", resourceCulture);
            }
        }
        
        internal static string Schedule2 {
            get {
                return ResourceManager.GetString("Schedule2", resourceCulture);
            }
        }
        
        internal static string ScheduledReportFileWarning {
            get {
                return ResourceManager.GetString("ScheduledReportFileWarning", resourceCulture);
            }
        }
        
        internal static string ScheduledReportName {
            get {
                return ResourceManager.GetString("ScheduledReportName", resourceCulture);
            }
        }
        
        internal static string ScheduledReportStartTask {
            get {
                return ResourceManager.GetString("ScheduledReportStartTask", resourceCulture);
            }
        }
        
        internal static string ScheduledScanInfoEvery {
            get {
                return ResourceManager.GetString("ScheduledScanInfoEvery", resourceCulture);
            }
        }
        
        internal static string ScheduledScanInfoEveryDay {
            get {
                return ResourceManager.GetString("ScheduledScanInfoEveryDay", resourceCulture);
            }
        }
        
        internal static string ScheduledScanInfoMonthly {
            get {
                return ResourceManager.GetString("ScheduledScanInfoMonthly", resourceCulture);
            }
        }
        
        internal static string ScheduledScanInfoMonthlyDOW {
            get {
                return ResourceManager.GetString("ScheduledScanInfoMonthlyDOW", resourceCulture);
            }
        }
        
        internal static string ScheduledScanInfoThe {
            get {
                return ResourceManager.GetString("ScheduledScanInfoThe", resourceCulture);
            }
        }
        
        internal static string ScheduledScanInfoWeekly {
            get {
                return ResourceManager.GetString("ScheduledScanInfoWeekly", resourceCulture);
            }
        }
        
        internal static string ScheduledSnapshotStartTask {
            get {
                return ResourceManager.GetString("ScheduledSnapshotStartTask", resourceCulture);
            }
        }
        
        internal static string ScheduledTask {
            get {
                return ResourceManager.GetString("ScheduledTask", resourceCulture);
            }
        }
        
        internal static string Script {
            get {
                return ResourceManager.GetString("Script", resourceCulture);
            }
        }
        
        internal static string Sd_AdvancedPermissions {
            get {
                return ResourceManager.GetString("Sd_AdvancedPermissions", resourceCulture);
            }
        }
        
        internal static string Sd_ApplyTo {
            get {
                return ResourceManager.GetString("Sd_ApplyTo", resourceCulture);
            }
        }
        
        internal static string Sd_BasicPermissions {
            get {
                return ResourceManager.GetString("Sd_BasicPermissions", resourceCulture);
            }
        }
        
        internal static string Sd_Change {
            get {
                return ResourceManager.GetString("Sd_Change", resourceCulture);
            }
        }
        
        internal static string Sd_Collapse {
            get {
                return ResourceManager.GetString("Sd_Collapse", resourceCulture);
            }
        }
        
        internal static string Sd_ExpandAdvanced {
            get {
                return ResourceManager.GetString("Sd_ExpandAdvanced", resourceCulture);
            }
        }
        
        internal static string Sd_ExpandBasic {
            get {
                return ResourceManager.GetString("Sd_ExpandBasic", resourceCulture);
            }
        }
        
        internal static string Sd_Inherited {
            get {
                return ResourceManager.GetString("Sd_Inherited", resourceCulture);
            }
        }
        
        internal static string Sd_ModificationType_Added {
            get {
                return ResourceManager.GetString("Sd_ModificationType_Added", resourceCulture);
            }
        }
        
        internal static string Sd_ModificationType_Identical {
            get {
                return ResourceManager.GetString("Sd_ModificationType_Identical", resourceCulture);
            }
        }
        
        internal static string Sd_ModificationType_Modified {
            get {
                return ResourceManager.GetString("Sd_ModificationType_Modified", resourceCulture);
            }
        }
        
        internal static string Sd_ModificationType_Removed {
            get {
                return ResourceManager.GetString("Sd_ModificationType_Removed", resourceCulture);
            }
        }
        
        internal static string Sd_NewOwner {
            get {
                return ResourceManager.GetString("Sd_NewOwner", resourceCulture);
            }
        }
        
        internal static string Sd_NewPermissions {
            get {
                return ResourceManager.GetString("Sd_NewPermissions", resourceCulture);
            }
        }
        
        internal static string Sd_OldOwner {
            get {
                return ResourceManager.GetString("Sd_OldOwner", resourceCulture);
            }
        }
        
        internal static string Sd_OldPermissions {
            get {
                return ResourceManager.GetString("Sd_OldPermissions", resourceCulture);
            }
        }
        
        internal static string Sd_Owner {
            get {
                return ResourceManager.GetString("Sd_Owner", resourceCulture);
            }
        }
        
        internal static string Sd_Principal {
            get {
                return ResourceManager.GetString("Sd_Principal", resourceCulture);
            }
        }
        
        internal static string Sd_Type {
            get {
                return ResourceManager.GetString("Sd_Type", resourceCulture);
            }
        }
        
        internal static string SecondWeek {
            get {
                return ResourceManager.GetString("SecondWeek", resourceCulture);
            }
        }
        
        internal static string SectionHoursDescription {
            get {
                return ResourceManager.GetString("SectionHoursDescription", resourceCulture);
            }
        }
        
        internal static string SecureWindowsServer {
            get {
                return ResourceManager.GetString("SecureWindowsServer", resourceCulture);
            }
        }
        
        internal static string SelectedServers {
            get {
                return ResourceManager.GetString("SelectedServers", resourceCulture);
            }
        }
        
        internal static string SelectFolderExplain {
            get {
                return ResourceManager.GetString("SelectFolderExplain", resourceCulture);
            }
        }
        
        internal static string SelectFolderRefresh {
            get {
                return ResourceManager.GetString("SelectFolderRefresh", resourceCulture);
            }
        }
        
        internal static string SenderEmail {
            get {
                return ResourceManager.GetString("SenderEmail", resourceCulture);
            }
        }
        
        internal static string SendingEmail {
            get {
                return ResourceManager.GetString("SendingEmail", resourceCulture);
            }
        }
        
        internal static string SendTestEmail {
            get {
                return ResourceManager.GetString("SendTestEmail", resourceCulture);
            }
        }
        
        internal static string Server {
            get {
                return ResourceManager.GetString("Server", resourceCulture);
            }
        }
        
        internal static string ServerConfiguredMonitored {
            get {
                return ResourceManager.GetString("ServerConfiguredMonitored", resourceCulture);
            }
        }
        
        internal static string ServerInactivity {
            get {
                return ResourceManager.GetString("ServerInactivity", resourceCulture);
            }
        }
        
        internal static string ServerLicensed {
            get {
                return ResourceManager.GetString("ServerLicensed", resourceCulture);
            }
        }
        
        internal static string ServerName {
            get {
                return ResourceManager.GetString("ServerName", resourceCulture);
            }
        }
        
        internal static string ServerNotConfiguredMonitored {
            get {
                return ResourceManager.GetString("ServerNotConfiguredMonitored", resourceCulture);
            }
        }
        
        internal static string ServerNotConfiguredMonitoredNoRights {
            get {
                return ResourceManager.GetString("ServerNotConfiguredMonitoredNoRights", resourceCulture);
            }
        }
        
        internal static string Servers {
            get {
                return ResourceManager.GetString("Servers", resourceCulture);
            }
        }
        
        internal static string ServerUnreachable {
            get {
                return ResourceManager.GetString("ServerUnreachable", resourceCulture);
            }
        }
        
        internal static string ServiceStart {
            get {
                return ResourceManager.GetString("ServiceStart", resourceCulture);
            }
        }
        
        internal static string ServiceStop {
            get {
                return ResourceManager.GetString("ServiceStop", resourceCulture);
            }
        }
    }
}
