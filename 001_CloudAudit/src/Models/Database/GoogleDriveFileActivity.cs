/*
 * A Google Drive activity whose type is fixed to ActivityType.File; callers pass only the detail
 * dictionary.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    public class GoogleDriveFileActivity : GoogleDriveActivity
    {
        public GoogleDriveFileActivity(Dictionary<string, object> parameters)
            : base(ActivityType.File, parameters)
        {
        }
    }
}
