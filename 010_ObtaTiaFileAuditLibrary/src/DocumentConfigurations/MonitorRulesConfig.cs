/*
 * Hidden Monitor rules node. It hands the audit service to the base class, and each time
 * GetControl is called it builds a new MonitorRulesControl around that service.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Monitor rules")]
    public class MonitorRulesConfig : FileAuditGenericConfiguration
    {
        #region Constructor

        public MonitorRulesConfig(FileAuditAPI.IFileAudit fileAudit)
            : base(fileAudit)
        {
        }

        #endregion

        public override NodeControl GetControl()
        {
            return new MonitorRulesControl(FileAudit);
        }
    }
}
