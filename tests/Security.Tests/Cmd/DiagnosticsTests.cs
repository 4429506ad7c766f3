using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using FileAuditCmd;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using Xunit;

namespace Security.Tests.Cmd
{
	/// <summary>
	/// The console's diagnostics and commands, set up as DiagnosticManager sets them up, against an
	/// engine connected in-process on a temporary data folder with its SQLite default database.
	/// </summary>
	[Collection("Native host")]
	public class DiagnosticsTests : IDisposable
	{
		private readonly string dataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cmd-" + Guid.NewGuid().ToString("N"))).FullName;
		private readonly string server = Environment.MachineName;
		/// <summary>
		/// Copied in the constructor so Dispose can put back the listeners InitLogFile adds to.
		/// </summary>
		private readonly TraceListener[] listeners = new TraceListener[Trace.Listeners.Count];

		public DiagnosticsTests()
		{
			Trace.Listeners.CopyTo(listeners, 0);
			// Set before InitLogFile so the log and the database go to this test's folder.
			Global.ApplicationName = "FileAudit";
			Global.CommonApplicationDataFolder = dataFolder;
			Global.DefaultDatabase = Path.Combine(dataFolder, "FileAudit.db");
			Global.InitLogFile(true, "Diagnostics", true);
			Global.InitCulture();
		}

		public void Dispose()
		{
			// Closing before clearing releases the log files in the data folder so it can be
			// deleted.
			foreach (TraceListener listener in Trace.Listeners) listener.Close();
			Trace.Listeners.Clear();
			Trace.Listeners.AddRange(listeners);
			// SQLite pools keep the database file open; clearing them lets the folder be deleted.
			System.Data.SQLite.SQLiteConnection.ClearAllPools();
			// A file still held open leaves the folder behind rather than failing the test.
			try { Directory.Delete(dataFolder, true); } catch (IOException) { }
		}

		/// <summary>
		/// The database as the service leaves it: the current tables, and these accepted events.
		/// </summary>
		private void CreateDatabase(params (string FileName, string User, DateTime Time)[] accesses)
		{
			var definition = new DatabaseDefinition();
			using (var cnx = new DbConnectionEx("data source=" + Global.DefaultDatabase + ";version=3", "System.Data.SQLite"))
			{
				definition.CreateTables(cnx);
				DataTable events = definition.FA_Events.GetTable();
				// RecordNumber counts from 1 on each call.
				long record = 1;
				foreach (var access in accesses)
				{
					DataRow row = events.NewRow();
					row["Computer"] = server;
					row["FileName"] = access.FileName;
					row["UserAccount"] = access.User;
					row["DomainName"] = "CORP";
					row["Process"] = "excel.exe";
					row["Accepted"] = 1;
					row["AccessRights"] = 0x10000;
					row["AccessId"] = (int)AccessType.Delete;
					row["RecordNumber"] = record++;
					row["EventTime"] = access.Time;
					row["ObjectType"] = (int)FileSystemObjectType.File;
					events.Rows.Add(row);
				}
				definition.FA_Events.UpdateTable(cnx, events);
			}
		}

		/// <summary>
		/// The engine the console is handed, with this server and folder configured.
		/// </summary>
		private IFileAudit Connect()
		{
			FileAuditClient client = null;
			IFileAudit fileAudit = FileAuditHelper.GetInProcessFileAudit(new FileAuditCallBack(), ref client);
			fileAudit.ConfiguredServers.Add(new ConfiguredServer(server, server));
			fileAudit.ConfiguredPaths.Add(new ConfiguredPath(new AuditedPath(server, @"D:\Shares\Finance")));
			return fileAudit;
		}

		/// <summary>
		/// What the command writes to the console, its traces included; it runs as in the console,
		/// away from the test's synchronization context.
		/// </summary>
		private static string Output(Action command)
		{
			TextWriter console = Console.Out;
			var output = new StringWriter();
			Console.SetOut(output);
			try
			{
				// Task.Run keeps awaits inside the command from needing the test thread that
				// blocks here.
				System.Threading.Tasks.Task.Run(command).GetAwaiter().GetResult();
			}
			finally
			{
				Console.SetOut(console);
			}
			return output.ToString();
		}

