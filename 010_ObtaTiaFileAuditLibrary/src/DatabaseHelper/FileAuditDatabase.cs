#region Using Directives


#endregion

namespace ObtaTia.FileAuditLibrary.DatabaseHelper
{
    public enum ProgressMessage
    {
        Completed,
        /// <summary>
        /// Indicates that a table has been updated to current version
        /// </summary>
        TableCompleted,
        /// <summary>
        /// Indicates that a table is in the process
        /// </summary>
        TableStarted,
    }
    /// <summary>
    /// Negative members are states, not schema versions; vLatest is int.MaxValue so it compares
    /// above every real version.
    /// </summary>
    public enum DbVersion
    {
        vTable = -2,
        vNoTables = -1,
        v3=0,
        v4=1,
        vLatest = int.MaxValue,
    }
}
