/*
 * Defines a real-time alert rule that adds to RealTimeAccessEventFilter a disabled flag, mail
 * recipients, mail subject and body templates, and a list of processes to trigger. Paths in
 * PathFilters are matched by UniqueId, so adding an ID already present does nothing, and removal
 * takes out the stored instance. The base rule passes events through unchanged and supplies no
 * rule engine; these are virtual hooks, and FrequencyMonitorRule is registered as a known
 * data-contract type. CompareTo decides whether two rules have the same filter settings.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Runtime.Serialization;

using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI.Properties;
using ObtaTia.DocumentLibrary;


namespace ObtaTia.FileAuditAPI.MonitorRules
{
	/// <summary>
	/// Monitor rule for real time event
	/// </summary>
	[DataContract]
    [KnownType(typeof(FrequencyMonitorRule))]
	public class MonitorRule : RealTimeAccessEventFilter, IRecipients, IMailTemplate
	{

		#region Fields
		private bool _disabled;

		private List<MailRecipient> _alertRecipients = new List<MailRecipient>();

		private string _mailBodyTemplate;

		private string _mailSubjectTemplate;

		private List<TriggeredProcess> _processList;
		#endregion Fields

		#region Construction

		/// <summary>
		/// Instantinates a new instance of the MonitorRule
		/// </summary>
		public MonitorRule()
		{
			// InitProperties runs after the lists are set and before Name and the three filters
			// are assigned, so these assignments take effect last. New rules match all access
			// types, statuses and object types.
			Recipients = new List<MailRecipient>();
			ProcessList = new List<TriggeredProcess>();
			ConfigurationBase.InitProperties(this);
			Name = Resources.NewAlert;

			AccessTypes = AccessTypeFilter.All;
			AccessStatus = AccessStatus.All;
			ObjectType = FileSystemObjectTypeFilter.All;
		}
		#endregion Construction


		#region Public properties
		[DataMember]
		[SerializeProperty]
		public bool Disabled
		{
			get { return _disabled; }
			set { _disabled = value; }
		}

		[DataMember]
		[SerializeProperty]
		public List<MailRecipient> Recipients
		{
			get { return _alertRecipients; }
			set { _alertRecipients = value; }
		}

		[DataMember]
		[SrDefaultValue(@"DefaultAlertBody")]
		[SerializeProperty]
		public virtual string MailBodyTemplate
		{
			get { return _mailBodyTemplate; }
			set { _mailBodyTemplate = value; }
		}

		[DataMember]
		[SrDefaultValue(@"DefaultAlertSubject")]
		[SerializeProperty]
		public virtual string MailSubjectTemplate
		{
			get { return _mailSubjectTemplate; }
			set { _mailSubjectTemplate = value; }
		}

		[DataMember]
		[SerializeProperty]
		public List<TriggeredProcess> ProcessList
		{
			get { return _processList; }
			set { _processList = value; }
		}

        private void ProcessFrequencyList(AccessEvent accessEvent)
        {
        }

		/// <summary>
		/// Unique identifier based on Name of alert
		/// </summary>
		public string UniqueId
		{
			// Two rules with the same Name share this identifier.
			get { return Name; }
		}
		#endregion
		#region Public methods
		/// <summary>
		/// returns a string that represents the current object
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Example: a rule named Alert with three paths gives "Alert(3 path(s))".
			return String.Format("{0}({1} path(s))", Name, PathFilters.Count);
		}

		/// <summary>
		/// check to see if the alert contains a specific path
		/// </summary>
		/// <param name="pathFilter"></param>
		/// <returns></returns>
		public bool ContainsPath(AuditedPath pathFilter)
		{
			return FindPath(pathFilter) != null;
		}
		/// <summary>
		/// Find the correct path object from the list of monitored paths
		/// </summary>
		/// <param name="pathFilter"></param>
		/// <returns></returns>
		public AuditedPath FindPath(AuditedPath pathFilter)
		{
			// Linear search that returns the first stored path whose UniqueId equals the
			// argument's, or null.
			foreach (AuditedPath monitorPath in PathFilters)
			{
				if (monitorPath.UniqueId == pathFilter.UniqueId)
				{
					return monitorPath;
				}
			}
			return null;
		}
		/// <summary>
		/// Add a path object to the list of monitored paths for the alert
		/// </summary>
		/// <param name="pathFilter"></param>
		public void AddPath(AuditedPath pathFilter)
		{
			// Paths whose UniqueId is already present are ignored, so repeated adds keep one
			// entry.
			if (!(ContainsPath(pathFilter)))
			{
				PathFilters.Add(pathFilter);
			}
		}
		/// <summary>
		/// remove a path from the list of monitored paths for the alert
		/// </summary>
		/// <param name="pathFilter"></param>
		public void RemovePath(AuditedPath pathFilter)
		{
			// Removes the stored instance found by UniqueId, not the argument, which may be a
			// different object with the same ID.
			AuditedPath old = FindPath(pathFilter);
			if (old != null)
			{
				PathFilters.Remove(old);
			}
		}

        public virtual BaseEvent ProcessAccessEvent(AccessEvent accessEvent, FileAudit fileAudit)
        {
            // The base rule passes the event on unchanged and does not use fileAudit.
            return accessEvent;
        }
		#endregion Public methods

        internal virtual MonitorRuleEngine GetNewMonitorRuleEngine()
        {
            // Null means the base rule has no engine of its own.
            return null;
        }

        internal virtual bool IsNewEngineNeeded(MonitorRule oldMonitorRule)
        {
            return false;
        }

        /// <summary>
        /// Compares filter settings only; Name, Disabled, recipients, templates and ProcessList are
        /// not checked. Paths and time frames are compared position by position, so the same paths
        /// in another order count as different.
        /// </summary>
        internal virtual bool CompareTo(MonitorRule monitorRule)
        {
            if(monitorRule.AccessStatus != AccessStatus) return false;
            if (monitorRule.AccessTypes != AccessTypes) return false;
            if (monitorRule.DomainName != DomainName) return false;
            if (monitorRule.HoursFilterMode != HoursFilterMode) return false;
            if (monitorRule.LocalProcess != LocalProcess) return false;
            if (monitorRule.ClientIp != ClientIp) return false;
            if (monitorRule.ClientName != ClientName) return false;
            if (monitorRule.UserAccount != UserAccount) return false;
            if (monitorRule.PathFilters.Count != PathFilters.Count) return false;
            for (int i = 0; i < monitorRule.PathFilters.Count; i++)
            {
                if (monitorRule.PathFilters[i].UniqueId != PathFilters[i].UniqueId)
                {
                    return false;
                }
            }
            if (monitorRule.TimeFrames.Count != TimeFrames.Count) return false;
            for (int i = 0; i < TimeFrames.Count; i++)
            {
                if (TimeFrames[i].DaysOfWeek != monitorRule.TimeFrames[i].DaysOfWeek) return false;
                if (TimeFrames[i].From != monitorRule.TimeFrames[i].From) return false;
                if (TimeFrames[i].To != monitorRule.TimeFrames[i].To) return false;
            }
            if (monitorRule.UserAccount != UserAccount) return false;
            if (monitorRule.ObjectType != ObjectType) return false;


            return true;
        }
    }
}
