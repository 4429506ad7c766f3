/*
 * Eight implicitly numbered add-on states; trial and offer each have run and expired variants.
 */
namespace ObtaTia.FileAuditLibrary
{
    public enum CloudAddOnType
    {
        No,
        Yes,
        FreeTrial,
        FreeTrial_Run,
        FreeTrial_Expired,
        Offered,
        Offered_Run,
        Offered_Expired
    }
}
