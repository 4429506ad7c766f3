using System;
using System.IO;
using System.ServiceModel;
using ObtaTia.FileAuditAPI;
using Xunit;

namespace Security.Tests.Service
{
	[Collection("Service start")]
	public class ServiceAuditedPathTests
	{
		/// <summary>
		/// A folder of this host, typed as the add path wizard takes it (a rooted path with no drive letter), reaches
		/// the service as it stands: the service finds it on this host.
		/// </summary>
		[Fact]
		public void AFolderOfThisHostIsFoundByTheServiceAsAFolderOfThisHost() => ServiceProcess.AsAClient(() =>
		{
			string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "audited-" + Guid.NewGuid().ToString("N"))).FullName;
			try
			{
				using (var service = new ServiceProcess())
				{
					IClientChannel channel = null;
					FileAuditClient client = null;
					FileAuditHelper.GetRemoteFileAudit(service.Host, service.Port, new FileAuditCallBack(), out channel, ref client);
					try
					{
						AuditedPath path = client.GetAuditedPath(folder);
						Assert.Equal(service.Host, path.ServerName, StringComparer.OrdinalIgnoreCase);
						Assert.Equal(folder, path.LocalPath);
						Assert.Equal(AuditedPathType.Folder, path.PathType);
					}
					finally
					{
						channel.Abort();
					}
				}
			}
			finally
			{
				Directory.Delete(folder);
			}
		});
	}
}
