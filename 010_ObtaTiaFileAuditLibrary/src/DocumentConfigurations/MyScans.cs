/*
 * Configures a favorites container for the "My scans" folder; the new constant hides the base
 * FolderName, so base-typed access sees the base member.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    public class MyScans : FavoritesContainerConfiguration
    {
        #region FIELDS

        public new const string FolderName = "My scans";

        #endregion

        public MyScans()
            : base(FolderName)
        {
        }
    }
}
