using ObtaTia.DocumentLibrary;

namespace ObtaTia.DocumentConfigurations.DatabaseManager
{
    /// <summary>
    /// An enum of the possible Event Clean operations.
    /// </summary>
    public enum EventCleanOperation
    {
        /// <summary>
        /// No operation. (No delete, no archive, no Id).
        /// </summary>
        /// <remarks>
        /// This is used when the table name has not been chosen.
        /// </remarks>
        DoNothing,
        /// <summary>
        /// Remove events that are older than or even with the specified date.
        /// </summary>
        /// <remarks>
        /// The date is calucaluted using DaysToKeep.
        /// </remarks>
        RemoveOlderThan,
        /// <summary>
        /// Delete all events regardless of date.
        /// </summary>
        ClearAll,
        /// <summary>
        /// Move events that are older than or at the specified date to one of the archive tables.
        /// </summary>
        /// <remarks>
        /// The date is calucaluted using DaysToKeep.
        /// </remarks>
        ArchiveOlderThan,

        /// <summary>
        /// Remove all servers that match the specified Id.
        /// </summary>
        RemoveServer,
        /// <summary>
        /// Move all events to the archive tables regardless of date.
        /// </summary>
        ArchiveAll,

        // The name the manager's database cleaner uses for ClearAll.
        ClearAllEvents = ClearAll
    }
    /// <summary>
    /// Interface for Event Cleaner configurations.
    /// </summary>
    public interface IEventCleanerConfig : IDatabaseConfiguration
    {
        /// <summary>
        /// The table where the Custodian events are stored.
        /// </summary>
        string TableName { get; }
        /// <summary>
        /// Only applicable when EventCleanOperation is RemoveOlderThan or ArchiveOlderThan.
        /// </summary>
        int DaysToKeep { get; set; }
        /// <summary>
        /// Only applicable when EventCleanOperation is RemoveServer.
        /// </summary>
        string ServerName { get; set; }        
        /// <summary>
        /// Gets or sets the EventCleanOperation.
        /// </summary>
        EventCleanOperation Operation { get; set; }
    }
}
