using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using ObtaTia.BaseLibrary.Diagnostics;
using Xunit;

namespace Security.Tests.Native
{
	/// <summary>
	/// Tests in this collection run one after another, since they change the host's audit settings
	/// and read its security log.
	/// </summary>
	[Collection("Native host")]
	public class SecurityLogAgentTests
	{
		private class Record
		{
			public string FileName;
			public uint AccessType;
			public uint EventId;
			public int ObjectType;
			public long RecNumber;
			public string UserName;
		}

		/// <summary>
		/// Takes the records as the scanner's access-event engine does.
		/// </summary>
		private class RecordingEngine : AccessEventEngineBase
		{
			public readonly List<Record> Records = new List<Record>();
			public long LastRecordNumber;

			public override void Process(string serverName, string fileName, string userName, string domainName, string process, bool accepted,
				uint accessMask, uint accessType, uint privileges, uint eventId, long recNumber, DateTime accessTime, string logonId,
				string clientAddress, string clientName, int objectType, string uniqueId, string oldSd, string newSd)
			{
				// Process runs on the reader thread while the test thread calls Under, so every
				// access to Records takes this lock.
				lock (Records)
					Records.Add(new Record { FileName = fileName, AccessType = accessType, EventId = eventId, ObjectType = objectType, RecNumber = recNumber, UserName = userName });
			}

			public override void InsertLastEvent(long lastEventTime, long lastRecordNumber, string computerName)
			{
				LastRecordNumber = lastRecordNumber;
			}

			public override void NotifyError(string message) { }
			public override void NotifyWarning(string message) { }
			public override void NotifyInformation(string message) { }

			/// <summary>
			/// Ordinal StartsWith on the full path keeps only records from this test's folder and
			/// drops other activity on the host.
			/// </summary>
			public Record[] Under(string folder)
			{
				lock (Records)
					return Records.Where(r => r.FileName.StartsWith(folder)).ToArray();
			}
		}

		private static void Read(ScanAccessEvents reader)
		{
			var dataSet = new DataSet();
			reader.LoadDataFromRoutine(ref dataSet);
		}

		[Fact]
		public void CreatedFileReachesTheEngineAndIsNotReadTwice()
		{
			string server = Environment.MachineName;
			string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "agent-" + Guid.NewGuid().ToString("N"))).FullName;
			try
			{
				Assert.True(PathManager.EnableObjectAudit(server));
				Assert.True(PathManager.ConfigureNtfsAudit(server, folder, true));
				WindowsHost.SecurityLog.Open(server);

				var engine = new RecordingEngine();
				var stop = new ManualResetEvent(false);
				// Starts at record zero and excludes the tmp extension, so skipped.tmp must never
				// reach the engine.
				var reader = new ScanAccessEvents(server, "LASTRECORD=0\r\nLASTEVENTTIME=0\r\nEXCLUDEDEXTENSION=tmp\n", engine, stop, true, 0);
				var thread = new Thread(() => Read(reader));
				thread.Start();

				File.WriteAllText(Path.Combine(folder, "skipped.tmp"), "x");
				File.WriteAllText(Path.Combine(folder, "report.docx"), "x");
				// The watcher may report the write before the creation: wait for the creation itself.
				for (int i = 0; i < 100 && !engine.Under(folder).Any(r => r.FileName.EndsWith("report.docx") && r.AccessType == WindowsHost.SecurityLog.AccessCreation); i++)
					Thread.Sleep(100);
				// The reader is stopped and joined before the assertions, so LastRecordNumber
				// already holds what the scan passed to InsertLastEvent.
				stop.Set();
				thread.Join();

				Record created = engine.Under(folder).First(r => r.FileName == Path.Combine(folder, "report.docx") && r.AccessType == WindowsHost.SecurityLog.AccessCreation);
				Assert.Equal(4663u, created.EventId);
				Assert.Equal(WindowsHost.SecurityLog.ObjectFile, created.ObjectType);
				Assert.Equal(Environment.UserName, created.UserName);
				Assert.DoesNotContain(engine.Under(folder), r => r.FileName.EndsWith(".tmp"));

				// A scan that resumes from the last record read gets none of them again.
				var resumed = new RecordingEngine();
				// This scan resumes from the first scan's last record, so nothing written before
				// that may come back.
				Read(new ScanAccessEvents(server, "LASTRECORD=" + engine.LastRecordNumber + "\r\nLASTEVENTTIME=0\r\n", resumed, null, false, 0));
				Assert.Empty(resumed.Under(folder));
			}
			finally
			{
				// Audit settings are removed even when an assertion fails, and before the folder
				// is deleted.
				PathManager.RemoveNtfsAudit(server, folder, true);
				Directory.Delete(folder, true);
			}
		}
	}
}
