/*
 * Comparison direction, more than or less than, used by an alert filter.
 */
namespace ObtaTia.FileAuditAPI.Alerts
{
    public enum AlertFilterOperator
    {
        MoreThan,
        LessThan
    }
}
