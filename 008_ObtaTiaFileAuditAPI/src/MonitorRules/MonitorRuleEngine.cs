namespace ObtaTia.FileAuditAPI.MonitorRules
{
    using ObtaTia.FileAccessLibrary;
    using ObtaTia.DocumentLibrary.DatabaseHelper;

    /// <summary>
    /// Base class for monitor rule engine
    /// </summary>
    abstract class MonitorRuleEngine
    {
        /// <summary>
        /// Returns an event to raise, or null when none is due.
        /// </summary>
        public abstract BaseEvent ProcessAccessEvent(AccessEvent accessEvent);

        public virtual void InitializeFromDatabase(DbConnectionEx cnx)
        {
        }
    }
}
