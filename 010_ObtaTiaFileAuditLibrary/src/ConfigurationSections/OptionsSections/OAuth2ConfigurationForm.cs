using System;
using System.Drawing;
using System.Windows.Forms;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
    /// <summary>
    /// Mail provider sign-in: shows the authorization page; when the provider sends the browser to
    /// the redirect URI, the code in it is exchanged for tokens (OK), or its error is kept (Abort).
    /// </summary>
    public class OAuth2ConfigurationForm : Form
    {
        private readonly WebBrowser webBrowser;

        public OAuth2 OAuth2 { get; private set; }

        public string ErrorMessage { get; private set; }

        public OAuth2ConfigurationForm(OAuth2 oAuth2, string authorizationUrl)
        {
            OAuth2 = oAuth2;
            ErrorMessage = string.Empty;
            Text = "OAuth2";
            Size = new Size(600, 700);
            StartPosition = FormStartPosition.CenterParent;
            webBrowser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            webBrowser.Navigating += WebBrowser_Navigating;
            Controls.Add(webBrowser);
            webBrowser.Navigate(authorizationUrl);
        }

        private void WebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (string.IsNullOrEmpty(OAuth2.RedirectUri) || !e.Url.AbsoluteUri.StartsWith(OAuth2.RedirectUri, StringComparison.OrdinalIgnoreCase))
                return;

            e.Cancel = true;
            try
            {
                DialogResult = OAuth2.GetTokenResponseFromRedirectUri(e.Url) != null ? DialogResult.OK : DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                DialogResult = DialogResult.Abort;
            }
        }
    }
}
