/*
 * Supports the update check: NewVersionClient and VersionClient receive the JSON that Global
 * downloads, and NewVersionStatus turns it into the answer shown to the user. AllLink builds the
 * vendor web links in the installed language, reading the code from Global.GetInstalledCulture on
 * every access, so the links follow the culture set by Global.InitCulture.
 */
using System;
using ObtaTia.DocumentLibrary.Properties;
using NativeLibrary;

namespace ObtaTia.DocumentLibrary {
    public class AllLink {
        private string Culture {
            get {
                return Global.GetInstalledCulture();
            }
        }

        public string FileAuditLink {
            get {
                // The culture code (EN, FR or CN) becomes a path segment of every site link built
                // from this one.
                string baseUrl = new Uri("https://www.softwarevendor.example/" + Culture + "/").ToString();
                return baseUrl + "fileaudit/";
            }
        }

        public string DownloadLink
        {
            get
            {
                // French gets its own localized slug; every other language uses the English one.
                return FileAuditLink + (Culture == "FR" ? "telecharger" : "download");
            }
        }

        /// <summary>
        /// Replaces the {fr_or_en} placeholder with "aide" for FR and "help" otherwise. For
        /// example, HistoryLink in French ends with "fileaudit/aide/history.htm".
        /// </summary>
        private string SelectCorrectPath(string Url) {
            string correctPath =
                Culture == "FR" ? "aide" : "help";

            return Url.Replace("{fr_or_en}", correctPath);
        }

        public string InstallUpgradeProcedureLink {
            get {
                return FileAuditLink + SelectCorrectPath("{fr_or_en}/installation/upgrade_procedure.htm");
            }
        }

        public string HistoryLink {
            get {
                return FileAuditLink + SelectCorrectPath("{fr_or_en}/history.htm");
            }
        }

        public string DownloadExeLink {
            get {
                return "https://cdn.softwarevendor.example/download/FileAudit-Setup.exe";
            }
        }

        public string SupportLink {
            get {
                return "https://www.softwarevendor.example/" + Culture + "/support";
            }
        }

        public string SlackLink {
            get {
                return FileAuditLink + SelectCorrectPath("{fr_or_en}/advanced/slack_integration.htm");
            }
        }

        public string SetAlertLink {
            get {
                return FileAuditLink + SelectCorrectPath("{fr_or_en}/alerts/set_an_alert/execution-tab.htm");
            }
        }

        public string PricingLink {
            get {
                return FileAuditLink + (Culture == "FR" ? "tarifs" : "pricing");
            }
        }

        public string PrivacyPolicyLink {
            get {
                return FileAuditLink + (Culture == "FR" ? "mentions-legales-politique-confidentialite" : "privacy-policy");
            }
        }
    }

    /// <summary>
    /// Filled by Newtonsoft.Json from the downloaded document, so property names must match the
    /// JSON keys; a missing key leaves the property null or zero.
    /// </summary>
    public class NewVersionClient {
        public VersionClient Beta { get; set; }
        public VersionClient Stable { get; set; }
    }

    public class VersionClient {
        public string Public_version { get; set; }
        /// <summary>
        /// Compared directly to the result of Global.FileVersionToDecimal, so it must use the same
        /// scale.
        /// </summary>
        public decimal Internal_version { get; set; }
    }

    /// <summary>
    /// The answer of a version check: the error met, or whether the published stable version is
    /// newer than the installed one and whether the maintenance still covers downloading it.
    /// </summary>
    public class NewVersionStatus {
        /// <summary>
        /// Only Error is set; the other properties keep false or null.
        /// </summary>
        public NewVersionStatus(Exception error) {
            Error = error;
        }

        public NewVersionStatus(DateTime maintenanceExpiration, NewVersionClient newVersion, string licenseKey, decimal installedVersion) {
            VersionClient stable = newVersion?.Stable;
            // Only the stable channel is checked, and Beta is ignored. A null response or missing
            // Stable entry counts as no new version.
            IsNewVersionExisting = stable != null && stable.Internal_version > installedVersion;
            NewVersionNumber = stable?.Public_version;
            // The expiration day itself still allows the download, because the comparison is with
            // today's date at midnight.
            DownloadAllowedByMaintenance = maintenanceExpiration >= DateTime.Today;
        }

        public Exception Error { get; }

        public bool IsNewVersionExisting { get; }

        public string NewVersionNumber { get; }

        public bool DownloadAllowedByMaintenance { get; }
    }
}
