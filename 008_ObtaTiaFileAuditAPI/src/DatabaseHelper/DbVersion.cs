/*
 * Database schema versions in numeric order; vLatest (int.MaxValue) compares above every other
 * member, and vSnapshotIdAlwaysInTable equals v561.
 */
namespace ObtaTia.FileAuditAPI.DatabaseHelper
{
    public enum DbVersion
    {
        vTable = -2,
        vNoTables = -1,
        v3 = 0,
        v4 = 1,
        v520 = 520,
        v550 = 550,
        v560 = 560,
        v561 = 561,
        vSnapshotIdAlwaysInTable = v561,
        vPermissions = 610,
        v620 = 620,
        v630 = 630,
        v640 = 640,
        v650 = 650,

        vLatest = int.MaxValue
    }
}
