/*
 * Builds the audited paths page. Unlike most sibling nodes, it is constructed from the file audit
 * alone through the single-argument base constructor, and each GetControl call returns a new
 * ConfiguredPathsControl bound to that file audit.
 */
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Audited paths")]
    public class AuditedPathsConfig: FileAuditGenericConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditedPathsConfig"/> class.
        /// </summary>
        /// <param name="fileAudit">The file audit.</param>
        public AuditedPathsConfig( IFileAudit fileAudit)
            : base( fileAudit)
        {
        }

        public override NodeControl GetControl()
        {
            return new ConfiguredPathsControl(this.FileAudit);
        }

    }
}
