using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.FileAuditLibrary.DocumentForms;

namespace ObtaTia.FileAuditLibrary.Controls
{
    /// <summary>
    /// Cloud subscription page: for the provider picked on the cloud information page, it asks the
    /// service for the provider's subscription address and shows that page; the browser page adds
    /// the provider once the subscription succeeds.
    /// </summary>
    public class CloudSubscription1Control : FileAuditConfigurationControl
    {
        public CloudSubscription1Control()
        {
        }

        public CloudSubscription1Control(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
        }

        public async Task CloudReconnect()
        {
            CloudInformationControl information = FileAuditMetroHelper.FindDocument("CloudInformationControl")?.Control as CloudInformationControl;
            if (information == null)
                return;

            FileAuditProvider provider = information.FileAuditProviderSelected;
            // The service answers with the address, or with an error text in its place.
            string url = await FileAudit.GetCloudSubscriptionUrlAsync(provider, null);
            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                Global.DisplayError(this, url);
                return;
            }

            Controls.Clear();
            WebBrowserForm browser = new WebBrowserForm(url, null, provider, FileAudit)
            {
                TopLevel = false,
                FormBorderStyle = FormBorderStyle.None,
                Dock = DockStyle.Fill
            };
            Controls.Add(browser);
            browser.Show();
        }
    }
}
