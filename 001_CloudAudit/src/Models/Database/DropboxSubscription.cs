/*
 * Dropbox subscription record whose constructor fixes the provider to Dropbox and stores the team
 * id as the base InternalId. TeamId reads and writes that same value, so changing either changes
 * both.
 */
using Cloud.Audit.Models.Enums;
using System;

namespace Cloud.Audit.Models.Database
{
    public class DropboxSubscription : Subscription
    {
        public DropboxSubscription(int recordId, string uniqueId, DateTime? lastNotificationReceived, string teamId, string displayName, bool isEnabled = true)
            : base(recordId, uniqueId, Provider.Dropbox, lastNotificationReceived, teamId, displayName, isEnabled)
        { }

        public string TeamId
        {
            get => InternalId;
            set => InternalId = value;
        }
    }
}