		[Fact]
		public void DiagnosticsReportTheEngineTheyAreHandedAndExportItsLicensedUsers()
		{
			// Yesterday lies inside the seven-day window the report counts.
			DateTime yesterday = DateTime.Now.AddDays(-1);
			CreateDatabase((@"D:\SHARES\FINANCE\report.xlsx", "alice", yesterday), (@"D:\SHARES\FINANCE\budget.xlsx", "bob", yesterday));
			IFileAudit fileAudit = Connect();
			Assembly cmd = typeof(Samples).Assembly;
			// DiagnosticManager and Diagnostics are reached by reflection, with non-public
			// constructors allowed.
			object manager = Activator.CreateInstance(cmd.GetType("FileAuditCmd.DiagnosticManager"), true);
			Type diagnosticsType = cmd.GetType("FileAuditCmd.Diagnostics");
			object diagnostics = Activator.CreateInstance(diagnosticsType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { fileAudit, manager }, null);

			string output = Output(() => diagnosticsType.GetMethod("Run").Invoke(diagnostics, null));

			Assert.Contains("Records: 2", output);
			Assert.Contains("Events since 7 days in the database: 2", output);
			Assert.Contains("Configured paths for " + server, output);
			Assert.Contains("Server '" + server + "'", output);
			Assert.Contains("License type: ", output);
			// LicUsr.csv holds one user per line, in the order the accesses were written.
			Assert.Equal(new[] { "alice", "bob" }, File.ReadAllLines(Path.Combine(dataFolder, "LicUsr.csv")));
			Assert.Contains("Records: 2", File.ReadAllText(Path.Combine(dataFolder, "Diagnostics.txt")));
		}

		[Fact]
		public void DisplayConfigDumpsTheConfigurationOfTheEngine()
		{
			IFileAudit fileAudit = Connect();

			string output = Output(() => Samples.TestConfiguration(fileAudit));

			Assert.Contains("Server: " + fileAudit.ServerName, output);
			Assert.Contains("Database: SQlite", output);
			// A configured server that is neither licensed nor monitored is listed with both flags
			// False.
			Assert.Contains("  " + server + " (Licensed = False, Monitored = False)", output);
			Assert.Contains(@"D:\Shares\Finance", output);
		}

		[Fact]
		public void TestRunsTheScriptThenListsTheEventsSinceOnTheIncludedPaths()
		{
			CreateDatabase((@"D:\SHARES\FINANCE\report.xlsx", "alice", DateTime.Now.AddDays(-1)));
			IFileAudit fileAudit = Connect();
			string script = Path.Combine(dataFolder, "script.sh");
			// The script only exits with 3, so the output proves its exit code was read back.
			File.WriteAllText(script, "#!/bin/sh\nexit 3\n");
			// The script must be executable to start; chmod gets at most 10 seconds.
			Process.Start("chmod", "+x " + script).WaitForExit(10000);

			// Only the given path is tested, so Finance must not appear and its event is not
			// counted.
			string output = Output(() => Samples.TestSamplesEx(fileAudit, script, new[] { @"D:\Shares\HR" }));

			Assert.Contains("Paths tested:", output);
			Assert.Contains(@"D:\Shares\HR", output);
			Assert.DoesNotContain(@"D:\Shares\Finance", output);
			Assert.Contains("Script exit code: 3", output);
			Assert.Contains("0 access events since", output);
		}

		[Fact]
		public void TestWithoutItsScriptSaysSoAndQueriesNothing()
		{
			IFileAudit fileAudit = Connect();
			string script = Path.Combine(dataFolder, "missing.sh");

			// With no paths given the configured ones are listed; a missing script stops before
			// the events query.
			string output = Output(() => Samples.TestSamplesEx(fileAudit, script, new string[0]));

			Assert.Contains(@"D:\Shares\Finance", output);
			Assert.Contains("Script " + script + " not found.", output);
			Assert.DoesNotContain("access events since", output);
		}

		[Fact]
		public void ScanFoldersOnAnUnlicensedEngineSaysSoInsteadOfWaitingForever()
		{
			// The tables exist but hold no events.
			CreateDatabase();
			IFileAudit fileAudit = Connect();

			// On its own task so a hang fails after 60 seconds instead of blocking the run.
			var scan = System.Threading.Tasks.Task.Run(() => Output(() => Samples.ScanFolders(fileAudit)));

			Assert.True(scan.Wait(TimeSpan.FromSeconds(60)), "ScanFolders did not return");
			Assert.Contains("No scan: the license is not valid", scan.Result);
			Assert.DoesNotContain("Scan done.", scan.Result);
		}
	}
}
