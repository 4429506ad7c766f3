/*
 * License states, numbered implicitly in declaration order from 0 for Valid to 21 for
 * CloudLicenseRevoked, so inserting a member shifts the number of every later one.
 */
namespace ObtaTia.FileAuditAPI
{
    public enum LicenseStatus
    {
        Valid,
        MaintenanceExpiresInLessThanOneMonth,
        ExpireInLessThanOneMonth,
        MaintenanceExpireInLessThanOneWeek,
        UsersCloseToTheLimit,
        ExpireInLessThanOneWeek,
        ExpireInLessThanOneDay,
        MaintenanceExpired,
        UsersOverTheLimit,
        ExpiredButStillRuns,
        Expired,
        Offline,
        OfflineButStillRuns,
        Deactivated,
        Invalid,
        Evaluation,
        EvaluationExpired,
        Pending,
        MaintenanceNotChecked,
        InternetRequired,
        PendingVerification,
        CloudLicenseRevoked
    }
}
