/*
 * Google Drive subscription record whose constructor fixes the provider to GoogleDrive and stores
 * the domain as the base InternalId. Domain reads and writes that same value, so changing either
 * changes both.
 */
using Cloud.Audit.Models.Enums;
using System;

namespace Cloud.Audit.Models.Database
{
    public class GoogleDriveSubscription : Subscription
    {
        public GoogleDriveSubscription(int recordId, string uniqueId, DateTime? lastNotificationReceived, string domain, string displayName, bool isEnabled = true)
            : base(recordId, uniqueId, Provider.GoogleDrive, lastNotificationReceived, domain, displayName, isEnabled)
        { }

        public string Domain
        {
            get => InternalId;
            set => InternalId = value;
        }
    }
}
