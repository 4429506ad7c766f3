/*
 * Alert delivery modes; SendToBoth equals All (value 0), and None is -1.
 */
namespace ObtaTia.FileAuditAPI.Alerts
{
    public enum AlertSendingMode
    {
        None = -1,
        All,
        SendAlertsByEmail,
        SendAlertsToReport,
        SendToBoth = All
    }
}
