#region

using System;

#endregion

namespace ObtaTia.FileAuditAPI.MonitorRules
{
    /// <summary>
    /// All is the union of Accepted and Refused, so a test such as (value &amp; Refused) != 0 also
    /// matches All.
    /// </summary>
    [Flags]
    public enum AccessStatus
    {
        None = 0,
        Accepted = 1,
        Refused = 2,
        All = Accepted | Refused,

        // The names the alerts, the statistics and the clients use for the same statuses.
        Allowed = Accepted,
        Success = Accepted,
        Denied = Refused,
        Blocked = Refused,
        Failed = Refused,
        Undefined = None
    }
}
