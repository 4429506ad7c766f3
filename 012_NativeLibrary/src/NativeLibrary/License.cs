using System;
using System.Reflection;
using System.Resources;
using Microsoft.Win32;

namespace NativeLibrary
{
    /// <summary>
    /// The products a key is issued for; FILEAUDIT is the same product as FileAudit.
    /// </summary>
    public enum Product
    {
        FileAudit,
        FILEAUDIT = FileAudit,
        PhoenixIntelligence
    }

    /// <summary>
    /// Result of a key check; Valid is the same answer as KeyOK.
    /// </summary>
    public enum KeyStatus
    {
        KeyOK,
        Valid = KeyOK,
        Invalid,
        Expired,
        UnrecognisedKey
    }

    /// <summary>
    /// Kind of the licence in force; Eval is the same as Evaluation, and Temporary the same as
    /// Subscription.
    /// </summary>
    public enum LicenseType
    {
        NoLicense,
        Evaluation,
        Eval = Evaluation,
        Permanent,
        Subscription,
        Temporary = Subscription
    }

    /// <summary>
    /// What a key or the evaluation grants.
    /// </summary>
    public class LicenseInformation
    {
        public Product Product { get; set; }
        public KeyStatus KeyStatus { get; set; } = KeyStatus.Invalid;
        public DateTime LicenseExpiration { get; set; } = DateTime.MinValue;
        public DateTime MaintenanceExpiration { get; set; } = DateTime.MinValue;
        public bool PermanentKey { get; set; }
        public bool IsSubscription { get; set; }
        public bool IsCloud { get; set; }
        public int Servers { get; set; }
        public int Users { get; set; }
        public int CloudUsers { get; set; }
    }

    /// <summary>
    /// Checks the licence key and the evaluation, and keeps the key in the registry under
    /// HKLM\Software\ObtaTia\[product], value LicenseKey.
    /// </summary>
    public static class LicenseHelper
    {
        private const string LicenseKeyValue = "LicenseKey";

        private static string RegistryPath(Product product)
        {
            return @"Software\ObtaTia\" + (product == Product.FileAudit ? "FileAudit" : product.ToString());
        }

        private static RegistryKey LocalMachine()
        {
            return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
        }

        /// <summary>
        /// The stored key, or an empty string.
        /// </summary>
        public static string ReadLicenseKeyFromRegistry(Product product)
        {
            using (RegistryKey baseKey = LocalMachine())
            using (RegistryKey key = baseKey.OpenSubKey(RegistryPath(product)))
            {
                return key == null ? string.Empty : (key.GetValue(LicenseKeyValue) as string ?? string.Empty);
            }
        }

        public static void WriteLicenseKeyInRegistry(string licenseKey, Product product)
        {
            using (RegistryKey baseKey = LocalMachine())
            using (RegistryKey key = baseKey.CreateSubKey(RegistryPath(product)))
            {
                key.SetValue(LicenseKeyValue, licenseKey ?? string.Empty);
            }
        }

        /// <summary>
        /// Checks the key and fills in what it grants. The key format and its checksum are not
        /// part of this library, so no key is recognised: the answer is always false, with
        /// Invalid for an empty key and UnrecognisedKey for any other.
        /// </summary>
        public static bool TestLicenseKey(string licenseKey, Product product, ref LicenseInformation licenseInformation)
        {
            licenseInformation = new LicenseInformation
            {
                Product = product,
                KeyStatus = string.IsNullOrWhiteSpace(licenseKey) ? KeyStatus.Invalid : KeyStatus.UnrecognisedKey
            };
            return false;
        }

        /// <summary>
        /// The evaluation period left; none is recorded on this installation, so the evaluation
        /// counts as expired.
        /// </summary>
        public static bool CheckEvaluation(Product product, ref LicenseInformation licenseInformation)
        {
            licenseInformation = new LicenseInformation
            {
                Product = product,
                KeyStatus = KeyStatus.Expired,
                LicenseExpiration = DateTime.MinValue
            };
            return false;
        }

        /// <summary>
        /// The text telling why the key was refused.
        /// </summary>
        public static string GetKeyProblemMessage(LicenseInformation licenseInformation)
        {
            var resources = new ResourceManager("NativeLibrary.Resources", Assembly.GetExecutingAssembly());
            KeyStatus status = licenseInformation == null ? KeyStatus.Invalid : licenseInformation.KeyStatus;
            return resources.GetString("KeyStatus_" + status);
        }
    }
}
