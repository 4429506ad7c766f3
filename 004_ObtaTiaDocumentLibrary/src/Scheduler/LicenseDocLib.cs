namespace ObtaTia.DocumentLibrary.Scheduler
{
    /// <summary>
    /// Marks the start of a use of the scheduling classes by the product. The rules of the
    /// library's own use check are not part of this tree; the product's licence is checked by the
    /// product itself (FileAuditLicense), not here.
    /// </summary>
    internal static class LicenseDocLib
    {
        public static void BeginUseProduct()
        {
        }
    }
}
