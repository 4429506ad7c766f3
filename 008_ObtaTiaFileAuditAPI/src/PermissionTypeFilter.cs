/*
 * Filters permission entries: all, allow only or deny only; the default of 0 is All.
 */
namespace ObtaTia.FileAuditAPI
{
    public enum PermissionTypeFilter
    {
        All = 0,
        Allow = 1,
        Deny = 2
    }
}
