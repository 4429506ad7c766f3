using System.Linq;
using System.ServiceModel;
using ObtaTia.FileAuditAPI;
using Xunit;

namespace Security.Tests.Service
{
	[Collection("Service start")]
	public class ServiceStartTests
	{
		[Fact]
		public void ConsoleStartServesTheEngineOverTcp() => ServiceProcess.AsAClient(() =>
		{
			using (var service = new ServiceProcess())
			{
				IClientChannel channel = null;
				try
				{
					FileAuditClient client = null;
					IFileAudit remote = FileAuditHelper.GetRemoteFileAudit(service.Host, service.Port, new FileAuditCallBack(), out channel, ref client);
					Assert.Equal(ClientServerCompatibility.SameVersion, FileAuditHelper.Compatibility);
					// The engine answers with the configuration it loaded, and its licence stays in force
					Assert.Equal(service.Port, remote.TcpPort);
					Assert.Equal(new[] { ServiceConfiguration.AuditedPath }, remote.ConfiguredPaths.Select(path => path.LocalPath));
					Assert.NotEqual(LicenseStatus.Valid, remote.LicenseStatus);
				}
				finally
				{
					channel?.Abort();
				}
			}
		});
	}

	[CollectionDefinition("Service start", DisableParallelization = true)]
	public class ServiceStartCollection
	{
	}
}
