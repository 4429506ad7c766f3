/*
 * Base record shared by the provider-specific subscriptions. It holds the provider's own
 * identifier as InternalId, a display name, account and token lists that start empty, the time of
 * the last notification and an enabled flag. LastNotificationReceived and IsEnabled can change
 * only through the methods below.
 */
using Cloud.Audit.Models.Enums;
using System;
using System.Collections.Generic;

namespace Cloud.Audit.Models.Database
{
    public class Subscription : ProviderRecord
    {
        public DateTime? LastNotificationReceived { get; private set; }

        public bool IsEnabled { get; private set; }

        public string InternalId { get; set; }

        public string DisplayName { get; set; }

        public List<string> Accounts { get; set; }

        public List<string> Tokens { get; set; }

        protected Subscription(int recordId, string uniqueId, Provider provider, DateTime? lastNotificationReceived, string internalId, string displayName, bool isEnabled)
            : base(recordId, uniqueId, provider)
        {
            LastNotificationReceived = lastNotificationReceived;
            InternalId = internalId;
            DisplayName = displayName;
            IsEnabled = isEnabled;
            Accounts = new List<string>();
            Tokens = new List<string>();
        }


        /// <summary>
        /// With no argument or null, this stores the current UTC time; a given date is stored as
        /// passed, without converting its kind.
        /// </summary>
        public void UpdateLastNotificationReceived(DateTime? date = null)
        {
            LastNotificationReceived = date ?? DateTime.UtcNow;
        }

        public void Enable()
        {
            IsEnabled = true;
        }

        public void Disable()
        {
            IsEnabled = false;
        }
    }
}
