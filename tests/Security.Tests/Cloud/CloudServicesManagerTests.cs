/*
 * Drives CloudServicesManager against a LocalCloud instance that IdpManager's Local slot points
 * to. One test signs in, reads the subscription list, receives a pushed activity, asks for a
 * consent URL, unsubscribes and signs out. Another checks that an ended trial makes sign-in fail
 * with LoginStatus.InvalidLicense. A third checks RequestManager's cookie handling against a bare
 * HttpListener. IdpManager is a process-wide singleton, so each cloud test sets it up through
 * InitIdp and resets it in finally. The class joins the IdpManager collection, so xUnit does not
 * run it in parallel with other tests of that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Cloud.Audit.Client.Http;
using Cloud.Audit.Client.Idp;
using Cloud.Audit.Client.Logic;
using Cloud.Audit.Models.Database;
using Cloud.Audit.Models.Enums;
using Cloud.Audit.Models.Json;
using CloudAuditService;
using Xunit;

namespace Security.Tests.Cloud
{
    [Collection("IdpManager")]
    public class CloudServicesManagerTests
    {
        /// <summary>
        /// Receiver handed to CloudServicesManager. The first activity delivered completes
        /// Received, and TrySetResult ignores any later one, so the test sees only the first.
        /// OnError does nothing, so client errors do not fail a test by themselves.
        /// </summary>
        private class Client : global::Cloud.Audit.Client.Interfaces.ICloudClient
        {
            public readonly TaskCompletionSource<UserActivity> Received = new TaskCompletionSource<UserActivity>();
            public bool OnNewActivity(UserActivity activity) { Received.TrySetResult(activity); return true; }
            public void OnError(JsonLanrodexException exception) { }
        }

        /// <summary>The Local slot pointed at the stand-in; a new account to register.</summary>
        internal static void InitIdp(LocalCloud cloud)
        {
            // The URL is set before ResetInstance and InitInstance so that the new IdpManager
            // instance for Slot.Local is built against this LocalCloud.
            SlotsApplication.LocalUrl = cloud.Url;
            IdpManager.ResetInstance();
            // With create: true the user named here is the account that sign-in is expected to
            // register; the first test checks it in cloud.RegisteredAccounts.
            IdpManager.InitInstance(slot: Slot.Local, user: "FA_1@idp-accounts.example", password: "pw", adid: "install-1",
                create: true, simpleLogger: new TestLogger(), appName: "Security.Tests");
        }

        [Fact]
        public async Task SignsInListsAndEndsASubscriptionAndReceivesItsActivity()
        {
            var cloud = new LocalCloud();
            try
            {
                InitIdp(cloud);
                // The subscription and its activity exist before the manager is built, so the test
                // expects sign-in to find the subscription in the account and to receive the
                // pushed activity afterwards.
                string subscriptionId = cloud.Subscribe((int)Provider.Box, "Contoso");
                cloud.Push(new
                {
                    Provider = Provider.Box, ActivityType = ActivityType.File, SubscriptionId = subscriptionId,
                    UserEmail = "ann@example.org", UserOperation = Operation.FileUpload, ObjectName = "/q3.xlsx"
                });
                var client = new Client();
                var manager = new CloudServicesManager(client, "Security.Tests", new TestLogger());

                // Null account and licence strings, an empty usage end and database version 1 are
                // enough to sign in against LocalCloud.
                Assert.True(await manager.SigninAsync(null, null, "", (int)Slot.Local, "admin@example.org", 1));
                Assert.Equal(new[] { "FA_1@idp-accounts.example" }, cloud.RegisteredAccounts);
                Assert.NotNull(manager.InstallationId);
                Assert.Equal(subscriptionId, Assert.Single(manager.ClientAccount.Subscriptions).SubscriptionId);

                // Waits at most 20 seconds. Task.WhenAny returns whichever task ends first, and a
                // timeout leaves activity null, so the next assertion fails with a readable
                // message instead of hanging.
                var activity = await Task.WhenAny(client.Received.Task, Task.Delay(20000)) == client.Received.Task ? client.Received.Task.Result : null;
                Assert.Equal("/q3.xlsx", activity?.ObjectName);

                var url = await manager.GetSubscriptionUrlAsync(Provider.Box, ActivityType.Root, null);
                // The consent URL starts from the slot's base URL and carries the provider in its
                // query string, followed by a uc parameter.
                Assert.StartsWith(cloud.Url + "/consent?provider=1&", url);
                Assert.Contains("&uc=", url);

                // Unsubscribing has to remove the subscription both at LocalCloud and from the
                // manager's ClientAccount.
                await manager.UnsubscribeAsync(subscriptionId);
                Assert.Empty(cloud.SubscriptionIds);
                Assert.Empty(manager.ClientAccount.Subscriptions);

                await manager.SignoutAsync();
                Assert.False(manager.IsConnected);
                // Sign-out must reach the service's signout endpoint, not only clear the local
                // connection state.
                Assert.Contains("/api/cloud/signout", cloud.Calls);
            }
            finally
            {
                IdpManager.ResetInstance();
                cloud.Dispose();
            }
        }

        [Fact]
        public async Task RefusedLicenceIsTold()
        {
            // A trial that ended a day ago makes LocalCloud refuse the licence at sign-in.
            var cloud = new LocalCloud { TrialEnd = DateTime.UtcNow.AddDays(-1) };
            try
            {
                InitIdp(cloud);
                var manager = new CloudServicesManager(new Client(), "Security.Tests", new TestLogger());

                // Sign-in returns false, keeps the reason in LoginStatus and leaves no connection
                // open.
                Assert.False(await manager.SigninAsync(null, null, "", (int)Slot.Local, "admin@example.org", 1));
                Assert.Equal(LoginStatus.InvalidLicense, manager.LoginStatus);
                Assert.False(manager.IsConnected);
            }
            finally
            {
                IdpManager.ResetInstance();
                cloud.Dispose();
            }
        }

        [Fact]
        public async Task RequestsToOneHostCarryAndReturnOnlyTheirOwnCookies()
        {
            // A free port, and a prefix ending in a slash, which HttpListener requires.
            int port = Service.ServiceProcess.FreePort();
            string url = $"http://localhost:{port}/cookies/";
            var received = new List<string>();

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // Serves exactly two requests. Each Cookie header is recorded, and each response
                // sets a different cookie (session0, then session1), so every response can be
                // matched to its request.
                var serving = Task.Run(async () =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        var context = await listener.GetContextAsync();
                        received.Add(context.Request.Headers["Cookie"]);
                        context.Response.Cookies.Add(new Cookie("session" + i, "s" + i, "/"));
                        var body = Encoding.UTF8.GetBytes("{}");
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });

                // Two separate RequestManager instances call the same host in turn. The assertions
                // require the second request to carry only b=2, without the first request's cookie
                // or the session0 cookie set by the first response.
                var first = await new RequestManager("Security.Tests").GetRequestAsync(url, cookies: new List<Cookie> { new Cookie("a", "1") });
                var second = await new RequestManager("Security.Tests").GetRequestAsync(url, cookies: new List<Cookie> { new Cookie("b", "2") });

                // Fails instead of hanging if the listener does not get both requests within ten
                // seconds; received is read only after serving has ended.
                Assert.Same(serving, await Task.WhenAny(serving, Task.Delay(10000)));
                Assert.Equal(new[] { "a=1", "b=2" }, received);
                // Each result holds the cookie it sent plus the one its own response set. The keys
                // are sorted because their order is not what is checked.
                Assert.Equal(new[] { "a", "session0" }, first.Cookies.Keys.OrderBy(k => k));
                Assert.Equal(new[] { "b", "session1" }, second.Cookies.Keys.OrderBy(k => k));
            }
        }
    }
}
