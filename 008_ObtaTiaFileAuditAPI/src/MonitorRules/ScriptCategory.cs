/*
 * Names script categories, with zero meaning none and one meaning ransomware.
 */
namespace ObtaTia.FileAuditAPI.MonitorRules
{
    public enum ScriptCategory
    {
        None = 0,
        Ransomware = 1,
    }
}
