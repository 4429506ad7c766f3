using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using FileAuditService;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using Xunit;

namespace Security.Tests.Service
{
	/// <summary>
	/// The built FileAuditService.exe, started as a user starts it (console mode under mono, or as a
	/// service under mono-service) in a child process with its TCP endpoint on a free port, and killed
	/// on Dispose.
	/// </summary>
	sealed class ServiceProcess : IDisposable
	{
		// Mono's net.tcp listener takes the address the host name resolves to, not every address
		public readonly string Host = Dns.GetHostName();
		public readonly int Port = FreePort();
		readonly ServiceConfiguration configuration;
		public string Database => configuration.Database;
		public string Log => configuration.LogSinceStart();
		readonly Process process = new Process();
		readonly StringBuilder output = new StringBuilder();

		/// <summary>
		/// Runs a client of the service on a thread of its own: Mono's WCF client leaves an ambient
		/// transaction on the calling thread, in which every later SQLite connection would enlist.
		/// </summary>
		public static void AsAClient(Action action)
		{
			Exception failure = null;
			var thread = new Thread(() => { try { action(); } catch (Exception ex) { failure = ex; } });
			thread.Start();
			Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the client did not finish");
			if (failure != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
		}

		/// <param name="serviceManager">started by Mono's service manager (mono-service), as a service</param>
		public ServiceProcess(bool serviceManager = false)
		{
			// The tasks' folder, which the installer makes and the engine's scheduler reads at start
			System.IO.Directory.CreateDirectory(ObtaTia.DocumentLibrary.TaskSchedulerHelper.GetFolder());
			configuration = new ServiceConfiguration(Port);
			string exe = typeof(FAService).Assembly.Location;
			process.StartInfo = new ProcessStartInfo(serviceManager ? "mono-service" : "mono",
				(serviceManager ? $"--debug -l:\"{Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lock")}\" -d:\"{Path.GetDirectoryName(exe)}\" " : "") + "\"" + exe + "\"")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			process.StartInfo.EnvironmentVariables["MONO_IOMAP"] = "all";
			process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
			process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
			process.Start();
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			try
			{
				DateTime deadline = DateTime.Now.AddSeconds(90);
				while (!Listening(Host, Port))
				{
					Assert.False(process.HasExited, "the service ended: " + output);
					Assert.True(DateTime.Now < deadline, "the service did not listen: " + output);
					Thread.Sleep(500);
				}
			}
			catch
			{
				Dispose();
				throw;
			}
		}

		public const string EventFile = @"C:\Data\budget.xlsx";

		/// <summary>
		/// One access an hour ago in the service's database, with its tables: the service creates none while its
		/// licence is not valid. Written before a client call leaves its transaction on the thread.
		/// </summary>
		public void AddEvent()
		{
			using (var cnx = new DbConnectionEx("data source=" + Database + ";version=3", "System.Data.SQLite"))
			{
				var definition = new DatabaseDefinition();
				definition.CreateTables(cnx);
				DataTable events = definition.FA_Events.GetTable();
				DataRow row = events.NewRow();
				row["Computer"] = "FS1";
				row["FileName"] = EventFile;
				row["UserAccount"] = "bob";
				row["DomainName"] = "CORP";
				row["Process"] = "explorer.exe";
				row["Accepted"] = 1;
				row["AccessRights"] = 0x10000;
				row["AccessId"] = (int)AccessType.Delete;
				row["RecordNumber"] = 1;
				row["EventTime"] = DateTime.Now.AddHours(-1);
				row["ObjectType"] = (int)FileSystemObjectType.File;
				events.Rows.Add(row);
				definition.FA_Events.UpdateTable(cnx, events);
			}
		}

		internal static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		internal static bool Listening(string host, int port)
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

		/// <summary>
		/// Stops the service as the service manager does (SIGTERM); true once it has ended.
		/// </summary>
		public bool Stop()
		{
			Process.Start("kill", "-TERM " + process.Id).WaitForExit();
			return process.WaitForExit(60000);
		}

		public void Dispose()
		{
			try
			{
				if (!process.HasExited)
					process.Kill();
				process.WaitForExit(10000);
			}
			finally
			{
				process.Dispose();
				configuration.Dispose();
			}
		}
	}
}
