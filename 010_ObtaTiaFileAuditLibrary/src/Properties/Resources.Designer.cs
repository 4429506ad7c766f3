namespace ObtaTia.FileAuditLibrary.Properties {
    using System;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Resources {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ObtaTia.FileAuditLibrary.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AccessAlerts {
            get {
                return ResourceManager.GetString("AccessAlerts", resourceCulture);
            }
        }

        internal static string AccessAlerts_Explain {
            get {
                return ResourceManager.GetString("AccessAlerts_Explain", resourceCulture);
            }
        }

        internal static string AccessDenied {
            get {
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }

        internal static string accesses {
            get {
                return ResourceManager.GetString("accesses", resourceCulture);
            }
        }

        internal static string AccessRights {
            get {
                return ResourceManager.GetString("AccessRights", resourceCulture);
            }
        }

        internal static string AccessStatus {
            get {
                return ResourceManager.GetString("AccessStatus", resourceCulture);
            }
        }

        internal static string AccessStatus_Accepted {
            get {
                return ResourceManager.GetString("AccessStatus_Accepted", resourceCulture);
            }
        }

        internal static string AccessStatus_Refused {
            get {
                return ResourceManager.GetString("AccessStatus_Refused", resourceCulture);
            }
        }

        internal static string AccessType {
            get {
                return ResourceManager.GetString("AccessType", resourceCulture);
            }
        }

        internal static string AccessType1 {
            get {
                return ResourceManager.GetString("AccessType1", resourceCulture);
            }
        }

        internal static string Account {
            get {
                return ResourceManager.GetString("Account", resourceCulture);
            }
        }

        internal static string AccountAlreadyInList {
            get {
                return ResourceManager.GetString("AccountAlreadyInList", resourceCulture);
            }
        }

        internal static string AccountInfo {
            get {
                return ResourceManager.GetString("AccountInfo", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Action {
            get {
                object obj = ResourceManager.GetObject("Action", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Action_AdDisableComputer {
            get {
                return ResourceManager.GetString("Action_AdDisableComputer", resourceCulture);
            }
        }

        internal static string Action_AdDisableComputer_Title {
            get {
                return ResourceManager.GetString("Action_AdDisableComputer_Title", resourceCulture);
            }
        }

        internal static string Action_AdDisableUser {
            get {
                return ResourceManager.GetString("Action_AdDisableUser", resourceCulture);
            }
        }

        internal static string Action_AdDisableUser_Title {
            get {
                return ResourceManager.GetString("Action_AdDisableUser_Title", resourceCulture);
            }
        }

        internal static string Action_Logoff {
            get {
                return ResourceManager.GetString("Action_Logoff", resourceCulture);
            }
        }

        internal static string Action_Logoff_Title {
            get {
                return ResourceManager.GetString("Action_Logoff_Title", resourceCulture);
            }
        }

        internal static string Action_Shutdown {
            get {
                return ResourceManager.GetString("Action_Shutdown", resourceCulture);
            }
        }

        internal static string Action_Shutdown_Title {
            get {
                return ResourceManager.GetString("Action_Shutdown_Title", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ActionButtonDelete {
            get {
                object obj = ResourceManager.GetObject("ActionButtonDelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ActionButtonHub {
            get {
                object obj = ResourceManager.GetObject("ActionButtonHub", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ActionButtonOption {
            get {
                object obj = ResourceManager.GetObject("ActionButtonOption", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ActionButtonSave {
            get {
                object obj = ResourceManager.GetObject("ActionButtonSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ActionButtonTest {
            get {
                object obj = ResourceManager.GetObject("ActionButtonTest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Actions {
            get {
                return ResourceManager.GetString("Actions", resourceCulture);
            }
        }

        internal static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }

        internal static string ActiveAudit {
            get {
                return ResourceManager.GetString("ActiveAudit", resourceCulture);
            }
        }

        internal static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }

        internal static string AddAccount {
            get {
                return ResourceManager.GetString("AddAccount", resourceCulture);
            }
        }

        internal static string AddAnAlert {
            get {
                return ResourceManager.GetString("AddAnAlert", resourceCulture);
            }
        }

        internal static string AddAnotherPath {
            get {
                return ResourceManager.GetString("AddAnotherPath", resourceCulture);
            }
        }

        internal static string AddAPath {
            get {
                return ResourceManager.GetString("AddAPath", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap AddBlack {
            get {
                object obj = ResourceManager.GetObject("AddBlack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string AddCloudPath {
            get {
                return ResourceManager.GetString("AddCloudPath", resourceCulture);
            }
        }

        internal static string AddExecutable {
            get {
                return ResourceManager.GetString("AddExecutable", resourceCulture);
            }
        }

        internal static string AddExtension {
            get {
                return ResourceManager.GetString("AddExtension", resourceCulture);
            }
        }

        internal static string AddFile {
            get {
                return ResourceManager.GetString("AddFile", resourceCulture);
            }
        }

        internal static string AddFilePattern {
            get {
                return ResourceManager.GetString("AddFilePattern", resourceCulture);
            }
        }

        internal static string AddFolder {
            get {
                return ResourceManager.GetString("AddFolder", resourceCulture);
            }
        }

        internal static string AddGroup {
            get {
                return ResourceManager.GetString("AddGroup", resourceCulture);
            }
        }

        internal static string AddOnTheFile {
            get {
                return ResourceManager.GetString("AddOnTheFile", resourceCulture);
            }
        }

        internal static string AddOnTheFolder {
            get {
                return ResourceManager.GetString("AddOnTheFolder", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap AddOrange {
            get {
                object obj = ResourceManager.GetObject("AddOrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string AddRecipient {
            get {
                return ResourceManager.GetString("AddRecipient", resourceCulture);
            }
        }

        internal static string AddRule {
            get {
                return ResourceManager.GetString("AddRule", resourceCulture);
            }
        }

        internal static string AddScheduledReport {
            get {
                return ResourceManager.GetString("AddScheduledReport", resourceCulture);
            }
        }

        internal static string AddScheduledSnapshot {
            get {
                return ResourceManager.GetString("AddScheduledSnapshot", resourceCulture);
            }
        }

        internal static string AddSnapshot_Question {
            get {
                return ResourceManager.GetString("AddSnapshot_Question", resourceCulture);
            }
        }

        internal static string AddSnapshot_QuestionDescription {
            get {
                return ResourceManager.GetString("AddSnapshot_QuestionDescription", resourceCulture);
            }
        }

        internal static string AddSnapshot_ReportTitle {
            get {
                return ResourceManager.GetString("AddSnapshot_ReportTitle", resourceCulture);
            }
        }

        internal static string AddToFavorite {
            get {
                return ResourceManager.GetString("AddToFavorite", resourceCulture);
            }
        }

        internal static string AddUser {
            get {
                return ResourceManager.GetString("AddUser", resourceCulture);
            }
        }

        internal static string AddWindowsPath {
            get {
                return ResourceManager.GetString("AddWindowsPath", resourceCulture);
            }
        }

        internal static string Advanced {
            get {
                return ResourceManager.GetString("Advanced", resourceCulture);
            }
        }

        internal static string Alert_AdditionalRecipientText {
            get {
                return ResourceManager.GetString("Alert_AdditionalRecipientText", resourceCulture);
            }
        }

        internal static string AlertDetail {
            get {
                return ResourceManager.GetString("AlertDetail", resourceCulture);
            }
        }

        internal static string AlertMassAccess {
            get {
                return ResourceManager.GetString("AlertMassAccess", resourceCulture);
            }
        }

        internal static string AlertName {
            get {
                return ResourceManager.GetString("AlertName", resourceCulture);
            }
        }

        internal static string AlertOn {
            get {
                return ResourceManager.GetString("AlertOn", resourceCulture);
            }
        }

        internal static string AlertSection {
            get {
                return ResourceManager.GetString("AlertSection", resourceCulture);
            }
        }

        internal static string AlertSingleAccess {
            get {
                return ResourceManager.GetString("AlertSingleAccess", resourceCulture);
            }
        }

        internal static string AlertType {
            get {
                return ResourceManager.GetString("AlertType", resourceCulture);
            }
        }

        internal static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }

        internal static string Allow {
            get {
                return ResourceManager.GetString("Allow", resourceCulture);
            }
        }

        internal static string AllPaths {
            get {
                return ResourceManager.GetString("AllPaths", resourceCulture);
            }
        }

        internal static string AllWindowsServers {
            get {
                return ResourceManager.GetString("AllWindowsServers", resourceCulture);
            }
        }

        internal static string AlreadyLastVersion {
            get {
                return ResourceManager.GetString("AlreadyLastVersion", resourceCulture);
            }
        }

        internal static string AlreadyLastVersion1 {
            get {
                return ResourceManager.GetString("AlreadyLastVersion1", resourceCulture);
            }
        }

        internal static string AlreadyLastVersion2 {
            get {
                return ResourceManager.GetString("AlreadyLastVersion2", resourceCulture);
            }
        }

        internal static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }

        internal static string ArchivingInProgress {
            get {
                return ResourceManager.GetString("ArchivingInProgress", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Arrow1 {
            get {
                object obj = ResourceManager.GetObject("Arrow1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow2 {
            get {
                object obj = ResourceManager.GetObject("Arrow2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string AScheduledReport {
            get {
                return ResourceManager.GetString("AScheduledReport", resourceCulture);
            }
        }

        internal static string Attributes {
            get {
                return ResourceManager.GetString("Attributes", resourceCulture);
            }
        }

        internal static string AuditCloudPath_Description {
            get {
                return ResourceManager.GetString("AuditCloudPath_Description", resourceCulture);
            }
        }

        internal static string AuditCloudPath_Title {
            get {
                return ResourceManager.GetString("AuditCloudPath_Title", resourceCulture);
            }
        }

        internal static string AuditCorrectlyConfigured {
            get {
                return ResourceManager.GetString("AuditCorrectlyConfigured", resourceCulture);
            }
        }

        internal static string auditedPaths {
            get {
                return ResourceManager.GetString("auditedPaths", resourceCulture);
            }
        }

        internal static string AuditedPaths2 {
            get {
                return ResourceManager.GetString("AuditedPaths2", resourceCulture);
            }
        }

        internal static string AuditedProviders {
            get {
                return ResourceManager.GetString("AuditedProviders", resourceCulture);
            }
        }

        internal static string AuditedServerConnection {
            get {
                return ResourceManager.GetString("AuditedServerConnection", resourceCulture);
            }
        }

        internal static string AuditedServerDescription {
            get {
                return ResourceManager.GetString("AuditedServerDescription", resourceCulture);
            }
        }

        internal static string AuditedServers {
            get {
                return ResourceManager.GetString("AuditedServers", resourceCulture);
            }
        }

        internal static string AuditedUsers {
            get {
                return ResourceManager.GetString("AuditedUsers", resourceCulture);
            }
        }

        internal static string AuditFile {
            get {
                return ResourceManager.GetString("AuditFile", resourceCulture);
            }
        }

        internal static string AuditFolder {
            get {
                return ResourceManager.GetString("AuditFolder", resourceCulture);
            }
        }

        internal static string AuditNewPath_Description {
            get {
                return ResourceManager.GetString("AuditNewPath_Description", resourceCulture);
            }
        }

        internal static string AuditNewPath_Success {
            get {
                return ResourceManager.GetString("AuditNewPath_Success", resourceCulture);
            }
        }

        internal static string AuditNewPath_Title {
            get {
                return ResourceManager.GetString("AuditNewPath_Title", resourceCulture);
            }
        }

        internal static string AuditWinPath_Description {
            get {
                return ResourceManager.GetString("AuditWinPath_Description", resourceCulture);
            }
        }

        internal static string AuditWinPath_Title {
            get {
                return ResourceManager.GetString("AuditWinPath_Title", resourceCulture);
            }
        }

        internal static string AuditWriteAttributesInfo {
            get {
                return ResourceManager.GetString("AuditWriteAttributesInfo", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Autosave_popup_EN {
            get {
                object obj = ResourceManager.GetObject("Autosave_popup_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Autosave_popup_FR {
            get {
                object obj = ResourceManager.GetObject("Autosave_popup_FR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Average {
            get {
                return ResourceManager.GetString("Average", resourceCulture);
            }
        }

        internal static string AzureServiceStatus_ApplicationPoolUnavailable {
            get {
                return ResourceManager.GetString("AzureServiceStatus_ApplicationPoolUnavailable", resourceCulture);
            }
        }

        internal static string AzureServiceStatus_ConcurrentRequestLimitExceeded {
            get {
                return ResourceManager.GetString("AzureServiceStatus_ConcurrentRequestLimitExceeded", resourceCulture);
            }
        }

        internal static string AzureServiceStatus_Disconnected {
            get {
                return ResourceManager.GetString("AzureServiceStatus_Disconnected", resourceCulture);
            }
        }

        internal static string AzureServiceStatus_Maintenance {
            get {
                return ResourceManager.GetString("AzureServiceStatus_Maintenance", resourceCulture);
            }
        }

        internal static string AzureServiceStatus_QueueFull {
            get {
                return ResourceManager.GetString("AzureServiceStatus_QueueFull", resourceCulture);
            }
        }

        internal static string AzureServiceStatus_Runnig {
            get {
                return ResourceManager.GetString("AzureServiceStatus_Runnig", resourceCulture);
            }
        }

        internal static string AzureServiceStatus_Unknown {
            get {
                return ResourceManager.GetString("AzureServiceStatus_Unknown", resourceCulture);
            }
        }

        internal static string AzureServiceStatus_Unreachable {
            get {
                return ResourceManager.GetString("AzureServiceStatus_Unreachable", resourceCulture);
            }
        }

        internal static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap BackButton_Disabled {
            get {
                object obj = ResourceManager.GetObject("BackButton_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BackButton_Hover {
            get {
                object obj = ResourceManager.GetObject("BackButton_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BackButton_Normal {
            get {
                object obj = ResourceManager.GetObject("BackButton_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BackButton_Pressed {
            get {
                object obj = ResourceManager.GetObject("BackButton_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Both {
            get {
                return ResourceManager.GetString("Both", resourceCulture);
            }
        }

        internal static string BoxEvent {
            get {
                return ResourceManager.GetString("BoxEvent", resourceCulture);
            }
        }

        internal static string Browse {
            get {
                return ResourceManager.GetString("Browse", resourceCulture);
            }
        }

        internal static string BrowserAD {
            get {
                return ResourceManager.GetString("BrowserAD", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap button_subscribe {
            get {
                object obj = ResourceManager.GetObject("button_subscribe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_AddHover {
            get {
                object obj = ResourceManager.GetObject("Buttons_AddHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_AddNormal {
            get {
                object obj = ResourceManager.GetObject("Buttons_AddNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_AddPressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_AddPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_CancelDisabled_Dark {
            get {
                object obj = ResourceManager.GetObject("Buttons_CancelDisabled_Dark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_CancelHover {
            get {
                object obj = ResourceManager.GetObject("Buttons_CancelHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_CancelHover_Dark {
            get {
                object obj = ResourceManager.GetObject("Buttons_CancelHover_Dark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_CancelNormal {
            get {
                object obj = ResourceManager.GetObject("Buttons_CancelNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_CancelNormal_Dark {
            get {
                object obj = ResourceManager.GetObject("Buttons_CancelNormal_Dark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_CancelNormal_White {
            get {
                object obj = ResourceManager.GetObject("Buttons_CancelNormal_White", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_CancelPressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_CancelPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_CancelPressed_Dark {
            get {
                object obj = ResourceManager.GetObject("Buttons_CancelPressed_Dark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_DeleteHover {
            get {
                object obj = ResourceManager.GetObject("Buttons_DeleteHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_DeleteNormal {
            get {
                object obj = ResourceManager.GetObject("Buttons_DeleteNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_DeletePressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_DeletePressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_EditHover {
            get {
                object obj = ResourceManager.GetObject("Buttons_EditHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_EditNormal {
            get {
                object obj = ResourceManager.GetObject("Buttons_EditNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_EditPressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_EditPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Info_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Info_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Info_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Info_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Info_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Info_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_ProcedureHover {
            get {
                object obj = ResourceManager.GetObject("Buttons_ProcedureHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_ProcedureNormal {
            get {
                object obj = ResourceManager.GetObject("Buttons_ProcedureNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_ProcedurePressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_ProcedurePressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Reset_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Reset_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Reset_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Reset_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Reset_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Reset_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_SearchHover {
            get {
                object obj = ResourceManager.GetObject("Buttons_SearchHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_SearchNormal {
            get {
                object obj = ResourceManager.GetObject("Buttons_SearchNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_SearchPressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_SearchPressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_AddFile_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_AddFile_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_AddFile_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_AddFile_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_AddFile_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_AddFile_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_AddFolder_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_AddFolder_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_AddFolder_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_AddFolder_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_AddFolder_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_AddFolder_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Browse_Disabled {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Browse_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Browse_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Browse_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Browse_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Browse_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Browse_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Browse_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Cancel_Disabled {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Cancel_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Cancel_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Cancel_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Cancel_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Cancel_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Cancel_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Cancel_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Check_Disabled {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Check_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Check_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Check_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Check_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Check_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Check_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Check_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Delete_Disabled {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Delete_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Delete_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Delete_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Delete_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Delete_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Delete_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Delete_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Edit_Disabled {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Edit_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Edit_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Edit_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Edit_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Edit_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Edit_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Edit_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Execute_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Execute_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Buttons_Small_Execute_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Execute_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
