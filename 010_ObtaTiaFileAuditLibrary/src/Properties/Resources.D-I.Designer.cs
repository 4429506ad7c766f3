namespace ObtaTia.FileAuditLibrary.Properties {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Transfer.
        /// </summary>
        internal static string Db_Transfer_Description {
            get {
                return ResourceManager.GetString("Db_Transfer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Transfer failed..
        /// </summary>
        internal static string Db_Transfer_Failed {
            get {
                return ResourceManager.GetString("Db_Transfer_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a From DB.
        /// </summary>
        internal static string Db_Transfer_FromDb {
            get {
                return ResourceManager.GetString("Db_Transfer_FromDb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Do you want to update the destination DB with the data of the source DB?.
        /// </summary>
        internal static string Db_Transfer_Question {
            get {
                return ResourceManager.GetString("Db_Transfer_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a To DB.
        /// </summary>
        internal static string Db_Transfer_ToDb {
            get {
                return ResourceManager.GetString("Db_Transfer_ToDb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deactivated.
        /// </summary>
        internal static string Deactivated {
            get {
                return ResourceManager.GetString("Deactivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Delete.
        /// </summary>
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deletes.
        /// </summary>
        internal static string Deletes {
            get {
                return ResourceManager.GetString("Deletes", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deny.
        /// </summary>
        internal static string Deny {
            get {
                return ResourceManager.GetString("Deny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a The scheduled snapshots allow you to choose which objects you want to create a snapshot and when to create it..
        /// </summary>
        internal static string DescriptionScheduledSnapshot {
            get {
                return ResourceManager.GetString("DescriptionScheduledSnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Disable.
        /// </summary>
        internal static string Disable {
            get {
                return ResourceManager.GetString("Disable", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Do you want to disable the alert rule {0}?.
        /// </summary>
        internal static string DisableAlert {
            get {
                return ResourceManager.GetString("DisableAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Disabled.
        /// </summary>
        internal static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Disabling audit....
        /// </summary>
        internal static string DisablingAudit {
            get {
                return ResourceManager.GetString("DisablingAudit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Display exported file.
        /// </summary>
        internal static string DisplayExportedFile {
            get {
                return ResourceManager.GetString("DisplayExportedFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Displaying data....
        /// </summary>
        internal static string DisplayingData {
            get {
                return ResourceManager.GetString("DisplayingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Domain.
        /// </summary>
        internal static string Domain {
            get {
                return ResourceManager.GetString("Domain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Domain.
        /// </summary>
        internal static string Domain1 {
            get {
                return ResourceManager.GetString("Domain1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Domain name.
        /// </summary>
        internal static string DomainName {
            get {
                return ResourceManager.GetString("DomainName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Done....
        /// </summary>
        internal static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Don&apos;t Update.
        /// </summary>
        internal static string DontUpdate {
            get {
                return ResourceManager.GetString("DontUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Download.
        /// </summary>
        internal static string Download {
            get {
                return ResourceManager.GetString("Download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Download done.
        /// </summary>
        internal static string DownloadDone {
            get {
                return ResourceManager.GetString("DownloadDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Downloading... {0}%.
        /// </summary>
        internal static string DownloadingPercent {
            get {
                return ResourceManager.GetString("DownloadingPercent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a There was problem while downloading the new version. 
        ///Please try to download it again..
        /// </summary>
        internal static string DownloadNewVersionAgain {
            get {
                return ResourceManager.GetString("DownloadNewVersionAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dropbox event.
        /// </summary>
        internal static string DropboxEvent {
            get {
                return ResourceManager.GetString("DropboxEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EdgeEmail {
            get {
                object obj = ResourceManager.GetObject("EdgeEmail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EdgeExecutable {
            get {
                object obj = ResourceManager.GetObject("EdgeExecutable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EdgeFavorite {
            get {
                object obj = ResourceManager.GetObject("EdgeFavorite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EdgeFile {
            get {
                object obj = ResourceManager.GetObject("EdgeFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EdgeFolder {
            get {
                object obj = ResourceManager.GetObject("EdgeFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EdgeGroup {
            get {
                object obj = ResourceManager.GetObject("EdgeGroup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EdgeServer {
            get {
                object obj = ResourceManager.GetObject("EdgeServer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EdgeUser {
            get {
                object obj = ResourceManager.GetObject("EdgeUser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EdgeUserAccount {
            get {
                object obj = ResourceManager.GetObject("EdgeUserAccount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Edit.
        /// </summary>
        internal static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Effective path.
        /// </summary>
        internal static string EffectivePath {
            get {
                return ResourceManager.GetString("EffectivePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a E-mail.
        /// </summary>
        internal static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Email address.
        /// </summary>
        internal static string EmailAddress {
            get {
                return ResourceManager.GetString("EmailAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Email body.
        /// </summary>
        internal static string EmailBody {
            get {
                return ResourceManager.GetString("EmailBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Email notifications.
        /// </summary>
        internal static string EmailNotifications {
            get {
                return ResourceManager.GetString("EmailNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a To review email settings go to:.
        /// </summary>
        internal static string EmailNotificationsExplain {
            get {
                return ResourceManager.GetString("EmailNotificationsExplain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Email send....
        /// </summary>
        internal static string EmailSend {
            get {
                return ResourceManager.GetString("EmailSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Please, configure the email sender in the tools section to send emails notifications..
        /// </summary>
        internal static string EmailSettingNotConfigure {
            get {
                return ResourceManager.GetString("EmailSettingNotConfigure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Email subject.
        /// </summary>
        internal static string EmailSubject {
            get {
                return ResourceManager.GetString("EmailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap EmptyBox1 {
            get {
                object obj = ResourceManager.GetObject("EmptyBox1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Generate new snapshot.
        /// </summary>
        internal static string EmptySnapshotGenerateNew {
            get {
                return ResourceManager.GetString("EmptySnapshotGenerateNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a This snapshot does not contain any data. Please try removing the snapshot date filter or select another snapshot..
        /// </summary>
        internal static string EmptySnapshotText {
            get {
                return ResourceManager.GetString("EmptySnapshotText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Snapshot Data is Empty.
        /// </summary>
        internal static string EmptySnapshotTitle {
            get {
                return ResourceManager.GetString("EmptySnapshotTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enable.
        /// </summary>
        internal static string Enable {
            get {
                return ResourceManager.GetString("Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enable Automatic Maintenance.
        /// </summary>
        internal static string EnableAutomaticMaintenance {
            get {
                return ResourceManager.GetString("EnableAutomaticMaintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enabled.
        /// </summary>
        internal static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enabling audit....
        /// </summary>
        internal static string EnablingAudit {
            get {
                return ResourceManager.GetString("EnablingAudit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Enforce thr NTFS audit inherit flag (INHERIT_ONLY_ACE).
        /// </summary>
        internal static string EnforceNtfsAuditInherit {
            get {
                return ResourceManager.GetString("EnforceNtfsAuditInherit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Error.
        /// </summary>
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Port number.
        /// </summary>
        internal static string Error_PortNumber {
            get {
                return ResourceManager.GetString("Error_PortNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive database not found..
        /// </summary>
        internal static string ErrorArchive {
            get {
                return ResourceManager.GetString("ErrorArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select another archive database..
        /// </summary>
        internal static string ErrorArchiveSelectAnother {
            get {
                return ResourceManager.GetString("ErrorArchiveSelectAnother", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Input format is not correct: Please fill in one of the fields with &apos;,&apos; to separate it..
        /// </summary>
        internal static string ErrorFilterGroup {
            get {
                return ResourceManager.GetString("ErrorFilterGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Error while connecting to the service..
        /// </summary>
        internal static string ErrorReconnectService {
            get {
                return ResourceManager.GetString("ErrorReconnectService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Evaluation.
        /// </summary>
        internal static string Evaluation {
            get {
                return ResourceManager.GetString("Evaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Archive everything.
        /// </summary>
        internal static string EventCleanOperation_ArchiveAll {
            get {
                return ResourceManager.GetString("EventCleanOperation_ArchiveAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Archive older than.
        /// </summary>
        internal static string EventCleanOperation_ArchiveOlderThan {
            get {
                return ResourceManager.GetString("EventCleanOperation_ArchiveOlderThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Clear Everything.
        /// </summary>
        internal static string EventCleanOperation_ClearAll {
            get {
                return ResourceManager.GetString("EventCleanOperation_ClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Do Nothing.
        /// </summary>
        internal static string EventCleanOperation_DoNothing {
            get {
                return ResourceManager.GetString("EventCleanOperation_DoNothing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Maintenance.
        /// </summary>
        internal static string EventCleanOperation_Maintenance {
            get {
                return ResourceManager.GetString("EventCleanOperation_Maintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Remove events older than.
        /// </summary>
        internal static string EventCleanOperation_RemoveOlderThan {
            get {
                return ResourceManager.GetString("EventCleanOperation_RemoveOlderThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Event count.
        /// </summary>
        internal static string EventCount {
            get {
                return ResourceManager.GetString("EventCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Event detail.
        /// </summary>
        internal static string EventDetail {
            get {
                return ResourceManager.GetString("EventDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a events.
        /// </summary>
        internal static string events {
            get {
                return ResourceManager.GetString("events", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Event.
        /// </summary>
        internal static string EventSection {
            get {
                return ResourceManager.GetString("EventSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Event source.
        /// </summary>
        internal static string EventSource {
            get {
                return ResourceManager.GetString("EventSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Excluded accounts.
        /// </summary>
        internal static string ExcludedAccounts {
            get {
                return ResourceManager.GetString("ExcludedAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Excluded executables.
        /// </summary>
        internal static string ExcludedExecutables {
            get {
                return ResourceManager.GetString("ExcludedExecutables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Excluded extensions.
        /// </summary>
        internal static string ExcludedExtensions {
            get {
                return ResourceManager.GetString("ExcludedExtensions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Excluded file patterns.
        /// </summary>
        internal static string ExcludedFilePatterns {
            get {
                return ResourceManager.GetString("ExcludedFilePatterns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a The operating system might not generate any events for those accounts..
        /// </summary>
        internal static string ExcludedHours_Text {
            get {
                return ResourceManager.GetString("ExcludedHours_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Exclude generation of events on the selected hours at any day of the week.
        /// </summary>
        internal static string ExcludeFollowingHours {
            get {
                return ResourceManager.GetString("ExcludeFollowingHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Add New Script.
        /// </summary>
        internal static string Exe_AddNewScript {
            get {
                return ResourceManager.GetString("Exe_AddNewScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ((Only Alerts Concerned)).
        /// </summary>
        internal static string Exe_AlertConcerned {
            get {
                return ResourceManager.GetString("Exe_AlertConcerned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Alerts.
        /// </summary>
        internal static string Exe_Alerts {
            get {
                return ResourceManager.GetString("Exe_Alerts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arguments.
        /// </summary>
        internal static string Exe_Arguments {
            get {
                return ResourceManager.GetString("Exe_Arguments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Choose a process name.
        /// </summary>
        internal static string Exe_ChooseProcessName {
            get {
                return ResourceManager.GetString("Exe_ChooseProcessName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Are you sure that you want to delete the script.
        /// </summary>
        internal static string Exe_ConfirmDelete1 {
            get {
                return ResourceManager.GetString("Exe_ConfirmDelete1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a This script is being used by one or more alerts.
        ///
        ///Would you like to continue with the removal?.
        /// </summary>
        internal static string Exe_ConfirmDelete2 {
            get {
                return ResourceManager.GetString("Exe_ConfirmDelete2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Description.
        /// </summary>
        internal static string Exe_Description {
            get {
                return ResourceManager.GetString("Exe_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Executable file (*.exe)|*.exe.
        /// </summary>
        internal static string Exe_DialogFilter {
            get {
                return ResourceManager.GetString("Exe_DialogFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Domain.
        /// </summary>
        internal static string Exe_Domain {
            get {
                return ResourceManager.GetString("Exe_Domain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Edit.
        /// </summary>
        internal static string Exe_Edit {
            get {
                return ResourceManager.GetString("Exe_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Edit Script.
        /// </summary>
        internal static string Exe_EditScript {
            get {
                return ResourceManager.GetString("Exe_EditScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Executable.
        /// </summary>
        internal static string Exe_Executable {
            get {
                return ResourceManager.GetString("Exe_Executable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Executed script.
        /// </summary>
        internal static string Exe_ExecutedScript {
            get {
                return ResourceManager.GetString("Exe_ExecutedScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Name.
        /// </summary>
        internal static string Exe_Name {
            get {
                return ResourceManager.GetString("Exe_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Password.
        /// </summary>
        internal static string Exe_Password {
            get {
                return ResourceManager.GetString("Exe_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Script is a pre-defined script and can&apos;t be modified.
        /// </summary>
        internal static string Exe_PredefinedDesc {
            get {
                return ResourceManager.GetString("Exe_PredefinedDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pre-Defined Script.
        /// </summary>
        internal static string Exe_PredefinedScripts {
            get {
                return ResourceManager.GetString("Exe_PredefinedScripts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ransomware.
        /// </summary>
        internal static string Exe_RansomwareScript {
            get {
                return ResourceManager.GetString("Exe_RansomwareScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Process with same file name already added.
        /// </summary>
        internal static string Exe_SameNameProcess {
            get {
                return ResourceManager.GetString("Exe_SameNameProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Script Settings.
        /// </summary>
        internal static string Exe_ScriptSettings {
            get {
                return ResourceManager.GetString("Exe_ScriptSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Script Used By.
        /// </summary>
        internal static string Exe_ScriptUsedBy {
            get {
                return ResourceManager.GetString("Exe_ScriptUsedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Standard Script.
        /// </summary>
        internal static string Exe_StandardScript {
            get {
                return ResourceManager.GetString("Exe_StandardScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Username.
        /// </summary>
        internal static string Exe_Username {
            get {
                return ResourceManager.GetString("Exe_Username", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a View script.
        /// </summary>
        internal static string Exe_ViewScripts {
            get {
                return ResourceManager.GetString("Exe_ViewScripts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Warning.
        /// </summary>
        internal static string Exe_Warning {
            get {
                return ResourceManager.GetString("Exe_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Are you sure that you want to delete the script.
        /// </summary>
        internal static string Exe_WarningDelete {
            get {
                return ResourceManager.GetString("Exe_WarningDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Working folder.
        /// </summary>
        internal static string Exe_WorkingFolder {
            get {
                return ResourceManager.GetString("Exe_WorkingFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Execution.
        /// </summary>
        internal static string Execution {
            get {
                return ResourceManager.GetString("Execution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Expand {
            get {
                object obj = ResourceManager.GetObject("Expand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Expand grid.
        /// </summary>
        internal static string ExpandGrid {
            get {
                return ResourceManager.GetString("ExpandGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Expiration.
        /// </summary>
        internal static string Expiration {
            get {
                return ResourceManager.GetString("Expiration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} days remaining.
        /// </summary>
        internal static string ExpirationDescription_Evaluation {
            get {
                return ResourceManager.GetString("ExpirationDescription_Evaluation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a The license will expire at {0}.
        /// </summary>
        internal static string ExpirationDescription_Msp {
            get {
                return ResourceManager.GetString("ExpirationDescription_Msp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a The license will expire.
        /// </summary>
        internal static string ExpirationDescription_Permanent {
            get {
                return ResourceManager.GetString("ExpirationDescription_Permanent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a The subscription will expire at {0}.
        /// </summary>
        internal static string ExpirationDescription_Subscription {
            get {
                return ResourceManager.GetString("ExpirationDescription_Subscription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Expired.
        /// </summary>
        internal static string Expired {
            get {
                return ResourceManager.GetString("Expired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Export.
        /// </summary>
        internal static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Export1 {
            get {
                object obj = ResourceManager.GetObject("Export1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Data exported.
        /// </summary>
        internal static string ExportData {
            get {
                return ResourceManager.GetString("ExportData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Failed configure the SACL for auditing object events..
        /// </summary>
        internal static string FailedConfigureNtfs {
            get {
                return ResourceManager.GetString("FailedConfigureNtfs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Failed to enable the Audit Object Access policy..
        /// </summary>
        internal static string FailedEnableObjectAccess {
            get {
                return ResourceManager.GetString("FailedEnableObjectAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Would you like to open a support ticket at ObtaTia Support Portal?.
        /// </summary>
        internal static string FASupportQuestion {
            get {
                return ResourceManager.GetString("FASupportQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada.
        /// </summary>
        internal static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a File.
        /// </summary>
        internal static string File2 {
            get {
                return ResourceManager.GetString("File2", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FileAccess configuration.
        /// </summary>
        internal static string FileAccessConfig_Title {
            get {
                return ResourceManager.GetString("FileAccessConfig_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a File Access Viewer.
        /// </summary>
        internal static string FileAccessViewer {
            get {
                return ResourceManager.GetString("FileAccessViewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FileAudit scheduler configuration.
        /// </summary>
        internal static string FileAuditSchedulerConfig_title {
            get {
                return ResourceManager.GetString("FileAuditSchedulerConfig_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap FiledResultBad {
            get {
                object obj = ResourceManager.GetObject("FiledResultBad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap FiledResultOk {
            get {
                object obj = ResourceManager.GetObject("FiledResultOk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a File Name.
        /// </summary>
        internal static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FILE_ATTRIBUTE_ARCHIVE.
        /// </summary>
        internal static string FileProperties_Archive {
            get {
                return ResourceManager.GetString("FileProperties_Archive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FILE_ATTRIBUTE_COMPRESSED.
        /// </summary>
        internal static string FileProperties_Compressed {
            get {
                return ResourceManager.GetString("FileProperties_Compressed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Compressed size.
        /// </summary>
        internal static string FileProperties_CompressedSize {
            get {
                return ResourceManager.GetString("FileProperties_CompressedSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FILE_ATTRIBUTE_ENCRYPTED.
        /// </summary>
        internal static string FileProperties_Encrypted {
            get {
                return ResourceManager.GetString("FileProperties_Encrypted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FILE_ATTRIBUTE_HIDDEN.
        /// </summary>
        internal static string FileProperties_Hidden {
            get {
                return ResourceManager.GetString("FileProperties_Hidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FILE_ATTRIBUTE_READONLY.
        /// </summary>
        internal static string FileProperties_ReadOnly {
            get {
                return ResourceManager.GetString("FileProperties_ReadOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Real size.
        /// </summary>
        internal static string FileProperties_RealSize {
            get {
                return ResourceManager.GetString("FileProperties_RealSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Disk size.
        /// </summary>
        internal static string FileProperties_RootSize {
            get {
                return ResourceManager.GetString("FileProperties_RootSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Last access.
        /// </summary>
        internal static string FileProperties_TimeAccessed {
            get {
                return ResourceManager.GetString("FileProperties_TimeAccessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Creation.
        /// </summary>
        internal static string FileProperties_TimeCreated {
            get {
                return ResourceManager.GetString("FileProperties_TimeCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Modification.
        /// </summary>
        internal static string FileProperties_TimeModified {
            get {
                return ResourceManager.GetString("FileProperties_TimeModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a File recording.
        /// </summary>
        internal static string FileRecording {
            get {
                return ResourceManager.GetString("FileRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Files.
        /// </summary>
        internal static string Files {
            get {
                return ResourceManager.GetString("Files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Files.
        /// </summary>
        internal static string Files2 {
            get {
                return ResourceManager.GetString("Files2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a File.
        /// </summary>
        internal static string FileSection {
            get {
                return ResourceManager.GetString("FileSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a File properties.
        /// </summary>
        internal static string FilesProperties {
            get {
                return ResourceManager.GetString("FilesProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Files.
        /// </summary>
        internal static string FilesSection {
            get {
                return ResourceManager.GetString("FilesSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Filter.
        /// </summary>
        internal static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ObtaTia FileAudit.
        /// </summary>
        internal static string Filter_Application {
            get {
                return ResourceManager.GetString("Filter_Application", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Filter applied.
        /// </summary>
        internal static string FilterApplied {
            get {
                return ResourceManager.GetString("FilterApplied", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Filters.
        /// </summary>
        internal static string Filters {
            get {
                return ResourceManager.GetString("Filters", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a filters applied.
        /// </summary>
        internal static string FiltersApplied {
            get {
                return ResourceManager.GetString("FiltersApplied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Select the server.
        /// </summary>
        internal static string FilterServerSelected {
            get {
                return ResourceManager.GetString("FilterServerSelected", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap find_gray_18 {
            get {
                object obj = ResourceManager.GetObject("find_gray_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Finish.
        /// </summary>
        internal static string Finish {
            get {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a First.
        /// </summary>
        internal static string FirstWeek {
            get {
                return ResourceManager.GetString("FirstWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Folder.
        /// </summary>
        internal static string Folder {
            get {
                return ResourceManager.GetString("Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Folder.
        /// </summary>
        internal static string Folder2 {
            get {
                return ResourceManager.GetString("Folder2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Folders.
        /// </summary>
        internal static string Folders {
            get {
                return ResourceManager.GetString("Folders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Folders.
        /// </summary>
        internal static string Folders2 {
            get {
                return ResourceManager.GetString("Folders2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Folder properties.
        /// </summary>
        internal static string FoldersProperties {
            get {
                return ResourceManager.GetString("FoldersProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fourth.
        /// </summary>
        internal static string FourthWeek {
            get {
                return ResourceManager.GetString("FourthWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Frequency of same alerts after original alert.
        /// </summary>
        internal static string FrequencyAlerts {
            get {
                return ResourceManager.GetString("FrequencyAlerts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Options are in seconds, minutes, hours and days..
        /// </summary>
        internal static string FrequencyAlerts_Explain {
            get {
                return ResourceManager.GetString("FrequencyAlerts_Explain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Friday.
        /// </summary>
        internal static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a From.
        /// </summary>
        internal static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a From the network.
        /// </summary>
        internal static string FromTheNetwork {
            get {
                return ResourceManager.GetString("FromTheNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Generate.
        /// </summary>
        internal static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Getting Started with ObtaTia FileAudit {0}.pdf.
        /// </summary>
        internal static string GettingStartedGuidePdf {
            get {
                return ResourceManager.GetString("GettingStartedGuidePdf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap gif_disabling {
            get {
                object obj = ResourceManager.GetObject("gif_disabling", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap gif_enabling {
            get {
                object obj = ResourceManager.GetObject("gif_enabling", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap gif_revoking {
            get {
                object obj = ResourceManager.GetObject("gif_revoking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Google.
        /// </summary>
        internal static string Google {
            get {
                return ResourceManager.GetString("Google", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Google Drive event.
        /// </summary>
        internal static string GoogleDriveEvent {
            get {
                return ResourceManager.GetString("GoogleDriveEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Access mask.
        /// </summary>
        internal static string GridAccessMask {
            get {
                return ResourceManager.GetString("GridAccessMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Access type.
        /// </summary>
        internal static string GridAccessType {
            get {
                return ResourceManager.GetString("GridAccessType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Client address.
        /// </summary>
        internal static string GridClientAddress {
            get {
                return ResourceManager.GetString("GridClientAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Client name.
        /// </summary>
        internal static string GridClientName {
            get {
                return ResourceManager.GetString("GridClientName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Computer.
        /// </summary>
        internal static string GridComputer {
            get {
                return ResourceManager.GetString("GridComputer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Domain name.
        /// </summary>
        internal static string GridDomainName {
            get {
                return ResourceManager.GetString("GridDomainName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Event time.
        /// </summary>
        internal static string GridEventTime {
            get {
                return ResourceManager.GetString("GridEventTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Filename.
        /// </summary>
        internal static string GridFilename {
            get {
                return ResourceManager.GetString("GridFilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Object type.
        /// </summary>
        internal static string GridObjectType {
            get {
                return ResourceManager.GetString("GridObjectType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Process.
        /// </summary>
        internal static string GridProcess {
            get {
                return ResourceManager.GetString("GridProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Record number.
        /// </summary>
        internal static string GridRecordNumber {
            get {
                return ResourceManager.GetString("GridRecordNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Status.
        /// </summary>
        internal static string GridStatus {
            get {
                return ResourceManager.GetString("GridStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a User account.
        /// </summary>
        internal static string GridUserAccount {
            get {
                return ResourceManager.GetString("GridUserAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Group.
        /// </summary>
        internal static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Help_Cancel {
            get {
                object obj = ResourceManager.GetObject("Help_Cancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Help_Download {
            get {
                object obj = ResourceManager.GetObject("Help_Download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Help_Downloading {
            get {
                object obj = ResourceManager.GetObject("Help_Downloading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Help_Install {
            get {
                object obj = ResourceManager.GetObject("Help_Install", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Help_Maintenance {
            get {
                object obj = ResourceManager.GetObject("Help_Maintenance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HelpPage_Community {
            get {
                object obj = ResourceManager.GetObject("HelpPage_Community", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HelpPage_Help {
            get {
                object obj = ResourceManager.GetObject("HelpPage_Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HelpPage_Support {
            get {
                object obj = ResourceManager.GetObject("HelpPage_Support", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HelpPage_Webpage {
            get {
                object obj = ResourceManager.GetObject("HelpPage_Webpage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap HelpPage_Website {
            get {
                object obj = ResourceManager.GetObject("HelpPage_Website", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Hours.
        /// </summary>
        internal static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AccessesCloudProviderForm {
            get {
                object obj = ResourceManager.GetObject("icon_AccessesCloudProviderForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AccessesFileFolderChangesForm {
            get {
                object obj = ResourceManager.GetObject("icon_AccessesFileFolderChangesForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AccessesFilesDeletedForm {
            get {
                object obj = ResourceManager.GetObject("icon_AccessesFilesDeletedForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AccessesFilesExecutedForm {
            get {
                object obj = ResourceManager.GetObject("icon_AccessesFilesExecutedForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AccessesFilesMoveForm {
            get {
                object obj = ResourceManager.GetObject("icon_AccessesFilesMoveForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AccessesFilesReadedForm {
            get {
                object obj = ResourceManager.GetObject("icon_AccessesFilesReadedForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AccessesFilesRenameForm {
            get {
                object obj = ResourceManager.GetObject("icon_AccessesFilesRenameForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AccessesFilesWritingForm {
            get {
                object obj = ResourceManager.GetObject("icon_AccessesFilesWritingForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AccessesPathForm {
            get {
                object obj = ResourceManager.GetObject("icon_AccessesPathForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AccessesSaclControl {
            get {
                object obj = ResourceManager.GetObject("icon_AccessesSaclControl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AccessesWindowsServerForm {
            get {
                object obj = ResourceManager.GetObject("icon_AccessesWindowsServerForm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_Accounts {
            get {
                object obj = ResourceManager.GetObject("icon_Accounts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
