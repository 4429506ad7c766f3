using System.Collections.Generic;
using System.Net;
using Cloud.Audit.Client.Http;
using Cloud.Audit.Client.Idp;
using Xunit;

namespace Security.Tests.Cloud
{
    [Collection("IdpManager")]
    public class IdpManagerTests
    {
        [Fact]
        public void TokenFromAnOutsideResponseTakesTheRefreshCookieAndAFailureKeepsTheOldOne()
        {
            IdpManager.ResetInstance();
            try
            {
                var idp = IdpManager.InitInstance(slot: Slot.Prod, user: "FA_1@idp-accounts.example", password: "pw",
                    adid: "install-1", create: false, simpleLogger: new TestLogger(), appName: "Security.Tests");
                var cookie = new Cookie(IdpRequestManager.REFRESH_COOKIE_NAME, "rt-cookie");

                idp.UpdateJwtToken(new AuthResponse("{\"access_token\":\"at-1\",\"refresh_token\":\"rt-body\",\"expires_in\":3600}",
                    HttpStatusCode.OK, new Dictionary<string, Cookie> { [cookie.Name] = cookie }));
                idp.UpdateJwtToken(new AuthResponse("{\"access_token\":\"at-2\"}", HttpStatusCode.Unauthorized, null));

                Assert.Equal("at-1", idp.JwtToken.access_token);
                Assert.Equal("rt-cookie", idp.JwtToken.refresh_token);
                Assert.True(idp.IsAuthenticated);
                Assert.Same(idp, IdpManager.GetInstance());
            }
            finally
            {
                IdpManager.ResetInstance();
            }
        }
    }
}
