using Microsoft.Win32;
using NativeLibrary;
using Xunit;

namespace Security.Tests.Native
{
	public class LicenseTests
	{
		[Fact]
		public void MadeUpKeyAndEvaluationAreRefused()
		{
			var li = new LicenseInformation();
			// A well-formed but made-up key is refused as unrecognised, and a problem message is
			// still produced for it.
			Assert.False(LicenseHelper.TestLicenseKey("FA65-7Q2M-99KD-XL3P-0042", Product.FileAudit, ref li));
			Assert.Equal(KeyStatus.UnrecognisedKey, li.KeyStatus);
			Assert.NotEmpty(LicenseHelper.GetKeyProblemMessage(li));

			li = new LicenseInformation();
			// On the test host the evaluation check fails and reports the key as expired.
			Assert.False(LicenseHelper.CheckEvaluation(Product.FileAudit, ref li));
			Assert.Equal(KeyStatus.Expired, li.KeyStatus);
		}

		[Fact]
		public void StoredKeyIsReadBackFromTheRegistry()
		{
			string previous = LicenseHelper.ReadLicenseKeyFromRegistry(Product.FileAudit);
			try
			{
				// Written under Product.FILEAUDIT and read under Product.FileAudit, so both must
				// resolve to the same registry value.
				LicenseHelper.WriteLicenseKeyInRegistry("TEST-KEY-0001", Product.FILEAUDIT);
				Assert.Equal("TEST-KEY-0001", LicenseHelper.ReadLicenseKeyFromRegistry(Product.FileAudit));
			}
			finally
			{
				// The previous key is written back even if the assertion fails.
				LicenseHelper.WriteLicenseKeyInRegistry(previous, Product.FileAudit);
			}
		}
	}
}
