/*
 * Toggles a busy state for the section: ShowLoading disables it and shows a progress panel, while
 * HideLoading redraws the last-30 access rows, re-enables the section, then hides the panel.
 */
using ObtaTia.FileAuditAPI;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using DevExpress.XtraCharts;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    public partial class DashboardLastAccessesSection : ConfigurationViewSection
    {
        private void ShowLoading()
        {
            SuspendSection();
            MetroHelper.ActivateProgressPanel(this, true, "", true);
        }

        private void HideLoading()
        {
            // Resuming first means the rows are redrawn while the progress panel is still shown.
            ResumeSection();
            MetroHelper.ActivateProgressPanel(this, false, "", false);
        }

        private void SuspendSection()
        {
            Enabled = false;
        }

        /// <summary>
        /// Shows the rows the last load read, then lets the section be used again.
        /// </summary>
        private void ResumeSection()
        {
            DisplayLast30Access();
            Enabled = true;
        }
    }
}
