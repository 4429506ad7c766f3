/*
 * Serializable record of one scheduled task, marked both as a data contract and with
 * SerializeProperty. Both constructors set the text fields to empty strings and Status to
 * NotScheduled. As a result, a fresh task carries no run state. Triggers is created on first read
 * and has no setter, so callers add to the returned list instead of replacing it. Sequence has
 * neither attribute, so the action list travels apart from the serialized task data.
 */
using System;
using System.Collections.Generic;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using System.Runtime.Serialization;

namespace ObtaTia.Base.TaskScheduler
{
    [DataContract]
    public class ScheduledTask : IScheduledTask
    {
        /// <summary>
        /// Backing list for Triggers; it stays null until the getter first runs.
        /// </summary>
        private List<Trigger> _triggers;

        public ScheduledTask(string name)
        {
            // initialize
            Name = name;
            // Empty strings rather than null, so the text fields of a new task start empty.
            Comment = string.Empty;
            Creator = string.Empty;
            StartError = string.Empty;

            // A new task reports NotScheduled until something assigns another status.
            Status = TaskStatus.NotScheduled;
        }
        /// <summary>
        /// Constructor for callers that have no name yet; Name starts as an empty string.
        /// </summary>
        public ScheduledTask()
        {
            // initialize
            Name = string.Empty;
            Comment = string.Empty;
            Creator = string.Empty;
            StartError = string.Empty;

            Status = TaskStatus.NotScheduled;
        }

        [DataMember]
        [SerializeProperty]
        public string Name { get; set; }

        [SerializeProperty]
        [DataMember]
        public System.Collections.Generic.List<Trigger> Triggers
        {
            get
            {
                // Created on first access, so callers can Add at once. This is the only assignment
                // to the field, so the list object is never swapped out.
                if (_triggers == null)
                {
                    _triggers = new List<Trigger>();
                }
                return _triggers;
            }
        }

        [DataMember]
        [SerializeProperty]
        public string Comment { get; set; }

        [SerializeProperty]
        [DataMember]
        public string Creator { get; set; }

        [DataMember]
        [SerializeProperty]
        public int ExitCode { get; set; }

        [SerializeProperty]
        [DataMember]
        public string StartError { get; set; }

        [SerializeProperty]
        [DataMember]
        public TaskFlags Flags { get; set; }

        [SerializeProperty]
        [DataMember]
        public short IdleWaitMinutes { get; set; }

        [SerializeProperty]
        [DataMember]
        public short IdleWaitDeadlineMinutes { get; set; }

        [DataMember]
        [SerializeProperty]
        public TimeSpan MaxRunTime { get; set; }

        [SerializeProperty]
        [DataMember]
        public bool MaxRunTimeLimited { get; set; }

        [SerializeProperty]
        [DataMember]
        public DateTime MostRecentRunTime { get; set; }

        [DataMember]
        [SerializeProperty]
        public DateTime NextRunTime { get; set; }

        [SerializeProperty]
        [DataMember]
        public TaskStatus Status { get; set; }

        [SerializeProperty]
        [DataMember]
        public bool Hidden { get; set; }

        [SerializeProperty]
        [DataMember]
        public string Tag { get; set; }

        [SerializeProperty]
        [DataMember]
        public string XmlConfig { get; set; }
        
        [DataMember]
        [SerializeProperty]
        public string AccountName { get; set; }

        /// <summary>
        /// Not a data member, so data-contract copies of the task do not include the action
        /// sequence.
        /// </summary>
        public IActionSequence Sequence { get; set; }
    }
}
