/*
 * A Box activity whose type is fixed to ActivityType.File; callers pass only the details.
 */
using System.Collections.Generic;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    public class BoxFileActivity : BoxActivity
    {
        public BoxFileActivity(Dictionary<string, object> parameters)
            : base(ActivityType.File, parameters)
        {
        }
    }
}
