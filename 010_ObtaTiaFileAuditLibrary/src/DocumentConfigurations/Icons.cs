namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    /// <summary>
    /// Embedded tree icons of this library, by resource name, for IconAttribute.
    /// </summary>
    internal static class Icons
    {
        public const string table_query = "ObtaTia.FileAuditLibrary.Resources.table_query.ico";
        public const string _20__Accessto = "ObtaTia.FileAuditLibrary.Resources.20_ Accessto.png";
    }
}
