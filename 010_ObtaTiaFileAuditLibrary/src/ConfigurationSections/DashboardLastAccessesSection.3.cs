using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.UIElementTemplates;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditLibrary.UIElements;
using DevExpress.XtraCharts;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    public partial class DashboardLastAccessesSection : ConfigurationViewSection
    {
        /// <summary>
        /// Pair with HideLoading; without it the section stays suspended under the busy overlay.
        /// </summary>
        private void ShowLoading()
        {
            SuspendSection();
            MetroHelper.ActivateProgressPanel(this, true, "", true);
        }

        private void HideLoading()
        {
            // Resumes the section before the overlay is switched off, mirroring ShowLoading.
            ResumeSection();
            MetroHelper.ActivateProgressPanel(this, false, "", false);
        }
    }
}
