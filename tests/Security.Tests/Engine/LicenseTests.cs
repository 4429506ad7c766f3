using NativeLibrary;
using ObtaTia.FileAuditAPI;
using Xunit;

namespace Security.Tests.Engine
{
    public class LicenseTests
    {
        [Fact]
        public void TheEngineLicenceCheckRefusesAndLeavesNoLicenceType()
        {
            // A failed check still leaves LicenseInformation set, with a status other than KeyOK.
            Assert.False(FileAuditLicense.CheckLicenseKey());
            Assert.Equal(LicenseType.NoLicense, FileAuditLicense.LicenseType);
            Assert.NotNull(FileAuditLicense.LicenseInformation);
            Assert.NotEqual(KeyStatus.KeyOK, FileAuditLicense.LicenseInformation.KeyStatus);
        }
    }
}
