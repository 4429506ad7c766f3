/*
 * Hidden node for snapshot permissions and properties. The audit service and the callback go to
 * the base class, and each GetControl call creates a new PermissionSnapshotConfigControl that
 * receives both of them.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Snapshot permissions and properties")]
    public class PermissionSnapshotConfig : FileAuditGenericConfiguration
    {
        #region Constructor

        public PermissionSnapshotConfig(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
        }

        #endregion

        public override NodeControl GetControl()
        {
            return new PermissionSnapshotConfigControl(FileAudit, _FileAuditCallBack);
        }
    }
}
