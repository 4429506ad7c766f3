/*
 * Each GetControl call creates a new CloudInformationControl from the inherited file audit and the
 * callback passed to the constructor, so every caller gets its own control instance rather than a
 * shared one.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Cloud Information")]
    public class CloudInformationConfig : FileAuditGenericConfiguration
    {
        public CloudInformationConfig( IFileAudit fileAudit,
        FileAuditCallBack fileAuditCallBack )
        : base( fileAudit, fileAuditCallBack )
        {
        }

        public override NodeControl GetControl( )
        {
            return new CloudInformationControl( this.FileAudit, _FileAuditCallBack );
        }
    }
}
