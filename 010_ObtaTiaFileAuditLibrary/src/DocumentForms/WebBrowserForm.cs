/*
 * Hosts an embedded browser for a cloud provider subscription and switches to a confirmation panel
 * when it ends. The constructor stores an optional cookie in the WinINet store, and Load checks
 * the browser version before navigating. DocumentCompleted looks for "Success" in each loaded URL;
 * on a match it fills the labels, swaps panels and registers the provider with the file audit.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.Cloud;
using ObtaTia.FileAuditLibrary.Properties;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using ObtaTia.FileAuditAPI.MonitorRules;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public partial class WebBrowserForm : DocumentLibrary.DocumentForms.DocumentForm
    {
        /// <summary>
        /// Result of the last completed document: DocumentCompleted overwrites it each time, so a
        /// later page without "Success" in its URL resets it to false.
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                return _isSuccess;
            }
            set
            {
                _isSuccess = value;
            }
        }

        private enum InternetCookieState
        {
            Unknown = 0,
            Accept = 1,
            Prompt = 2,
            Leash = 3,
            Downgrade = 4,
            Reject = 5
        }

        [DllImport( "wininet.dll" )]
        private static extern InternetCookieState InternetSetCookieEx( string url, string name, string data,
        int flags, int reserved );

        private string _url;
        private bool _isSuccess;
        private FileAuditProvider _provider;
        private IFileAudit _fileAudit;




        /// <summary>
        /// Each check returns true as soon as one version part clears its threshold, so a later
        /// part is reached only when every earlier part equals its threshold.
        /// </summary>
        private static bool CheckBrowserVersion()
        {
            // Worked cases: 12.x passes, 10.x fails, 11.1.x passes, 11.0.9601.x passes,
            // 11.0.9599.x fails, 11.0.9600.16385 passes and 11.0.9600.16384 fails.
            WebBrowser webBrowser1 = new WebBrowser();
            if ( 12 <= webBrowser1.Version.Major )
                return true;

            if ( webBrowser1.Version.Major < 11 )
                return false;

            if ( 0 < webBrowser1.Version.Minor )
                return true;

            if ( 9600 < webBrowser1.Version.Build )
                return true;

            if ( webBrowser1.Version.Build < 9600 )
                return false;

            if ( 16385 <= webBrowser1.Version.Revision )
                return true;

            return false;
        }

        public static Boolean IsValidVersion
        {
            get
            {
                return CheckBrowserVersion();
            }
        }

        public WebBrowserForm( string url, Cookie authCookie, FileAuditProvider provider, IFileAudit fileAudit )
        {
            // InitializeComponent must run first because the lines below touch webBrowser and
            // splitContainerMain, and _fileAudit must be set before TimersInitializer reads it.
            InitializeComponent( );
            _provider = provider;
            _fileAudit = fileAudit;
            TimersInitializer( this.webBrowser );

            splitContainerMain.PanelVisibility = SplitPanelVisibility.Panel1;

            // The cookie goes into the WinINet store before Load navigates, so the first request
            // to url can send it.
            if ( authCookie != null )
            {
                string header = authCookie.ToString( );
                InternetSetCookieEx( url, null, header, 0, 0 );
            }

            _url = url;
        }

        private void FileAuditWebBrowserForm_Load( object sender, EventArgs e )
        {
            if ( !IsValidVersion )
                throw new NotSupportedException( );

            this.webBrowser.Navigate( _url );
        }

        private void WebBrowserForm_DocumentCompleted( object sender, WebBrowserDocumentCompletedEventArgs e )
        {
            // String.Contains is ordinal and case-sensitive: a URL ending in /Success matches, but
            // one ending in /success does not.
            IsSuccess = e.Url.AbsoluteUri.Contains( "Success" );

            if ( !IsSuccess ) 
                return;

            labelTitle.Text = string.Format( Resources.Cloud_AuditDone, _provider.ToString( ) );
            labelDescription.Text = string.Format( Resources.Cloud_AuditDoneDescription, _provider.ToString( ) );
            splitContainerMain.PanelVisibility = SplitPanelVisibility.Panel2;

            var parent = this.Parent.Parent.Parent;
            // Runs only after the success panel is shown, and runs again for each further matching
            // document.
            _fileAudit.AddCloudProvider( _provider );
        }

        private void buttonOK_Click( object sender, EventArgs e )
        {
            FileAuditMetroHelper.ActivatePage("CloudInformationControl", false);
        }

        private void TimersInitializer( WebBrowser webBrowser )
        {
            // Script errors stay hidden unless the rights include DebugMode and
            // SuppressScriptErrors is off; for example, DebugMode with the option set to true
            // still hides them.
            FileAuditRights rights = _fileAudit.GetMyRights( );
            webBrowser.ScriptErrorsSuppressed = !( rights.HasFlag( FileAuditRights.DebugMode ) ) ||
                (_fileAudit.Options.SuppressScriptErrors);
        }

        private void splitContainerWebBrowser_Paint( object sender, PaintEventArgs e )
        {
            // This is the same color as the title label's text. The 18-pixel solid border is drawn
            // on all four edges of the browser panel's client area.
            string colorName = "#90b939";
            int width = 18;
            ControlPaint.DrawBorder( e.Graphics, splitContainerMain.Panel1.ClientRectangle,
            ColorTranslator.FromHtml( colorName ), width,
            ButtonBorderStyle.Solid, ColorTranslator.FromHtml( colorName ), width,
            ButtonBorderStyle.Solid, ColorTranslator.FromHtml( colorName ), width,
            ButtonBorderStyle.Solid, ColorTranslator.FromHtml( colorName ), width,
            ButtonBorderStyle.Solid );
        }

    }
}
