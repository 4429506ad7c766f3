/*
 * Three log severities numbered 0 to 2, from Informational to Critical.
 */
namespace Cloud.Audit.Logging.Enums
{
    public enum LogLevel
    {
        Informational = 0,
        Warning = 1,
        Critical = 2
    }
}
