using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Cloud.Audit.Client.Http;
using Cloud.Audit.Client.Idp;
using CloudAuditService;
using Xunit;

namespace Security.Tests.Cloud
{
    [Collection("IdpManager")]
    public class IdpManagerTests
    {
        [Fact]
        public void TokenFromAnOutsideResponseTakesTheRefreshCookieAndAFailureKeepsTheOldOne()
        {
            // Reset first so InitInstance builds a new instance rather than reusing one from
            // another test.
            IdpManager.ResetInstance();
            try
            {
                var idp = IdpManager.InitInstance(slot: Slot.Prod, user: "FA_1@idp-accounts.example", password: "pw",
                    adid: "install-1", create: false, simpleLogger: new TestLogger(), appName: "Security.Tests");
                var cookie = new Cookie(IdpRequestManager.REFRESH_COOKIE_NAME, "rt-cookie");

                // The refresh token must come from the cookie, not from the body: rt-cookie wins
                // over rt-body.
                idp.UpdateJwtToken(new AuthResponse("{\"access_token\":\"at-1\",\"refresh_token\":\"rt-body\",\"expires_in\":3600}",
                    HttpStatusCode.OK, new Dictionary<string, Cookie> { [cookie.Name] = cookie }));
                // A 401 response must leave the token from the first response in place.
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

        [Fact]
        public async Task TokenPastItsLifeIsRenewedWithTheRefreshKey()
        {
            var cloud = new LocalCloud();
            try
            {
                CloudServicesManagerTests.InitIdp(cloud);
                var idp = IdpManager.GetInstance();
                Assert.NotNull(await idp.GetJwtTokenAsync());
                // Registered; from now on the account signs in with its password.
                IdpManager.InitInstance(slot: Slot.Local, user: "FA_1@idp-accounts.example", password: "pw", adid: "install-1",
                    create: false, simpleLogger: new TestLogger(), appName: "Security.Tests");
                // With no token the next call must authenticate with the password.
                idp.JwtToken = null;
                string authenticated = await idp.GetJwtTokenAsync();
                var old = idp.JwtToken;
                // expires_in -1 makes the token expired while keeping its refresh token, so the
                // next call must use refresh.
                idp.JwtToken = new JwtToken { access_token = old.access_token, refresh_token = old.refresh_token, expires_in = -1 };

                string refreshed = await idp.GetJwtTokenAsync();

                // One call per step: register, authenticate, then refresh, with no second
                // authenticate.
                Assert.Equal(new[] { "/api/auth/registerclient", "/api/auth/authenticate", "/api/auth/refresh" }, cloud.Calls);
                Assert.NotNull(refreshed);
                Assert.NotEqual(authenticated, refreshed);
                Assert.False(string.IsNullOrEmpty(idp.JwtToken.refresh_token));
            }
            finally
            {
                IdpManager.ResetInstance();
                cloud.Dispose();
            }
        }

        [Fact]
        public async Task RegisteredAccountSignsInWithItsPasswordOnceItsTokenExpires()
        {
            var cloud = new LocalCloud();
            try
            {
                CloudServicesManagerTests.InitIdp(cloud);
                var idp = IdpManager.GetInstance();
                Assert.NotNull(await idp.GetJwtTokenAsync());
                // No refresh token is kept, so the expired token can only be renewed by signing in
                // again.
                idp.JwtToken = new JwtToken { access_token = idp.JwtToken.access_token, expires_in = -1 };

                Assert.NotNull(await idp.GetJwtTokenAsync());
                Assert.Equal(new[] { "/api/auth/registerclient", "/api/auth/authenticate" }, cloud.Calls);
            }
            finally
            {
                IdpManager.ResetInstance();
                cloud.Dispose();
            }
        }
    }
}
