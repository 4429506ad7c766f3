/*
 * Builds the automatic reports list page: every GetControl call returns a new
 * AutomaticReportsControl given only the file audit, although the base constructor also accepts
 * and stores a callback.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Automatic reports")]
    public class AutomaticReportsConfig: FileAuditGenericConfiguration
    {
        public AutomaticReportsConfig( IFileAudit fileAudit,
        FileAuditCallBack fileAuditCallBack )
        : base( fileAudit, fileAuditCallBack )
        {
        }

        public override NodeControl GetControl()
        {
            return new AutomaticReportsControl(this.FileAudit);
        }
    }
}
