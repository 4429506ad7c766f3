/*
 * Scheduler node for this library. It adds nothing to SchedulerConfiguration except its own icon,
 * and its constructor only calls the base one.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [IconAttribute(Icons._20__Accessto)]
    public class SchedulerConfig : SchedulerConfiguration
    {
        #region Constructor

        public SchedulerConfig()
            : base()
        {
        }
        #endregion      
    }
}
