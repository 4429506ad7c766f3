#pragma warning disable 1591

namespace ObtaTia.FileAuditLibrary.Properties {
    
    internal partial class Resources {
        
        internal static string NtfsConfigured {
            get {
                return ResourceManager.GetString("NtfsConfigured", BcGla9fO8C);
            }
        }
        
        internal static string NtfsNotConfigured {
            get {
                return ResourceManager.GetString("NtfsNotConfigured", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_Authentication {
            get {
                return ResourceManager.GetString("OAuth2_Authentication", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_ClientID {
            get {
                return ResourceManager.GetString("OAuth2_ClientID", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_ClientSecret {
            get {
                return ResourceManager.GetString("OAuth2_ClientSecret", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_Close {
            get {
                return ResourceManager.GetString("OAuth2_Close", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_Description {
            get {
                return ResourceManager.GetString("OAuth2_Description", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_ErrorProcess {
            get {
                return ResourceManager.GetString("OAuth2_ErrorProcess", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_FormTitle {
            get {
                return ResourceManager.GetString("OAuth2_FormTitle", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_Next {
            get {
                return ResourceManager.GetString("OAuth2_Next", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_NotConfigured {
            get {
                return ResourceManager.GetString("OAuth2_NotConfigured", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_Password {
            get {
                return ResourceManager.GetString("OAuth2_Password", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_RetrySignIn {
            get {
                return ResourceManager.GetString("OAuth2_RetrySignIn", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_Settings {
            get {
                return ResourceManager.GetString("OAuth2_Settings", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_SignedIn {
            get {
                return ResourceManager.GetString("OAuth2_SignedIn", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_SignIn {
            get {
                return ResourceManager.GetString("OAuth2_SignIn", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_SmtpServer {
            get {
                return ResourceManager.GetString("OAuth2_SmtpServer", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_Success {
            get {
                return ResourceManager.GetString("OAuth2_Success", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_TenantID {
            get {
                return ResourceManager.GetString("OAuth2_TenantID", BcGla9fO8C);
            }
        }
        
        internal static string OAuth2_TokenExpired {
            get {
                return ResourceManager.GetString("OAuth2_TokenExpired", BcGla9fO8C);
            }
        }
        
        internal static string ObjectAccessConfiguredServer {
            get {
                return ResourceManager.GetString("ObjectAccessConfiguredServer", BcGla9fO8C);
            }
        }
        
        internal static string ObjectAccessEnabled {
            get {
                return ResourceManager.GetString("ObjectAccessEnabled", BcGla9fO8C);
            }
        }
        
        internal static string ObjectAccessNeedConfiguredServer {
            get {
                return ResourceManager.GetString("ObjectAccessNeedConfiguredServer", BcGla9fO8C);
            }
        }
        
        internal static string ObjectAccessNeedConfiguredServerNotRights {
            get {
                return ResourceManager.GetString("ObjectAccessNeedConfiguredServerNotRights", BcGla9fO8C);
            }
        }
        
        internal static string ObjectAuditDisabled {
            get {
                return ResourceManager.GetString("ObjectAuditDisabled", BcGla9fO8C);
            }
        }
        
        internal static string ObjectAuditEnabled {
            get {
                return ResourceManager.GetString("ObjectAuditEnabled", BcGla9fO8C);
            }
        }
        
        internal static string Objects {
            get {
                return ResourceManager.GetString("Objects", BcGla9fO8C);
            }
        }
        
        internal static string ObjectType {
            get {
                return ResourceManager.GetString("ObjectType", BcGla9fO8C);
            }
        }
        
        internal static string OFF {
            get {
                return ResourceManager.GetString("OFF", BcGla9fO8C);
            }
        }
        
        internal static string Offline {
            get {
                return ResourceManager.GetString("Offline", BcGla9fO8C);
            }
        }
        
        internal static string OldFilePreservationExplain {
            get {
                return ResourceManager.GetString("OldFilePreservationExplain", BcGla9fO8C);
            }
        }
        
        internal static string OldFilesPreservation {
            get {
                return ResourceManager.GetString("OldFilesPreservation", BcGla9fO8C);
            }
        }
        
        internal static string ON {
            get {
                return ResourceManager.GetString("ON", BcGla9fO8C);
            }
        }
        
        internal static string OneDriveEvent {
            get {
                return ResourceManager.GetString("OneDriveEvent", BcGla9fO8C);
            }
        }
        
        internal static string OptionsConfig_Title {
            get {
                return ResourceManager.GetString("OptionsConfig_Title", BcGla9fO8C);
            }
        }
        
        internal static string @or {
            get {
                return ResourceManager.GetString("or", BcGla9fO8C);
            }
        }
        
        internal static string ParentFolder {
            get {
                return ResourceManager.GetString("ParentFolder", BcGla9fO8C);
            }
        }
        
        internal static string PasswordOK {
            get {
                return ResourceManager.GetString("PasswordOK", BcGla9fO8C);
            }
        }
        
        internal static string PASTE {
            get {
                return ResourceManager.GetString("PASTE", BcGla9fO8C);
            }
        }
        
        internal static string Path {
            get {
                return ResourceManager.GetString("Path", BcGla9fO8C);
            }
        }
        
        internal static string path2 {
            get {
                return ResourceManager.GetString("path2", BcGla9fO8C);
            }
        }
        
        internal static string PathAccesses {
            get {
                return ResourceManager.GetString("PathAccesses", BcGla9fO8C);
            }
        }
        
        internal static string PathNew {
            get {
                return ResourceManager.GetString("PathNew", BcGla9fO8C);
            }
        }
        
        internal static string PathNotExist {
            get {
                return ResourceManager.GetString("PathNotExist", BcGla9fO8C);
            }
        }
        
        internal static string PathOld {
            get {
                return ResourceManager.GetString("PathOld", BcGla9fO8C);
            }
        }
        
        internal static string PathRemovedFromMonitorRule {
            get {
                return ResourceManager.GetString("PathRemovedFromMonitorRule", BcGla9fO8C);
            }
        }
        
        internal static string paths {
            get {
                return ResourceManager.GetString("paths", BcGla9fO8C);
            }
        }
        
        internal static string paths2 {
            get {
                return ResourceManager.GetString("paths2", BcGla9fO8C);
            }
        }
        
        internal static string PathType {
            get {
                return ResourceManager.GetString("PathType", BcGla9fO8C);
            }
        }
        
        internal static string PathWizardFor {
            get {
                return ResourceManager.GetString("PathWizardFor", BcGla9fO8C);
            }
        }
        
        internal static string Period {
            get {
                return ResourceManager.GetString("Period", BcGla9fO8C);
            }
        }
        
        internal static string Period_Days {
            get {
                return ResourceManager.GetString("Period_Days", BcGla9fO8C);
            }
        }
        
        internal static string Period_Hours {
            get {
                return ResourceManager.GetString("Period_Hours", BcGla9fO8C);
            }
        }
        
        internal static string Period_Milliseconds {
            get {
                return ResourceManager.GetString("Period_Milliseconds", BcGla9fO8C);
            }
        }
        
        internal static string Period_Minutes {
            get {
                return ResourceManager.GetString("Period_Minutes", BcGla9fO8C);
            }
        }
        
        internal static string Period_Seconds {
            get {
                return ResourceManager.GetString("Period_Seconds", BcGla9fO8C);
            }
        }
        
        internal static string Permanent {
            get {
                return ResourceManager.GetString("Permanent", BcGla9fO8C);
            }
        }
        
        internal static string Permission_AppendData {
            get {
                return ResourceManager.GetString("Permission_AppendData", BcGla9fO8C);
            }
        }
        
        internal static string Permission_ChangePermissions {
            get {
                return ResourceManager.GetString("Permission_ChangePermissions", BcGla9fO8C);
            }
        }
        
        internal static string Permission_Delete {
            get {
                return ResourceManager.GetString("Permission_Delete", BcGla9fO8C);
            }
        }
        
        internal static string Permission_DeleteChilds {
            get {
                return ResourceManager.GetString("Permission_DeleteChilds", BcGla9fO8C);
            }
        }
        
        internal static System.Drawing.Bitmap Permission_Denied {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Permission_Denied", BcGla9fO8C)));
            }
        }
        
        internal static System.Drawing.Bitmap Permission_Denied_MidOpacity {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Permission_Denied_MidOpacity", BcGla9fO8C)));
            }
        }
        
        internal static string Permission_ExecuteFile {
            get {
                return ResourceManager.GetString("Permission_ExecuteFile", BcGla9fO8C);
            }
        }
        
        internal static string Permission_FullControl {
            get {
                return ResourceManager.GetString("Permission_FullControl", BcGla9fO8C);
            }
        }
        
        internal static string Permission_List {
            get {
                return ResourceManager.GetString("Permission_List", BcGla9fO8C);
            }
        }
        
        internal static string Permission_Modify {
            get {
                return ResourceManager.GetString("Permission_Modify", BcGla9fO8C);
            }
        }
        
        internal static string Permission_Owner {
            get {
                return ResourceManager.GetString("Permission_Owner", BcGla9fO8C);
            }
        }
        
        internal static string Permission_Read {
            get {
                return ResourceManager.GetString("Permission_Read", BcGla9fO8C);
            }
        }
        
        internal static string Permission_ReadAttributes {
            get {
                return ResourceManager.GetString("Permission_ReadAttributes", BcGla9fO8C);
            }
        }
        
        internal static string Permission_ReadData {
            get {
                return ResourceManager.GetString("Permission_ReadData", BcGla9fO8C);
            }
        }
        
        internal static string Permission_ReadExecute {
            get {
                return ResourceManager.GetString("Permission_ReadExecute", BcGla9fO8C);
            }
        }
        
        internal static string Permission_ReadExtendedAttributes {
            get {
                return ResourceManager.GetString("Permission_ReadExtendedAttributes", BcGla9fO8C);
            }
        }
        
        internal static string Permission_ReadPermissions {
            get {
                return ResourceManager.GetString("Permission_ReadPermissions", BcGla9fO8C);
            }
        }
        
        internal static string Permission_Special {
            get {
                return ResourceManager.GetString("Permission_Special", BcGla9fO8C);
            }
        }
        
        internal static string Permission_TakeOwnership {
            get {
                return ResourceManager.GetString("Permission_TakeOwnership", BcGla9fO8C);
            }
        }
        
        internal static string Permission_Type {
            get {
                return ResourceManager.GetString("Permission_Type", BcGla9fO8C);
            }
        }
        
        internal static string Permission_Write {
            get {
                return ResourceManager.GetString("Permission_Write", BcGla9fO8C);
            }
        }
        
        internal static string Permission_WriteAttributes {
            get {
                return ResourceManager.GetString("Permission_WriteAttributes", BcGla9fO8C);
            }
        }
        
        internal static string Permission_WriteData {
            get {
                return ResourceManager.GetString("Permission_WriteData", BcGla9fO8C);
            }
        }
        
        internal static string Permission_WriteExtendedAttributes {
            get {
                return ResourceManager.GetString("Permission_WriteExtendedAttributes", BcGla9fO8C);
            }
        }
        
        internal static string Permissions {
            get {
                return ResourceManager.GetString("Permissions", BcGla9fO8C);
            }
        }
        
        internal static string PickUp {
            get {
                return ResourceManager.GetString("PickUp", BcGla9fO8C);
            }
        }
        
        internal static string Popup_HideColumnChooser {
            get {
                return ResourceManager.GetString("Popup_HideColumnChooser", BcGla9fO8C);
            }
        }
        
        internal static string Popup_HideFilterPanel {
            get {
                return ResourceManager.GetString("Popup_HideFilterPanel", BcGla9fO8C);
            }
        }
        
        internal static string Popup_HideGroupBox {
            get {
                return ResourceManager.GetString("Popup_HideGroupBox", BcGla9fO8C);
            }
        }
        
        internal static string Popup_RealTime {
            get {
                return ResourceManager.GetString("Popup_RealTime", BcGla9fO8C);
            }
        }
        
        internal static string Popup_ScheduleReport {
            get {
                return ResourceManager.GetString("Popup_ScheduleReport", BcGla9fO8C);
            }
        }
        
        internal static string Popup_ShowColumnChooser {
            get {
                return ResourceManager.GetString("Popup_ShowColumnChooser", BcGla9fO8C);
            }
        }
        
        internal static string Popup_ShowFilterPanel {
            get {
                return ResourceManager.GetString("Popup_ShowFilterPanel", BcGla9fO8C);
            }
        }
        
        internal static string Popup_ShowGroupBox {
            get {
                return ResourceManager.GetString("Popup_ShowGroupBox", BcGla9fO8C);
            }
        }
        
        internal static string PortLockedProcess {
            get {
                return ResourceManager.GetString("PortLockedProcess", BcGla9fO8C);
            }
        }
        
        internal static System.Drawing.Bitmap PredifinedScript {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PredifinedScript", BcGla9fO8C)));
            }
        }
        
        internal static string Print {
            get {
                return ResourceManager.GetString("Print", BcGla9fO8C);
            }
        }
        
        internal static string Procedure {
            get {
                return ResourceManager.GetString("Procedure", BcGla9fO8C);
            }
        }
        
        internal static string Process {
            get {
                return ResourceManager.GetString("Process", BcGla9fO8C);
            }
        }
        
        internal static string ProcessOnly {
            get {
                return ResourceManager.GetString("ProcessOnly", BcGla9fO8C);
            }
        }
        
        internal static string ProgressDescription_RestartService {
            get {
                return ResourceManager.GetString("ProgressDescription_RestartService", BcGla9fO8C);
            }
        }
        
        internal static string Properties {
            get {
                return ResourceManager.GetString("Properties", BcGla9fO8C);
            }
        }
        
        internal static string PropertiesAndPermissions {
            get {
                return ResourceManager.GetString("PropertiesAndPermissions", BcGla9fO8C);
            }
        }
        
        internal static string PropertiesAndPermissionsDetails {
            get {
                return ResourceManager.GetString("PropertiesAndPermissionsDetails", BcGla9fO8C);
            }
        }
        
        internal static string PropertiesOnly {
            get {
                return ResourceManager.GetString("PropertiesOnly", BcGla9fO8C);
            }
        }
        
        internal static string PropertiesOnlyDetails {
            get {
                return ResourceManager.GetString("PropertiesOnlyDetails", BcGla9fO8C);
            }
        }
        
        internal static string Providers {
            get {
                return ResourceManager.GetString("Providers", BcGla9fO8C);
            }
        }
        
        internal static string Query {
            get {
                return ResourceManager.GetString("Query", BcGla9fO8C);
            }
        }
        
        internal static string QueryTime {
            get {
                return ResourceManager.GetString("QueryTime", BcGla9fO8C);
            }
        }
        
        internal static string QuickSearch {
            get {
                return ResourceManager.GetString("QuickSearch", BcGla9fO8C);
            }
        }
        
        internal static string RawData {
            get {
                return ResourceManager.GetString("RawData", BcGla9fO8C);
            }
        }
        
        internal static string RealTimeMonitoring {
            get {
                return ResourceManager.GetString("RealTimeMonitoring", BcGla9fO8C);
            }
        }
        
        internal static string Recipient {
            get {
                return ResourceManager.GetString("Recipient", BcGla9fO8C);
            }
        }
        
        internal static string RecipientName {
            get {
                return ResourceManager.GetString("RecipientName", BcGla9fO8C);
            }
        }
        
        internal static string Recipients {
            get {
                return ResourceManager.GetString("Recipients", BcGla9fO8C);
            }
        }
        
        internal static string Reconfigure {
            get {
                return ResourceManager.GetString("Reconfigure", BcGla9fO8C);
            }
        }
        
        internal static string RecordNumber {
            get {
                return ResourceManager.GetString("RecordNumber", BcGla9fO8C);
            }
        }
        
        internal static string ReduceGrid {
            get {
                return ResourceManager.GetString("ReduceGrid", BcGla9fO8C);
            }
        }
        
        internal static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", BcGla9fO8C);
            }
        }
        
        internal static string RemoteConnectionsCaution {
            get {
                return ResourceManager.GetString("RemoteConnectionsCaution", BcGla9fO8C);
            }
        }
        
        internal static string RemoteConnexions {
            get {
                return ResourceManager.GetString("RemoteConnexions", BcGla9fO8C);
            }
        }
        
        internal static string RemoveAccount {
            get {
                return ResourceManager.GetString("RemoveAccount", BcGla9fO8C);
            }
        }
        
        internal static string RemoveAlert {
            get {
                return ResourceManager.GetString("RemoveAlert", BcGla9fO8C);
            }
        }
        
        internal static string RemoveCurrentScheduledTask {
            get {
                return ResourceManager.GetString("RemoveCurrentScheduledTask", BcGla9fO8C);
            }
        }
        
        internal static string RemoveExcludedItem {
            get {
                return ResourceManager.GetString("RemoveExcludedItem", BcGla9fO8C);
            }
        }
        
        internal static string RemovePath {
            get {
                return ResourceManager.GetString("RemovePath", BcGla9fO8C);
            }
        }
        
        internal static string RemovePaths {
            get {
                return ResourceManager.GetString("RemovePaths", BcGla9fO8C);
            }
        }
        
        internal static string RemovePermission {
            get {
                return ResourceManager.GetString("RemovePermission", BcGla9fO8C);
            }
        }
        
        internal static string RemoveScheduledReport {
            get {
                return ResourceManager.GetString("RemoveScheduledReport", BcGla9fO8C);
            }
        }
        
        internal static string RemoveServer {
            get {
                return ResourceManager.GetString("RemoveServer", BcGla9fO8C);
            }
        }
        
        internal static string RemoveToFavorite {
            get {
                return ResourceManager.GetString("RemoveToFavorite", BcGla9fO8C);
            }
        }
        
        internal static string Report {
            get {
                return ResourceManager.GetString("Report", BcGla9fO8C);
            }
        }
        
        internal static string Report_AccessesReportsTitle {
            get {
                return ResourceManager.GetString("Report_AccessesReportsTitle", BcGla9fO8C);
            }
        }
        
        internal static string Report_AdditionalRecipientText {
            get {
                return ResourceManager.GetString("Report_AdditionalRecipientText", BcGla9fO8C);
            }
        }
        
        internal static string Report_AlertReportsTitle {
            get {
                return ResourceManager.GetString("Report_AlertReportsTitle", BcGla9fO8C);
            }
        }
        
        internal static string Report_FailedReportsTitle {
            get {
                return ResourceManager.GetString("Report_FailedReportsTitle", BcGla9fO8C);
            }
        }
        
        internal static string Report_PermissionsReportsTitle {
            get {
                return ResourceManager.GetString("Report_PermissionsReportsTitle", BcGla9fO8C);
            }
        }
        
        internal static string Report_SummaryReportsTitle {
            get {
                return ResourceManager.GetString("Report_SummaryReportsTitle", BcGla9fO8C);
            }
        }
        
        internal static System.Drawing.Bitmap ReportAccess_Cloud_Accepted {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ReportAccess_Cloud_Accepted", BcGla9fO8C)));
            }
        }
        
        internal static string ReportDisplay {
            get {
                return ResourceManager.GetString("ReportDisplay", BcGla9fO8C);
            }
        }
        
        internal static string Reports {
            get {
                return ResourceManager.GetString("Reports", BcGla9fO8C);
            }
        }
        
        internal static string Reset {
            get {
                return ResourceManager.GetString("Reset", BcGla9fO8C);
            }
        }
        
        internal static string RestartingDescription {
            get {
                return ResourceManager.GetString("RestartingDescription", BcGla9fO8C);
            }
        }
        
        internal static string RestartingService {
            get {
                return ResourceManager.GetString("RestartingService", BcGla9fO8C);
            }
        }
        
        internal static string RestartNow {
            get {
                return ResourceManager.GetString("RestartNow", BcGla9fO8C);
            }
        }
        
        internal static string RestartService {
            get {
                return ResourceManager.GetString("RestartService", BcGla9fO8C);
            }
        }
        
        internal static string Restore {
            get {
                return ResourceManager.GetString("Restore", BcGla9fO8C);
            }
        }
        
        internal static string Revoke {
            get {
                return ResourceManager.GetString("Revoke", BcGla9fO8C);
            }
        }
        
        internal static string Revoke_Events {
            get {
                return ResourceManager.GetString("Revoke_Events", BcGla9fO8C);
            }
        }
        
        internal static string Revoke_License {
            get {
                return ResourceManager.GetString("Revoke_License", BcGla9fO8C);
            }
        }
        
        internal static string Revoke_Ok {
            get {
                return ResourceManager.GetString("Revoke_Ok", BcGla9fO8C);
            }
        }
        
        internal static string Revoke_Paths {
            get {
                return ResourceManager.GetString("Revoke_Paths", BcGla9fO8C);
            }
        }
        
        internal static string Revoke_Title {
            get {
                return ResourceManager.GetString("Revoke_Title", BcGla9fO8C);
            }
        }
        
        internal static string RevokeLicenseForServer {
            get {
                return ResourceManager.GetString("RevokeLicenseForServer", BcGla9fO8C);
            }
        }
        
        internal static string RevokeServer {
            get {
                return ResourceManager.GetString("RevokeServer", BcGla9fO8C);
            }
        }
        
        internal static string RevokeServersUserKey {
            get {
                return ResourceManager.GetString("RevokeServersUserKey", BcGla9fO8C);
            }
        }
        
        internal static string RevokeThisServer {
            get {
                return ResourceManager.GetString("RevokeThisServer", BcGla9fO8C);
            }
        }
        
        internal static string Revoking {
            get {
                return ResourceManager.GetString("Revoking", BcGla9fO8C);
            }
        }
        
        internal static string RevokingServer {
            get {
                return ResourceManager.GetString("RevokingServer", BcGla9fO8C);
            }
        }
        
        internal static System.Drawing.Bitmap Rolling_20 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Rolling_20", BcGla9fO8C)));
            }
        }
        
        internal static string Run {
            get {
                return ResourceManager.GetString("Run", BcGla9fO8C);
            }
        }
        
        internal static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", BcGla9fO8C);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", BcGla9fO8C);
            }
        }
        
        internal static string SaveConfigurationAlert {
            get {
                return ResourceManager.GetString("SaveConfigurationAlert", BcGla9fO8C);
            }
        }
        
        internal static string SaveConfigurationReportEvents {
            get {
                return ResourceManager.GetString("SaveConfigurationReportEvents", BcGla9fO8C);
            }
        }
        
        internal static string SaveConfigurationReportProperties {
            get {
                return ResourceManager.GetString("SaveConfigurationReportProperties", BcGla9fO8C);
            }
        }
        
        internal static string SaveFileDialogFilter {
            get {
                return ResourceManager.GetString("SaveFileDialogFilter", BcGla9fO8C);
            }
        }
        
        internal static string SaveOnly {
            get {
                return ResourceManager.GetString("SaveOnly", BcGla9fO8C);
            }
        }
        
        internal static string SaveRestartServiceNow {
            get {
                return ResourceManager.GetString("SaveRestartServiceNow", BcGla9fO8C);
            }
        }
        
        internal static string ScanningSecurityLog {
            get {
                return ResourceManager.GetString("ScanningSecurityLog", BcGla9fO8C);
            }
        }
        
        internal static string ScanSecurityLogSeverSuccessfully {
            get {
                return ResourceManager.GetString("ScanSecurityLogSeverSuccessfully", BcGla9fO8C);
            }
        }
        
        internal static string Schedule {
            get {
                return ResourceManager.GetString("Schedule", BcGla9fO8C);
            }
        }
        
        internal static string Schedule2 {
            get {
                return ResourceManager.GetString("Schedule2", BcGla9fO8C);
            }
        }
        
        internal static string ScheduledReportFileWarning {
            get {
                return ResourceManager.GetString("ScheduledReportFileWarning", BcGla9fO8C);
            }
        }
        
        internal static string ScheduledReportName {
            get {
                return ResourceManager.GetString("ScheduledReportName", BcGla9fO8C);
            }
        }
        
        internal static string ScheduledReportStartTask {
            get {
                return ResourceManager.GetString("ScheduledReportStartTask", BcGla9fO8C);
            }
        }
        
        internal static string ScheduledScanInfoEvery {
            get {
                return ResourceManager.GetString("ScheduledScanInfoEvery", BcGla9fO8C);
            }
        }
        
        internal static string ScheduledScanInfoEveryDay {
            get {
                return ResourceManager.GetString("ScheduledScanInfoEveryDay", BcGla9fO8C);
            }
        }
        
        internal static string ScheduledScanInfoMonthly {
            get {
                return ResourceManager.GetString("ScheduledScanInfoMonthly", BcGla9fO8C);
            }
        }
        
        internal static string ScheduledScanInfoMonthlyDOW {
            get {
                return ResourceManager.GetString("ScheduledScanInfoMonthlyDOW", BcGla9fO8C);
            }
        }
        
        internal static string ScheduledScanInfoThe {
            get {
                return ResourceManager.GetString("ScheduledScanInfoThe", BcGla9fO8C);
            }
        }
        
        internal static string ScheduledScanInfoWeekly {
            get {
                return ResourceManager.GetString("ScheduledScanInfoWeekly", BcGla9fO8C);
            }
        }
        
        internal static string ScheduledSnapshotStartTask {
            get {
                return ResourceManager.GetString("ScheduledSnapshotStartTask", BcGla9fO8C);
            }
        }
        
        internal static string ScheduledTask {
            get {
                return ResourceManager.GetString("ScheduledTask", BcGla9fO8C);
            }
        }
        
        internal static string Script {
            get {
                return ResourceManager.GetString("Script", BcGla9fO8C);
            }
        }
        
        internal static string Sd_AdvancedPermissions {
            get {
                return ResourceManager.GetString("Sd_AdvancedPermissions", BcGla9fO8C);
            }
        }
        
        internal static string Sd_ApplyTo {
            get {
                return ResourceManager.GetString("Sd_ApplyTo", BcGla9fO8C);
            }
        }
        
        internal static string Sd_BasicPermissions {
            get {
                return ResourceManager.GetString("Sd_BasicPermissions", BcGla9fO8C);
            }
        }
        
        internal static string Sd_Change {
            get {
                return ResourceManager.GetString("Sd_Change", BcGla9fO8C);
            }
        }
        
        internal static string Sd_Collapse {
            get {
                return ResourceManager.GetString("Sd_Collapse", BcGla9fO8C);
            }
        }
        
        internal static string Sd_ExpandAdvanced {
            get {
                return ResourceManager.GetString("Sd_ExpandAdvanced", BcGla9fO8C);
            }
        }
        
        internal static string Sd_ExpandBasic {
            get {
                return ResourceManager.GetString("Sd_ExpandBasic", BcGla9fO8C);
            }
        }
        
        internal static string Sd_Inherited {
            get {
                return ResourceManager.GetString("Sd_Inherited", BcGla9fO8C);
            }
        }
        
        internal static string Sd_ModificationType_Added {
            get {
                return ResourceManager.GetString("Sd_ModificationType_Added", BcGla9fO8C);
            }
        }
        
        internal static string Sd_ModificationType_Identical {
            get {
                return ResourceManager.GetString("Sd_ModificationType_Identical", BcGla9fO8C);
            }
        }
        
        internal static string Sd_ModificationType_Modified {
            get {
                return ResourceManager.GetString("Sd_ModificationType_Modified", BcGla9fO8C);
            }
        }
        
        internal static string Sd_ModificationType_Removed {
            get {
                return ResourceManager.GetString("Sd_ModificationType_Removed", BcGla9fO8C);
            }
        }
        
        internal static string Sd_NewOwner {
            get {
                return ResourceManager.GetString("Sd_NewOwner", BcGla9fO8C);
            }
        }
        
        internal static string Sd_NewPermissions {
            get {
                return ResourceManager.GetString("Sd_NewPermissions", BcGla9fO8C);
            }
        }
        
        internal static string Sd_OldOwner {
            get {
                return ResourceManager.GetString("Sd_OldOwner", BcGla9fO8C);
            }
        }
        
        internal static string Sd_OldPermissions {
            get {
                return ResourceManager.GetString("Sd_OldPermissions", BcGla9fO8C);
            }
        }
        
        internal static string Sd_Owner {
            get {
                return ResourceManager.GetString("Sd_Owner", BcGla9fO8C);
            }
        }
        
        internal static string Sd_Principal {
            get {
                return ResourceManager.GetString("Sd_Principal", BcGla9fO8C);
            }
        }
        
        internal static string Sd_Type {
            get {
                return ResourceManager.GetString("Sd_Type", BcGla9fO8C);
            }
        }
        
        internal static string SecondWeek {
            get {
                return ResourceManager.GetString("SecondWeek", BcGla9fO8C);
            }
        }
        
        internal static string SectionHoursDescription {
            get {
                return ResourceManager.GetString("SectionHoursDescription", BcGla9fO8C);
            }
        }
        
        internal static string SecureWindowsServer {
            get {
                return ResourceManager.GetString("SecureWindowsServer", BcGla9fO8C);
            }
        }
        
        internal static string SelectedServers {
            get {
                return ResourceManager.GetString("SelectedServers", BcGla9fO8C);
            }
        }
        
        internal static string SelectFolderExplain {
            get {
                return ResourceManager.GetString("SelectFolderExplain", BcGla9fO8C);
            }
        }
        
        internal static string SelectFolderRefresh {
            get {
                return ResourceManager.GetString("SelectFolderRefresh", BcGla9fO8C);
            }
        }
        
        internal static string SenderEmail {
            get {
                return ResourceManager.GetString("SenderEmail", BcGla9fO8C);
            }
        }
        
        internal static string SendingEmail {
            get {
                return ResourceManager.GetString("SendingEmail", BcGla9fO8C);
            }
        }
        
        internal static string SendTestEmail {
            get {
                return ResourceManager.GetString("SendTestEmail", BcGla9fO8C);
            }
        }
        
        internal static string Server {
            get {
                return ResourceManager.GetString("Server", BcGla9fO8C);
            }
        }
        
        internal static string ServerConfiguredMonitored {
            get {
                return ResourceManager.GetString("ServerConfiguredMonitored", BcGla9fO8C);
            }
        }
        
        internal static string ServerInactivity {
            get {
                return ResourceManager.GetString("ServerInactivity", BcGla9fO8C);
            }
        }
        
        internal static string ServerLicensed {
            get {
                return ResourceManager.GetString("ServerLicensed", BcGla9fO8C);
            }
        }
        
        internal static string ServerName {
            get {
                return ResourceManager.GetString("ServerName", BcGla9fO8C);
            }
        }
        
        internal static string ServerNotConfiguredMonitored {
            get {
                return ResourceManager.GetString("ServerNotConfiguredMonitored", BcGla9fO8C);
            }
        }
        
        internal static string ServerNotConfiguredMonitoredNoRights {
            get {
                return ResourceManager.GetString("ServerNotConfiguredMonitoredNoRights", BcGla9fO8C);
            }
        }
        
        internal static string Servers {
            get {
                return ResourceManager.GetString("Servers", BcGla9fO8C);
            }
        }
        
        internal static string ServerUnreachable {
            get {
                return ResourceManager.GetString("ServerUnreachable", BcGla9fO8C);
            }
        }
        
        internal static string ServiceStart {
            get {
                return ResourceManager.GetString("ServiceStart", BcGla9fO8C);
            }
        }
        
        internal static string ServiceStop {
            get {
                return ResourceManager.GetString("ServiceStop", BcGla9fO8C);
            }
        }
    }
}
