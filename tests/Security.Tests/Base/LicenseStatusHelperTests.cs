using System;
using ObtaTia.Base;
using Xunit;

namespace Security.Tests.Base
{
    public class LicenseStatusHelperTests
    {
        [Fact]
        public void SubscriptionIsJudgedOnExpiryAndPermanentKeyOnMaintenance()
        {
            var today = DateTime.Today;

            // False judges the second date (expiry), true the third (maintenance end); one day
            // left still counts as under a day.
            Assert.Equal(LicenseStatus.Expired, LicenseStatusHelper.GetLicenseStatus(false, today, today.AddYears(1)));
            Assert.Equal(LicenseStatus.ExpireInLessThanOneDay, LicenseStatusHelper.GetLicenseStatus(false, today.AddDays(1), today.AddYears(1)));
            Assert.Equal(LicenseStatus.MaintenanceExpired, LicenseStatusHelper.GetLicenseStatus(true, today.AddYears(1), today.AddDays(-1)));
            Assert.Equal(LicenseStatus.MaintenanceExpiresInLessThanOneMonth, LicenseStatusHelper.GetLicenseStatus(true, today.AddDays(-1), today.AddDays(20)));
        }
    }
}
