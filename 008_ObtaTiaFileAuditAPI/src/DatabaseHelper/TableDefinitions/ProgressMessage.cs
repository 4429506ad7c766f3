/*
 * The same three progress stages, in the same order, as the DatabaseHelper enum of this name.
 */
namespace ObtaTia.FileAuditAPI.DatabaseHelper.TableDefinitions
{
    public enum ProgressMessage
    {
        Completed,
        TableCompleted,
        TableStarted
    }
}
