using Cloud.Audit.Models.Enums;
using System.Collections.Generic;

namespace Cloud.Audit.Models.Database
{
    /// <summary>
    /// An Azure activity class has all the information that is reported by an Azure user activity. Including (but
    /// not limited to): type, operation, timestamp, file name, old file name (for RENAME operations), actor IP address, and any other
    /// device specific information.
    /// </summary>
    public class AzureActiveDirectoryActivity : MicrosoftActivity
    {
        /// <summary>
        /// Admin specific activity, derived from admin notification. Will only ever have this as ActivityType
        /// </summary>
        public AzureActiveDirectoryActivity(Dictionary<string, object> parameters )
            : base(ActivityType.Admin, parameters)
        { }

        /// <summary>
        /// Same text as UserActivity.ToString, so the override changes nothing. Provider, Operation
        /// and Date come from the shared Details store, and Provider and Date cast or parse
        /// whatever value sits there.
        /// </summary>
        public override string ToString()
        {
            return $"{Provider.ToString()} - {Operation.ToString()} operation on {ObjectName} by {ActorEmail} at {Date.ToString()}.";
        }
    }
}
