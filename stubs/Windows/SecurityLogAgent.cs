// Stands in for FileAuditAgent.exe, the agent that runs on each audited server, reads its
// Security log from the record the server asks for and streams the file-access records back over
// the FileAuditData pipe. Here it runs in the caller's process, for the local computer only, and
// hands each record to the caller. It reads the configuration text the server builds:
// LASTRECORD, LASTEVENTTIME (UTC FILETIME) and the EXCLUDEDEXECUTABLE, EXCLUDEDEXTENSION,
// EXCLUDEDACCOUNT and EXCLUDEDFILEPATTERN lists.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace WindowsHost
{
	public class SecurityLogAgent
	{
		private readonly string computerName;
		private readonly List<string> excludedExecutables = new List<string>();
		private readonly List<string> excludedExtensions = new List<string>();
		private readonly List<string> excludedAccounts = new List<string>();
		private readonly List<Regex> excludedFilePatterns = new List<Regex>();

		public long LastRecord { get; private set; }

		public long LastEventTime { get; private set; }

		public SecurityLogAgent(string computerName, string configuration)
		{
			this.computerName = computerName;
			foreach (string rawLine in (configuration ?? string.Empty).Split('\n'))
			{
				string line = rawLine.Trim('\r', ' ');
				int equal = line.IndexOf('=');
				if (equal <= 0)
					continue;
				string key = line.Substring(0, equal).Trim().ToUpperInvariant();
				string value = line.Substring(equal + 1).Trim();
				switch (key)
				{
					case "LASTRECORD":
						LastRecord = long.Parse(value, CultureInfo.InvariantCulture);
						break;
					case "LASTEVENTTIME":
						LastEventTime = long.Parse(value, CultureInfo.InvariantCulture);
						break;
					case "EXCLUDEDEXECUTABLE":
						excludedExecutables.Add(value);
						break;
					case "EXCLUDEDEXTENSION":
						excludedExtensions.Add(value.TrimStart('.'));
						break;
					case "EXCLUDEDACCOUNT":
						excludedAccounts.Add(value);
						break;
					case "EXCLUDEDFILEPATTERN":
						excludedFilePatterns.Add(new Regex("^" + Regex.Escape(value).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase));
						break;
				}
			}
		}

		/// <summary>
		/// True when the configuration excludes the record.
		/// </summary>
		public bool IsExcluded(SecurityLogRecord record)
		{
			string process = Path.GetFileName(record.ProcessName ?? string.Empty);
			if (process.Length > 0 && excludedExecutables.Any(e => string.Equals(Path.GetFileName(e), process, StringComparison.OrdinalIgnoreCase)))
				return true;

			string extension = Path.GetExtension(record.ObjectName ?? string.Empty).TrimStart('.');
			if (extension.Length > 0 && excludedExtensions.Any(e => string.Equals(e, extension, StringComparison.OrdinalIgnoreCase)))
				return true;

			string account = record.DomainName + "\\" + record.UserName;
			if (excludedAccounts.Any(a => string.Equals(a, record.UserName, StringComparison.OrdinalIgnoreCase) ||
				string.Equals(a, account, StringComparison.OrdinalIgnoreCase)))
				return true;

			string name = Path.GetFileName(record.ObjectName ?? string.Empty);
			return excludedFilePatterns.Any(p => p.IsMatch(record.ObjectName ?? string.Empty) || p.IsMatch(name));
		}

		/// <summary>
		/// True for a record the server has not had yet: one after LASTRECORD or, when the log was
		/// cleared since and numbers again from 1, one newer than LASTEVENTTIME.
		/// </summary>
		private bool IsNew(SecurityLogRecord record, long newestInLog)
		{
			if (record.RecordNumber > LastRecord)
				return true;
			return newestInLog < LastRecord && record.TimeCreated.ToFileTimeUtc() > LastEventTime;
		}

		/// <summary>
		/// Hands each new record of the log, oldest first, to deliver. Returns after one pass
		/// unless realTime, in which case it waits for the next records until stop is set, calling
		/// idle whenever no record came for a second.
		/// </summary>
		public void Run(Action<SecurityLogRecord> deliver, WaitHandle stop, bool realTime, Action idle)
		{
			SecurityLog.Open(computerName);
			bool firstPass = true;
			long position = 0;
			do
			{
				List<SecurityLogRecord> records = SecurityLog.Read(computerName, ref position);
				long newest = records.Count == 0 ? 0 : records[records.Count - 1].RecordNumber;
				foreach (SecurityLogRecord record in records)
				{
					if (!(firstPass ? IsNew(record, newest) : record.RecordNumber > LastRecord))
						continue;
					LastRecord = record.RecordNumber;
					LastEventTime = record.TimeCreated.ToFileTimeUtc();
					if (!IsExcluded(record))
						deliver(record);
				}
				firstPass = false;

				if (!realTime)
					break;

				if (WaitHandle.WaitAny(new[] { stop, SecurityLog.RecordWritten }, 1000) == WaitHandle.WaitTimeout && idle != null)
					idle();
			}
			while (!stop.WaitOne(0));
		}
	}
}
