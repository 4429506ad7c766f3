/*
 * Progress stages: a table started, a table completed, everything completed.
 */
namespace ObtaTia.FileAuditAPI.DatabaseHelper
{
    public enum ProgressMessage
    {
        Completed,
        TableCompleted,
        TableStarted
    }
}
