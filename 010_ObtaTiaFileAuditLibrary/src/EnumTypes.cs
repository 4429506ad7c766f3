#region Using Directives

using System;

#endregion


namespace ObtaTia.FileAuditLibrary
{
    /// <summary>
    /// Describes identifies of different services on Monitor service. Used
    /// to log service events
    /// </summary>
    public enum ServiceEventId
    {
        /// <summary>
        /// Monitor service is started
        /// </summary>
        ServiceStart,
        /// <summary>
        /// Monitor service has been stopped
        /// </summary>
        ServiceStop,
        /// <summary>
        /// Logon failure to database.
        /// </summary>
        DatabaseConnection,
        /// <summary>
        /// Event insertion failed
        /// </summary>
        DatabaseInsertion,
        /// <summary>
        /// License
        /// </summary>
        License,
        /// <summary>
        /// Unable to send notification
        /// </summary>
        EMail,
        /// <summary>
        /// Send scheduled report
        /// </summary>
        ScheduledTask,
        /// <summary>
        /// Check database size
        /// </summary>
        DatabaseSize,
        /// <summary>
        /// Unable to connect to audited server
        /// </summary>
        AuditedServerConnection,
    } // ServiceEventId


    /// <summary>
    /// Describes the service event level which can be used in the future by monitoring 
    /// system like SCOM
    /// </summary>
    public enum ServiceEventLevel
    {
        /// <summary>
        /// Critical level service event
        /// </summary>
        Critical = 1,
        /// <summary>
        /// Error level service event
        /// </summary>
        Error = 2,
        /// <summary>
        /// Warning level service event
        /// </summary>
        Warning = 4,
        /// <summary>
        /// Information level service event
        /// </summary>
        Information = 8,
    } // ServiceEventLevel


    public enum NtfsAudit
    {
        NotConfigured,
        Configuring,
        Configured,
        Manual,
        Removing,
        ConfigurationAborted,
        RemoveAborted,
    }

    /// <summary>
    /// Flags; All is Accepted|Refused.
    /// </summary>
    [Flags]
    public enum AccessStatus
    {
        None = 0,
        Accepted = 1,
        Refused = 2,
        All = 3,
    }

    /// <summary>
    /// Flags; All (511) is the union of the nine single bits.
    /// </summary>
    [Flags]
    public enum AccessTypes
    {
        None = 0,
        Delete = 1,
        Ownership = 2,
        Permissions = 4,
        Write = 8,
        Execute = 16,
        Read = 32,
        System = 64,
        Other = 128,
        WriteAttributes = 256,
        All = 511,
    }

    public enum AuditedPathType
    {
        Computer = 0,
        Share = 1,
        Folder = 2,
        File = 3,
        Mask = 4,
        FileOrFolder = 5,
        NotFound = 6,
    }

    /// <summary>
    /// Flag values are 1 &lt;&lt; DayOfWeek, which TimeFrame relies on for its shift arithmetic;
    /// All (127) is all seven days.
    /// </summary>
    [Flags]
    public enum DaysOfWeek
    {
        None = 0,
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
        All = 127,
    }

    public enum HoursFilterMode
    {
        NoFilter = 0,
        OnlyFollowing = 1,
        ExceptFollowing = 2,
    }

    #region RIGHTS
    /// <summary>
    /// Rights combine as flags; FileAuditRoles holds matching role names for each single right.
    /// </summary>
    [Flags]
    public enum FileAuditRights
    {
        None = 0,
        Auditor = 1,
        AuditConfigurator = 2,
        MonitorConfigurator = 4,
        ServerAdmin = 8,
        Permissions = 16,
        All = Auditor | AuditConfigurator | MonitorConfigurator | ServerAdmin | Permissions
    }

    public static class FileAuditRoles
    {
        public const string Auditor = "Auditor";
        public const string AuditConfigurator = "AuditConfigurator";
        public const string MonitorConfigurator = "MonitorConfigurator";
        public const string ServerAdmin = "ServerAdmin";
        public const string Permissions = "Permissions";
    }
    #endregion
}
