/*
 * Gathers shared helpers for the file audit application: it builds the list of databases that can
 * be queried, works out the license type, the cloud add-on state and the beta flag, compares two
 * bitmaps pixel by pixel, and turns enum values into localized display text. AllDatabaseInfo reads
 * the production connection from the IFileAudit options, then reads the archive connections, and
 * gives each entry a running Id. CloudAddOn first calls GetLicenseType and then, for most license
 * types, GetFreeTrialAddOnType, so the order of the license checks decides which cloud rules
 * apply. EnumTranslater pairs display strings from Resources with reverse helpers that turn stored
 * integers back into filter modes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using static ObtaTia.FileAuditAPI.AceChangesTranslator;
using ObtaTia.FileAuditAPI.Alerts;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Properties;
using Microsoft.Win32;

namespace ObtaTia.FileAuditLibrary
{
    /// <summary>
    /// Plain data holder for one database entry shown to the user, filled by AllDatabaseInfo below;
    /// WithSnapshot stays false for the production entry because that initializer never sets it.
    /// </summary>
    public class DatabaseInfo
    {
        public int Id { get; set; }
        public DbType DbType { get; set; }
        public string DisplayName { get; set; }
        public string DatabaseProvider { get; set; }
        public string ConnectionString { get; set; }
        public DateTime FirstEvent { get; set; }
        public DateTime LastEvent { get; set; }
        public DatabaseConnectionSettings DbCnxSettings { get; set; }
        public bool WithSnapshot { get; set; }
    }

    /// <summary>
    /// List of the databases one IFileAudit exposes: the production database always comes first
    /// with Id 0, followed by the existing archives in the order ArchiveConnections yields them.
    /// </summary>
    public class AllDatabaseInfo : List<DatabaseInfo>
    {
        /// <summary>
        /// Without the snapshot flag, every existing archive is listed.
        /// </summary>
        public AllDatabaseInfo(IFileAudit fileAudit) : this(fileAudit, false)
        {
        }

        public AllDatabaseInfo(IFileAudit fileAudit, bool withSnapshot)
        {
            int id = 0;
            // Production settings come from the audit options, not from ArchiveConnections, so the
            // password option travels with them.
            DatabaseConnectionSettings dbCnx = new DatabaseConnectionSettings(fileAudit.Options.ConnectionString, fileAudit.Options.DatabaseProvider, fileAudit.Options.DatabasePassword);
            // The provider name keeps only the text after the last dot, so "System.Data.SqlClient"
            // becomes "SqlClient"; with no dot, LastIndexOf returns -1, the start index becomes 0
            // and the whole name is kept. The id++ post-increment gives production 0 and the first
            // archive 1.
            Add(new DatabaseInfo
            {
                Id = id++,
                DbType = DbType.Production,
                DisplayName = fileAudit.GetDatabaseName(dbCnx),
                DatabaseProvider = dbCnx.DatabaseProvider.Substring(dbCnx.DatabaseProvider.LastIndexOf('.') + 1),
                ConnectionString = dbCnx.ConnectionString,
                FirstEvent = fileAudit.DatabaseInformation.FirstEvent,
                LastEvent = fileAudit.DatabaseInformation.LastEvent,
                DbCnxSettings = dbCnx,
            });

            foreach (ArchiveDatabaseConnectionSettings archiveDatabase in fileAudit.ArchiveConnections)
            {
                // Archives whose Exist flag is false are skipped and do not consume an Id, so the
                // Ids stay contiguous.
                if (archiveDatabase.Exist)
                {
                    // With withSnapshot false, every existing archive passes; with it true, only
                    // archives that carry a snapshot pass. Example: archives A (snapshot) and B
                    // (no snapshot) give Ids 0, 1, 2 without the filter and 0, 1 with it.
                    if ((withSnapshot && archiveDatabase.WithSnapshot) || !withSnapshot)
                    {
                        Add(new DatabaseInfo
                        {
                            Id = id++,
                            DbType = DbType.Archive,
                            DisplayName = fileAudit.GetDatabaseName(archiveDatabase),
                            DatabaseProvider = archiveDatabase.DatabaseProvider.Substring(archiveDatabase.DatabaseProvider.LastIndexOf('.') + 1),
                            ConnectionString = archiveDatabase.ConnectionString,
                            FirstEvent = archiveDatabase.FirstEvent,
                            LastEvent = archiveDatabase.LastEvent,
                            DbCnxSettings = archiveDatabase,
                            WithSnapshot = archiveDatabase.WithSnapshot,
                        });
                    }
                }
            }
        }
    }


    /// <summary>
    /// Static helpers over an IFileAudit instance for version checks, license classification, the
    /// beta flag and the cloud add-on state.
    /// </summary>
    public class FileAuditGlobal
    {
        /// <summary>
        /// Builds the date passed to Global.CheckForNewVersion: a permanent key hands over its
        /// maintenance expiration, and any other key hands over DateTime.MaxValue, so only
        /// permanent keys carry a real limit into that call; LicenseLey is passed through
        /// unchanged.
        /// </summary>
        public static NewVersionStatus CheckForNewVersion(IFileAudit fileAudit)
        {
            DateTime expDate = DateTime.MinValue;

            if (fileAudit.PermanentKey)
            {
                expDate = fileAudit.MaintenanceExpiration;
            }
            else
            {
                expDate = DateTime.MaxValue;
            }

            return Global.CheckForNewVersion(expDate, fileAudit.LicenseLey);
        }

        /// <summary>
        /// The checks run in a fixed order and the first true flag wins, so a key flagged as both
        /// evaluation and subscription reports Evaluation. Temporary is the result only when none
        /// of the four flags is set, and reordering these tests changes which cloud rules
        /// CloudAddOn applies.
        /// </summary>
        public static LicenseTypeEnum GetLicenseType(IFileAudit fileAudit)
        {
            if (fileAudit.IsLicenseEval)
            {
                return LicenseTypeEnum.Evaluation;
            }

            if (fileAudit.IsMspLicense)
            {
                return LicenseTypeEnum.Msp;
            }

            if (fileAudit.IsSubscriptionLicense)
            {
                return LicenseTypeEnum.Subscription;
            }

            if (fileAudit.PermanentKey)
            {
                return LicenseTypeEnum.Permanent;
            }

            return LicenseTypeEnum.Temporary;
        }

        public static bool BetaMode
        {
            get
            {
                // The key is opened read-only under the current user hive, so the flag is kept per
                // Windows user.
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\ObtaTia\\FileAudit"))
                {
                    // A missing key and a missing value both read as false; any stored value whose
                    // text is not "0" reads as true, for example 1 or "yes".
                    if (key != null)
                    {
                        object value = key.GetValue("BetaMode");
                        if (value != null)
                        {
                            return value.ToString() != "0";
                        }
                        return false;
                    }
                    return false;
                }
            }
            set
            {
                // The key is opened writable; if it does not exist, nothing is created and the
                // assignment is dropped, so a later read still returns false.
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\ObtaTia\\FileAudit", true))
                {
                    if (key != null)
                    {
                        // Passing an int makes SetValue store a DWORD of 1 or 0, which the getter
                        // reads back through ToString.
                        key.SetValue("BetaMode", value ? 1 : 0);
                    }
                }
            }
        }

        /// <summary>
        /// True only for one of four fixed values; any other number, including zero or a negative,
        /// gives false.
        /// </summary>
        public static bool IsCloud(int magicNumber)
        {
            return magicNumber == 997329787 || magicNumber == 726002821 || magicNumber == 339212375 || magicNumber == 1705876248;
        }

        /// <summary>
        /// Returns true when both bitmaps have the same size, pixel format and pixel bytes. A null
        /// on either side gives false, even when both are null, while the same instance returns
        /// true before any locking.
        /// </summary>
        public static bool CompareBitmaps(Bitmap bmp1, Bitmap bmp2)
        {
            if (bmp1 == null || bmp2 == null)
                return false;
            if (object.Equals(bmp1, bmp2))
                return true;
            // Size and format must match before the buffers are sized, because both arrays and the
            // row arithmetic are computed from bmp1 alone.
            if (!bmp1.Size.Equals(bmp2.Size) || !bmp1.PixelFormat.Equals(bmp2.PixelFormat))
                return false;

            // Expected buffer size is the 4-byte aligned row stride times height. Example: 10x4 at
            // 32 bpp gives 40*4 = 160 bytes. Only the pixel bytes of each row are compared, so row
            // padding is skipped.
            int rowBytes = (bmp1.Width * Image.GetPixelFormatSize(bmp1.PixelFormat) + 7) / 8;
            int stride = ((bmp1.Width * Image.GetPixelFormatSize(bmp1.PixelFormat) + 31) / 32) * 4;
            int bytes = stride * bmp1.Height;

            bool result = true;
            byte[] b1bytes = new byte[bytes];
            byte[] b2bytes = new byte[bytes];

            // Both bitmaps are locked read-only in their own format, so the raw bytes are copied
            // without conversion; they stay locked until the loop ends.
            BitmapData bitmapData1 = bmp1.LockBits(new Rectangle(0, 0, bmp1.Width, bmp1.Height), ImageLockMode.ReadOnly, bmp1.PixelFormat);
            BitmapData bitmapData2 = bmp2.LockBits(new Rectangle(0, 0, bmp2.Width, bmp2.Height), ImageLockMode.ReadOnly, bmp2.PixelFormat);

            Marshal.Copy(bitmapData1.Scan0, b1bytes, 0, bytes);
            Marshal.Copy(bitmapData2.Scan0, b2bytes, 0, bytes);

            for (int n = 0; n <= bytes - 1; n++)
            {
                // Bytes past rowBytes in each row are padding and are ignored. Example: width 10
                // at 24 bpp gives rowBytes (240+7)/8 = 30 and stride ((240+31)/32)*4 = 32, so
                // offsets 30 and 31 of every row are never compared. The first differing pixel
                // byte stops the scan.
                if (n % stride < rowBytes && b1bytes[n] != b2bytes[n])
                {
                    result = false;
                    break;
                }
            }

            // Unlocking hands the pixel memory back to GDI+; the loop worked only on the copies in
            // b1bytes and b2bytes.
            bmp1.UnlockBits(bitmapData1);
            bmp2.UnlockBits(bitmapData2);

            return result;
        }


        /// <summary>
        /// Decides the trial state. CloudAddOn passes hasExpDate (a CloudExpiration other than
        /// MinValue) as hasOauth and the tuple's third item as cloudUser. With a date: once the
        /// date has passed the result is FreeTrial_Expired, otherwise cloudUser gives FreeTrial_Run
        /// and its absence gives FreeTrial. Without a date: cloudUser gives FreeTrial_Run, a flag
        /// that is known but false gives FreeTrial_Expired, and no flag at all gives FreeTrial.
        /// </summary>
        private static CloudAddOnType GetFreeTrialAddOnType(bool cloudUser, bool hasOauth, DateTime expDate, bool searchForCloudUser)
        {
            DateTime today = DateTime.Today;
            if (hasOauth)
            {
                // Today has no time part, so an expiration at midnight of a given day still counts
                // as valid for the whole of that day.
                if (today > expDate)
                {
                    return CloudAddOnType.FreeTrial_Expired;
                }
                // Has not yet been run
                if (!cloudUser)
                {
                    return CloudAddOnType.FreeTrial;
                }
                // Was run once. Cannot be run again
                return CloudAddOnType.FreeTrial_Run;
            }
            if (cloudUser)
            {
                // Was run once. Cannot be run again
                return CloudAddOnType.FreeTrial_Run;
            }

            if (searchForCloudUser)
            {
                return CloudAddOnType.FreeTrial_Expired;
            }

            // Has not yet been run
            return CloudAddOnType.FreeTrial;
        }

        public static CloudAddOnType CloudAddOn(IFileAudit fileAudit)
        {
            LicenseTypeEnum license = GetLicenseType(fileAudit);

            // The tuple's second item decides hasOauth, and its third item, when present, marks
            // whether the account already used a free trial; a null tuple leaves every derived
            // flag false.
            Tuple<string, string, bool?> clientInfo = fileAudit.GetCloudAccount();
            bool hasOauth = !string.IsNullOrEmpty(clientInfo?.Item2);
            // searchForCloudUser is true whenever the third item has a value, true or false, while
            // freeTrialUser also needs that value to be true.
            bool searchForCloudUser = (clientInfo != null && clientInfo.Item3.HasValue);
            bool freeTrialUser = searchForCloudUser && clientInfo.Item3.Value;
            DateTime expDate = fileAudit.CloudExpiration;
            bool hasExpDate = expDate != DateTime.MinValue;

            // These four statuses mean the license is not settled yet, and they turn the result
            // into No for Evaluation, Temporary, Subscription and Msp licenses.
            bool licenseStatusOk = fileAudit.LicenseStatus != LicenseStatus.Pending
                                   && fileAudit.LicenseStatus != LicenseStatus.MaintenanceNotChecked
                                   && fileAudit.LicenseStatus != LicenseStatus.InternetRequired
                                   && fileAudit.LicenseStatus != LicenseStatus.PendingVerification;

            switch (license)
            {
                case LicenseTypeEnum.Permanent:
                    // A permanent key whose cloud license was revoked falls back to the trial
                    // rules; otherwise an OAuth client item only turns the add-on into an offer.
                    if (fileAudit.LicenseStatus == LicenseStatus.CloudLicenseRevoked)
                    {
                        return GetFreeTrialAddOnType(freeTrialUser, hasExpDate, expDate, searchForCloudUser);
                    }
                    return hasOauth ? CloudAddOnType.Offered : CloudAddOnType.No;


                case LicenseTypeEnum.Evaluation:
                    return licenseStatusOk ? GetFreeTrialAddOnType(freeTrialUser, hasExpDate, expDate, searchForCloudUser) : CloudAddOnType.No;


                case LicenseTypeEnum.Temporary:
                    return licenseStatusOk ? GetFreeTrialAddOnType(freeTrialUser, hasExpDate, expDate, searchForCloudUser) : CloudAddOnType.No;


                // A subscription with cloud allowed gets Yes; otherwise the trial rules apply, but
                // an expired trial shows as No rather than FreeTrial_Expired.
                case LicenseTypeEnum.Subscription:
                    if (!licenseStatusOk)
                    {
                        return CloudAddOnType.No;
                    }
                    if (fileAudit.IsCloudAllowed)
                    {
                        return CloudAddOnType.Yes;
                    }
                    // Unlicensed or no account
                    CloudAddOnType generalStatus = GetFreeTrialAddOnType(freeTrialUser, hasExpDate, expDate, searchForCloudUser);
                    return generalStatus == CloudAddOnType.FreeTrial_Expired ? CloudAddOnType.No : generalStatus;


                // MSP licenses are offered the add-on whenever the status is settled, without any
                // trial logic.
                case LicenseTypeEnum.Msp:
                    return licenseStatusOk ? CloudAddOnType.Offered : CloudAddOnType.No;

                default:
                    return CloudAddOnType.No;
            }
        }
    }

    /// <summary>
    /// Maps enum and status values to localized display strings from Resources; each overload falls
    /// back to the value's own text for cases it does not list.
    /// </summary>
    public class EnumTranslater
    {
        /// <summary>
        /// Takes the status as text: "Unknown" shows as a dash, and any unlisted text is returned
        /// as it is.
        /// </summary>
        public static string Translate(string azureServiceStatus)
        {
            switch (azureServiceStatus)
            {
                case "Unknown": return "-";
                case "Running": return Resources.AzureServiceStatus_Runnig;
                case "ApplicationPoolUnavailable": return Resources.AzureServiceStatus_ApplicationPoolUnavailable;
                case "ConcurrentRequestLimitExceeded": return Resources.AzureServiceStatus_ConcurrentRequestLimitExceeded;
                case "QueueFull": return Resources.AzureServiceStatus_QueueFull;
                case "Maintenance": return Resources.AzureServiceStatus_Maintenance;
                case "Unreachable": return Resources.AzureServiceStatus_Unreachable;
                case "Disconnected": return Resources.AzureServiceStatus_Disconnected;
                default: return azureServiceStatus.ToString();
            }
        }

        public static string Translate(LicenseTypeEnum licenseType)
        {
            switch (licenseType)
            {
                case LicenseTypeEnum.Subscription: return Resources.Subscription;
                case LicenseTypeEnum.Permanent: return Resources.Permanent;
                case LicenseTypeEnum.Evaluation: return Resources.Evaluation;
                case LicenseTypeEnum.Msp: return Resources.MSP;
                default: return licenseType.ToString();
            }
        }

        /// <summary>
        /// Listed cases use resource strings; other values show their enum name with underscores
        /// turned into spaces, so FreeTrial_Expired becomes "FreeTrial Expired".
        /// </summary>
        public static string Translate(CloudAddOnType cloudAddOnType)
        {
            switch (cloudAddOnType)
            {
                case CloudAddOnType.Offered: return Resources.CloudAddon_Offered;
                case CloudAddOnType.FreeTrial: return Resources.CloudAddon_FreeTrial;
                case CloudAddOnType.Yes: return Resources.CloudAddon_Yes;
                case CloudAddOnType.No: return Resources.CloudAddon_No;
                default: return cloudAddOnType.ToString().Replace("_", " ");
            }
        }

        public static string Translate(ServiceEventLevel serviceEventLevel)
        {
            switch (serviceEventLevel)
            {
                case ServiceEventLevel.Critical:
                    return Resources.Critical;
                case ServiceEventLevel.Error:
                    return Resources.Error;
                case ServiceEventLevel.Information:
                    return Resources.Information;
                case ServiceEventLevel.Warning:
                    return Resources.Warning;
                default:
                    return serviceEventLevel.ToString();
            }
        }

        /// <summary>
        /// Event ids that are not listed come back as their enum name, or as the plain number when
        /// the value is not a defined member.
        /// </summary>
        public static string Translate(ServiceEventId serviceEventId)
        {
            switch (serviceEventId)
            {
                case ServiceEventId.AuditedServerConnection:
                    return Resources.AuditedServerConnection;
                case ServiceEventId.DatabaseConnection:
                    return Resources.DatabaseConnection;
                case ServiceEventId.DatabaseInsertion:
                    return Resources.DatabaseInsertion;
                case ServiceEventId.DatabaseSize:
                    return Resources.DatabaseSize;
                case ServiceEventId.EMail:
                    return Resources.Email;
                case ServiceEventId.License:
                    return Resources.License;
                case ServiceEventId.ScheduledTask:
                    return Resources.ScheduledTask;
                case ServiceEventId.ServiceStart:
                    return Resources.ServiceStart;
                case ServiceEventId.ServiceStop:
                    return Resources.ServiceStop;
                case ServiceEventId.ServerInactivity:
                    return Resources.ServerInactivity;
                case ServiceEventId.CloudConnection:
                    return Resources.CloudConnection;
                case ServiceEventId.CloudEvent:
                    return Resources.CloudEvent;
                case ServiceEventId.SmtpConfiguration:
                    return Resources.SmtpConfiguration;
                case ServiceEventId.ServiceWarnings:
                    return Resources.ServiceWarnings;
                case ServiceEventId.BoxEvent:
                    return Resources.BoxEvent;
                case ServiceEventId.DropboxEvent:
                    return Resources.DropboxEvent;
                case ServiceEventId.GoogleDriveEvent:
                    return Resources.GoogleDriveEvent;
                case ServiceEventId.OneDriveEvent:
                    return Resources.OneDriveEvent;
                default:
                    return serviceEventId.ToString();
            }
        }

        public static string Translate(AccessStatus accessStatus)
        {
            switch (accessStatus)
            {
                case AccessStatus.Accepted:
                    return Resources.AccessStatus_Accepted;
                case AccessStatus.Refused:
                    return Resources.AccessStatus_Refused;
                case AccessStatus.None:
                    return Resources.None;
                case AccessStatus.All:
                    return Resources.All;
                default:
                    return accessStatus.ToString();
            }
        }

        /// <summary>
        /// Expands the flag filter into its individual access types and joins their names with ",
        /// ". A type whose number is past the end of Access.AccessTypeIds shows the Unknown
        /// resource, and an empty filter gives an empty string.
        /// </summary>
        public static string Translate(AccessTypeFilter accessTypesFilter)
        {
            List<string> accessStatusesNames = new List<string>();
            foreach (AccessType accessType in AccessTypeConverter.AccessTypeFilterToAccessTypeList(accessTypesFilter))
            {
                accessStatusesNames.Add((int)accessType < Access.AccessTypeIds.Length ? Access.AccessTypeIds[(int)accessType] : FileAccessLibrary.Properties.Resources.Unknown);
            }

            return string.Join(", ", accessStatusesNames.ToArray());
        }

        public static string Translate(FileSystemObjectTypeFilter objectTypes)
        {
            List<string> objectTypesNames = new List<string>();
            foreach (FileSystemObjectType fileSystemObjectType in ObjectTypeConverter.ObjectTypeFilterToObjectTypeList(objectTypes))
            {
                // None is mapped to entry 0 of ObjectTypeIds explicitly rather than through its
                // cast value.
                if (fileSystemObjectType == FileSystemObjectType.None)
                {
                    objectTypesNames.Add(AccessEvent.ObjectTypeIds[0]);
                    continue;
                }

                objectTypesNames.Add(AccessEvent.ObjectTypeIds[(int)fileSystemObjectType]);
            }

            return string.Join(", ", objectTypesNames.ToArray());
        }

        /// <summary>
        /// None and any unlisted mode both show None2.
        /// </summary>
        public static string Translate(FileSystemTimeFilterMode dateType)
        {
            switch (dateType)
            {
                case FileSystemTimeFilterMode.Created:
                    return Resources.DateType_Created;
                case FileSystemTimeFilterMode.Modified:
                    return Resources.DateType_Modified;
                case FileSystemTimeFilterMode.Accessed:
                    return Resources.DateType_Accessed;
                default:
                    return Resources.None2;
            }
        }

        /// <summary>
        /// Turns a stored integer back into a time filter: 1, 2 and 3 map to Created, Modified and
        /// Accessed, and 0, negatives and anything above 3 give None.
        /// </summary>
        public static FileSystemTimeFilterMode ReverseFileSystemTimeFilter(int iFileSystemTimeFilterMode)
        {
            switch (iFileSystemTimeFilterMode)
            {
                case 1:
                    return FileSystemTimeFilterMode.Created;
                case 2:
                    return FileSystemTimeFilterMode.Modified;
                case 3:
                    return FileSystemTimeFilterMode.Accessed;
                default:
                    return FileSystemTimeFilterMode.None;
            }
        }

        public static string Translate(SizeFilterMode sizeMode)
        {
            switch (sizeMode)
            {
                case SizeFilterMode.TotalSize:
                    return Resources.SizeType_Total;
                case SizeFilterMode.RootSize:
                    return Resources.SizeType_Root;
                case SizeFilterMode.CompressedSize:
                    return Resources.SizeType_Compressed;
                default:
                    return Resources.None2;
            }
        }

        /// <summary>
        /// Same scheme for size filters: 1 is TotalSize, 2 is RootSize, 3 is CompressedSize, and
        /// every other integer gives None.
        /// </summary>
        public static SizeFilterMode ReverseSizeFilter(int iSizeMode)
        {
            switch (iSizeMode)
            {
                case 1:
                    return SizeFilterMode.TotalSize;
                case 2:
                    return SizeFilterMode.RootSize;
                case 3:
                    return SizeFilterMode.CompressedSize;
                default:
                    return SizeFilterMode.None;
            }
        }

        /// <summary>
        /// None uses None2, while unlisted values fall back to their enum name.
        /// </summary>
        public static string Translate(ModificationTypeEnum modificationType)
        {
            switch (modificationType)
            {
                case ModificationTypeEnum.Added:
                    return Resources.Sd_ModificationType_Added;

                case ModificationTypeEnum.Modified:
                    return Resources.Sd_ModificationType_Modified;

                case ModificationTypeEnum.Removed:
                    return Resources.Sd_ModificationType_Removed;

                case ModificationTypeEnum.Identical:
                    return Resources.Sd_ModificationType_Identical;

                case ModificationTypeEnum.None:
                    return Resources.None2;

                default:
                    return modificationType.ToString();
            }
        }

        /// <summary>
        /// None and All use the same resource strings as Translate(AccessStatus).
        /// </summary>
        public static string Translate(AlertType alertType)
        {
            switch (alertType)
            {

                case AlertType.SingleAlert:
                    return Resources.AlertSingleAccess;

                case AlertType.MassAlert:
                    return Resources.AlertMassAccess;

                case AlertType.None:
                    return Resources.None;

                case AlertType.All:
                    return Resources.All;

                default:
                    return alertType.ToString();
            }
        }
    }
}
