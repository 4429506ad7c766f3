/*
 * Declares an empty alert section type with only a default constructor.
 */
namespace ObtaTia.FileAuditAPI.Alerts
{
    public class AlertSection
    {
        public AlertSection() { }
    }
}
