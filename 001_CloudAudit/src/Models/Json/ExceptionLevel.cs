/*
 * Three exception severities numbered 0 to 2, from Information to Error.
 */
namespace Cloud.Audit.Models.Json
{
    public enum ExceptionLevel
    {
        Information = 0,
        Warning = 1,
        Error = 2,
    }
}
