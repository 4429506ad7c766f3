/*
 * Configures a favorites container for the "My reports" folder; the new constant hides the base
 * FolderName, so base-typed access sees the base member.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    public class MyReports : FavoritesContainerConfiguration
    {
        #region FIELDS

        public new const string FolderName = "My reports";

        #endregion

        public MyReports()
            : base(FolderName)
        {
        }
    }
}
