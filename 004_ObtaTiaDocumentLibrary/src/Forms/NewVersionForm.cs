/*
 * A dialog that announces a newer release and, when maintenance allows it, downloads the installer
 * to a path the user picks and then runs it. The constructor fills the labels and links from the
 * status object and AllLink, and it decides whether the download button shows. OnDownload picks a
 * folder, asks for a file name and starts an asynchronous WebClient download. Its events drive the
 * progress bar and the status label. The _downloading and _downloaded flags steer the base-class
 * hooks: cancelling stops a running download, and the OK step launches a finished installer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using ObtaTia.DocumentLibrary.Properties;
using Microsoft.Win32;

namespace ObtaTia.DocumentLibrary.Forms
{
  public partial class NewVersionForm : DialogFormBase
  {
    private NewVersionStatus _newVersionStatus;
    private WebClient _webClient;
    /// <summary>
    /// _downloading is true from the start of an async download until its completion event;
    /// _downloaded becomes true only if that event reports neither cancellation nor an error.
    /// </summary>
    private bool _downloading;
    private bool _downloaded;
    private AllLink _allLink;
    private string _downloadPath;
    /// <summary>
    /// Initializes a new instance of the <see cref="NewVersionForm"/> class.
    /// </summary>
    /// <param name="newVersionStatus">The new version status.</param>
    public NewVersionForm(NewVersionStatus newVersionStatus)
    {
      _allLink = new AllLink();
      _newVersionStatus = newVersionStatus;
      InitializeComponent();

      // The download button takes the OK button's spot, because OK stays hidden until a download
      // finishes.
      this.simpleButtonDownload.Location = this.simpleButtonOk.Location;
      
      this.labelControlMessage.Text = string.Format(Resources.NewVersionAvailable, Application.ProductName);
      this.hyperLinkEditWhatsNew.EditValue = _allLink.HistoryLink;
      this.hyperLinkEditUpgradeProcedure.EditValue = _allLink.InstallUpgradeProcedureLink;
      this.labelControlCurrentVersionNumber.Text = Application.ProductVersion;
      this.labelControlVersionNumber.Text = _newVersionStatus.NewVersionNumber;
            this.simpleButtonDownload.Visible = _newVersionStatus.DownloadAllowedByMaintenance;
            this.simpleButtonOk.Visible = false;
            tableLayoutPanelDownload.Visible = false;
            // With download forbidden, the panel still appears, but its progress row is collapsed
            // to zero height so only the expired-maintenance text shows.
            if (!_newVersionStatus.DownloadAllowedByMaintenance)
            {
                this.tableLayoutPanelDownload.Visible = true;
                tableLayoutPanelDownload.RowStyles[0].Height = 0;
                this.labelControlDownloadStatus.Text = Resources.NewVersionMaintenanceExpired;
            }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NewVersionForm"/> class.
    /// </summary>
    public NewVersionForm()
    {
      // _newVersionStatus stays null here, so the version labels keep their designer values.
      _allLink = new AllLink();
      InitializeComponent();
    }

    /// <summary>
    /// Called when [download].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void OnDownload(object sender, EventArgs e)
    {
      try
      {
        // Get the default downloads folder from IE
        var fullPath = Path.GetTempPath();
        // Starts from the temp folder and switches to the IE default download directory only when
        // that registry value exists and isn't blank.
        var internetExplorerMain32Key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main");

        if (internetExplorerMain32Key != null)
        {
          var regValue = internetExplorerMain32Key.GetValue("Default Download Directory") as string;
          if (!string.IsNullOrWhiteSpace(regValue))
          {
            fullPath = regValue;
          }
        }

          var saveFileDialog = new SaveFileDialog
        {
          InitialDirectory = fullPath,
          FileName = Path.GetFileName(_allLink.DownloadExeLink),
          DefaultExt = "exe",
          OverwritePrompt = true
        };

          var result = saveFileDialog.ShowDialog(this);

          if (result == DialogResult.OK)
          {
            _downloadPath = saveFileDialog.FileName;
            _webClient = new WebClient();
            _webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
            _webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
            tableLayoutPanelDownload.Visible = true;
            // A zero height means an earlier path (maintenance or dialog cancel) collapsed the
            // progress row, so it is restored to 25 before progress is shown.
            if (tableLayoutPanelDownload.RowStyles[0].Height == 0)
            {
                tableLayoutPanelDownload.RowStyles[0].Height = 25;
            }

            _webClient.DownloadFileAsync(new Uri(_allLink.DownloadExeLink), _downloadPath);
            
            this.labelControlDownloadStatus.Text = Resources.NewVersionDownloading;
            _downloading = true;
            this.simpleButtonOk.Visible = false;
            this.simpleButtonDownload.Visible = false;
          }
          else
          {
            // Dismissing the save dialog shows only the cancelled text and keeps the download
            // button, so the user can try again.
            tableLayoutPanelDownload.Visible = true;
            tableLayoutPanelDownload.RowStyles[0].Height = 0;
            this.labelControlDownloadStatus.Text = Resources.NewVersionDownloadCanceled;
            this.simpleButtonOk.Visible = false;
            this.simpleButtonDownload.Visible = true;
          }
      }
      catch (Exception ex)
      {
        Global.DisplayError(ex.Message);
      }
    }

    /// <summary>
    /// Validates the cancel.
    /// </summary>
    /// <returns></returns>
    protected override bool ValidateCancel()
    {
      if (_downloading)
      {
        // CancelAsync makes the completion handler run with Cancelled set, and that handler
        // deletes the partial file.
        _webClient.CancelAsync();
      }

      return true;
    }

    /// <summary>
    /// Validates the data.
    /// </summary>
    /// <returns></returns>
    protected override bool ValidateData()
    {
      // A finished download launches the saved installer. Closing the main form is queued with
      // BeginInvoke, so it runs after this validation returns instead of inside it.
      if (_downloaded)
      {
        using (var process = new Process())
        {
          process.StartInfo.FileName = _downloadPath;
          process.Start();
        }

        Global.MainForm.BeginInvoke(new MethodInvoker(Global.MainForm.Close)); // So that the app can terminate gracefully.

        return false;
      }
      // While a download is still running this returns false. After a cancelled or failed download
      // it returns true.
      return !_downloading;
    }

        private void labelControlDownloadStatus_HyperlinkClick(object sender, HyperlinkClickEventArgs e) => Process.Start(e.Link);

    private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
      this.progressBarControlDownload.EditValue = e.ProgressPercentage;
    }

    private void webClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
    {
      // A cancelled download deletes the partial file. An error shows its message in place of the
      // success text.
      if (e.Cancelled)
      {
        File.Delete(_downloadPath);
      }
      else if (e.Error != null)
      {
        this.labelControlDownloadStatus.Text = e.Error.Message;
      }
      else
      {
        this.labelControlDownloadStatus.Text = string.Format(Resources.NewVersionDownloaded, Application.ProductName);
      }

      _downloading = false;
      this.simpleButtonOk.Visible = true;
      // OK becomes visible in all three outcomes, but only a clean finish sets _downloaded. For
      // example, after an error, OK just leads to ValidateData returning true without launching
      // anything.
      _downloaded = !e.Cancelled && e.Error == null;
      this.simpleButtonDownload.Visible = false;
    }
  }
}
