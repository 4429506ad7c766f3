namespace ObtaTia.FileAuditLibrary.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Execute_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Execute_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Export_Disabled {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Export_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Export_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Export_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Export_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Export_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Export_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Export_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_MaintenanceHover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_MaintenanceHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_MaintenanceNormal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_MaintenanceNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_MaintenancePressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_MaintenancePressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Print_Disabled {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Print_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Print_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Print_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Print_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Print_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Print_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Print_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Refresh_Disabled {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Refresh_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Refresh_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Refresh_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Refresh_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Refresh_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Refresh_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Refresh_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Scheduled_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Scheduled_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Scheduled_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Scheduled_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Scheduled_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Scheduled_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Search_Disabled {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Search_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Search_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Search_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Search_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Search_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Small_Search_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Small_Search_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Test_Hover {
            get {
                object obj = ResourceManager.GetObject("Buttons_Test_Hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Test_Normal {
            get {
                object obj = ResourceManager.GetObject("Buttons_Test_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_Test_Pressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_Test_Pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_TrashDisabled_Dark {
            get {
                object obj = ResourceManager.GetObject("Buttons_TrashDisabled_Dark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_TrashHover_Dark {
            get {
                object obj = ResourceManager.GetObject("Buttons_TrashHover_Dark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_TrashNormal_Dark {
            get {
                object obj = ResourceManager.GetObject("Buttons_TrashNormal_Dark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_TrashPressed_Dark {
            get {
                object obj = ResourceManager.GetObject("Buttons_TrashPressed_Dark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_ValidateHover {
            get {
                object obj = ResourceManager.GetObject("Buttons_ValidateHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_ValidateNormal {
            get {
                object obj = ResourceManager.GetObject("Buttons_ValidateNormal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_ValidateNormal_White {
            get {
                object obj = ResourceManager.GetObject("Buttons_ValidateNormal_White", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Buttons_ValidatePressed {
            get {
                object obj = ResourceManager.GetObject("Buttons_ValidatePressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canceled.
        /// </summary>
        internal static string Canceled {
            get {
                return ResourceManager.GetString("Canceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changelog.
        /// </summary>
        internal static string Changelog {
            get {
                return ResourceManager.GetString("Changelog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Check {
            get {
                object obj = ResourceManager.GetObject("Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Check_MidOpacity {
            get {
                object obj = ResourceManager.GetObject("Check_MidOpacity", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check audit.
        /// </summary>
        internal static string CheckAudit {
            get {
                return ResourceManager.GetString("CheckAudit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Checkbox_Check {
            get {
                object obj = ResourceManager.GetObject("Checkbox_Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Checkbox_Uncheck {
            get {
                object obj = ResourceManager.GetObject("Checkbox_Uncheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking....
        /// </summary>
        internal static string Checking {
            get {
                return ResourceManager.GetString("Checking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleaning in progress....
        /// </summary>
        internal static string CleaningInProgress {
            get {
                return ResourceManager.GetString("CleaningInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clean Now.
        /// </summary>
        internal static string CleanNow {
            get {
                return ResourceManager.GetString("CleanNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap clear_gray_18 {
            get {
                object obj = ResourceManager.GetObject("clear_gray_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click &quot;Check details&quot; for further information.
        /// </summary>
        internal static string ClickCheckDetails {
            get {
                return ResourceManager.GetString("ClickCheckDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to cancel.
        /// </summary>
        internal static string ClickToCancel {
            get {
                return ResourceManager.GetString("ClickToCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to download again....
        /// </summary>
        internal static string ClickToDownloadAgain {
            get {
                return ResourceManager.GetString("ClickToDownloadAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to install or Exit to install silently on next application&apos;s launch.
        /// </summary>
        internal static string ClickToInstall {
            get {
                return ResourceManager.GetString("ClickToInstall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client IP Address.
        /// </summary>
        internal static string ClientIPAddress {
            get {
                return ResourceManager.GetString("ClientIPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client IP address.
        /// </summary>
        internal static string ClientIPAddress1 {
            get {
                return ResourceManager.GetString("ClientIPAddress1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client Name.
        /// </summary>
        internal static string ClientName {
            get {
                return ResourceManager.GetString("ClientName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client name.
        /// </summary>
        internal static string ClientName1 {
            get {
                return ResourceManager.GetString("ClientName1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cloud_20x20 {
            get {
                object obj = ResourceManager.GetObject("Cloud_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud account.
        /// </summary>
        internal static string Cloud_Account {
            get {
                return ResourceManager.GetString("Cloud_Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audit and event log consolidation completed. You can see results by clicking on &quot;Go to cloud&quot; button..
        /// </summary>
        internal static string Cloud_AuditDone {
            get {
                return ResourceManager.GetString("Cloud_AuditDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have been consolidated all audit events and event log events so far. If you disconnect the cloud account click on &quot;Run audit&quot; and FileAudit re-audits the monitored folders in one-at-a-time sweeping process..
        /// </summary>
        internal static string Cloud_AuditDoneDescription {
            get {
                return ResourceManager.GetString("Cloud_AuditDoneDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audit now.
        /// </summary>
        internal static string Cloud_AuditNow {
            get {
                return ResourceManager.GetString("Cloud_AuditNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cloud_Box_EN {
            get {
                object obj = ResourceManager.GetObject("Cloud_Box_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cloud_Box_FR {
            get {
                object obj = ResourceManager.GetObject("Cloud_Box_FR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buy add-on....
        /// </summary>
        internal static string Cloud_ButtonBuyaddon {
            get {
                return ResourceManager.GetString("Cloud_ButtonBuyaddon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buy add-on....
        /// </summary>
        internal static string Cloud_BuyAddon {
            get {
                return ResourceManager.GetString("Cloud_BuyAddon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect now.
        /// </summary>
        internal static string Cloud_Connect {
            get {
                return ResourceManager.GetString("Cloud_Connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you aren&apos;t you already logged in ObtaTia FileAudit cloud portal then connecting it now creates a new cloud account until an existing one linked. FileAudit cloud service allows you to view and search your audit and/or event logs by using FileAudit cloud portal. Make sure you have cloud account before connecting it to the product..
        /// </summary>
        internal static string Cloud_Description {
            get {
                return ResourceManager.GetString("Cloud_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cloud_Dropbox_EN {
            get {
                object obj = ResourceManager.GetObject("Cloud_Dropbox_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cloud_Dropbox_FR {
            get {
                object obj = ResourceManager.GetObject("Cloud_Dropbox_FR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 30 day free trial.
        /// </summary>
        internal static string Cloud_FreeTrial {
            get {
                return ResourceManager.GetString("Cloud_FreeTrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cloud_GoogleDrive_EN {
            get {
                object obj = ResourceManager.GetObject("Cloud_GoogleDrive_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cloud_GoogleDrive_FR {
            get {
                object obj = ResourceManager.GetObject("Cloud_GoogleDrive_FR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One dashboard for all locations.
        /// </summary>
        internal static string Cloud_Num1Text1 {
            get {
                return ResourceManager.GetString("Cloud_Num1Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View audit and event logs on one place! Access your license keys, terabytes of statistics and archives on one place without the needs to manage your own database or virtual cloud server.
        /// </summary>
        internal static string Cloud_Num1Text2 {
            get {
                return ResourceManager.GetString("Cloud_Num1Text2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic maintenance.
        /// </summary>
        internal static string Cloud_Num2Text1 {
            get {
                return ResourceManager.GetString("Cloud_Num2Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Don&apos;t take your time archiving and back-up audit and event logs. FileAudit cloud consolidates your audit and event logs from monitored computers and other cloud services continuously!.
        /// </summary>
        internal static string Cloud_Num3Text1 {
            get {
                return ResourceManager.GetString("Cloud_Num3Text1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid or not connected FileAudit Cloud account.
        /// </summary>
        internal static string Cloud_Num3TextError {
            get {
                return ResourceManager.GetString("Cloud_Num3TextError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cloud_OneDrive_EN {
            get {
                object obj = ResourceManager.GetObject("Cloud_OneDrive_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Cloud_OneDrive_FR {
            get {
                object obj = ResourceManager.GetObject("Cloud_OneDrive_FR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open cloud page.
        /// </summary>
        internal static string Cloud_OpenPage {
            get {
                return ResourceManager.GetString("Cloud_OpenPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Period ending At {0}.
        /// </summary>
        internal static string Cloud_PeriodEnding {
            get {
                return ResourceManager.GetString("Cloud_PeriodEnding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove cloud account.
        /// </summary>
        internal static string Cloud_RemoveAudit {
            get {
                return ResourceManager.GetString("Cloud_RemoveAudit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure to remove the selected cloud account?.
        /// </summary>
        internal static string Cloud_RemoveAuditConfirm {
            get {
                return ResourceManager.GetString("Cloud_RemoveAuditConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud service.
        /// </summary>
        internal static string Cloud_Service {
            get {
                return ResourceManager.GetString("Cloud_Service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect to FileAudit cloud.
        /// </summary>
        internal static string Cloud_Start {
            get {
                return ResourceManager.GetString("Cloud_Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlock with this add-on!.
        /// </summary>
        internal static string Cloud_SubscribeDescription {
            get {
                return ResourceManager.GetString("Cloud_SubscribeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlimited user and server monitoring!.
        /// </summary>
        internal static string Cloud_SubscribeTitle {
            get {
                return ResourceManager.GetString("Cloud_SubscribeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FileAudit cloud.
        /// </summary>
        internal static string Cloud_Title {
            get {
                return ResourceManager.GetString("Cloud_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FileAudit cloud add-on.
        /// </summary>
        internal static string CloudAddon {
            get {
                return ResourceManager.GetString("CloudAddon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free trial.
        /// </summary>
        internal static string CloudAddon_FreeTrial {
            get {
                return ResourceManager.GetString("CloudAddon_FreeTrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string CloudAddon_No {
            get {
                return ResourceManager.GetString("CloudAddon_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offered.
        /// </summary>
        internal static string CloudAddon_Offered {
            get {
                return ResourceManager.GetString("CloudAddon_Offered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string CloudAddon_Yes {
            get {
                return ResourceManager.GetString("CloudAddon_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  View audit and event logs on one place! Access your license keys, terary bytes of statistics and archives on one place without the needs to manage your own database or virtual cloud server.  Automatic maintenance: Don&apos;t take your time archiving and back-up audit and event logs. FileAudit cloud consolidates your audit and event logs from monitored computers and other cloud services continuously!.
        /// </summary>
        internal static string CloudAddonDecription_Buy {
            get {
                return ResourceManager.GetString("CloudAddonDecription_Buy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  View audit and event logs on one place! Access your license keys, terary bytes of statistics and archives on one place without the needs to manage your own database or virtual cloud server.  Automatic maintenance: Don&apos;t take your time archiving and back-up audit and event logs. FileAudit cloud consolidates your audit and event logs from monitored computers and other cloud services continuously!  Free trial: Try FileAudit cloud without payments!.
        /// </summary>
        internal static string CloudAddonDecription_FreeTrial {
            get {
                return ResourceManager.GetString("CloudAddonDecription_FreeTrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View audit and event logs on one place! Access your license keys, terary bytes of statistics and archives on one place without the needs to manage your own database or virtual cloud server.  Automatic maintenance: Don&apos;t take your time archiving and back-up audit and event logs. FileAudit cloud consolidates your audit and event logs from monitored computers and other cloud service continuously!.
        /// </summary>
        internal static string CloudAddonDecription_No {
            get {
                return ResourceManager.GetString("CloudAddonDecription_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  View audit and event logs on one place! Access your license keys, terary bytes of statistics and archives on one place without the needs to manage your own database or virtual cloud server.  Automatic maintenance: Don&apos;t take your time archiving and back up audit and event logs. FileAudit cloud consolidates your audit and event logs from monitored computers and other cloud service continuously!.
        /// </summary>
        internal static string CloudAddonDecription_Offered {
            get {
                return ResourceManager.GetString("CloudAddonDecription_Offered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read more about FileAudit cloud.
        /// </summary>
        internal static string CloudAddonDecription_ReadMore {
            get {
                return ResourceManager.GetString("CloudAddonDecription_ReadMore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FileAudit cloud connection.
        /// </summary>
        internal static string CloudConnection {
            get {
                return ResourceManager.GetString("CloudConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        internal static string CloudEvent {
            get {
                return ResourceManager.GetString("CloudEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud.
        /// </summary>
        internal static string CloudOnly {
            get {
                return ResourceManager.GetString("CloudOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servers.
        /// </summary>
        internal static string CloudServers {
            get {
                return ResourceManager.GetString("CloudServers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users.
        /// </summary>
        internal static string CloudUsers {
            get {
                return ResourceManager.GetString("CloudUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users: {0} free, out of {1} free.
        /// </summary>
        internal static string CloudUsersLimit {
            get {
                return ResourceManager.GetString("CloudUsersLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free cloud users exceeded! Upgrade to support more than {0} users..
        /// </summary>
        internal static string CloudUsersOutLimit {
            get {
                return ResourceManager.GetString("CloudUsersOutLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Community_Email {
            get {
                object obj = ResourceManager.GetObject("Community_Email", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Community_Google {
            get {
                object obj = ResourceManager.GetObject("Community_Google", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Community_LinkedIn {
            get {
                object obj = ResourceManager.GetObject("Community_LinkedIn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Community_Screenshot {
            get {
                object obj = ResourceManager.GetObject("Community_Screenshot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Community_Spiceworks {
            get {
                object obj = ResourceManager.GetObject("Community_Spiceworks", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Community_Twitter {
            get {
                object obj = ResourceManager.GetObject("Community_Twitter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Computer.
        /// </summary>
        internal static string Computer {
            get {
                return ResourceManager.GetString("Computer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure by workweek.
        /// </summary>
        internal static string ConfigureByWorkWeek {
            get {
                return ResourceManager.GetString("ConfigureByWorkWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure by day.
        /// </summary>
        internal static string ConfigureDayByDay {
            get {
                return ResourceManager.GetString("ConfigureDayByDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuring NTFS audit....
        /// </summary>
        internal static string ConfiguringNtfsAudit {
            get {
                return ResourceManager.GetString("ConfiguringNtfsAudit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm.
        /// </summary>
        internal static string ConfirmPassword {
            get {
                return ResourceManager.GetString("ConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string Connection {
            get {
                return ResourceManager.GetString("Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content.
        /// </summary>
        internal static string Content {
            get {
                return ResourceManager.GetString("Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue.
        /// </summary>
        internal static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Or copy and paste below key to FileAudit:.
        /// </summary>
        internal static string CopyPasteKey {
            get {
                return ResourceManager.GetString("CopyPasteKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Enter Rule Name&gt;.
        /// </summary>
        internal static string CreateNewMonitorRule {
            get {
                return ResourceManager.GetString("CreateNewMonitorRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Critical.
        /// </summary>
        internal static string Critical {
            get {
                return ResourceManager.GetString("Critical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are using the current version..
        /// </summary>
        internal static string CurrentVersionNumber {
            get {
                return ResourceManager.GetString("CurrentVersionNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Dashboard_Guide2 {
            get {
                object obj = ResourceManager.GetObject("Dashboard_Guide2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Dashboard_Notifications {
            get {
                object obj = ResourceManager.GetObject("Dashboard_Notifications", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string DatabaseConnection {
            get {
                return ResourceManager.GetString("DatabaseConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save database connection configuration..
        /// </summary>
        internal static string DatabaseFailedSave {
            get {
                return ResourceManager.GetString("DatabaseFailedSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database insertion..
        /// </summary>
        internal static string DatabaseInsertion {
            get {
                return ResourceManager.GetString("DatabaseInsertion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Manager.
        /// </summary>
        internal static string DatabaseManager {
            get {
                return ResourceManager.GetString("DatabaseManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB total size.
        /// </summary>
        internal static string DatabaseSize {
            get {
                return ResourceManager.GetString("DatabaseSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure by date.
        /// </summary>
        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date and Time.
        /// </summary>
        internal static string DateAndTime {
            get {
                return ResourceManager.GetString("DateAndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string DateType {
            get {
                return ResourceManager.GetString("DateType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accessed.
        /// </summary>
        internal static string DateType_Accessed {
            get {
                return ResourceManager.GetString("DateType_Accessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Created.
        /// </summary>
        internal static string DateType_Created {
            get {
                return ResourceManager.GetString("DateType_Created", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified.
        /// </summary>
        internal static string DateType_Modified {
            get {
                return ResourceManager.GetString("DateType_Modified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        internal static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days: .
        /// </summary>
        internal static string Days2 {
            get {
                return ResourceManager.GetString("Days2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string Db_AddArchive {
            get {
                return ResourceManager.GetString("Db_AddArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive.
        /// </summary>
        internal static string Db_Archive {
            get {
                return ResourceManager.GetString("Db_Archive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First event.
        /// </summary>
        internal static string Db_ArchiveFirstEvent {
            get {
                return ResourceManager.GetString("Db_ArchiveFirstEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last event.
        /// </summary>
        internal static string Db_ArchiveLastEvent {
            get {
                return ResourceManager.GetString("Db_ArchiveLastEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string Db_ArchiveName {
            get {
                return ResourceManager.GetString("Db_ArchiveName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provider.
        /// </summary>
        internal static string Db_ArchiveProvider {
            get {
                return ResourceManager.GetString("Db_ArchiveProvider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Records.
        /// </summary>
        internal static string Db_ArchiveRecords {
            get {
                return ResourceManager.GetString("Db_ArchiveRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archiving.
        /// </summary>
        internal static string Db_Archiving {
            get {
                return ResourceManager.GetString("Db_Archiving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archiving operation has completed successfully..
        /// </summary>
        internal static string Db_Archiving_Completed {
            get {
                return ResourceManager.GetString("Db_Archiving_Completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Existing {0} data items will be archived from {1} to {2}.
        /// </summary>
        internal static string Db_Archiving_Description {
            get {
                return ResourceManager.GetString("Db_Archiving_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archiving operation has failed..
        /// </summary>
        internal static string Db_Archiving_Failed {
            get {
                return ResourceManager.GetString("Db_Archiving_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer all events FROM target archive {0} into current database {1}.
        /// </summary>
        internal static string Db_Archiving_FromDb {
            get {
                return ResourceManager.GetString("Db_Archiving_FromDb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure to start the archiving operation?.
        /// </summary>
        internal static string Db_Archiving_Question {
            get {
                return ResourceManager.GetString("Db_Archiving_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move all events TO current database {0} from target archive {1}.
        /// </summary>
        internal static string Db_Archiving_ToDb {
            get {
                return ResourceManager.GetString("Db_Archiving_ToDb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic audit maintenance.
        /// </summary>
        internal static string Db_AutomaticAuditMaintenance {
            get {
                return ResourceManager.GetString("Db_AutomaticAuditMaintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BEGIN.
        /// </summary>
        internal static string Db_BeginDate {
            get {
                return ResourceManager.GetString("Db_BeginDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleaning.
        /// </summary>
        internal static string Db_Cleaning {
            get {
                return ResourceManager.GetString("Db_Cleaning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleaning operation has completed successfully..
        /// </summary>
        internal static string Db_Cleaning_Completed {
            get {
                return ResourceManager.GetString("Db_Cleaning_Completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cleaning operation has failed..
        /// </summary>
        internal static string Db_Cleaning_Failed {
            get {
                return ResourceManager.GetString("Db_Cleaning_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In days.
        /// </summary>
        internal static string Db_ConfigInDays {
            get {
                return ResourceManager.GetString("Db_ConfigInDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Connection String.
        /// </summary>
        internal static string Db_ConnectionString {
            get {
                return ResourceManager.GetString("Db_ConnectionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database size.
        /// </summary>
        internal static string Db_DatabaseSize {
            get {
                return ResourceManager.GetString("Db_DatabaseSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days to keep.
        /// </summary>
        internal static string Db_DaysToKeep {
            get {
                return ResourceManager.GetString("Db_DaysToKeep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Manager.
        /// </summary>
        internal static string Db_DescriptionTitle {
            get {
                return ResourceManager.GetString("Db_DescriptionTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dialog.
        /// </summary>
        internal static string Db_DialogTitle {
            get {
                return ResourceManager.GetString("Db_DialogTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duration.
        /// </summary>
        internal static string Db_Duration {
            get {
                return ResourceManager.GetString("Db_Duration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        internal static string Db_Edit {
            get {
                return ResourceManager.GetString("Db_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database connection configuration.
        /// </summary>
        internal static string Db_Edit_Description {
            get {
                return ResourceManager.GetString("Db_Edit_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive Connection Configuration.
        /// </summary>
        internal static string Db_EditArchive_Description {
            get {
                return ResourceManager.GetString("Db_EditArchive_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to END.
        /// </summary>
        internal static string Db_EndDate {
            get {
                return ResourceManager.GetString("Db_EndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimated data size.
        /// </summary>
        internal static string Db_EstimatedDataSize {
            get {
                return ResourceManager.GetString("Db_EstimatedDataSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HH:mm.
        /// </summary>
        internal static string Db_HHmm {
            get {
                return ResourceManager.GetString("Db_HHmm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FileAudit uses a database for long term storage of system activity, event log items and archiving.
        /// </summary>
        internal static string Db_MaintenanceDesc {
            get {
                return ResourceManager.GetString("Db_MaintenanceDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string Db_Name {
            get {
                return ResourceManager.GetString("Db_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation.
        /// </summary>
        internal static string Db_Operation {
            get {
                return ResourceManager.GetString("Db_Operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Production.
        /// </summary>
        internal static string Db_Production {
            get {
                return ResourceManager.GetString("Db_Production", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provider.
        /// </summary>
        internal static string Db_Provider {
            get {
                return ResourceManager.GetString("Db_Provider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record count.
        /// </summary>
        internal static string Db_RecordCount {
            get {
                return ResourceManager.GetString("Db_RecordCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refresh database.
        /// </summary>
        internal static string Db_Refresh {
            get {
                return ResourceManager.GetString("Db_Refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run.
        /// </summary>
        internal static string Db_Run {
            get {
                return ResourceManager.GetString("Db_Run", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SELECT archive to transfer audit data.
        /// </summary>
        internal static string Db_SelectArchive_Description {
            get {
                return ResourceManager.GetString("Db_SelectArchive_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer.
        /// </summary>
        internal static string Db_Tansfer {
            get {
                return ResourceManager.GetString("Db_Tansfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string Db_TitleConnection {
            get {
                return ResourceManager.GetString("Db_TitleConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fileaudit database.
        /// </summary>
        internal static string Db_TitleDbInformation {
            get {
                return ResourceManager.GetString("Db_TitleDbInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Archive.
        /// </summary>
        internal static string Db_TitleFormAddArchive {
            get {
                return ResourceManager.GetString("Db_TitleFormAddArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archiving Action.
        /// </summary>
        internal static string Db_TitleFormArchiving {
            get {
                return ResourceManager.GetString("Db_TitleFormArchiving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to edit.
        /// </summary>
        internal static string Db_TitleFormEdit {
            get {
                return ResourceManager.GetString("Db_TitleFormEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Archive.
        /// </summary>
        internal static string Db_TitleFormEditArchive {
            get {
                return ResourceManager.GetString("Db_TitleFormEditArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Action.
        /// </summary>
        internal static string Db_TitleFormTransfer {
            get {
                return ResourceManager.GetString("Db_TitleFormTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduling.
        /// </summary>
        internal static string Db_TitleScheduling {
            get {
                return ResourceManager.GetString("Db_TitleScheduling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer operation has completed successfully..
        /// </summary>
        internal static string Db_Transfer_Completed {
            get {
                return ResourceManager.GetString("Db_Transfer_Completed", resourceCulture);
            }
        }
    }
}
