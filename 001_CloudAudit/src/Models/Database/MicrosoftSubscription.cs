/*
 * Microsoft subscription record whose constructor fixes the provider to Microsoft and stores the
 * tenant id as the base InternalId. TenantId reads and writes that same value, so changing either
 * changes both.
 */
using Cloud.Audit.Models.Enums;
using System;

namespace Cloud.Audit.Models.Database
{
    public class MicrosoftSubscription : Subscription
    {
        public MicrosoftSubscription(int recordId, string uniqueId, DateTime? lastNotificationReceived, string tenantId, string displayName, bool isEnabled = true)
            : base(recordId, uniqueId, Provider.Microsoft, lastNotificationReceived, tenantId, displayName, isEnabled)
        { }

        public string TenantId
        {
            get => InternalId;
            set => InternalId = value;
        }
    }
}
