using System;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.DocumentForms;
using Xunit;

namespace Security.Tests.Service
{
	[Collection("Service start")]
	public class ServiceRightsTests
	{
		/// <summary>
		/// The all accesses report, reading its data as its Generate button does.
		/// </summary>
		class AllAccesses : FileAccessViewerForm
		{
			public AllAccesses(IFileAudit fileAudit) : base(fileAudit, null, null) { }
			public string[] Read() => ((DataSet)GetDataSource()).Tables[0].Rows.Cast<DataRow>().Select(row => (string)row["FileName"]).ToArray();
		}

		/// <summary>
		/// Over net.tcp, which carries no Windows identity under Mono, the caller is this host's account: it has the
		/// rights that the permissions give it (by default the Administrators', of which root is one), and none once they
		/// name no account of it.
		/// </summary>
		[Fact]
		public void AClientOverTcpReadsEventsWithTheRightsThePermissionsGiveItsAccount() => ServiceProcess.AsAClient(() =>
		{
			using (var service = new ServiceProcess())
			{
				service.AddEvent();
				IClientChannel channel = null;
				FileAuditClient client = null;
				FileAuditHelper.GetRemoteFileAudit(service.Host, service.Port, new FileAuditCallBack(), out channel, ref client);
				try
				{
					Global.InitCulture();
					using (var report = new AllAccesses(client))
					{
						Assert.Equal(FileAuditRights.All, client.GetMyRights());
						Assert.Equal(new[] { ServiceProcess.EventFile }, report.Read());

						// as the permissions page saves them: only another account is named
						client.Permissions = new FileAuditPermissions { new FileAuditPermission(new SecurityIdentifier(WellKnownSidType.BuiltinBackupOperatorsSid, null), FileAuditRights.None, FileAuditRights.All) };
						client.InitFileAuditRights = true;
						Assert.Equal(FileAuditRights.None, client.GetMyRights());
						var refused = Assert.Throws<UserException>(() => report.Read());
						Assert.Equal("Not allow see file access data", refused.Message);
					}
				}
				finally
				{
					channel.Abort();
				}
			}
		});
	}
}
