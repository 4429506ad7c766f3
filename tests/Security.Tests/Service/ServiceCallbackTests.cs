/*
 * Checks that a client connected over TCP to a started service gets a database-information
 * request's result through its callback, and that the same session still answers a later call. The
 * nested Operation stores the result and sets an event that the test waits on.
 */
using System;
using System.ServiceModel;
using System.Threading;
using ObtaTia.FileAuditAPI;
using Xunit;

namespace Security.Tests.Service
{
	[Collection("Service start")]
	public class ServiceCallbackTests
	{
		class Operation : IAsyncOperation
		{
			public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
			public object Result;
			/// <summary>
			/// The result is stored before Done is set, so a thread released by Done reads it.
			/// </summary>
			public void Completed(object result, Guid operationId) { Result = result; Done.Set(); }
		}

		/// <summary>
		/// The database cleaning page's request: the service hands the result to the client's callback, and the
		/// client's next call is answered.
		/// </summary>
		[Fact]
		public void AClientOverTcpReceivesTheDatabaseInformationInItsCallback() => ServiceProcess.AsAClient(() =>
		{
			using (var service = new ServiceProcess())
			{
				service.AddEvent();
				IClientChannel channel = null;
				FileAuditClient client = null;
				var callBack = new FileAuditCallBack();
				FileAuditHelper.GetRemoteFileAudit(service.Host, service.Port, callBack, out channel, ref client);
				try
				{
					var operation = new Operation();
					client.GetDatabaseInformationAsync(true, callBack.RegisterOperation(operation));
					// Waits at most 60 seconds; on a timeout the failure message carries the
					// service's log.
					Assert.True(operation.Done.Wait(TimeSpan.FromSeconds(60)), "no result came: " + service.Log);
					Assert.Equal(1, Assert.IsType<DatabaseInformation>(operation.Result).RecordCount);
					// the session still answers
					Assert.Equal(service.Port, client.TcpPort);
				}
				finally
				{
					// Aborted in finally, so the channel is dropped even when an assertion fails,
					// before the service is disposed.
					channel.Abort();
				}
			}
		});
	}
}
