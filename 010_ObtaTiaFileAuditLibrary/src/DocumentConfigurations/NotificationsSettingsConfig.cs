/*
 * Hidden node whose display label is also Notifications. It takes only the audit service, with no
 * callback, and each call to GetControl returns a new NotificationsSettingsControl built around
 * it.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Notifications")]
    public class NotificationsSettingsConfig : FileAuditGenericConfiguration
    {
        #region Constructor

        public NotificationsSettingsConfig(FileAuditAPI.IFileAudit fileAudit)
            : base(fileAudit)
        {
        }

        #endregion

        public override NodeControl GetControl()
        {
            return new NotificationsSettingsControl(FileAudit);
        }
    }
}
