#region Using Directives


#endregion

namespace ObtaTia.FileAuditLibrary.Scanner
{
    public enum ProgressLevel
    {
        /// <summary>
        /// Return all progress messages
        /// </summary>
        Full,
        /// <summary>
        /// Return only on start and finish
        /// </summary>
        Result,
        /// <summary>
        /// No progress messages
        /// </summary>
        None,
    }

    public interface IScanConfig
    {
        /// <summary>
        /// Scan options; the Excluded arrays list executables, extensions, accounts and file
        /// patterns for the scan to skip.
        /// </summary>
        bool Booster { get; set; }
        string[] ExcludedExecutables { get; set; }
        string[] ExcludedExtensions { get; set; }
        string[] ExcludedAccounts { get; set; }
        string[] ExcludedFilePatterns { get; set; }
        /// <summary>
        /// These two switches turn off read-access events on executables and turn on
        /// attribute-write auditing.
        /// </summary>
        bool IgnoreReadExe { get; set; }
        bool AuditWriteAttributes { get; set; }
    }
}
