/*
 * Configures a favorites container for the "My queries" folder; the new constant hides the base
 * FolderName, so base-typed access sees the base member.
 */
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.FileAuditLibrary.DocumentConfigurations
{
    public class MyQueries : FavoritesContainerConfiguration
    {
        #region FIELDS

        public new const string FolderName = "My queries";

        #endregion

        public MyQueries()
            : base(FolderName)
        {
        }
    }
}
