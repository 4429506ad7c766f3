/*
 * Selects whether a group search covers every group or only known ones.
 */
namespace ObtaTia.FileAuditAPI.ADServices
{
    public enum SearchMode
    {
        FindAllGroups,
        FindKnownGroups
    }

}
