/*
 * NTFS audit states of a path; Disabled is another name for NotConfigured, value 0.
 */
namespace ObtaTia.FileAuditAPI
{
    public enum NtfsAudit
    {
        NotConfigured,
        Configuring,
        Configured,
        Manual,
        Removing,
        ConfigurationAborted,
        RemoveAborted,
		ConfiguringInBackground,
        Disabled = NotConfigured
    }
}
