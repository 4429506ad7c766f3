using NativeLibrary;
using Xunit;

namespace Security.Tests.Native
{
	[Collection("Native host")]
	public class ConnectionTests
	{
		[Fact]
		public void LsaStringRoundTripsAndNullRemovesIt()
		{
			// A round trip through the LSA string store under this key: the value comes back
			// exactly as written.
			Connection.SaveLsaString("DATA$FA-MSP", "{\"key\":\"k1\"}");
			string value = null;
			Connection.LoadLsaString("DATA$FA-MSP", ref value);
			Assert.Equal("{\"key\":\"k1\"}", value);

			// Saving null removes the entry. Loading it afterwards leaves the ref argument
			// untouched, which the "kept" value shows.
			Connection.SaveLsaString("DATA$FA-MSP", null);
			value = "kept";
			Connection.LoadLsaString("DATA$FA-MSP", ref value);
			Assert.Equal("kept", value);
		}

		[Fact]
		public void StoredAccountsAreReadBackByLoadPasswords()
		{
			Connection.SetPasswords(new System.Collections.Generic.List<Connection.Account> { new Connection.Account("secret", "svc-audit", "CORP") });

			Connection.LoadPasswords();

			Connection.Account account = Assert.Single(Connection.GetPasswords());
			Assert.Equal("CORP\\svc-audit", account.ToString());
#pragma warning disable 618
			// GetPassword is marked obsolete. The lookup here ignores the case of both the domain
			// and the user.
			Assert.Equal("secret", Connection.GetPassword("corp", "SVC-AUDIT"));
#pragma warning restore 618
		}
	}
}
