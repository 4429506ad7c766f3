/*
 * Classifies a license against today's date and returns one LicenseStatus value. Keys that aren't
 * permanent are judged only by their expiration date, and permanent keys only by their maintenance
 * expiration date.
 */
using System;
using ObtaTia;

namespace ObtaTia.Base
{
    /// <summary>
    /// Class for getting the License status
    /// </summary>
    public class LicenseStatusHelper
    {
        /// <summary>
        /// Gets the license status.
        /// </summary>
        /// <param name="isPermanentKey">if set to <c>true</c> [is permanent key].</param>
        /// <param name="expirationDate">The expiration date.</param>
        /// <param name="maintenanceExpirationDate">The maintenance expiration date.</param>
        public static LicenseStatus GetLicenseStatus(bool isPermanentKey, DateTime expirationDate, DateTime maintenanceExpirationDate)
        {
            if(isPermanentKey == false)
            {
                // DateTime.Today is midnight, so an expiration later today isn't Expired but falls
                // into the one-day case; the checks run nearest first so the most urgent status
                // wins.
                if(expirationDate <= DateTime.Today)
                {
                    return LicenseStatus.Expired;
                }
                // Example: an expiration at noon tomorrow lies past this one-day bound, so it
                // drops to the week check.
                if(expirationDate <= DateTime.Today + new TimeSpan(1,0,0,0))
                {
                    return LicenseStatus.ExpireInLessThanOneDay;
                }
                if(expirationDate <= DateTime.Today + new TimeSpan(7, 0, 0, 0))
                {
                    return LicenseStatus.ExpireInLessThanOneWeek;
                }
            }
            else
            {
                if(maintenanceExpirationDate <= DateTime.Today)
                {
                    return LicenseStatus.MaintenanceExpired;
                }
                else if(maintenanceExpirationDate <= DateTime.Today + new TimeSpan(7, 0, 0, 0))
                {
                    return LicenseStatus.MaintenanceExpireInLessThanOneWeek;
                }
                else if(maintenanceExpirationDate <= DateTime.Today + new TimeSpan(30, 0, 0, 0))
                {
                    // A maintenance date 20 days after today fails the 7-day check and is caught
                    // here.
                    return LicenseStatus.MaintenanceExpiresInLessThanOneMonth;
                }
            }
            // Reached whenever no threshold matches; this method never returns None.
            return LicenseStatus.Valid;
        }
    }
    /// <summary>
    /// License Status values
    /// </summary>
    public enum LicenseStatus
    {
        Valid,
        ExpireInLessThanOneWeek,
        ExpireInLessThanOneDay,
        Expired,
        MaintenanceExpiresInLessThanOneMonth,
        MaintenanceExpireInLessThanOneWeek,
        MaintenanceExpired,
        None
    }
}
