using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ObtaTia.DocumentLibrary;
using Xunit;

namespace Security.Tests.DocumentLibrary
{
    public class CheckForNewVersionTests
    {
        [Fact]
        public void StableVersionAboveTheInstalledOneIsNewAndAtItIsNot()
        {
            // The version server's stand-in, built into bin/ with Security.sln, serving a versions file
            string exe = Path.Combine(Path.GetDirectoryName(typeof(Global).Assembly.Location), "VersionServer.exe");
            Assert.True(File.Exists(exe), "build Security.sln: " + exe);
            // Binding to port 0 and stopping again yields a free port number for the server.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string versions = Path.GetTempFileName();
            File.WriteAllText(versions, "{\"Stable\":{\"Public_version\":\"6.2.0.3\",\"Internal_version\":6.20003},\"Beta\":{\"Public_version\":\"6.3.0.1\",\"Internal_version\":6.30001}}");
            Process server = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" \"{versions}\" {port}") { UseShellExecute = false });

            // TestVersionUrl and TestVersion in the machine key, as the README gives them
            Global.ApplicationName = "FileAudit";
            Global.InitRegistryKeys();
            string[] names = { "TestVersionUrl", "TestVersion" };
            // Original values are kept so finally can restore them, or delete those that did not
            // exist.
            object[] saved = { Global.MachineApplicationKey.GetValue(names[0]), Global.MachineApplicationKey.GetValue(names[1]) };
            try
            {
                // Up to 100 tries 100 ms apart, about 10 seconds, for the server to start
                // listening.
                for (int i = 0; i < 100 && !Answers(port); i++)
                    Thread.Sleep(100);
                Global.MachineApplicationKey.SetValue("TestVersionUrl", $"http://localhost:{port}/versions/fileaudit");

                // Installed 6.1 is below the stable 6.20003, so a newer version is reported with
                // its public number.
                Global.MachineApplicationKey.SetValue("TestVersion", "6.1");
                NewVersionStatus newer = Global.CheckForNewVersion(DateTime.MaxValue, null);
                Assert.Null(newer.Error);
                Assert.True(newer.IsNewVersionExisting);
                Assert.Equal("6.2.0.3", newer.NewVersionNumber);

                // Equal to the stable internal version, so nothing newer is reported even though
                // the beta 6.30001 is higher.
                Global.MachineApplicationKey.SetValue("TestVersion", "6.20003");
                NewVersionStatus same = Global.CheckForNewVersion(DateTime.MaxValue, null);
                Assert.Null(same.Error);
                Assert.False(same.IsNewVersionExisting);
            }
            finally
            {
                for (int i = 0; i < names.Length; i++)
                {
                    if (saved[i] == null) Global.MachineApplicationKey.DeleteValue(names[i], false);
                    else Global.MachineApplicationKey.SetValue(names[i], saved[i]);
                }
                // Waiting for exit lets the server release the versions file before it is deleted.
                server.Kill();
                server.WaitForExit();
                File.Delete(versions);
            }
        }

        static bool Answers(int port)
        {
            try { using (new TcpClient("localhost", port)) return true; }
            catch (SocketException) { return false; }
        }
    }
}
