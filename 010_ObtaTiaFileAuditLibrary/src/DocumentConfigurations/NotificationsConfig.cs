/*
 * Hidden Notifications node. The constructor passes the audit service and the callback to the base
 * class, and each call to GetControl builds a new NotificationsControl from FileAudit and the
 * stored _FileAuditCallBack.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Notifications")]
    public class NotificationsConfig : FileAuditGenericConfiguration
    {
        #region Constructor

        public NotificationsConfig(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
        }

        #endregion

        public override NodeControl GetControl()
        {
            return new NotificationsControl(FileAudit, _FileAuditCallBack);
        }
    }
}
