/*
 * Assigns fixed values 0 to 4 to five flyout audit and path kinds.
 */
namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
    public enum FlyoutAudit
    {
        WindowsAudit = 0,
        CloudAudit = 1,
        FilterPath = 2,
        WindowsMonitoredPath = 3,
        CloudMonitoredPath = 4
    }
}
