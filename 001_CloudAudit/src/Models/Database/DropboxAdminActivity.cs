/*
 * A Dropbox activity whose type is fixed to ActivityType.Admin; callers pass only the detail
 * dictionary.
 */
using System.Collections.Generic;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    public class DropboxAdminActivity : DropboxActivity
    {
        public DropboxAdminActivity(Dictionary<string, object> parameters)
            : base(ActivityType.Admin, parameters)
        {
        }
    }
}
