/*
 * A Box activity whose type is fixed to ActivityType.Admin; callers pass only the detail
 * dictionary.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    public class BoxAdminActivity : BoxActivity
    {
        public BoxAdminActivity(Dictionary<string, object> parameters)
            : base(ActivityType.Admin, parameters)
        {
        }
    }
}
