/*
 * Decides the product's license state from the key stored in the registry, falls back to the
 * evaluation check, and keeps the result in shared static fields. CheckLicenseKey makes the whole
 * decision under objlock and sets both LicenseType and the license information. The
 * LicenseInformation property takes the same lock and logs each value assigned to it.
 */
using NativeLibrary;
using System;
using System.Diagnostics;
using ObtaTia.Base;

namespace ObtaTia.FileAuditAPI
{
	public static class FileAuditLicense
	{
		/// <summary>
		/// Reset to NoLicense at the start of each CheckLicenseKey and changed only on a path that
		/// returns true, so after a failed check it reads NoLicense.
		/// </summary>
		public static LicenseType LicenseType = LicenseType.NoLicense;

		private static readonly object objlock = new object();
		public static LicenseInformation _licenseInformation;

		public static LicenseInformation LicenseInformation
		{
			get
			{
				lock (objlock)
				{
					return _licenseInformation;
				}
			}

			set
			{
				lock (objlock)
				{
					TraceLog.TraceInformation("Setting License Information: Status {0} - Exp Date: {1} - Type {2}",
						value.KeyStatus.ToString(), value.LicenseExpiration.ToString(), value.IsSubscription ? "Subscription" : (value.PermanentKey ? "Permanent" : "Temporary"));

					_licenseInformation = value;
				}
			}
		}

		public static string GetLicenseKey()
		{
			return LicenseHelper.ReadLicenseKeyFromRegistry(Product.FileAudit);
		}

		public static bool CheckLicenseKey()
		{
			lock (objlock)
			{
                LicenseInformation li = new LicenseInformation();
                LicenseType = LicenseType.NoLicense;

                string licenseKey = string.Empty;

                try
                {
                    licenseKey = GetLicenseKey();
                }
                catch (Exception ex)
                {
                    Trace.TraceError("License exception: {0}", ex.ToString());
                }

                // A key that cannot be read is traced and treated like no key, which falls through
                // to the evaluation check.
                if (!string.IsNullOrEmpty(licenseKey))
                {
                    LicenseInformation previous = _licenseInformation;
                    bool isOk = LicenseHelper.TestLicenseKey(licenseKey, Product.FileAudit, ref li);
                    _licenseInformation = li;
                    if (isOk)
                    {
                        // The LicenseInformation getter takes objlock again, which does not block
                        // because C# locks are re-entrant on the same thread. A permanent key that
                        // reports 0 cloud users is read as unlimited, and CloudUsers becomes
                        // int.MaxValue.
                        LicenseType = (LicenseInformation.PermanentKey ? LicenseType.Permanent : LicenseType.Subscription);
                        if (LicenseInformation.PermanentKey && LicenseInformation.CloudUsers == 0)
                        {
                            LicenseInformation.CloudUsers = Int32.MaxValue;
                        }
                        return true;
                    }
                    else
                    {
                        // A bad status is logged only when it differs from the previously stored
                        // status, so repeated checks with the same bad key log nothing new.
                        if (li.KeyStatus != KeyStatus.KeyOK && (previous == null || li.KeyStatus != previous.KeyStatus))
                        {
                            Trace.TraceError("Invalid License Status: {0}", li.KeyStatus);
                        }
                    }
                }

                li = new LicenseInformation();

                if (LicenseHelper.CheckEvaluation(Product.FileAudit, ref li))
                {
                    _licenseInformation = li;
                    LicenseType = LicenseType.Evaluation;
                    return true;
                }

                // After a failed evaluation, the stored information stays as the rejected key's
                // details if a key was tested, or as whatever an earlier check stored; the
                // evaluation result is stored only when nothing was.
                if (_licenseInformation == null)
                    _licenseInformation = li;

                Trace.TraceError("Your evaluation version of FileAudit has expired");

                return false;
            }
		}
	}
}
