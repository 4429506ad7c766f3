using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading;
using FileAuditService;
using ObtaTia.FileAuditAPI;
using Xunit;

namespace Security.Tests.Service
{
	/// <summary>
	/// The built FileAuditService.exe, started as a user starts it (console mode, under mono), in a child
	/// process: the engine never runs inside the test host.
	/// </summary>
	[Collection("Service start")]
	public class ServiceStartTests
	{
		static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		static bool Listening(string host, int port)
		{
			try
			{
				using (var tcp = new TcpClient())
				{
					tcp.Connect(host, port);
					return true;
				}
			}
			catch (SocketException)
			{
				return false;
			}
		}

		[Fact]
		public void ConsoleStartServesTheEngineOverTcp()
		{
			int port = FreePort();
			// Mono's net.tcp listener takes the address the host name resolves to, not every address
			string host = Dns.GetHostName();
			var output = new StringBuilder();
			using (new ServiceConfiguration(port))
			using (var service = new Process())
			{
				service.StartInfo = new ProcessStartInfo("mono", "\"" + typeof(FAService).Assembly.Location + "\"")
				{
					UseShellExecute = false,
					RedirectStandardOutput = true,
					RedirectStandardError = true,
				};
				service.StartInfo.EnvironmentVariables["MONO_IOMAP"] = "all";
				service.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
				service.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
				service.Start();
				service.BeginOutputReadLine();
				service.BeginErrorReadLine();
				IClientChannel channel = null;
				try
				{
					DateTime deadline = DateTime.Now.AddSeconds(90);
					while (!Listening(host, port))
					{
						Assert.False(service.HasExited, "the service ended: " + output);
						Assert.True(DateTime.Now < deadline, "the service did not listen: " + output);
						Thread.Sleep(500);
					}

					FileAuditClient client = null;
					IFileAudit remote = FileAuditHelper.GetRemoteFileAudit(host, port, new FileAuditCallBack(), out channel, ref client);
					Assert.Equal(ClientServerCompatibility.SameVersion, FileAuditHelper.Compatibility);
					// The engine answers with the configuration it loaded, and its licence stays in force
					Assert.Equal(port, remote.TcpPort);
					Assert.NotEqual(LicenseStatus.Valid, remote.LicenseStatus);
				}
				finally
				{
					channel?.Abort();
					if (!service.HasExited)
						service.Kill();
					service.WaitForExit(10000);
				}
			}
		}
	}

	[CollectionDefinition("Service start", DisableParallelization = true)]
	public class ServiceStartCollection
	{
	}
}
