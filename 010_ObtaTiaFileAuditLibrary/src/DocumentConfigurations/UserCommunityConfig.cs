/*
 * Hidden node for the user community configuration. It passes the audit service to the base class,
 * and each GetControl call returns a new UserCommunityControl built around it.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("User community configuration")]
    public class UserCommunityConfig : FileAuditGenericConfiguration
    {
        #region Constructor

        public UserCommunityConfig(FileAuditAPI.IFileAudit fileAudit)
            : base(fileAudit)
        {
        }

        #endregion

        public override NodeControl GetControl()
        {
            return new UserCommunityControl(FileAudit);
        }
    }
}
