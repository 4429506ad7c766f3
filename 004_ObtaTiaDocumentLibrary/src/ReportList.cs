/*
 * Builds the fixed catalogue of report tiles that FavoriteReportList reads: twenty-two reports in
 * five groups, added in the order Summary, Accesses, Failed, Permissions, Alerts. Each group
 * shares one background color and one hovered color held in locals. The order of insertion is the
 * order in which favorites later appear. Every construction makes new Report objects, so any
 * Favorite value comes from the user configuration rather than from a shared instance.
 */
using System.Collections.Generic;

namespace ObtaTia.DocumentLibrary
{
    public class ReportList
        : List<Report>
    {
        /// <summary>
        /// Build runs only here. Since it calls Add without clearing, calling it again would append
        /// a second copy of every report.
        /// </summary>
        public ReportList()
        {
            Build();
        }

        private void Build()
        {
            // Both Summary reports use this background and also override ForeColor with the
            // on-brand text color.
            var summaryBackgroundBlue = ColorHelper.CandyGrapFizz600;
            // The hovered shade is a literal hex string, unlike the base color, so changes to
            // ColorHelper do not reach it.
            var summaryBackgroundBlueHovered = "#5838C9";

            // ReportType is left unset here, so this tile takes the default value of ReportType,
            // unlike the other twenty-one.
            Add(new Report
            {
                GroupType = Report.Group.Summary,
                Title = Properties.Resources.Report_Summary_Dashboard,
                ControlName = "StatisticsControl",
                BackgroundColor = summaryBackgroundBlue,
                BackgroundColorHovered = summaryBackgroundBlueHovered,
                ForeColor = ColorHelper.TextPrimaryOnBrand
            });
            // ControlName doubles as the configuration node name read by Report.Favorite and as a
            // literal in FavoriteReportList. Renaming it orphans its saved favorite flag and drops
            // it from the seeded defaults. FavoriteReport also matches this name to give it
            // gray-blue colors.
            Add(new Report
            {
                ReportType = ReportType.Properties,
                GroupType = Report.Group.Summary,
                Title = Properties.Resources.Report_FilesFoldersInformation,
                ControlName = "PermissionFilesFoldersPropertiesForm",
                BackgroundColor = summaryBackgroundBlue,
                BackgroundColorHovered = summaryBackgroundBlueHovered,
                ForeColor = ColorHelper.TextPrimaryOnBrand
            });

            // Accesses and Failed tiles set no ForeColor, so they keep the Report constructor
            // default, UtilityGray600.
            var accessesBlu = ColorHelper.UtilityGrayBlue100;
            var accessesBlueHovered = "#DCE0EE";
            // One of the five reports that FavoriteReportList marks as favorite on first run.
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Accesses,
                Title = Properties.Resources.Report_Access_AllAccesses,
                ControlName = "FileAccessViewerForm",
                BackgroundColor = accessesBlu,
                BackgroundColorHovered = accessesBlueHovered
            });
            // ControlName must differ from every other entry, because two reports with the same
            // name would read and write the same Favorite node.
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Accesses,
                Title = Properties.Resources.Report_Accesses_AuditedPath,
                ControlName = "AccessesPathForm",
                BackgroundColor = accessesBlu,
                BackgroundColorHovered = accessesBlueHovered
            });
            // Every Accesses entry passes the same two color locals, so restyling the group means
            // editing only the values above.
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Accesses,
                Title = Properties.Resources.Report_Accesses_WindowsServer,
                ControlName = "AccessesWindowsServerForm",
                BackgroundColor = accessesBlu,
                BackgroundColorHovered = accessesBlueHovered
            });
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Accesses,
                Title = Properties.Resources.Report_Accesses_CloudProvider,
                ControlName = "AccessesCloudProviderForm",
                BackgroundColor = accessesBlu,
                BackgroundColorHovered = accessesBlueHovered
            });
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Accesses,
                Title = Properties.Resources.Report_Accesses_FileFolderChanges,
                ControlName = "AccessesFileFolderChangesForm",
                BackgroundColor = accessesBlu,
                BackgroundColorHovered = accessesBlueHovered
            });
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Accesses,
                Title = Properties.Resources.Report_Accesses_FilesRename,
                ControlName = "AccessesFilesRenameForm",
                BackgroundColor = accessesBlu,
                BackgroundColorHovered = accessesBlueHovered
            });
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Accesses,
                Title = Properties.Resources.Report_Accesses_FilesMove,
                ControlName = "AccessesFilesMoveForm",
                BackgroundColor = accessesBlu,
                BackgroundColorHovered = accessesBlueHovered
            });
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Accesses,
                Title = Properties.Resources.Report_Accesses_FileReaded,
                ControlName = "AccessesFilesReadedForm",
                BackgroundColor = accessesBlu,
                BackgroundColorHovered = accessesBlueHovered
            });
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Accesses,
                Title = Properties.Resources.Report_Accesses_FilesWriting,
                ControlName = "AccessesFilesWritingForm",
                BackgroundColor = accessesBlu,
                BackgroundColorHovered = accessesBlueHovered
            });
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Accesses,
                Title = Properties.Resources.Report_Accesses_FilesDeleted,
                ControlName = "AccessesFilesDeletedForm",
                BackgroundColor = accessesBlu,
                BackgroundColorHovered = accessesBlueHovered
            });
            // Last of the eleven Accesses reports; all of them use ReportType.Events.
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Accesses,
                Title = Properties.Resources.Report_Accesses_FilesExecuted,
                ControlName = "AccessesFilesExecutedForm",
                BackgroundColor = accessesBlu,
                BackgroundColorHovered = accessesBlueHovered
            });

            // Failed colors are literals rather than ColorHelper constants, so palette changes
            // there do not reach this group.
            var failedBackgroundColor = "#F8EAF1";
            var failedBackgroundColorHovered = "#FBD8E5";

            // Seeded as a favorite by FavoriteReportList; the other three Failed reports are not.
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Failed,
                Title = Properties.Resources.Report_DeniedAccess,
                ControlName = "DeniedAccessForm",
                BackgroundColor = failedBackgroundColor,
                BackgroundColorHovered = failedBackgroundColorHovered
            });
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Failed,
                Title = Properties.Resources.Report_Failed_FileReading,
                ControlName = "FailedFileReadingForm",
                BackgroundColor = failedBackgroundColor,
                BackgroundColorHovered = failedBackgroundColorHovered
            });
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Failed,
                Title = Properties.Resources.Report_Failed_FileWriting,
                ControlName = "FailedFileWritingForm",
                BackgroundColor = failedBackgroundColor,
                BackgroundColorHovered = failedBackgroundColorHovered
            });
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Failed,
                Title = Properties.Resources.Report_Failed_FileDeletion,
                ControlName = "FailedFileDeletionForm",
                BackgroundColor = failedBackgroundColor,
                BackgroundColorHovered = failedBackgroundColorHovered
            });

            // The Permissions background reuses UtilityGray600, the same value the Report
            // constructor gives as default ForeColor. All four tiles here must therefore override
            // ForeColor, or text and background would match.
            var permissionsBackgroundColor = ColorHelper.UtilityGray600;
            var permissionsBackgroundColorHovered = "#353957";
            // Seeded favorite. FavoriteReport gives it gray-blue colors, since its group is not
            // Summary.
            Add(new Report
            {
                ReportType = ReportType.Permissions,
                GroupType = Report.Group.Permissions,
                Title = Properties.Resources.Report_Permissions_Simple,
                ControlName = "PermissionsSimplifiedForm",
                BackgroundColor = permissionsBackgroundColor,
                BackgroundColorHovered = permissionsBackgroundColorHovered,
                ForeColor = ColorHelper.TextPrimaryOnBrand
            });
            // PermissionsAdvancedForm is not among FavoriteReportList's defaults, so it appears
            // there only after its Favorite flag is set.
            Add(new Report
            {
                ReportType = ReportType.Permissions,
                GroupType = Report.Group.Permissions,
                Title = Properties.Resources.Report_Permissions_Advanced,
                ControlName = "PermissionsAdvancedForm",
                BackgroundColor = permissionsBackgroundColor,
                BackgroundColorHovered = permissionsBackgroundColorHovered,
                ForeColor = ColorHelper.TextPrimaryOnBrand
            });
            // GroupType and ReportType are independent: this Permissions tile is an Events report,
            // as is the next one.
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Permissions,
                Title = Properties.Resources.Report_PermissionChanges,
                ControlName = "PermissionsChangesNewForm",
                BackgroundColor = permissionsBackgroundColor,
                BackgroundColorHovered = permissionsBackgroundColorHovered,
                ForeColor = ColorHelper.TextPrimaryOnBrand
            });
            // Each Title resource is read when the list is built, so the text follows the UI
            // culture current at construction time.
            Add(new Report
            {
                ReportType = ReportType.Events,
                GroupType = Report.Group.Permissions,
                Title = Properties.Resources.Report_OwnershipChanges,
                ControlName = "OwnershipChangesForm",
                BackgroundColor = permissionsBackgroundColor,
                BackgroundColorHovered = permissionsBackgroundColorHovered,
                ForeColor = ColorHelper.TextPrimaryOnBrand
            });

            // Alerts has a single report, so these colors are used only here.
            var alertsBackgroundColor = ColorHelper.WatermelonJuice500;
            var alertsBackgroundColorHovered = "#DF466E";
            // The last entry, so when it is marked favorite it comes last in FavoriteReportList.
            Add(new Report
            {
                ReportType = ReportType.Alerts,
                GroupType = Report.Group.Alerts,
                Title = Properties.Resources.Report_AlertAccessHistory,
                ControlName = "AlertAccessHistoryForm",
                BackgroundColor = alertsBackgroundColor,
                BackgroundColorHovered = alertsBackgroundColorHovered,
                ForeColor = ColorHelper.TextPrimaryOnBrand
            });
        }
    }
}
