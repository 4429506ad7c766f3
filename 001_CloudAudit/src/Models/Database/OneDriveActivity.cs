/*
 * A Microsoft activity whose type is fixed to ActivityType.File; the base class sets the provider
 * to Microsoft.
 */
using System.Collections.Generic;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    public class OneDriveActivity : MicrosoftActivity
    {
        public OneDriveActivity(Dictionary<string, object> parameters)
            : base(ActivityType.File, parameters)
        {
        }
    }
}
