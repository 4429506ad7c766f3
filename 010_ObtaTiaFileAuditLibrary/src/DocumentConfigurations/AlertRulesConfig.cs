/*
 * Builds the alert rules page by creating a new AlertRulesControl on every GetControl call. The
 * constructor takes a callback and passes it to the base class, but the control receives only the
 * file audit.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Alert rules")]
    public class AlertRulesConfig: FileAuditGenericConfiguration
    {
        public AlertRulesConfig( IFileAudit fileAudit,
        FileAuditCallBack fileAuditCallBack )
        : base( fileAudit, fileAuditCallBack )
        {
        }

        public override NodeControl GetControl()
        {
            return new AlertRulesControl( this.FileAudit );
        }
    }
}
