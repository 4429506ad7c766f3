/*
 * Hidden Statistics node. The constructor takes the audit service and a callback and passes both
 * to the base class, while GetControl builds a new StatisticsControl from FileAudit alone.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Statistics")]
    public class StatisticsConfig : FileAuditGenericConfiguration
    {
        #region Constructor

        public StatisticsConfig(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
        }

        #endregion

        public override NodeControl GetControl()
        {
            return new StatisticsControl(FileAudit);
        }
    }
}
