/*
 * Serializable trigger that holds its schedule settings as plain properties with no checks. The
 * constructor sets BeginDate to the local current time and Months to All, so a new trigger covers
 * every month from the moment it is created. Other fields keep their defaults, such as a start
 * hour and minute of zero and WeekDays of None.
 */
using System;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System.Runtime.Serialization;

namespace ObtaTia.Base.TaskScheduler
{
    [DataContract]
	public class Trigger : ITrigger
	{
		public Trigger()
		{
			BeginDate = DateTime.Now;
			Months = MonthsOfTheYear.All;
		}
		
		[DataMember]
        [SerializeProperty]		
		public MonthsOfTheYear Months { get; set; }

        /// <summary>
        /// Stored as short rather than WhichWeek, so any value fits, while the enum only names 1 to
        /// 5.
        /// </summary>
        [DataMember]
        [SerializeProperty]		
		public short WhichWeeks { get; set; }

        /// <summary>
        /// Day numbers kept apart from the ITrigger members; the list is null until it is set.
        /// </summary>
        [DataMember]
        [SerializeProperty]		
		public int[] Days { get; set; }

        [DataMember]
        [SerializeProperty]		
		public DaysOfTheWeek WeekDays { get; set; }

        [DataMember]
        [SerializeProperty]		
        public short DaysInterval { get; set; }

        [DataMember]
        [SerializeProperty]		
        public short StartHour { get; set; }

        [DataMember]
        [SerializeProperty]		
        public short StartMinute { get; set; }

        [DataMember]
        [SerializeProperty]		
        public TriggerType TaskTriggerType { get; set; }

        [DataMember]
        [SerializeProperty]		
		public DateTime BeginDate { get; set; }

        [DataMember]
        [SerializeProperty]		
        public bool HasEndDate { get; set; }

        [DataMember]
        [SerializeProperty]		
        public DateTime EndDate { get; set; }

        [DataMember]
        [SerializeProperty]		
        public int DurationMinutes { get; set; }

        [DataMember]
        [SerializeProperty]		
		public int IntervalMinutes { get; set; }

        [DataMember]
        [SerializeProperty]		
		public bool KillAtDurationEnd { get; set; }

        [DataMember]
        [SerializeProperty]		
        public bool Disabled { get; set; }
	}
}
