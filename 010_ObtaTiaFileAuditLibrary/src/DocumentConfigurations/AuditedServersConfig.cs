/*
 * Builds the audited servers page from the file audit alone: it uses the single-argument base
 * constructor, and each GetControl call returns a new ConfiguredServersControl bound to that file
 * audit.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Audited servers")]
    public class AuditedServersConfig : FileAuditGenericConfiguration
    {
        public AuditedServersConfig( IFileAudit fileAudit )
            : base( fileAudit )
        {
        }

        public override NodeControl GetControl( )
        {
            return new ConfiguredServersControl( this.FileAudit );
        }
    }
}
