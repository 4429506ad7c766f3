using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Cloud.Audit.Client.Idp;
using Cloud.Audit.Client.Logic;
using Cloud.Audit.Models.Database;
using Cloud.Audit.Models.Enums;
using Cloud.Audit.Models.Json;
using Newtonsoft.Json;
using Xunit;

namespace Security.Tests.Cloud
{
    [Collection("IdpManager")]
    public class CloudServicesManagerTests
    {
        /// <summary>The cloud services and the IDP of the Local slot, answering from what they hold.</summary>
        private class LocalCloud : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            public readonly List<string> Subscriptions = new List<string> { "sub-1" };
            public readonly List<Dictionary<string, object>> Queued = new List<Dictionary<string, object>>();
            public readonly List<string> Calls = new List<string>();
            public HttpStatusCode SigninStatus = HttpStatusCode.OK;
            public string RegisteredEmail;

            public LocalCloud()
            {
                _listener.Prefixes.Add(SlotsApplication.LocalUrl + "/");
                _listener.Start();
                Task.Run(Serve);
            }

            private async Task Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await _listener.GetContextAsync(); } catch { return; }
                    var request = context.Request;
                    var body = new StreamReader(request.InputStream).ReadToEnd();
                    var path = request.Url.AbsolutePath;
                    lock (Calls) Calls.Add(path);
                    var status = HttpStatusCode.OK;
                    object answer = null;

                    if (path == "/api/auth/registerclient")
                    {
                        RegisteredEmail = (string)JsonConvert.DeserializeObject<Dictionary<string, object>>(body)["email"];
                        answer = new { access_token = "jwt-1", expires_in = 3600 };
                    }
                    else if (request.Headers["Authorization"] != "Bearer jwt-1")
                        status = HttpStatusCode.Unauthorized;
                    else if (path == "/api/cloud/signin")
                    {
                        status = SigninStatus;
                        answer = new
                        {
                            CurrentInstallationId = "inst-1",
                            ExpirationDate = DateTime.UtcNow.AddDays(30),
                            Subscriptions = Subscriptions.Select(id => new { SubscriptionId = id, Name = "Contoso", Provider = Provider.Box })
                        };
                    }
                    else if (path == "/api/cloud/activities")
                        lock (Queued) { answer = Queued.ToList(); Queued.Clear(); }
                    else if (path == "/api/cloud/unsubscribe")
                        Subscriptions.Remove((string)JsonConvert.DeserializeObject<Dictionary<string, object>>(body)["subscriptionId"]);
                    else if (path == "/api/cloud/subscriptionurl")
                        answer = "https://box.example/consent?provider=" + request.QueryString["provider"];

                    context.Response.StatusCode = (int)status;
                    var bytes = Encoding.UTF8.GetBytes(answer == null ? string.Empty : JsonConvert.SerializeObject(answer));
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }

            public void Dispose() => _listener.Close();
        }

        private class Client : global::Cloud.Audit.Client.Interfaces.ICloudClient
        {
            public readonly TaskCompletionSource<UserActivity> Received = new TaskCompletionSource<UserActivity>();
            public bool OnNewActivity(UserActivity activity) { Received.TrySetResult(activity); return true; }
            public void OnError(JsonLanrodexException exception) { }
        }

        private static void InitIdp()
        {
            IdpManager.ResetInstance();
            IdpManager.InitInstance(slot: Slot.Local, user: "FA_1@idp-accounts.example", password: "pw", adid: "install-1",
                create: true, simpleLogger: new TestLogger(), appName: "Security.Tests");
        }

        [Fact]
        public async Task SignsInListsAndEndsASubscriptionAndReceivesItsActivity()
        {
            using (var cloud = new LocalCloud())
            {
                InitIdp();
                cloud.Queued.Add(new Dictionary<string, object>
                {
                    ["Provider"] = Provider.Box, ["ActivityType"] = ActivityType.File, ["SubscriptionId"] = "sub-1",
                    ["UserEmail"] = "ann@example.org", ["UserOperation"] = Operation.FileUpload, ["ObjectName"] = "/q3.xlsx"
                });
                var client = new Client();
                var manager = new CloudServicesManager(client, "Security.Tests", new TestLogger());

                Assert.True(await manager.SigninAsync(null, "KEY", "", (int)Slot.Local, "admin@example.org", 1));
                Assert.Equal("FA_1@idp-accounts.example", cloud.RegisteredEmail);
                Assert.Equal("inst-1", manager.InstallationId);
                Assert.Equal("sub-1", Assert.Single(manager.ClientAccount.Subscriptions).SubscriptionId);

                var activity = await Task.WhenAny(client.Received.Task, Task.Delay(20000)) == client.Received.Task ? client.Received.Task.Result : null;
                Assert.Equal("/q3.xlsx", activity?.ObjectName);

                var url = await manager.GetSubscriptionUrlAsync(Provider.Box, ActivityType.Root, null);
                Assert.StartsWith("https://box.example/consent?provider=1&k=", url);
                Assert.Contains("&uc=", url);

                await manager.UnsubscribeAsync("sub-1");
                Assert.Empty(cloud.Subscriptions);
                Assert.Empty(manager.ClientAccount.Subscriptions);

                await manager.SignoutAsync();
                Assert.False(manager.IsConnected);
                Assert.Contains("/api/cloud/signout", cloud.Calls);
                IdpManager.ResetInstance();
            }
        }

        [Fact]
        public async Task RefusedLicenceIsTold()
        {
            using (var cloud = new LocalCloud { SigninStatus = HttpStatusCode.PaymentRequired })
            {
                InitIdp();
                var manager = new CloudServicesManager(new Client(), "Security.Tests", new TestLogger());

                Assert.False(await manager.SigninAsync(null, "KEY", "", (int)Slot.Local, "admin@example.org", 1));
                Assert.Equal(LoginStatus.InvalidLicense, manager.LoginStatus);
                Assert.False(manager.IsConnected);
                IdpManager.ResetInstance();
            }
        }
    }
}
