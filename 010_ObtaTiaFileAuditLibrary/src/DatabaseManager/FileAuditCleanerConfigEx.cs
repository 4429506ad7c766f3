/*
 * Configuration node for the database cleaner that builds a new DatabaseCleanerControl on each
 * GetControl call, bound to its FileAudit and to the callback given to its constructor.
 */
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using ObtaTia.FileAuditLibrary.Properties;
using System.Windows.Forms;
using ObtaTia.FileAuditLibrary.DatabaseHelper;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DatabaseManager
{
    public class FileAuditCleanerConfigEx : FileAuditGenericConfiguration
    {
        public FileAuditCleanerConfigEx(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
        }

        public override DocumentLibrary.Controls.NodeControl GetControl()
        {
            return new DatabaseCleanerControl(FileAudit, _FileAuditCallBack);
        }
   }
}
