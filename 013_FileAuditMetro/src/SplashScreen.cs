using System.Drawing;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;

namespace FileAuditMetro
{
    /// <summary>
    /// Splash screen shown by Splasher while the main window loads
    /// </summary>
    public class SplashScreen : Form, ISplashForm
    {
        private Label labelTitle;
        private Label labelStatus;

        public SplashScreen()
        {
            InitializeComponent();
        }

        public void SetStatusInfo(string NewStatusInfo)
        {
            labelStatus.Text = NewStatusInfo;
        }

        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelStatus = new Label();
            this.SuspendLayout();
            //
            // labelTitle
            //
            this.labelTitle.Font = new Font(FontFamily.GenericSansSerif, 20F);
            this.labelTitle.Location = new Point(20, 30);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(360, 40);
            this.labelTitle.Text = Global.ApplicationName;
            //
            // labelStatus
            //
            this.labelStatus.Location = new Point(20, 110);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(360, 20);
            //
            // SplashScreen
            //
            this.ClientSize = new Size(400, 150);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
