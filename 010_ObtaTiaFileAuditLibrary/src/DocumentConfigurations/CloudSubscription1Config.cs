/*
 * Builds the first cloud subscription page: each GetControl call creates a new
 * CloudSubscription1Control, passing it the file audit and the callback that the constructor
 * forwarded to FileAuditGenericConfiguration, so both values are fixed when the node is built.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Cloud Subscription 1")]
    public class CloudSubscription1Config : FileAuditGenericConfiguration
    {
        public CloudSubscription1Config( IFileAudit fileAudit,
        FileAuditCallBack fileAuditCallBack )
        : base( fileAudit, fileAuditCallBack )
        {
        }

        public override NodeControl GetControl( )
        {
            return new CloudSubscription1Control( this.FileAudit, _FileAuditCallBack );
        }
    }
}
