using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using FileAuditService;
using ObtaTia.FileAuditAPI;
using Xunit;

namespace Security.Tests.Service
{
	[Collection("Service start")]
	public class ServiceStartTests
	{
		/// <summary>
		/// The exe's start path (Main, console mode) in this process, in an application domain of its
		/// own: its engine, settings and Global.Cleanup on Exit stay out of the other tests' domain.
		/// </summary>
		[Fact]
		public void ConsoleStartServesTheEngineOverTcpUntilExit()
		{
			int port = ServiceProcess.FreePort();
			string exe = typeof(FAService).Assembly.Location;
			Directory.CreateDirectory(ObtaTia.DocumentLibrary.TaskSchedulerHelper.GetFolder());
			using (var configuration = new ServiceConfiguration(port))
			{
				AppDomain domain = AppDomain.CreateDomain("FileAuditService", null,
					new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = exe + ".config" });
				Exception failure = null;
				var main = new Thread(() => { try { domain.ExecuteAssembly(exe, new string[0]); } catch (Exception ex) { failure = ex; } }) { IsBackground = true };
				main.SetApartmentState(ApartmentState.STA);
				main.Start();
				try
				{
					// Mono's net.tcp listener takes the address the host name resolves to
					string host = Dns.GetHostName();
					DateTime deadline = DateTime.Now.AddSeconds(90);
					while (!ServiceProcess.Listening(host, port))
					{
						Assert.True(main.IsAlive, "the service ended: " + failure);
						Assert.True(DateTime.Now < deadline, "the service did not listen");
						Thread.Sleep(500);
					}

					ServiceProcess.AsAClient(() =>
					{
						IClientChannel channel = null;
						try
						{
							FileAuditClient client = null;
							IFileAudit remote = FileAuditHelper.GetRemoteFileAudit(host, port, new FileAuditCallBack(), out channel, ref client);
							Assert.Equal(ClientServerCompatibility.SameVersion, FileAuditHelper.Compatibility);
							// The engine answers with the configuration it loaded, and its licence stays in force
							Assert.Equal(port, remote.TcpPort);
							Assert.Equal(new[] { ServiceConfiguration.AuditedPath }, remote.ConfiguredPaths.Select(path => path.LocalPath));
							Assert.NotEqual(LicenseStatus.Valid, remote.LicenseStatus);
						}
						finally
						{
							channel?.Abort();
						}
					});

					// Exit in the tray window's menu stops the engine and ends Main
					domain.DoCallBack(ClickExit);
					Assert.True(main.Join(TimeSpan.FromSeconds(60)), "Exit did not end the service");
					Assert.Null(failure);
					Assert.False(ServiceProcess.Listening(host, port), "the endpoint is still open");
					// The licence problem is in the service's log
					Assert.Contains("evaluation version of FileAudit has expired", configuration.LogSinceStart());
				}
				finally
				{
					// Unloaded only when Exit did not end it: Mono's unload of a domain whose engine has run can crash the process
					if (main.IsAlive) AppDomain.Unload(domain);
				}
			}
		}

		/// <summary>
		/// Service mode: started by Mono's service manager, stopped as it stops a service (SIGTERM).
		/// </summary>
		[Fact]
		public void ServiceManagerStartsAndStopsTheService() => ServiceProcess.AsAClient(() =>
		{
			using (var service = new ServiceProcess(serviceManager: true))
			{
				IClientChannel channel = null;
				FileAuditClient client = null;
				IFileAudit remote = FileAuditHelper.GetRemoteFileAudit(service.Host, service.Port, new FileAuditCallBack(), out channel, ref client);
				Assert.Equal(new[] { ServiceConfiguration.AuditedPath }, remote.ConfiguredPaths.Select(path => path.LocalPath));
				channel.Abort();

				Assert.True(service.Stop(), "the service did not stop");
				Assert.Contains("FileAudit Service Stopped.", service.Log);
			}
		});

		/// <summary>
		/// Runs in the service's domain: clicks Exit in the tray window's menu, on its thread.
		/// </summary>
		static void ClickExit()
		{
			WaitForm form = Application.OpenForms.OfType<WaitForm>().Single();
			var exit = (ToolStripMenuItem)typeof(WaitForm).GetField("exitToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
			form.Invoke(new Action(exit.PerformClick));
		}
	}

	[CollectionDefinition("Service start", DisableParallelization = true)]
	public class ServiceStartCollection
	{
	}
}
