using System;
using System.Collections.Generic;
using System.Threading;
using NativeLibrary;
using ObtaTia.DocumentLibrary;
using Xunit;

namespace Security.Tests.Native
{
	public class ThreadPoolTests
	{
		private class SlowPool : WorkerThreadPool
		{
			public int Executed;
			/// <summary>
			/// Two workers, so the 20 items queue behind them.
			/// </summary>
			public SlowPool() { CreateWorkerThreads(2); }
			protected override PooledWorkerThread CreateWorkerThread() { return new SlowThread(this); }

			private class SlowThread : PooledWorkerThread
			{
				public SlowThread(WorkerThreadPool pool) : base(pool) { }
				protected override void ExecuteItem(object workItem)
				{
					// At 20 ms per item, 20 items over 2 workers take about 200 ms, so most are
					// still queued when Stop is called.
					Thread.Sleep(20);
					Interlocked.Increment(ref ((SlowPool)ThreadPool).Executed);
				}
			}
		}

		[Fact]
		public void StopLetsTheQueuedItemsFinish()
		{
			var pool = new SlowPool();
			pool.Start();
			for (int i = 0; i < 20; i++)
				pool.Produce(i);
			// Stop comes straight after producing; the asserts require every queued item to run
			// and be counted anyway.
			pool.Stop();

			Assert.True(pool.WaitStopped(10000));
			Assert.Equal(20, pool.Executed);
			Assert.Equal(20, pool.CompletedItems);
		}

		private class LicensedPool : ConnectionThreadPool
		{
			public readonly List<string> Executed = new List<string>();
			public LicensedPool() { CreateWorkerThreads(1); InitNotifications(); }
			protected override PooledWorkerThread CreateWorkerThread() { return new AgentThread(this); }

			public override void CheckLicense(Connection connection)
			{
				// A connection whose ClusterName differs from the upper-cased machine name is
				// refused as NotLicensed.
				if (connection.ClusterName != Environment.MachineName.ToUpperInvariant())
					throw new ConnectionException(ConnectionException.Reason.NotLicensed);
			}

			private class AgentThread : PooledConnectionThread
			{
				public AgentThread(WorkerThreadPool pool) : base(pool) { }
				protected override void Execute() { lock (((LicensedPool)ThreadPool).Executed) ((LicensedPool)ThreadPool).Executed.Add(_ComputerName); }
			}
		}

		[Fact]
		public void UnlicensedComputerIsReportedAndNotScanned()
		{
			var pool = new LicensedPool();
			var finals = new List<string>();
			pool.Notifications += (item, level) =>
			{
				// Records each finished item and each licence refusal, so the refused computer
				// shows up even though it is never executed.
				if (level == PooledWorkerThread.NotifyLevel.Finish || item.State == PooledConnectionThread.State.NotLicensed)
					lock (finals) finals.Add(item.ComputerName + ":" + item.State);
			};
			pool.Start();
			pool.Produce(new NetComputerItem("localhost"));
			pool.Produce(new NetComputerItem("filesrv2.corp.example", "FILESRV2"));
			pool.Stop();
			Assert.True(pool.WaitStopped(10000));

			Assert.Equal(new[] { "localhost" }, pool.Executed);
			Assert.Equal(new[] { "localhost:Done", "filesrv2.corp.example:NotLicensed" }, finals);
		}
	}
}
