/*
 * Tests that tasks the service schedules do their work when the built executable runs with
 * /EXECUTETASK. Each test starts the service in a child process, does its client calls on a thread
 * of their own through AsAClient, then runs the task in a second child process and checks what it
 * left on disk. One checks a formatted report written as PDF with the added event's file in it.
 * The other checks the end time the maintenance pass records in its task file.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using FileAuditService;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.Scheduler;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DatabaseHelper;
using Xunit;

namespace Security.Tests.Service
{
	/// <summary>
	/// The shared collection turns off parallel runs, so these child services and the shared tasks'
	/// folder are never used by other tests at the same time.
	/// </summary>
	[Collection("Service start")]
	public class ServiceTaskTests
	{
		static readonly string ServiceExe = typeof(FAService).Assembly.Location;

		/// <summary>
		/// Runs the built service as the Task Scheduler runs a task, in a child process.
		/// </summary>
		static string ExecuteTask(string taskName)
		{
			using (var process = new Process())
			{
				process.StartInfo = new ProcessStartInfo("mono", "\"" + ServiceExe + "\" /EXECUTETASK \"" + taskName + "\"")
				{
					UseShellExecute = false,
					RedirectStandardOutput = true,
					RedirectStandardError = true,
				};
				process.StartInfo.EnvironmentVariables["MONO_IOMAP"] = "all";
				process.Start();
				// Both streams are read asynchronously before the wait, because reading one to its
				// end first could block if the child fills the other pipe.
				var output = process.StandardOutput.ReadToEndAsync();
				var error = process.StandardError.ReadToEndAsync();
				// After two minutes the child is killed and the test fails, so output is only
				// returned after the process exits by itself.
				if (!process.WaitForExit(120000))
				{
					process.Kill();
					process.WaitForExit(10000);
					Assert.True(false, "the task run did not end");
				}
				return output.Result + error.Result;
			}
		}

		[Fact]
		public void AFormattedAutomaticReportSavedThroughTheServiceIsWrittenByItsTaskRun() => ServiceProcess.AsAClient(() =>
		{
			string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "svctask-" + Guid.NewGuid().ToString("N"))).FullName;
			// A new report starts in the reports' folder: this one writes to a folder of its own.
			Global.CommonReportsFolder = folder;
			var report = new ScheduledAccessEventReport { Name = "Report " + Guid.NewGuid().ToString("N").Substring(0, 8), RawData = false, FilePath = folder, ReportInternalType = "FileAccessViewerForm" };
			try
			{
				using (var service = new ServiceProcess())
				{
					// The event goes in before any client call, since that call leaves a
					// transaction on this thread.
					service.AddEvent();

					IClientChannel channel = null;
					try
					{
						FileAuditClient client = null;
						IFileAudit remote = FileAuditHelper.GetRemoteFileAudit(service.Host, service.Port, new FileAuditCallBack(), out channel, ref client);
						// The service writes the report's task against its own executable.
						remote.SetAnyScheduledReport(report);
					}
					finally
					{
						// The channel is null if GetRemoteFileAudit threw before setting it.
						channel?.Abort();
					}

					string output = ExecuteTask(report.AutoScheduleName);
					string export = Path.Combine(folder, report.Name + ".pdf");
					Assert.True(File.Exists(export), "no PDF export: " + output);
					Assert.Contains(ServiceProcess.EventFile, File.ReadAllText(export));
					// With RawData false, the run writes the formatted PDF and no CSV.
					Assert.False(File.Exists(Path.Combine(folder, report.Name + ".csv")));
				}
			}
			finally
			{
				// The task is deleted even when an assert failed, so later runs find no stale
				// task.
				using (var scheduler = new ProductScheduler(ServiceExe))
					scheduler.DeleteTask(report.AutoScheduleName);
				Directory.Delete(folder, true);
			}
		});

		[Fact]
		public void TheMaintenanceTaskRunsItsPassFromItsTaskRun() => ServiceProcess.AsAClient(() =>
		{
			// The maintenance task the service makes at its start, in the shared tasks' folder
			string taskFile = Path.Combine(TaskSchedulerHelper.GetFolder(), "FileAuditMaintenance.xml");
			// The file's content is saved so it can be restored after the pass rewrites it. When
			// the file is absent this is null, and nothing is restored.
			string saved = File.Exists(taskFile) ? File.ReadAllText(taskFile) : null;
			try
			{
				using (new ServiceProcess())
				{
					// One second of slack lets an end time recorded within the same second still
					// pass the check.
					DateTime before = DateTime.Now.AddSeconds(-1);
					string output = ExecuteTask("FileAuditMaintenance");
					// The pass ran to its end, which it records in its task
					long end = long.Parse(XDocument.Parse(File.ReadAllText(taskFile)).Descendants("EndMaintenanceTime").Single().Value);
					// The value is read as DateTime ticks.
					Assert.True(new DateTime(end) >= before, "the maintenance did not run: " + output);
				}
			}
			finally
			{
				if (saved != null)
					File.WriteAllText(taskFile, saved);
			}
		});
	}
}
