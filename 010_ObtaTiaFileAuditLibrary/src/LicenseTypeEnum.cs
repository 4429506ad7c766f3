/*
 * Lists five license kinds, with implicit values 0 through 4.
 */
namespace ObtaTia.FileAuditLibrary
{
    public enum LicenseTypeEnum
    {
        Evaluation,
        Permanent,
        Subscription,
        Temporary,
        Msp
    }
}
