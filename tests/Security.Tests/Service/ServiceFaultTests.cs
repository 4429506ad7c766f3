using System;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Alerts;
using Xunit;

namespace Security.Tests.Service
{
	[Collection("Service start")]
	public class ServiceFaultTests
	{
		[Fact]
		public void AnEngineFailureReachesTheClientAsAFaultAtOnce() => ServiceProcess.AsAClient(() =>
		{
			using (var service = new ServiceProcess())
			{
				IClientChannel channel = null;
				try
				{
					FileAuditClient client = null;
					IFileAudit remote = FileAuditHelper.GetRemoteFileAudit(service.Host, service.Port, new FileAuditCallBack(), out channel, ref client);
					// Without a licence the engine made no tables: reading the alerts fails in the engine
					Stopwatch watch = Stopwatch.StartNew();
					Assert.ThrowsAny<FaultException>(() => remote.GetAlerts(new AlertFilter()));
					Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "the fault came after " + watch.Elapsed);
				}
				finally
				{
					channel?.Abort();
				}
			}
		});

		[Fact]
		public void AStreamThatFailsInTheEngineLeavesTheServiceRunning() => ServiceProcess.AsAClient(() =>
		{
			using (var service = new ServiceProcess())
			{
				IClientChannel channel = null;
				try
				{
					FileAuditClient client = null;
					IFileAudit remote = FileAuditHelper.GetRemoteFileAudit(service.Host, service.Port, new FileAuditCallBack(), out channel, ref client);
					// Without a licence the engine made no FA_Events table: the stream fails in the engine
					remote.StreamingAccessEventDataAsync(new AccessEventFilter(), true);
					bool more = true;
					DateTime deadline = DateTime.Now.AddSeconds(30);
					while (more && DateTime.Now < deadline)
						remote.GetAccessEventStreamDataChunk(out more);
					Assert.False(more, "the stream did not end");
					Thread.Sleep(2000);
					Assert.Equal(service.Port, remote.TcpPort);
				}
				finally
				{
					channel?.Abort();
				}
			}
		});
	}
}
