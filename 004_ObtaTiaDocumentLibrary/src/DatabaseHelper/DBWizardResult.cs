namespace ObtaTia.DocumentLibrary.DatabaseHelper
{
    /// <summary>
    /// The choices of the database wizard, in the order DBWizardForm lists them.
    /// </summary>
    public static class DBWizardResult
    {
        public const int Access = 0;
        public const int SQLServer = 1;
        public const int ODBC = 2;
        public const int OLEDB = 3;
        public const int MySQL = 4;
        public const int SQLite = 5;
    }
}
