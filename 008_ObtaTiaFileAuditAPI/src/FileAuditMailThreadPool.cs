/*
 * Forwards the mail pool's error and success notifications to the FileAudit instance given at
 * construction.
 */
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditAPI
{
    public class FileAuditMailThreadPool : MailThreadPool
    {
        private FileAudit fileAudit;

        public FileAuditMailThreadPool(FileAudit fileAudit)
        {
            this.fileAudit = fileAudit;
        }

        public override void NotifyMailError(System.Exception ex)
        {
            fileAudit.NotifyMailError(ex);
        }

        public override void NotifyMailSuccess()
        {
            fileAudit.NotifyMailSuccess();
        }
    }
}
