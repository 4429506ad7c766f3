/*
 * Counts one user's access events over a sliding window and turns a burst into an alert. Process
 * rounds each event's time down to a slot of Rule.GetSlotLength() and adds to the current slot
 * while times stay in it. On a new slot, it queues the old slot and drops queued slots that have
 * aged past the rule's TimePeriod, so count equals the events held in the queue and the current
 * slot. Rule must be set before Process, and UserName and DomainName feed each alert's filter.
 */
using System;
using System.Collections.Generic;
using ObtaTia.FileAccessLibrary;
using System.Runtime.CompilerServices;


namespace ObtaTia.FileAuditLibrary
{
	class UserFrequencyTracker
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObtaTia.FileAccessLibrary.BaseEvent Process(ObtaTia.FileAccessLibrary.AccessEvent accessEvent)
		{
			lock (this)
			{
				// The event is counted before slotting, so the limit check below includes it.
				this.count++;

				if (currentSlot == null)
				{
					currentSlot = new FrequencySlot()
					{
						Time = RoundTime(accessEvent.AccessTime),
						Count = 1
					};
				}
				else
				{
					DateTime dt = RoundTime(accessEvent.AccessTime);
					if (dt == currentSlot.Time)
					{
						currentSlot.Count = currentSlot.Count + 1;
					}
					else
					{
						history.Enqueue(currentSlot);
						currentSlot = new FrequencySlot()
						{
							Time = dt,
							Count = 1
						};
						//clean up history
						{
							FrequencySlot oldest = history.Count > 0 ? history.Peek() : null;
							// A slot goes once its start is TimePeriod or more before the new
							// slot. With 5-minute slots and a 10-minute period, arriving at 10:10
							// drops 10:00 and keeps 10:05.
							while (oldest != null && dt - oldest.Time >= Rule.MonitorRule.TimePeriod)
							{
								history.Dequeue();
								this.count -= oldest.Count;
								oldest = history.Count > 0 ? history.Peek() : null;
							}
						}
					}
				}

				// lastAlertTime starts at DateTime.MinValue, so the first time the limit is
				// reached, the latency check passes.
				if (this.count >= Rule.MonitorRule.CountLimit &&
					accessEvent.AccessTime - this.lastAlertTime >= Rule.MonitorRule.LatencyPeriod)
				{
					FrequencySlot oldest = history.Count > 0 ? history.Peek() : null;
					// The period spans the oldest kept slot through the end of the current one.
					// For example, oldest 10:05 and current 10:10 with 5-minute slots gives 10
					// minutes; with no history, it is zero.
					TimeSpan period = oldest != null ? currentSlot.Time - oldest.Time + Rule.GetSlotLength() : new TimeSpan(0L);
					this.lastAlertTime = accessEvent.AccessTime;
					AccessEventFilter filter = CreateFilter(oldest != null ? oldest.Time : currentSlot.Time - Rule.GetSlotLength());
					FrequencyEvent frequencyEvent = new FrequencyEvent()
					{
						EventTime = accessEvent.AccessTime,
						DomainName = ((ObtaTia.FileAccessLibrary.BaseEvent)accessEvent).DomainName,
						UserName = ((ObtaTia.FileAccessLibrary.BaseEvent)accessEvent).UserName,
						ServerName = ((ObtaTia.FileAccessLibrary.BaseEvent)accessEvent).ServerName,
						EffectiveCount = this.count,
						EffectiveTimePeriod = period,
						MonitorRule = Rule.MonitorRule,
						Filter = filter
					};

					return frequencyEvent;
				}
				else
				{
					return null;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ObtaTia.FileAuditLibrary.AccessEventFilter CreateFilter(DateTime fromTime)
		{
			AccessEventFilter filter = new AccessEventFilter();
			Rule.MonitorRule.CloneTo(filter);
			filter.EndModeEx = ObtaTia.DocumentConfigurations.DocumentConfigurations.EndTimeMode.Now;
			filter.BeginModeEx = ObtaTia.DocumentConfigurations.DocumentConfigurations.BeginTimeMode.Custom;
			filter.FromDateTime = fromTime;
			filter.UserAccount = this.UserName;
			filter.DomainName = this.DomainName;
			return filter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private DateTime RoundTime(DateTime time)
		{
			// Floors the time of day to a whole slot: with 5-minute slots, 10:07:30 becomes 10:05.
			return time.Date + new TimeSpan(time.TimeOfDay.Ticks / Rule.GetSlotLength().Ticks * (Rule.GetSlotLength().Ticks));
		}

		private int count;
		FrequencySlot currentSlot;
		Queue<FrequencySlot> history = new Queue<FrequencySlot>();
		DateTime lastAlertTime;
		FrequencyRuleEntry rule;
		String userName;
		String domainName;

		public FrequencyRuleEntry Rule
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return this.rule; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { this.rule = value; }
		}

		public String UserName
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return userName; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { userName = value; }
		}
		
		public String DomainName
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return domainName; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { domainName = value; }
		}
	}
}
