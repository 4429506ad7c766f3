/*
 * Builds the list of favorite reports from per-user settings. The constructor first seeds default
 * favorites once, then collects every report whose stored Favorite flag is set. Build must run
 * before Check, because Check reads the flags that Build writes through Report.Favorite. Each step
 * builds its own fresh ReportList, so only the configuration links them.
 */
using System.Collections.Generic;

namespace ObtaTia.DocumentLibrary
{
    public class FavoriteReportList
        : List<FavoriteReport>
    {
        private enum ConfigStatus
        {
            InitializedFavorite,
            Write
        }

        public FavoriteReportList()
        {
            Build();
            Check();
        }

        private void Build()
        {
            // ReadBool defaults to true, so a missing InitializedFavorite value seeds the five
            // reports below. Afterwards the flag is written as false, and later constructions skip
            // this block.
            if (ReadConfigStatus(ConfigStatus.InitializedFavorite))
            {
                foreach (var favorite in new ReportList())
                {
                    switch (favorite.ControlName)
                    {
                        case "StatisticsControl":
                        case "FileAccessViewerForm":
                        case "DeniedAccessForm":
                        case "PermissionsSimplifiedForm":
                        case "PermissionFilesFoldersPropertiesForm":
                            {
                                favorite.Favorite = true;
                                break;
                            }
                    }
                }

                // If the FileAuditMainForm node is absent, this write does nothing and the read
                // above keeps returning true, so seeding repeats on every construction.
                ReadConfigStatus(ConfigStatus.Write, false);
            }
        }

        private bool ReadConfigStatus(ConfigStatus status, bool statusToSet = true)
        {
            if (Global.UserConfigNode != null)
            {
                var mainMenu = Global.UserConfigNode.SelectSingleNode("FileAuditMainForm");
                if (mainMenu != null)
                {
                    var section = new XmlSection(mainMenu);
                    switch (status)
                    {
                        case ConfigStatus.InitializedFavorite:
                            {
                                return section.ReadBool("InitializedFavorite", true);
                            }
                        case ConfigStatus.Write:
                            {
                                section.WriteBool("InitializedFavorite", statusToSet);
                                break;
                            }
                    }
                }
            }

            // Reached for the Write case and whenever a node is missing, so a missing
            // configuration reads as not yet initialized.
            return true;
        }

        private void Check()
        {
            foreach (var report in new ReportList())
            {
                if (report.Favorite)
                {
                    Add(new FavoriteReport
                    {
                        ControlName = report.ControlName,
                        GroupType = report.GroupType
                    });
                }
            }
        }
    }
}
