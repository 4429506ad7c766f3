/*
 * Builds the audited folders and files page: every GetControl call creates a new
 * AuditedFoldersFilesControl, handing it the file audit and the callback that the base constructor
 * stores.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    public class AuditedFoldersFilesConfig: FileAuditGenericConfiguration
    {
        public AuditedFoldersFilesConfig( IFileAudit fileAudit,
        FileAuditCallBack fileAuditCallBack )
        : base( fileAudit, fileAuditCallBack )
        {
        }

        public override NodeControl GetControl()
        {
            return new AuditedFoldersFilesControl( FileAudit, _FileAuditCallBack );
        }
    }
}
