using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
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

		[Fact]
		public void AfterADirectReadFailedTheReportReadsTheEventsThatTheServiceStreams() => ServiceProcess.AsAClient(() =>
		{
			using (var service = new ServiceProcess())
			{
				IClientChannel channel = null;
				try
				{
					FileAuditClient client = null;
					FileAuditHelper.GetRemoteFileAudit(service.Host, service.Port, new FileAuditCallBack(), out channel, ref client);
					var filter = new AccessEventFilter { FromDaysFromToday = 2 };
					// Each step on a thread of its own, which no client call has left a transaction on (the direct read would enlist in it)
					void Apart(ThreadStart step) { var thread = new Thread(step); thread.Start(); thread.Join(); }
					// Without a licence the engine made no tables: the direct read fails, and the reads go to the service from then on
					Apart(() => client.GetFilteredAccessEvents(filter, out bool _));
					Apart(service.AddEvent);
					DataTable rows = client.GetFilteredAccessEvents(filter, out bool limitReached);
					Assert.Equal(ServiceProcess.EventFile, rows.Rows.Cast<DataRow>().Single()["FileName"]);
				}
				finally
				{
					channel?.Abort();
				}
			}
		});
	}
}
