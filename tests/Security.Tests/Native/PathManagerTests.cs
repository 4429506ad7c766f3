using System;
using System.IO;
using Xunit;

namespace Security.Tests.Native
{
	[Collection("Native host")]
	public class PathManagerTests
	{
		[Fact]
		public void NtfsAuditIsConfiguredCheckedAndRemoved()
		{
			string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "audited-" + Guid.NewGuid().ToString("N"))).FullName;
			string sub = Directory.CreateDirectory(Path.Combine(folder, "sub")).FullName;
			string server = Environment.MachineName;
			bool inherited;
			try
			{
				Assert.Equal(NtfsAuditStatus.NotConfigured, PathManager.CheckNtfsAuditEx(server, folder, NtfsAuditCheckLevel.Maximum, out inherited));

				Assert.True(PathManager.ConfigureNtfsAudit(server, folder, true));
				Assert.Equal(NtfsAuditStatus.Configured, PathManager.CheckNtfsAuditEx(server, folder, NtfsAuditCheckLevel.Maximum, out inherited));
				// The subfolder, reached through "localhost" rather than the machine name, reports
				// its audit as inherited from the configured parent and sets the out flag.
				Assert.Equal(NtfsAuditStatus.Inherited, PathManager.CheckNtfsAuditEx("localhost", sub, NtfsAuditCheckLevel.Maximum, out inherited));
				Assert.True(inherited);

				Assert.True(PathManager.RemoveNtfsAudit(server, folder, true));
				Assert.Equal(NtfsAuditStatus.NotConfigured, PathManager.CheckNtfsAuditEx(server, folder, NtfsAuditCheckLevel.Maximum, out inherited));
				// After the successful calls, LastError is still zero.
				Assert.Equal(0, PathManager.LastError);
			}
			finally
			{
				// Recursive, because the subfolder is still inside.
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void UnreachableServerAnswersNoAccessWithItsError()
		{
			bool inherited;
			Assert.Equal(NtfsAuditStatus.NoAccess, PathManager.CheckNtfsAuditEx("FILESRV-NOT-HERE", @"D:\Shares", NtfsAuditCheckLevel.Fast, out inherited));
			// An unreachable server yields NoAccess and leaves its error code in LastError.
			// Configuring audit on it returns false rather than throwing.
			Assert.Equal(53, PathManager.LastError);
			Assert.False(PathManager.ConfigureNtfsAudit("FILESRV-NOT-HERE", @"D:\Shares", false));
		}
	}
}
