/*
 * A Google Drive activity whose type is fixed to ActivityType.Admin; callers pass only the detail
 * dictionary.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    public class GoogleDriveAdminActivity : GoogleDriveActivity
    {
        public GoogleDriveAdminActivity(Dictionary<string, object> parameters)
            : base(ActivityType.Admin, parameters)
        {
        }
    }
}
