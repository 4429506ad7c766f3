/*
 * Lists MSP license key states; Expired shares Revoked's value, 2.
 */
namespace ObtaTia.FileAuditAPI.Web.Msp
{
    public enum MspLicenseKeyStatus
    {
        Unknown = 0,
        Active = 1,
        Revoked = 2,
        Invalid = 3,
        Offline = 255,
        Expired = Revoked
    }
}
