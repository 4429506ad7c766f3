/*
 * Carries one frequency alert: the user and server, the time it fired, how many events fell in
 * what span, the rule that fired and the filter that selects those events. The rule-derived
 * properties read straight through MonitorRule, so they throw NullReferenceException until
 * MonitorRule is set. TopFolders is built on its first read and then kept.
 */
using ObtaTia.FileAccessLibrary;
using System;
using ObtaTia.FileAuditLibrary.Enums;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace ObtaTia.FileAuditLibrary
{
	public class FrequencyEvent : BaseEvent
	{
		/// <summary>
		/// Cache for TopFolders; while it is null, each read queries the database again.
		/// </summary>
		private string topFolders;
		private DateTime eventTime;
		private int effectiveCount;
		private TimeSpan effectiveTimePeriod;
		private AccessEventFilter filter;
		private FrequencyMonitorRule monitorRule;

		public DateTime EventTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return eventTime; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { eventTime = value; }
		}

		public int EffectiveCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return effectiveCount; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { effectiveCount = value; }
		}

		public TimeSpan EffectiveTimePeriod
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return effectiveTimePeriod; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { effectiveTimePeriod = value; }
		}

		public AccessEventFilter Filter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return filter; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { filter = value; }
		}

		public string TopFolders
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (this.topFolders == null)
				{
					// Flushes the default FileAudit instance before the query. The query uses that
					// instance's connection string and provider, not anything held on this event,
					// and Filter must already be set.
					FileAudit.DefaultInstance.FlushToDatabase();
					SortedSet<string> folders = this.Filter.GetTopFolders(FileAuditLibrary.FileAudit.DefaultInstance.ConnectionString, FileAuditLibrary.FileAudit.DefaultInstance.DatabaseProvider);
					StringMerger merger = new StringMerger();
					// Folder names come in the sorted set's order, joined with a newline as
					// separator.
					foreach (string s in folders)
					{
						merger.MergeWithSeparator(s, "\n");
					}
					this.topFolders = merger.String;
				}
				return this.topFolders;
			}
		}

		public FrequencyMonitorRule MonitorRule
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return monitorRule; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { monitorRule = value; }
		}

		/// <summary>
		/// These rule limits sit beside EffectiveCount and EffectiveTimePeriod, which hold what the
		/// alert actually measured.
		/// </summary>
		public int CountLimit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.MonitorRule.CountLimit;
			}
		}

		public TimeSpan TimePeriod
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.MonitorRule.TimePeriod;
			}
		}

		public TimeSpan LatencyPeriod
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.MonitorRule.LatencyPeriod;
			}
		}

		public AccessTypes DisplayAccessTypes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.MonitorRule.AccessTypes;
			}
		}

		public AccessStatus DisplayAccessStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.MonitorRule.AccessStatus;
			}
		}
	}
}
