/*
 * Builds the alert configuration page: each GetControl call creates a fresh
 * AlertConfigurationControl from the inherited file audit and the callback given to the
 * constructor. The node also holds a selected monitor rule, a plain stored reference that starts
 * as null.
 */
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Controls;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    [HiddenDisplayAttribute("Alert configuration")]
    public class AlertConfigurationConfig: FileAuditGenericConfiguration
    {
        /// <summary>
        /// Set and read only through SelectedMonitorRule; nothing in this class assigns it
        /// otherwise.
        /// </summary>
        private MonitorRule _selectedMonitorRule;

        public AlertConfigurationConfig( IFileAudit fileAudit,
        FileAuditCallBack fileAuditCallBack )
        : base( fileAudit, fileAuditCallBack )
        {
        }

        public override NodeControl GetControl( )
        {
            return new AlertConfigurationControl( this.FileAudit, _FileAuditCallBack );
        }

        public MonitorRule SelectedMonitorRule
        {
            get
            {
                return _selectedMonitorRule;
            }
            set
            {
                _selectedMonitorRule = value;
            }
        }
    }
}
