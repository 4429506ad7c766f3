/*
 * Builds the automatic report configuration page. The constructor forwards the file audit and
 * callback to the base class, and every GetControl call wraps them in a new
 * AutomaticReportConfigurationControl, so each returned control is a separate instance.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Automatic report config")]
    public class AutomaticReportConfigurationConfig: FileAuditGenericConfiguration
    {
        public AutomaticReportConfigurationConfig( IFileAudit fileAudit,
        FileAuditCallBack fileAuditCallBack )
        : base( fileAudit, fileAuditCallBack )
        {
        }

        public override NodeControl GetControl()
        {
            return new AutomaticReportConfigurationControl( FileAudit, _FileAuditCallBack );
        }
    }
}
