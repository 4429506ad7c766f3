/*
 * Hidden Reporting node. The constructor takes the audit service and a callback and passes both to
 * the base class, but GetControl builds its ReportingControl from FileAudit alone, so the control
 * never receives the callback.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditAPI;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Reporting")]
    public class ReportingConfig : FileAuditGenericConfiguration
    {
        #region Constructor

        public ReportingConfig(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
        }

        #endregion

        public override NodeControl GetControl()
        {
            return new ReportingControl(FileAudit);
        }
    }
}
