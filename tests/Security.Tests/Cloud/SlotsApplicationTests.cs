using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Cloud.Audit.Client.Idp;
using Xunit;

namespace Security.Tests.Cloud
{
    public class SlotsApplicationTests
    {
        private class Application : SlotsApplication
        {
            public Application(string slotsUrl, Slot slot)
                : base(slotsUrl, slot, "https://default.example", new TestLogger(), "Security.Tests") { }

            public Task<string> ApiUrl() => GetApiUrlAsync();
        }

        [Fact]
        public async Task SlotTakesItsUrlFromTheSlotMapByNameOrNumberElseTheDefault()
        {
            // Port 0 lets the system pick a free port; it is stopped again so HttpListener can
            // take it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string slotsUrl = $"http://localhost:{port}/slots/";
            // Prod is found by name and Test under the numeric key; Dev is absent, so the default
            // URL is used.
            var map = "{\"Prod\":\"https://prod.example\",\"339212375\":\"https://test.example\",\"Nowhere\":\"https://x.example\"}";

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(slotsUrl);
                listener.Start();
                var serving = Task.Run(async () =>
                {
                    // One request for each Application below.
                    for (int i = 0; i < 3; i++)
                    {
                        var context = await listener.GetContextAsync();
                        var body = Encoding.UTF8.GetBytes(map);
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });

                Assert.Equal("https://prod.example", await new Application(slotsUrl, Slot.Prod).ApiUrl());
                Assert.Equal("https://test.example", await new Application(slotsUrl, Slot.Test).ApiUrl());
                Assert.Equal("https://default.example", await new Application(slotsUrl, Slot.Dev).ApiUrl());
                // Serving ends only after three requests, so this checks that each Application
                // fetched the map itself.
                Assert.Same(serving, await Task.WhenAny(serving, Task.Delay(10000)));
            }
        }
    }
}
