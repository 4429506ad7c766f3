namespace ObtaTia.FileAuditLibrary.Properties {
    /// <summary>
    ///   Class de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_alert_mass_48x48_min {
            get {
                object obj = ResourceManager.GetObject("icon_alert_mass_48x48_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_alert_mass_64x64_min {
            get {
                object obj = ResourceManager.GetObject("icon_alert_mass_64x64_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_alert_single_48x48_min {
            get {
                object obj = ResourceManager.GetObject("icon_alert_single_48x48_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_alert_single_64x64_min {
            get {
                object obj = ResourceManager.GetObject("icon_alert_single_64x64_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_AlertAccessHistoryForm {
            get {
                object obj = ResourceManager.GetObject("icon_AlertAccessHistoryForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_cloud_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_cloud_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_column_chooser_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_column_chooser_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_connected_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_connected_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_CustomizeLogoReport {
            get {
                object obj = ResourceManager.GetObject("icon_CustomizeLogoReport", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_Database {
            get {
                object obj = ResourceManager.GetObject("icon_Database", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_delete_24x24_min {
            get {
                object obj = ResourceManager.GetObject("icon_delete_24x24_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_delete_32x32_min {
            get {
                object obj = ResourceManager.GetObject("icon_delete_32x32_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_DeniedAccessForm {
            get {
                object obj = ResourceManager.GetObject("icon_DeniedAccessForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_disconnected_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_disconnected_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_EmailSettings {
            get {
                object obj = ResourceManager.GetObject("icon_EmailSettings", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_error_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_error_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_export_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_export_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_FailedFileDeletionForm {
            get {
                object obj = ResourceManager.GetObject("icon_FailedFileDeletionForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_FailedFileReadingForm {
            get {
                object obj = ResourceManager.GetObject("icon_FailedFileReadingForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_FailedFileWritingForm {
            get {
                object obj = ResourceManager.GetObject("icon_FailedFileWritingForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_favori_empty_20 {
            get {
                object obj = ResourceManager.GetObject("icon_favori_empty_20", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_favori_empty_black_20 {
            get {
                object obj = ResourceManager.GetObject("icon_favori_empty_black_20", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_favori_full_20 {
            get {
                object obj = ResourceManager.GetObject("icon_favori_full_20", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_favori_full_black_20 {
            get {
                object obj = ResourceManager.GetObject("icon_favori_full_black_20", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_favorite_empty_16 {
            get {
                object obj = ResourceManager.GetObject("icon_favorite_empty_16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_favorite_empty_20 {
            get {
                object obj = ResourceManager.GetObject("icon_favorite_empty_20", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_favorite_full_16 {
            get {
                object obj = ResourceManager.GetObject("icon_favorite_full_16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_favorite_full_20 {
            get {
                object obj = ResourceManager.GetObject("icon_favorite_full_20", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_favorite_white_24 {
            get {
                object obj = ResourceManager.GetObject("icon_favorite_white_24", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_file_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_file_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_file_20x20 {
            get {
                object obj = ResourceManager.GetObject("icon_file_20x20", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_FileAccessViewerForm {
            get {
                object obj = ResourceManager.GetObject("icon_FileAccessViewerForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_filter_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_filter_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_folder_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_folder_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_folder_20x20 {
            get {
                object obj = ResourceManager.GetObject("icon_folder_20x20", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_hub_32x32_min {
            get {
                object obj = ResourceManager.GetObject("icon_hub_32x32_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_License {
            get {
                object obj = ResourceManager.GetObject("icon_License", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_new_scheduled_report {
            get {
                object obj = ResourceManager.GetObject("icon_new_scheduled_report", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_options_32x32_min {
            get {
                object obj = ResourceManager.GetObject("icon_options_32x32_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_OwnershipChangesForm {
            get {
                object obj = ResourceManager.GetObject("icon_OwnershipChangesForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_PermissionFilesFoldersPropertiesForm {
            get {
                object obj = ResourceManager.GetObject("icon_PermissionFilesFoldersPropertiesForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_Permissions {
            get {
                object obj = ResourceManager.GetObject("icon_Permissions", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_PermissionsAdvancedForm {
            get {
                object obj = ResourceManager.GetObject("icon_PermissionsAdvancedForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_PermissionsChangesForm {
            get {
                object obj = ResourceManager.GetObject("icon_PermissionsChangesForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_PermissionsChangesNewForm {
            get {
                object obj = ResourceManager.GetObject("icon_PermissionsChangesNewForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_PermissionsSimplifiedForm {
            get {
                object obj = ResourceManager.GetObject("icon_PermissionsSimplifiedForm", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_print_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_print_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_providers_box {
            get {
                object obj = ResourceManager.GetObject("icon_providers_box", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_providers_dropbox {
            get {
                object obj = ResourceManager.GetObject("icon_providers_dropbox", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_providers_googledrive {
            get {
                object obj = ResourceManager.GetObject("icon_providers_googledrive", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_providers_onedrive {
            get {
                object obj = ResourceManager.GetObject("icon_providers_onedrive", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_realtime_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_realtime_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_refresh_32x32_min {
            get {
                object obj = ResourceManager.GetObject("icon_refresh_32x32_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_save_24x24_min {
            get {
                object obj = ResourceManager.GetObject("icon_save_24x24_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_save_32x32_min {
            get {
                object obj = ResourceManager.GetObject("icon_save_32x32_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_save_40x40_min {
            get {
                object obj = ResourceManager.GetObject("icon_save_40x40_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_ScanOptions {
            get {
                object obj = ResourceManager.GetObject("icon_ScanOptions", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_scheduled_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_scheduled_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_server_active {
            get {
                object obj = ResourceManager.GetObject("icon_server_active", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_server_add {
            get {
                object obj = ResourceManager.GetObject("icon_server_add", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_server_inactive {
            get {
                object obj = ResourceManager.GetObject("icon_server_inactive", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_server_unused {
            get {
                object obj = ResourceManager.GetObject("icon_server_unused", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_Service {
            get {
                object obj = ResourceManager.GetObject("icon_Service", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_show_group_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_show_group_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_StatisticsControl {
            get {
                object obj = ResourceManager.GetObject("icon_StatisticsControl", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_subscribed_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_subscribed_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_test_24x24_min {
            get {
                object obj = ResourceManager.GetObject("icon_test_24x24_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_test_32x32_min {
            get {
                object obj = ResourceManager.GetObject("icon_test_32x32_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_test_40x40_min {
            get {
                object obj = ResourceManager.GetObject("icon_test_40x40_min", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icon_windows_16x16 {
            get {
                object obj = ResourceManager.GetObject("icon_windows_16x16", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap IconErrorFill {
            get {
                object obj = ResourceManager.GetObject("IconErrorFill", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap IconSuccessFill {
            get {
                object obj = ResourceManager.GetObject("IconSuccessFill", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap IconWaitFill {
            get {
                object obj = ResourceManager.GetObject("IconWaitFill", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap IconWarningAlertFill {
            get {
                object obj = ResourceManager.GetObject("IconWarningAlertFill", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap IconWarningFill {
            get {
                object obj = ResourceManager.GetObject("IconWarningFill", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ImpersonationAccounts {
            get {
                return ResourceManager.GetString("ImpersonationAccounts", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ImpersonationAccountsDesc {
            get {
                return ResourceManager.GetString("ImpersonationAccountsDesc", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string InactiveAudit {
            get {
                return ResourceManager.GetString("InactiveAudit", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Info {
            get {
                object obj = ResourceManager.GetObject("Info", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Information {
            get {
                return ResourceManager.GetString("Information", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Inherited {
            get {
                return ResourceManager.GetString("Inherited", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Initializing {
            get {
                return ResourceManager.GetString("Initializing", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string InstallNow {
            get {
                return ResourceManager.GetString("InstallNow", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Invalid {
            get {
                return ResourceManager.GetString("Invalid", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string InvalidIEVersion {
            get {
                return ResourceManager.GetString("InvalidIEVersion", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string InvalidPassword {
            get {
                return ResourceManager.GetString("InvalidPassword", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string InvalidPath {
            get {
                return ResourceManager.GetString("InvalidPath", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string JoinUserCommunity {
            get {
                return ResourceManager.GetString("JoinUserCommunity", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string KeyIsInvalid {
            get {
                return ResourceManager.GetString("KeyIsInvalid", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string KeyIsValid {
            get {
                return ResourceManager.GetString("KeyIsValid", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LargerThan {
            get {
                return ResourceManager.GetString("LargerThan", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Last4Weeks {
            get {
                return ResourceManager.GetString("Last4Weeks", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LastWeek {
            get {
                return ResourceManager.GetString("LastWeek", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LeavePage {
            get {
                return ResourceManager.GetString("LeavePage", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LeavePageQuestion {
            get {
                return ResourceManager.GetString("LeavePageQuestion", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LevelCriticalText {
            get {
                return ResourceManager.GetString("LevelCriticalText", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LevelErrorDesc {
            get {
                return ResourceManager.GetString("LevelErrorDesc", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LevelErrorText {
            get {
                return ResourceManager.GetString("LevelErrorText", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LevelInformationDesc {
            get {
                return ResourceManager.GetString("LevelInformationDesc", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LevelInformationText {
            get {
                return ResourceManager.GetString("LevelInformationText", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LevelWarningDesc {
            get {
                return ResourceManager.GetString("LevelWarningDesc", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LevelWarningText {
            get {
                return ResourceManager.GetString("LevelWarningText", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LicenceExpired {
            get {
                object obj = ResourceManager.GetObject("LicenceExpired", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap LicenceExtend {
            get {
                object obj = ResourceManager.GetObject("LicenceExtend", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string License {
            get {
                return ResourceManager.GetString("License", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LicenseAuditedServer {
            get {
                return ResourceManager.GetString("LicenseAuditedServer", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LicenseExpiration {
            get {
                return ResourceManager.GetString("LicenseExpiration", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LicenseKey {
            get {
                return ResourceManager.GetString("LicenseKey", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LicenseNotAuditedServer {
            get {
                return ResourceManager.GetString("LicenseNotAuditedServer", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LicenseNotAuditedServerNoRights {
            get {
                return ResourceManager.GetString("LicenseNotAuditedServerNoRights", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LicenseType {
            get {
                return ResourceManager.GetString("LicenseType", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LicenseTypeDescription_Evaluation {
            get {
                return ResourceManager.GetString("LicenseTypeDescription_Evaluation", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LicenseTypeDescription_Permanent {
            get {
                return ResourceManager.GetString("LicenseTypeDescription_Permanent", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LicenseTypeDescription_Subscription {
            get {
                return ResourceManager.GetString("LicenseTypeDescription_Subscription", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LicenseUpgradePlan {
            get {
                return ResourceManager.GetString("LicenseUpgradePlan", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LinkedIn {
            get {
                return ResourceManager.GetString("LinkedIn", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LoadingFromDatabase {
            get {
                return ResourceManager.GetString("LoadingFromDatabase", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LocalPath {
            get {
                return ResourceManager.GetString("LocalPath", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LocalProcess {
            get {
                return ResourceManager.GetString("LocalProcess", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string LogonId {
            get {
                return ResourceManager.GetString("LogonId", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MailMessage {
            get {
                return ResourceManager.GetString("MailMessage", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MailTemplate {
            get {
                return ResourceManager.GetString("MailTemplate", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Main {
            get {
                return ResourceManager.GetString("Main", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Maintenance {
            get {
                return ResourceManager.GetString("Maintenance", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MaintenanceExpiration {
            get {
                return ResourceManager.GetString("MaintenanceExpiration", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MaintenanceExpired {
            get {
                return ResourceManager.GetString("MaintenanceExpired", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap MassAccess {
            get {
                object obj = ResourceManager.GetObject("MassAccess", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Maximum {
            get {
                return ResourceManager.GetString("Maximum", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Message {
            get {
                return ResourceManager.GetString("Message", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MicrosoftObjectAudit {
            get {
                return ResourceManager.GetString("MicrosoftObjectAudit", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Minimum {
            get {
                return ResourceManager.GetString("Minimum", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string ModifyMonitorRule {
            get {
                return ResourceManager.GetString("ModifyMonitorRule", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Monday {
            get {
                return ResourceManager.GetString("Monday", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MonitoredPaths {
            get {
                return ResourceManager.GetString("MonitoredPaths", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MonitoredPaths2 {
            get {
                return ResourceManager.GetString("MonitoredPaths2", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MonitorRuleDeleted {
            get {
                return ResourceManager.GetString("MonitorRuleDeleted", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MonitorRuleNameAlreadyExists {
            get {
                return ResourceManager.GetString("MonitorRuleNameAlreadyExists", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MonitorRuleSaved {
            get {
                return ResourceManager.GetString("MonitorRuleSaved", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string MSP {
            get {
                return ResourceManager.GetString("MSP", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NeedMoreServers {
            get {
                return ResourceManager.GetString("NeedMoreServers", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NeedMoreServersDescription {
            get {
                return ResourceManager.GetString("NeedMoreServersDescription", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap New_Version_Check {
            get {
                object obj = ResourceManager.GetObject("New_Version_Check", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap New_Version_Download {
            get {
                object obj = ResourceManager.GetObject("New_Version_Download", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap New_Version_New {
            get {
                object obj = ResourceManager.GetObject("New_Version_New", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap New_Version_Ok {
            get {
                object obj = ResourceManager.GetObject("New_Version_Ok", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NewMonitorRule {
            get {
                return ResourceManager.GetString("NewMonitorRule", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NewVersionAvailable {
            get {
                return ResourceManager.GetString("NewVersionAvailable", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NewVersionAvailable1 {
            get {
                return ResourceManager.GetString("NewVersionAvailable1", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NewVersionAvailable2 {
            get {
                return ResourceManager.GetString("NewVersionAvailable2", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NewVersionNumber {
            get {
                return ResourceManager.GetString("NewVersionNumber", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string Next {
            get {
                return ResourceManager.GetString("Next", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string No {
            get {
                return ResourceManager.GetString("No", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NoAccessEventFound {
            get {
                return ResourceManager.GetString("NoAccessEventFound", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NoAccessEventFoundComma {
            get {
                return ResourceManager.GetString("NoAccessEventFoundComma", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NoAvailableData {
            get {
                return ResourceManager.GetString("NoAvailableData", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NoData {
            get {
                return ResourceManager.GetString("NoData", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NoDataDescription {
            get {
                return ResourceManager.GetString("NoDataDescription", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée du type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap NoDataLogo {
            get {
                object obj = ResourceManager.GetObject("NoDataLogo", BcGla9fO8C);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NoExcludedHours {
            get {
                return ResourceManager.GetString("NoExcludedHours", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NoFilterActivated {
            get {
                return ResourceManager.GetString("NoFilterActivated", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NoLicenseAvailable {
            get {
                return ResourceManager.GetString("NoLicenseAvailable", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string None {
            get {
                return ResourceManager.GetString("None", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string None2 {
            get {
                return ResourceManager.GetString("None2", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NoPermissionFound {
            get {
                return ResourceManager.GetString("NoPermissionFound", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NoRemainingLicenses {
            get {
                return ResourceManager.GetString("NoRemainingLicenses", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NoSnapshot {
            get {
                return ResourceManager.GetString("NoSnapshot", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NotAllowSeeFileAccessData {
            get {
                return ResourceManager.GetString("NotAllowSeeFileAccessData", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NothingToDo {
            get {
                return ResourceManager.GetString("NothingToDo", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAudit {
            get {
                return ResourceManager.GetString("NtfsAudit", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAuditAlreadyConfigured {
            get {
                return ResourceManager.GetString("NtfsAuditAlreadyConfigured", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAuditAlreadyConfiguredNoRights {
            get {
                return ResourceManager.GetString("NtfsAuditAlreadyConfiguredNoRights", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAuditAlreadyConfiguredNotReplaced {
            get {
                return ResourceManager.GetString("NtfsAuditAlreadyConfiguredNotReplaced", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAuditAlreadyConfiguredReplaced {
            get {
                return ResourceManager.GetString("NtfsAuditAlreadyConfiguredReplaced", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAuditConfiguredPath {
            get {
                return ResourceManager.GetString("NtfsAuditConfiguredPath", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAuditConfiured {
            get {
                return ResourceManager.GetString("NtfsAuditConfiured", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAuditInheritedConfigured {
            get {
                return ResourceManager.GetString("NtfsAuditInheritedConfigured", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAuditInheritedNeedConfigured {
            get {
                return ResourceManager.GetString("NtfsAuditInheritedNeedConfigured", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAuditInheritedNeedConfiguredNoRights {
            get {
                return ResourceManager.GetString("NtfsAuditInheritedNeedConfiguredNoRights", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAuditNeedConfiguredPath {
            get {
                return ResourceManager.GetString("NtfsAuditNeedConfiguredPath", BcGla9fO8C);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        internal static string NtfsAuditNeedConfiguredPathNoRights {
            get {
                return ResourceManager.GetString("NtfsAuditNeedConfiguredPathNoRights", BcGla9fO8C);
            }
        }
    }
}
