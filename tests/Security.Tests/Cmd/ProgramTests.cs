using System.Diagnostics;
using FileAuditCmd;
using Xunit;

namespace Security.Tests.Cmd
{
	/// <summary>
	/// FileAuditCmd.exe started as the README starts it, as a child process.
	/// </summary>
	public class ProgramTests
	{
		[Fact]
		public void WhereThePipeFailsTheConsoleReportsTheErrorAndEnds()
		{
			var start = new ProcessStartInfo("mono", "\"" + typeof(Samples).Assembly.Location + "\" x /DISPLAYCONFIG")
			{
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
			};
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process process = Process.Start(start))
			{
				try
				{
					// The key its last message waits for.
					process.StandardInput.WriteLine();
					// Reading starts before the wait, so a full output pipe cannot stall the child
					// before it exits.
					var output = process.StandardOutput.ReadToEndAsync();
					// Two minutes at most; if it is still running after that, the finally kills
					// it.
					Assert.True(process.WaitForExit(120000), "FileAuditCmd did not end");
					Assert.Contains("An exception occured: System.InvalidOperationException: Channel type IDuplexSessionChannel is not supported.", output.Result);
					Assert.Contains("FileAuditHelper.GetLocalFileAudit", output.Result);
				}
				finally
				{
					// Runs even when an assert fails, so no child process outlives the test.
					if (!process.HasExited) process.Kill();
				}
			}
		}
	}
}
