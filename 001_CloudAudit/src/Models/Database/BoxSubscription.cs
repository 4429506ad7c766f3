/*
 * Box subscription record: the constructor fixes the provider to Box and stores the enterprise id
 * as the base InternalId, which EnterpriseId exposes read-only.
 */
using Cloud.Audit.Models.Enums;
using System;

namespace Cloud.Audit.Models.Database
{
    public class BoxSubscription : Subscription
    {
        public BoxSubscription(int recordId, string uniqueId, DateTime? lastNotificationReceived, string enterpriseId, string displayName, bool isEnabled = true)
            : base(recordId, uniqueId, Provider.Box, lastNotificationReceived, enterpriseId, displayName, isEnabled)
        { }

        public string EnterpriseId => InternalId;
    }
}
