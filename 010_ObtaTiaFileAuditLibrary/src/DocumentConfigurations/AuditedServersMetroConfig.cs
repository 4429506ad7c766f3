/*
 * Alternative audited servers node that, unlike AuditedServersConfig, also takes a callback. Each
 * GetControl call creates a new AuditedServersControl from the file audit and that callback, both
 * kept by the base class.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Audited servers")]
    public class AuditedServersMetroConfig : FileAuditGenericConfiguration
    {
        public AuditedServersMetroConfig( IFileAudit fileAudit,
        FileAuditCallBack fileAuditCallBack )
        : base( fileAudit, fileAuditCallBack )
        {
        }

        public override NodeControl GetControl( )
        {
            return new AuditedServersControl( FileAudit, _FileAuditCallBack );
        }
    }
}
