/*
 * Builds the help page: tiles open the help file, the getting-started guide, support, the web site
 * and the upgrade procedure, and a check tile looks for a newer version and downloads its
 * installer. Pressing the check tile starts a BackgroundWorker that calls
 * FileAuditGlobal.CheckForNewVersion off the UI thread. It hands the result to
 * UpdateLayoutFromCheck on the UI thread, which switches frames on the check tile and on the
 * download tile and may open the update popup. The download tile behaves as a state machine keyed
 * on its current frame. tileItemEnvironment_ItemClick moves between states, DownloadNewVersion
 * starts a WebClient, and the WebClient handlers update the same tile through the shared download
 * fields. Only the constructor that takes IFileAudit builds the frames and the download tile that
 * these paths need.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;
using Microsoft.Win32;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

namespace ObtaTia.FileAuditLibrary.Controls
{
	public class HelpControl : FileAuditConfigurationControl
	{
		// Fields.
		private IFileAudit m_fileAudit;
		/// <summary>
		/// Status frames appended to the check-updates tile; UpdateLayoutFromCheck shows one of
		/// them with SetContent.
		/// </summary>
		private TileItemFrame m_tileItemFrameLastVersion;
		private TileItemFrame m_tileItemFrameNewVersion;
		/// <summary>
		/// Download-tile frames; tileItemEnvironment_ItemClick compares the tile's current frame to
		/// these by reference to decide what a press does.
		/// </summary>
		private TileItemFrame m_tileItemFrameDownload;
		private TileItemFrame m_tileItemFrameDownloading;
		private TileItemFrame m_tileItemFrameInstaller;
		private TileItemFrame m_tileItemFrameMaintenanceExpired;
		private TileItemFrame m_tileItemFrameLoadError;
		/// <summary>
		/// The wide download tile returned by InitializeTileDownload, which every download handler
		/// reads and rewrites.
		/// </summary>
		private TileItem m_oTileItem;
		private AllLink m_oAllLinks;
		private NewVersionStatus m_newVersionStatus;
		/// <summary>
		/// Replaced by a new client for each download; a client that is still running is cancelled
		/// first.
		/// </summary>
		private WebClient m_client;
		/// <summary>
		/// Set true right after DownloadFileAsync starts, and false on completion or on a user
		/// cancel; the wait loop in DownloadNewVersion polls it.
		/// </summary>
		private bool m_isDownloading;
		/// <summary>
		/// Set by the completion handler after every outcome, including cancel and error; the
		/// installer frame runs the file only when it is set.
		/// </summary>
		private bool m_hasDownloaded;
		/// <summary>
		/// Path picked in the save dialog; the file is deleted on cancel and started from the
		/// installer frame.
		/// </summary>
		private string m_filename;
		/// <summary>
		/// Guards CheckAndDownload against a second check while one is running; RunWorkerCompleted
		/// clears it.
		/// </summary>
		private bool m_isChecking;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelVersion;
		private DevExpress.XtraEditors.LabelControl labelRecordCount;
		private DevExpress.XtraEditors.LabelControl sectionTitle;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditSite;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditPage;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditSupport;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditCommunity;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditHelpFile;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TileControl tileControlHelp;
		private DevExpress.XtraEditors.TileGroup tileGroup2;
		private DevExpress.XtraEditors.TileItem tileItemHelpFile;
		private DevExpress.XtraEditors.TileItem tileItemWebSite;
		private DevExpress.XtraEditors.TileItem tileItemCheckUpdates;
		private DevExpress.XtraEditors.TileItem tileItemStartingGuide;
		private DevExpress.XtraEditors.TileItem tileItemSupport;
		private DevExpress.XtraEditors.TileGroup tileGroup1;
		private DevExpress.XtraEditors.TileItem tileItemFileAudit;
		private DevExpress.XtraEditors.TileItem tileItemUpgradeProcedure;
		private DevExpress.XtraEditors.LabelControl labelCurrentVersionText;
		private DevExpress.XtraEditors.LabelControl labelCurrentVersion;
		private DevExpress.XtraEditors.LabelControl labelNewVersionText;
		private DevExpress.XtraEditors.LabelControl labelNewVersion;
		private DevExpress.XtraEditors.TileControl tileControlDownload;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditDownload;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditProcedure;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditInfo;
		private DevExpress.XtraBars.PopupControlContainer popupControlUpdates;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupMain;
		private System.Windows.Forms.Panel panelPopupMainBgTop;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupVersion;
		private System.Windows.Forms.Panel panelPopupMainBgBottom;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupMainButtons;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtonDelete;
		private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonDontUpdate;
		private DevExpress.XtraEditors.PictureEdit popupPictureEdit;
		private DevExpress.XtraEditors.LabelControl labelTitle;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLinks;
		private DevExpress.XtraEditors.TileGroup tileGroup3;
		private DevExpress.XtraEditors.TileItem tileItem1;

		// Constructors.
		public HelpControl()
		{
			// This constructor builds neither the frames nor the download tile, so m_oTileItem
			// stays null and the update paths cannot run.
			InitializeComponent();

			// Supplies the link URLs used by the link editors, tiles and download code.
			m_oAllLinks = new AllLink();
		}

		/// <summary>
		/// Runtime constructor: stores the audit object, applies translated texts, then builds the
		/// check-tile frames and the download tile.
		/// </summary>
		public HelpControl(IFileAudit fileAudit)
		  : base(fileAudit)
		{
			InitializeComponent();

			m_oAllLinks = new AllLink();

			// Passed to FileAuditGlobal.CheckForNewVersion on each update check.
			m_fileAudit = fileAudit;

			// Translations.
			metroButtonDontUpdate.ButtonText = Resources.DontUpdate;
			labelTitle.Text = Resources.NewVersionAvailable1 + " " + Resources.NewVersionAvailable2;
			labelCurrentVersionText.Text = Resources.CurrentVersionNumber;
			labelNewVersionText.Text = Resources.NewVersionNumber;
			hyperLinkEditInfo.Properties.Caption = Resources.Changelog;
			hyperLinkEditProcedure.Properties.Caption = Resources.TileUpgradeProcedure;
			// Tile texts use the tiles' HTML-like tags: a color from ColorHelper and a size two
			// steps above the default.
			tileItemHelpFile.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+2>" + Resources.TileHelpFile + "</size></color>";
			tileItemSupport.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+2>" + Resources.TileSupport + "</size></color>";
			tileItemCheckUpdates.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+2>" + Resources.TileCheckUpdates + "</size></color>";
			tileItemStartingGuide.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+2>" + Resources.TileStartingGuide + "</size></color>";
			tileItemUpgradeProcedure.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+2>" + Resources.TileUpgradeProcedure + "</size></color>";
			// The web site tile shows the lower-cased web site link as its caption.
			tileItemWebSite.Text = "<color=" + ColorHelper.TextPrimaryOnBrand + "><size=+2>" + m_oAllLinks.FileAuditLink.ToLower() + "</size></color>";

			// Wraps the tile's designer element in a frame of its own, so the tile's default look
			// becomes frame 0; the last-version and new-version frames follow as frames 1 and 2.
			TileItemFrame frame = new TileItemFrame();
			frame.Elements.Add(tileItemCheckUpdates.Elements[0]);
			tileItemCheckUpdates.Frames.Add(frame);
			// ignoreGradient is false, so the background is an image from OutputGradientImage;
			// both colors are equal, which makes it a solid fill. The tile must already belong to
			// tileControlHelp, because OutputGradientImage reads the control's item size.
			m_tileItemFrameLastVersion = AddTileItemFrame(tileItemCheckUpdates, "<color=" + ColorHelper.TextPrimaryOnBrand + "><size=+2>" + Resources.AlreadyLastVersion1 + " " + Resources.AlreadyLastVersion2 + "</size></color>", ColorTranslator.FromHtml(ColorHelper.UtilityGray600), ColorTranslator.FromHtml(ColorHelper.UtilityGray600), 9.75F, 9.75F, Resources.New_Version_Ok, true, false);
			m_tileItemFrameNewVersion = AddTileItemFrame(tileItemCheckUpdates, "<color=" + ColorHelper.TextPrimaryOnBrand + "><size=+2>" + Resources.NewVersionAvailable1 + " " + Resources.NewVersionAvailable2 + "</size></color>", ColorTranslator.FromHtml(ColorHelper.UtilityBlue500), ColorTranslator.FromHtml(ColorHelper.UtilityBlue500), 9.75F, 9.75F, Resources.New_Version_New, true, false);

			// Stops the automatic frame cycling set up in the designer (interval 400), so the tile
			// shows only the frame chosen with SetContent.
			tileControlHelp.SuspendAnimation();
			// Must run before any update check, since UpdateLayoutFromCheck and the download
			// handlers use m_oTileItem and the frames this builds.
			m_oTileItem = InitializeTileDownload();
		}

		// Private methods.
		private void HelpControl_Load(object sender, EventArgs e)
		{
			// The version shown is the file version of the running executable, not of this
			// library.
			FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
			// First element: the application name in a large size with the version below it.
			tileItemFileAudit.Elements[0].Text = "<color=" + ColorHelper.TextPrimaryOnBrand + "><size=+8>" + Global.ApplicationName + "<br></size><size=+2>" + fileVersionInfo.FileVersion + "</size></color>";
			labelCurrentVersion.Text = "<size=+5>" + fileVersionInfo.FileVersion + "</size>";
			// Second element: a fixed footer string ending with the year of Global.BuildDate.
			tileItemFileAudit.Elements[1].Text = string.Format("<color={0}><size=-1>{1} IS Decisions 2000/{2}</size></color>", ColorHelper.TextPrimaryOnBrand, (char)ushort.Parse("00A9", System.Globalization.NumberStyles.HexNumber), Global.BuildDate.Year);
		}

		private void hyperLinkEditSupport_OpenLink(object sender, OpenLinkEventArgs e)
		{
			// Overrides whatever value the editor holds, so the link always opens the support
			// link.
			e.EditValue = m_oAllLinks.SupportLink;
		}

		private void hyperLinkEditHelpFile_OpenLink(object sender, OpenLinkEventArgs e)
		{
			Global.DisplayHelpFile();
		}

		private void tileItemHelpFile_ItemClick(object sender, TileItemEventArgs e)
		{
			Global.DisplayHelpFile();
		}

		private void tileItemWebSite_ItemClick(object sender, TileItemEventArgs e)
		{
			// Opens the web site through the hidden hyperlink editor, which holds its address from
			// the resources.
			hyperLinkEditSite.ShowBrowser();
		}

		private void tileItemCheckUpdates_ItemPress(object sender, TileItemEventArgs e)
		{
			// No check runs when the base FileAudit is null.
			if (FileAudit == null)
				return;

			// Returns at once if a check is already running.
			CheckAndDownload();
		}

		/// <summary>
		/// Runs on the UI thread through Invoke from Bgworker_DoWork; it stores the status and
		/// updates the tiles and the popup.
		/// </summary>
		private void UpdateLayoutFromCheck(NewVersionStatus newVersionStatus)
		{
			m_newVersionStatus = newVersionStatus;
			if (newVersionStatus.Error != null)
			{
				// An unreachable endpoint gets a translated connectivity message; any other error
				// shows its raw message. In both cases the tiles stay as they were.
				if (newVersionStatus.Error is EndpointNotFoundException)
					MetroMessageBox.Show(DocumentLibrary.Properties.Resources.CheckNewVersionErrorInternet, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Warning);
				else
					MetroMessageBox.Show(newVersionStatus.Error.Message, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Warning);
				// On error no frame changes, so the check tile keeps its previous state.
				return;
			}

			// Any value other than true shows the last-version frame.
			if (newVersionStatus.IsNewVersionExisting == true)
			{
				// Show Frame with New version.
				tileItemCheckUpdates.SetContent(m_tileItemFrameNewVersion, false);

				// Fills the popup fields before the popup may open below.
				labelNewVersion.Text = "<size=+5>" + newVersionStatus.NewVersionNumber + "</size>";
				hyperLinkEditDownload.EditValue = m_oAllLinks.DownloadExeLink;
				hyperLinkEditProcedure.EditValue = m_oAllLinks.InstallUpgradeProcedureLink;
				hyperLinkEditInfo.EditValue = m_oAllLinks.HistoryLink;

				// Only an explicit false blocks the download; any other value shows the download
				// frame.
				if (newVersionStatus.DownloadAllowedByMaintenance == false)
				{
					// Sets the frame index and the shown content together, so later presses, which
					// read CurrentFrame, act on the frame the user sees.
					m_oTileItem.CurrentFrameIndex = m_oTileItem.Frames.IndexOf(m_tileItemFrameMaintenanceExpired);
					m_oTileItem.SetContent(m_tileItemFrameMaintenanceExpired, false);
					m_oTileItem.Elements[0].Text = "<size=+4>" + Resources.MaintenanceExpired + "</size>" + "<size=-5><br><br></size>" + "<size=0>" + Resources.ClickCheckDetails + "</size>";
				}
				else
				{
					m_oTileItem.CurrentFrameIndex = m_oTileItem.Frames.IndexOf(m_tileItemFrameDownload);
					m_oTileItem.SetContent(m_tileItemFrameDownload, false);
				}

				// The popup opens by itself only while the help document is the active document,
				// so a check that finishes while the user is on another page does not cover it.
				if (Global.MetroUIViewBase.ActiveDocument != null
					&& Global.MetroUIViewBase.ActiveDocument.Equals(FileAuditMetroHelper.FindDocument("HelpControl")))
				{
					MetroHelper.DisplayPopupControlContainer(popupControlUpdates);
				}
			}
			else
			{
				// Show Frame normal.
				tileItemCheckUpdates.SetContent(m_tileItemFrameLastVersion, false);
			}
		}

		private void tileItemSupport_ItemClick(object sender, TileItemEventArgs e)
		{
			// The support editor's OpenLink handler swaps in the support link, so this opens that
			// address.
			hyperLinkEditSupport.ShowBrowser();
		}

		private void tileItemStartingGuide_ItemClick(object sender, TileItemEventArgs e)
		{
			// The path is the CHM named after the application in the startup folder; with
			// application name "X" it becomes "<startup>\X.chm".
			string helpFile = Application.StartupPath + string.Format("\\{0}.chm", Global.ApplicationName);
			// Only the exact culture name "fr-FR" selects the French topic; every other culture,
			// "fr-CA" included, gets "/English/Getting-started-guide/Index.htm".
			string languageFolder = Global.Culture.Name == "fr-FR" ? "/French/" : "/English/";
			Help.ShowHelp(null, helpFile, string.Format("{0}{1}", languageFolder, "Getting-started-guide/Index.htm"));
		}

		private void tileItemUpgradeProcedure_ItemClick(object sender, TileItemEventArgs e)
		{
			// Process.Start with a URL opens it in the default browser.
			Process.Start(m_oAllLinks.InstallUpgradeProcedureLink);
		}

		/// <summary>
		/// Wired to ItemPress of the download tile. Each frame is a state: download starts a save
		/// dialog and transfer, downloading cancels, load error offers a retry, installer runs the
		/// file, and maintenance expired opens the License settings.
		/// </summary>
		private void tileItemEnvironment_ItemClick(object sender, TileItemEventArgs e)
		{
			try
			{
				TileItemFrame frame = (sender as TileItem).CurrentFrame;

				if (frame == m_tileItemFrameMaintenanceExpired)
				{
					// The popup call with true is also made on the "Don't update" and install
					// paths; here it comes before the License settings page opens.
					MetroHelper.DisplayPopupControlContainer(popupControlUpdates, true);
					DisplaySettings("License");
				}
				else if (frame == m_tileItemFrameDownload)
				{
					// Begin Downloading
					m_oTileItem.CurrentFrameIndex = m_oTileItem.Frames.IndexOf(m_tileItemFrameDownloading);
					// The frame switches before DownloadNewVersion shows its save dialog; if the
					// dialog is cancelled, DownloadNewVersion puts the download frame back.
					m_oTileItem.SetContent(m_tileItemFrameDownloading, false);
					m_oTileItem.Elements[0].Text = "<size=+4>" + string.Format(Resources.DownloadingPercent, 0) + "</size>" + "<size=-5><br><br></size>" + "<size=0>" + Resources.ClickToCancel + "</size>";

					DownloadNewVersion();
				}
				else if (frame == m_tileItemFrameDownloading)
				{
					// Cancelling makes the completion handler see Cancelled and delete the partial
					// file.
					if (m_isDownloading)
						m_client.CancelAsync();

					// Cancel Dowloading
					m_oTileItem.CurrentFrameIndex = m_oTileItem.Frames.IndexOf(m_tileItemFrameLoadError);
					m_oTileItem.SetContent(m_tileItemFrameLoadError, false);
					m_oTileItem.Elements[0].Text = "<size=+4>" + DocumentLibrary.Properties.Resources.NewVersionDownloadCanceled + "</size>" + "<size=-5><br><br></size>" + "<size=0>" + Resources.ClickToDownloadAgain + "</size>";
					// Cleared at once rather than waiting for the completion handler, so a new
					// download does not wait on this one.
					m_isDownloading = false;
				}
				else if (frame == m_tileItemFrameLoadError)
				{
					// A retry asks for confirmation first; answering Cancel leaves the error frame
					// in place.
					if (DialogResult.OK == MetroMessageBox.Show(Resources.DownloadNewVersionAgain, MetroMessageBoxButtons.OKCancel, MetroMessageBoxIcon.Question))
					{
						m_oTileItem.CurrentFrameIndex = m_oTileItem.Frames.IndexOf(m_tileItemFrameDownloading);
						m_oTileItem.SetContent(m_tileItemFrameDownloading, false);
						DownloadNewVersion();
					}
				}
				else if ((frame == m_tileItemFrameInstaller) && m_hasDownloaded)
				{
					// The using block disposes only the Process object; the started installer
					// keeps running.
					using (Process process = new Process())
					{
						process.StartInfo.FileName = m_filename;
						process.Start();
					}
					MetroHelper.DisplayPopupControlContainer(popupControlUpdates, true);
					// The close is queued with BeginInvoke on the form two levels up, so it runs
					// after this handler returns.
					ParentForm.ParentForm.BeginInvoke(new MethodInvoker(ParentForm.ParentForm.Close));
				}
			}
			catch (Exception ex)
			{
				// Any exception from these branches is reported through Global.DisplayException
				// instead of leaving the handler.
				Global.DisplayException(this, ex);
			}
		}

		private void DownloadNewVersion()
		{
			try
			{
				// The temp folder is the fallback; a non-blank Internet Explorer default download
				// folder in HKCU replaces it.
				var tempStoragePath = Path.GetTempPath();

				// Use Internet Explorer default download location if possible.
				var internetExplorerSettingsKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main");
				if (internetExplorerSettingsKey != null)
				{
					var internetExplorerDownloadDirectory = internetExplorerSettingsKey.GetValue("Default Download Directory") as string;
					if (!string.IsNullOrWhiteSpace(internetExplorerDownloadDirectory))
						tempStoragePath = internetExplorerDownloadDirectory;
				}

				SaveFileDialog saveFileDialog = new SaveFileDialog
				{
					InitialDirectory = tempStoragePath,
					FileName = Path.GetFileName(m_oAllLinks.DownloadExeLink),
					DefaultExt = "exe",
					Filter = Resources.Filter_Application,
					OverwritePrompt = true
				};

				if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					// Starting the download
					m_filename = saveFileDialog.FileName;

					// A running transfer is cancelled, then the loop waits up to 10 × 200 ms = 2
					// s. DoEvents pumps messages so the completion handler can run and clear
					// m_isDownloading.
					if (m_client != null)
						if (m_isDownloading)
						{
							m_client.CancelAsync();
							var i = 0;
							while (m_isDownloading && i++ < 10)
							{
								System.Threading.Thread.Sleep(200);
								System.Windows.Forms.Application.DoEvents();
							}
						}

					// Handlers are attached before the transfer starts, so no progress or
					// completion event is missed.
					m_client = new WebClient();
					m_client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressEventHandler);
					m_client.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadFileCompletedHandler);
					m_client.DownloadFileAsync(new Uri(m_oAllLinks.DownloadExeLink), m_filename);

					// Set after DownloadFileAsync returns; if that call throws, the flag stays
					// unchanged and the catch below reports the error.
					m_isDownloading = true;
				}
				else
				{
					// Cancel download during save dialog
					if (m_isDownloading)
						m_client.CancelAsync();
					// With the dialog cancelled, the tile goes back to the download frame so the
					// user can press again.
					m_oTileItem.CurrentFrameIndex = m_oTileItem.Frames.IndexOf(m_tileItemFrameDownload);
					m_oTileItem.SetContent(m_tileItemFrameDownload, false);
				}
			}
			catch (Exception ex)
			{
				// Failures such as a bad URI or a registry error are shown as a plain error
				// message.
				Global.DisplayError(ex.Message);
			}
		}

		/// <summary>
		/// "Don't update" button: stops a running transfer and then makes the same popup call as
		/// the other exit paths.
		/// </summary>
		private void metroCancelUpdates_MetroButtonClick(object sender, EventArgs e)
		{
			if (m_isDownloading)
				m_client.CancelAsync();

			MetroHelper.DisplayPopupControlContainer(popupControlUpdates, true);
		}

		/// <summary>
		/// Replaces any groups in tileControlDownload with one group holding one wide tile. Its
		/// frames are added in this order: download (0), downloading (1), installer (2),
		/// maintenance expired (3), load error (4).
		/// </summary>
		private TileItem InitializeTileDownload()
		{
			tileControlDownload.Groups.Clear();

			TileGroup group = new TileGroup();

			tileControlDownload.Groups.Add(group);

			tileControlDownload.ItemSize = 130;
			tileControlDownload.ItemPadding = new Padding(16, 8, 16, 8);
			tileControlDownload.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
			tileControlDownload.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
			tileControlDownload.Margin = new Padding(0);
			tileControlDownload.Padding = new Padding(0);
			TileItemConfiguration tileItemConfiguration = new TileItemConfiguration("download");
			tileItemConfiguration.TileItem.ItemSize = TileItemSize.Wide;
			// Every press on the download tile goes through the frame-based handler.
			tileItemConfiguration.ItemPress += tileItemEnvironment_ItemClick;
			group.Items.Add(tileItemConfiguration.TileItem);
			tileItemConfiguration.AddTileItemElement("<size=+4><color=" + ColorHelper.TextPrimaryOnBrand + ">" + Resources.Download + "<br>" + Resources.theNewVersion + "</color></size>", 9.75F, TileItemContentAlignment.MiddleCenter, Color.White, Color.White, Resources.Help_Download, TileItemContentAlignment.MiddleCenter, TileControlImageToTextAlignment.Top);
			tileItemConfiguration.TileItem.AppearanceItem.Normal.BackColor = ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
			tileItemConfiguration.TileItem.AppearanceItem.Normal.BorderColor = ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz300);
			tileItemConfiguration.TileItem.AppearanceItem.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

			// Reuses the tile's first element, so the default "download" look is also a frame that
			// can be returned to.
			m_tileItemFrameDownload = new TileItemFrame();
			m_tileItemFrameDownload.Elements.Add(tileItemConfiguration.TileItem.Elements[0]);
			tileItemConfiguration.TileItem.Frames.Add(m_tileItemFrameDownload);
			// ignoreGradient is true for these four frames, so they get solid back and border
			// colors instead of a gradient image.
			m_tileItemFrameDownloading = AddTileItemFrame(tileItemConfiguration.TileItem, "<size=+4>" + string.Format(Resources.DownloadingPercent, 0) + "</size>" + "<size=-5><br><br></size>" + "<size=0>" + Resources.ClickToCancel + "</size>", ColorTranslator.FromHtml(ColorHelper.UtilityBlue500), ColorTranslator.FromHtml(ColorHelper.UtilityBlue300), 9.75F, 9.75F, Resources.Help_Downloading, true, true);
			m_tileItemFrameInstaller = AddTileItemFrame(tileItemConfiguration.TileItem, "<size=+4>" + Resources.ClickToInstall + "</size>" + "<size=-5><br><br></size>" + "<size=0>" + Resources.DownloadDone + "</size>", ColorTranslator.FromHtml(ColorHelper.UtilityBlue600), ColorTranslator.FromHtml(ColorHelper.UtilityBlue500), 9.75F, 9.75F, Resources.Help_Install, true, true);
			m_tileItemFrameMaintenanceExpired = AddTileItemFrame(tileItemConfiguration.TileItem, "<size=+4>" + Resources.MaintenanceExpired + "</size>" + "<size=-5><br><br></size>" + "<size=0>" + Resources.ClickCheckDetails + "</size>", ColorTranslator.FromHtml(ColorHelper.WatermelonJuice500), ColorTranslator.FromHtml(ColorHelper.WatermelonJuice300), 9.75F, 9.75F, Resources.Help_Maintenance, true, true);
			m_tileItemFrameLoadError = AddTileItemFrame(tileItemConfiguration.TileItem, "<size=+4>" + DocumentLibrary.Properties.Resources.NewVersionDownloadCanceled + "</size>" + "<size=-5><br><br></size>" + "<size=0>" + Resources.ClickToDownloadAgain + "</size>", ColorTranslator.FromHtml(ColorHelper.UtilityGray600), ColorTranslator.FromHtml(ColorHelper.UtilityGray500), 9.75F, 9.75F, Resources.Help_Cancel, true, true);

			// Stops frame cycling, so only SetContent changes what the tile shows.
			tileControlDownload.SuspendAnimation();

			return tileItemConfiguration.TileItem;
		}

		/// <summary>
		/// WebClient raises this event through the context of the thread that started the transfer,
		/// here the UI thread, so the tile can be updated directly; for example, 42 is formatted
		/// into DownloadingPercent.
		/// </summary>
		private void DownloadProgressEventHandler(object sender, DownloadProgressChangedEventArgs e)
		{
			m_oTileItem.Elements[0].Text = "<size=+4>" + string.Format(Resources.DownloadingPercent, e.ProgressPercentage) + "</size>" + "<size=-5><br><br></size>" + "<size=0>" + Resources.ClickToCancel + "</size>";
		}

		/// <summary>
		/// Three outcomes: cancel deletes the partial file, an error shows and logs its message on
		/// the load-error frame, and success moves to the installer frame.
		/// </summary>
		private void DownloadFileCompletedHandler(object sender, AsyncCompletedEventArgs e)
		{
			if (e.Cancelled)
			{
				File.Delete(m_filename);
			}
			else if (e.Error != null)
			{
				// Replaces the retry text of the load-error frame with the exception message; the
				// later cancel path writes the text on the tile's own element instead.
				m_tileItemFrameLoadError.Elements[0].Text = e.Error.Message;
				m_oTileItem.CurrentFrameIndex = m_oTileItem.Frames.IndexOf(m_tileItemFrameLoadError);
				m_oTileItem.SetContent(m_tileItemFrameLoadError, false);
				TraceLog.TraceException(e.Error);
			}
			else
			{
				m_oTileItem.CurrentFrameIndex = m_oTileItem.Frames.IndexOf(m_tileItemFrameInstaller);
				m_oTileItem.SetContent(m_tileItemFrameInstaller, false);
			}
			// Both flags are set after every outcome; m_isDownloading going false is what ends the
			// wait loop in DownloadNewVersion.
			m_isDownloading = false;
			m_hasDownloaded = true;
		}

		private void CheckAndDownload()
		{
			// A press while a check is running is ignored.
			if (m_isChecking)
				return;

			m_isChecking = true;

			// The worker runs the network check off the UI thread; any exception from DoWork
			// arrives in RunWorkerCompleted as e.Error.
			BackgroundWorker bgworker = new BackgroundWorker();
			bgworker.DoWork += Bgworker_DoWork;
			bgworker.RunWorkerCompleted += Bgworker_RunWorkerCompleted;
			bgworker.RunWorkerAsync();
		}
		/// <summary>
		/// Runs on a pool thread. Both Invoke calls block until the UI thread has run them, so the
		/// progress panel shows before the check and hides only after the layout has been updated.
		/// </summary>
		private void Bgworker_DoWork(object sender, DoWorkEventArgs e)
		{
			Invoke(new Action(() => MetroHelper.ActivateProgressPanel(this, true, Resources.Checking + "...", false)));
			NewVersionStatus newVersionStatus = FileAuditGlobal.CheckForNewVersion(m_fileAudit);
			Invoke(new Action(() =>
			{
				UpdateLayoutFromCheck(newVersionStatus);
				MetroHelper.ActivateProgressPanel(this, false, "", false);
			}));
		}
		/// <summary>
		/// Runs on the starting thread and always clears the guard. On error it hides the progress
		/// panel that DoWork may have left shown.
		/// </summary>
		private void Bgworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			m_isChecking = false;
			if (e.Error != null)
			{
				MetroHelper.ActivateProgressPanel(this, false, "", false);
				Global.DisplayException(this, e.Error);
			}
		}
		/// <summary>
		/// Hides Control.Invoke with an Action-typed overload that forwards to it; the caller waits
		/// until the UI thread has run the action.
		/// </summary>
		public new void Invoke(Action action)
		{
			base.Invoke(action);
		}
		/// <summary>
		/// Single-text overload: wraps the text in a one-item array.
		/// </summary>
		private TileItemFrame AddTileItemFrame(TileItem tileItem, string text, Color color1, Color color2, float fontLabel = 9.75F, float fontImage = 9.75F, Image image = null, bool allowHtmlString = false, bool ignoreGradient = false)
		{
			return AddTileItemFrame(tileItem, new[] { text }, color1, color2, fontLabel, fontImage, image, allowHtmlString, ignoreGradient);
		}

		/// <summary>
		/// Creates a frame, gives it either solid colors or a gradient image, and adds one element
		/// per text. The first element takes the image and fontLabel, the others fontImage. The
		/// frame is appended to the tile, so frame indexes follow the order of calls.
		/// </summary>
		private TileItemFrame AddTileItemFrame(TileItem tileItem, string[] texts, Color color1, Color color2, float fontLabel = 9.75F, float fontImage = 9.75F, Image image = null, bool allowHtmlString = false, bool ignoreGradient = false)
		{
			TileItemFrame frame = new TileItemFrame();

			if (ignoreGradient)
			{
				frame.Appearance.BackColor = color1;
				frame.Appearance.BorderColor = color2;
			}
			else
				frame.BackgroundImage = OutputGradientImage(tileItem, color1, color2);

			for (int i = 0; i < texts.Length; i++)
			{
				TileItemElement element = new TileItemElement { Text = texts[i], TextAlignment = TileItemContentAlignment.MiddleCenter };
				if (element != null)
					if (i == 0)
					{
						element.ImageAlignment = TileItemContentAlignment.MiddleCenter;
						if (!allowHtmlString)
						{
							// Without HTML, a single text or a default-size tile puts the text at
							// the bottom center, below the image.
							element.TextAlignment = (texts.Length == 1 || tileItem.ItemSize == TileItemSize.Default) ? TileItemContentAlignment.BottomCenter : TileItemContentAlignment.MiddleCenter;
							element.ImageToTextAlignment = texts.Length == 1 ? TileControlImageToTextAlignment.None : TileControlImageToTextAlignment.Top;
						}
						else
						{
							element.TextAlignment = TileItemContentAlignment.MiddleCenter;
							element.ImageToTextAlignment = TileControlImageToTextAlignment.Top;
							element.ImageAlignment = TileItemContentAlignment.MiddleCenter;
							element.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
							element.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
						}
						element.Image = image;
						element.Appearance.Normal.Font = new Font(FontHelper.FamilyName, fontLabel);
					}
					else
						element.Appearance.Normal.Font = new Font(FontHelper.FamilyName, fontImage);
				frame.Elements.Add(element);
			}
			// Appending changes the tile's frame count; IndexOf on the frame fields stays correct
			// because it searches by reference.
			tileItem.Frames.Add(frame);
			return frame;
		}

		/// <summary>
		/// The height is the item size the tile's control reports. A wide tile is 2.0625 times as
		/// wide, truncated, so 130 gives 268 (268.125). The gradient runs from the top-left to the
		/// bottom-right corner.
		/// </summary>
		public Image OutputGradientImage(TileItem tileItem, Color color1, Color color2)
		{
			int height = ((ITileItem)tileItem).Control.ViewInfo.ItemSize;
			int itemSize = height;
			if (tileItem.ItemSize == TileItemSize.Wide)
			{
				itemSize = (int)Math.Truncate((double)height * 2.0625);
			}

			// The bitmap is encoded as JPEG into memory and then read back as the returned image.
			MemoryStream ms = new MemoryStream();
			using (var bitmap = new Bitmap(itemSize, height))
			using (var graphics = Graphics.FromImage(bitmap))
			using (var brush = new LinearGradientBrush(new Point(0, 0), new Point(itemSize, height), color1, color2))
			{
				graphics.FillRectangle(brush, new Rectangle(0, 0, itemSize, height));
				bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
			}

			Image returnImage = Image.FromStream(ms);
			ms.Close();

			return returnImage;
		}

		/// <summary>
		/// Disposes the designer component container, which owns popupControlUpdates.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control, applies the localized values from the resource manager, and wires
		/// the tile and link events. The popup's version labels, links, download tile and "Don't
		/// update" button are placed in nested table layouts. The check-updates tile reacts to
		/// ItemPress; the other help tiles react to ItemClick.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpControl));
			DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
			this.hyperLinkEditProcedure = new DevExpress.XtraEditors.HyperLinkEdit();
			this.hyperLinkEditDownload = new DevExpress.XtraEditors.HyperLinkEdit();
			this.tileControlDownload = new DevExpress.XtraEditors.TileControl();
			this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
			this.tileItem1 = new DevExpress.XtraEditors.TileItem();
			this.labelCurrentVersionText = new DevExpress.XtraEditors.LabelControl();
			this.labelNewVersionText = new DevExpress.XtraEditors.LabelControl();
			this.labelCurrentVersion = new DevExpress.XtraEditors.LabelControl();
			this.labelNewVersion = new DevExpress.XtraEditors.LabelControl();
			this.tileControlHelp = new DevExpress.XtraEditors.TileControl();
			this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
			this.tileItemFileAudit = new DevExpress.XtraEditors.TileItem();
			this.tileItemStartingGuide = new DevExpress.XtraEditors.TileItem();
			this.tileItemHelpFile = new DevExpress.XtraEditors.TileItem();
			this.tileItemSupport = new DevExpress.XtraEditors.TileItem();
			this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
			this.tileItemCheckUpdates = new DevExpress.XtraEditors.TileItem();
			this.tileItemUpgradeProcedure = new DevExpress.XtraEditors.TileItem();
			this.tileItemWebSite = new DevExpress.XtraEditors.TileItem();
			this.hyperLinkEditHelpFile = new DevExpress.XtraEditors.HyperLinkEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.hyperLinkEditCommunity = new DevExpress.XtraEditors.HyperLinkEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.hyperLinkEditSupport = new DevExpress.XtraEditors.HyperLinkEdit();
			this.hyperLinkEditPage = new DevExpress.XtraEditors.HyperLinkEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.hyperLinkEditSite = new DevExpress.XtraEditors.HyperLinkEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelVersion = new DevExpress.XtraEditors.LabelControl();
			this.labelRecordCount = new DevExpress.XtraEditors.LabelControl();
			this.sectionTitle = new DevExpress.XtraEditors.LabelControl();
			this.hyperLinkEditInfo = new DevExpress.XtraEditors.HyperLinkEdit();
			this.popupControlUpdates = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.tableLayoutPanelPopupMain = new System.Windows.Forms.TableLayoutPanel();
			this.panelPopupMainBgTop = new System.Windows.Forms.Panel();
			this.tableLayoutPanelPopupVersion = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelLinks = new System.Windows.Forms.TableLayoutPanel();
			this.panelPopupMainBgBottom = new System.Windows.Forms.Panel();
			this.tableLayoutPanelPopupMainButtons = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelButtonDelete = new System.Windows.Forms.TableLayoutPanel();
			this.metroButtonDontUpdate = new ObtaTia.DocumentLibrary.Controls.MetroButton();
			this.popupPictureEdit = new DevExpress.XtraEditors.PictureEdit();
			this.labelTitle = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditProcedure.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditDownload.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditHelpFile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditCommunity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSupport.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditPage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSite.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupControlUpdates)).BeginInit();
			this.popupControlUpdates.SuspendLayout();
			this.tableLayoutPanelPopupMain.SuspendLayout();
			this.panelPopupMainBgTop.SuspendLayout();
			this.tableLayoutPanelPopupVersion.SuspendLayout();
			this.tableLayoutPanelLinks.SuspendLayout();
			this.panelPopupMainBgBottom.SuspendLayout();
			this.tableLayoutPanelPopupMainButtons.SuspendLayout();
			this.tableLayoutPanelButtonDelete.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupPictureEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// imageCollection40
			// 
			this.imageCollection40.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
			this.imageCollection40.Images.SetKeyName(0, "Validate.png");
			this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
			this.imageCollection40.Images.SetKeyName(2, "Remove.png");
			this.imageCollection40.Images.SetKeyName(3, "Check2.png");
			this.imageCollection40.Images.SetKeyName(4, "Add.png");
			this.imageCollection40.Images.SetKeyName(5, "Save_disabled.png");
			this.imageCollection40.Images.SetKeyName(6, "Save2.png");
			// 
			// hyperLinkEditProcedure
			// 
			resources.ApplyResources(this.hyperLinkEditProcedure, "hyperLinkEditProcedure");
			this.hyperLinkEditProcedure.Name = "hyperLinkEditProcedure";
			this.hyperLinkEditProcedure.Properties.AllowFocused = false;
			this.hyperLinkEditProcedure.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditProcedure.Properties.Appearance.BackColor")));
			this.hyperLinkEditProcedure.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditProcedure.Properties.Appearance.ForeColor")));
			this.hyperLinkEditProcedure.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEditProcedure.Properties.Appearance.Options.UseForeColor = true;
			this.hyperLinkEditProcedure.Properties.Appearance.Options.UseTextOptions = true;
			this.hyperLinkEditProcedure.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.hyperLinkEditProcedure.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.hyperLinkEditProcedure.Properties.AutoHeight = ((bool)(resources.GetObject("hyperLinkEditProcedure.Properties.AutoHeight")));
			this.hyperLinkEditProcedure.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// hyperLinkEditDownload
			// 
			resources.ApplyResources(this.hyperLinkEditDownload, "hyperLinkEditDownload");
			this.hyperLinkEditDownload.Name = "hyperLinkEditDownload";
			this.hyperLinkEditDownload.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditDownload.Properties.Appearance.BackColor")));
			this.hyperLinkEditDownload.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditDownload.Properties.Appearance.ForeColor")));
			this.hyperLinkEditDownload.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEditDownload.Properties.Appearance.Options.UseForeColor = true;
			this.hyperLinkEditDownload.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// tileControlDownload
			// 
			this.tileControlDownload.AllowDrag = false;
			this.tileControlDownload.AllowDragTilesBetweenGroups = false;
			resources.ApplyResources(this.tileControlDownload, "tileControlDownload");
			this.tableLayoutPanelPopupMainButtons.SetColumnSpan(this.tileControlDownload, 3);
			this.tileControlDownload.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.tileControlDownload.Name = "tileControlDownload";
			this.tileControlDownload.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
			// 
			// tileGroup3
			// 
			this.tileGroup3.Items.Add(this.tileItem1);
			this.tileGroup3.Name = "tileGroup3";
			// 
			// tileItem1
			// 
			this.tileItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(tileItemElement1, "tileItemElement1");
			this.tileItem1.Elements.Add(tileItemElement1);
			this.tileItem1.Id = 4;
			this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
			this.tileItem1.Name = "tileItem1";
			// 
			// labelCurrentVersionText
			// 
			this.labelCurrentVersionText.AllowHtmlString = true;
			resources.ApplyResources(this.labelCurrentVersionText, "labelCurrentVersionText");
			this.labelCurrentVersionText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCurrentVersionText.Appearance.ForeColor")));
			this.labelCurrentVersionText.Appearance.Options.UseForeColor = true;
			this.labelCurrentVersionText.Appearance.Options.UseTextOptions = true;
			this.labelCurrentVersionText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelCurrentVersionText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.labelCurrentVersionText.Name = "labelCurrentVersionText";
			// 
			// labelNewVersionText
			// 
			this.labelNewVersionText.AllowHtmlString = true;
			resources.ApplyResources(this.labelNewVersionText, "labelNewVersionText");
			this.labelNewVersionText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelNewVersionText.Appearance.ForeColor")));
			this.labelNewVersionText.Appearance.Options.UseForeColor = true;
			this.labelNewVersionText.Appearance.Options.UseTextOptions = true;
			this.labelNewVersionText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelNewVersionText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.labelNewVersionText.Name = "labelNewVersionText";
			// 
			// labelCurrentVersion
			// 
			this.labelCurrentVersion.AllowHtmlString = true;
			resources.ApplyResources(this.labelCurrentVersion, "labelCurrentVersion");
			this.labelCurrentVersion.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelCurrentVersion.Appearance.ForeColor")));
			this.labelCurrentVersion.Appearance.Options.UseForeColor = true;
			this.labelCurrentVersion.Appearance.Options.UseTextOptions = true;
			this.labelCurrentVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelCurrentVersion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.labelCurrentVersion.Name = "labelCurrentVersion";
			// 
			// labelNewVersion
			// 
			this.labelNewVersion.AllowHtmlString = true;
			resources.ApplyResources(this.labelNewVersion, "labelNewVersion");
			this.labelNewVersion.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelNewVersion.Appearance.ForeColor")));
			this.labelNewVersion.Appearance.Options.UseForeColor = true;
			this.labelNewVersion.Appearance.Options.UseTextOptions = true;
			this.labelNewVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelNewVersion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.labelNewVersion.Name = "labelNewVersion";
			// 
			// tileControlHelp
			// 
			this.tileControlHelp.AllowDrag = false;
			this.tileControlHelp.AllowDragTilesBetweenGroups = false;
			resources.ApplyResources(this.tileControlHelp, "tileControlHelp");
			this.tileControlHelp.Groups.Add(this.tileGroup2);
			this.tileControlHelp.Groups.Add(this.tileGroup1);
			this.tileControlHelp.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.tileControlHelp.IndentBetweenGroups = 64;
			this.tileControlHelp.IndentBetweenItems = 10;
			this.tileControlHelp.ItemPadding = new System.Windows.Forms.Padding(16, 8, 16, 8);
			this.tileControlHelp.ItemSize = 190;
			this.tileControlHelp.MaxId = 6;
			this.tileControlHelp.Name = "tileControlHelp";
			this.tileControlHelp.RowCount = 3;
			this.tileControlHelp.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
			// 
			// tileGroup2
			// 
			this.tileGroup2.Items.Add(this.tileItemFileAudit);
			this.tileGroup2.Items.Add(this.tileItemStartingGuide);
			this.tileGroup2.Items.Add(this.tileItemHelpFile);
			this.tileGroup2.Items.Add(this.tileItemSupport);
			this.tileGroup2.Name = "tileGroup2";
			resources.ApplyResources(this.tileGroup2, "tileGroup2");
			// 
			// tileItemFileAudit
			// 
			this.tileItemFileAudit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			this.tileItemFileAudit.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemFileAudit.AppearanceItem.Normal.BackColor")));
			this.tileItemFileAudit.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemFileAudit.AppearanceItem.Normal.BackColor2")));
			this.tileItemFileAudit.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileItemFileAudit.AppearanceItem.Normal.BorderColor")));
			this.tileItemFileAudit.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileItemFileAudit.AppearanceItem.Normal.Options.UseBorderColor = true;
			resources.ApplyResources(tileItemElement2, "tileItemElement2");
			tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
			resources.ApplyResources(tileItemElement3, "tileItemElement3");
			tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
			this.tileItemFileAudit.Elements.Add(tileItemElement2);
			this.tileItemFileAudit.Elements.Add(tileItemElement3);
			this.tileItemFileAudit.Id = 0;
			this.tileItemFileAudit.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
			this.tileItemFileAudit.Name = "tileItemFileAudit";
			// 
			// tileItemStartingGuide
			// 
			this.tileItemStartingGuide.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemStartingGuide.AppearanceItem.Normal.BackColor")));
			this.tileItemStartingGuide.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemStartingGuide.AppearanceItem.Normal.BackColor2")));
			this.tileItemStartingGuide.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileItemStartingGuide.AppearanceItem.Normal.BorderColor")));
			this.tileItemStartingGuide.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileItemStartingGuide.AppearanceItem.Normal.Options.UseBorderColor = true;
			this.tileItemStartingGuide.AppearanceItem.Normal.Options.UseTextOptions = true;
			this.tileItemStartingGuide.AppearanceItem.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tileItemElement4.Appearance.Normal.Options.UseTextOptions = true;
			tileItemElement4.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tileItemElement4.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			tileItemElement4.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			tileItemElement4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileItemElement4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
			resources.ApplyResources(tileItemElement4, "tileItemElement4");
			tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
			this.tileItemStartingGuide.Elements.Add(tileItemElement4);
			this.tileItemStartingGuide.Id = 1;
			this.tileItemStartingGuide.Name = "tileItemStartingGuide";
			this.tileItemStartingGuide.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemStartingGuide_ItemClick);
			// 
			// tileItemHelpFile
			// 
			this.tileItemHelpFile.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemHelpFile.AppearanceItem.Normal.BackColor")));
			this.tileItemHelpFile.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemHelpFile.AppearanceItem.Normal.BackColor2")));
			this.tileItemHelpFile.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileItemHelpFile.AppearanceItem.Normal.BorderColor")));
			this.tileItemHelpFile.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileItemHelpFile.AppearanceItem.Normal.Options.UseBorderColor = true;
			this.tileItemHelpFile.AppearanceItem.Normal.Options.UseTextOptions = true;
			this.tileItemHelpFile.AppearanceItem.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tileItemElement5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
			tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileItemElement5.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
			resources.ApplyResources(tileItemElement5, "tileItemElement5");
			tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.tileItemHelpFile.Elements.Add(tileItemElement5);
			this.tileItemHelpFile.Id = 2;
			this.tileItemHelpFile.Name = "tileItemHelpFile";
			this.tileItemHelpFile.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemHelpFile_ItemClick);
			// 
			// tileItemSupport
			// 
			this.tileItemSupport.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemSupport.AppearanceItem.Normal.BackColor")));
			this.tileItemSupport.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemSupport.AppearanceItem.Normal.BackColor2")));
			this.tileItemSupport.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileItemSupport.AppearanceItem.Normal.BorderColor")));
			this.tileItemSupport.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileItemSupport.AppearanceItem.Normal.Options.UseBorderColor = true;
			this.tileItemSupport.AppearanceItem.Normal.Options.UseTextOptions = true;
			this.tileItemSupport.AppearanceItem.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tileItemElement6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
			tileItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileItemElement6.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
			resources.ApplyResources(tileItemElement6, "tileItemElement6");
			tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.tileItemSupport.Elements.Add(tileItemElement6);
			this.tileItemSupport.Id = 3;
			this.tileItemSupport.Name = "tileItemSupport";
			this.tileItemSupport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemSupport_ItemClick);
			// 
			// tileGroup1
			// 
			this.tileGroup1.Items.Add(this.tileItemCheckUpdates);
			this.tileGroup1.Items.Add(this.tileItemUpgradeProcedure);
			this.tileGroup1.Items.Add(this.tileItemWebSite);
			this.tileGroup1.Name = "tileGroup1";
			resources.ApplyResources(this.tileGroup1, "tileGroup1");
			// 
			// tileItemCheckUpdates
			// 
			this.tileItemCheckUpdates.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemCheckUpdates.AppearanceItem.Normal.BackColor")));
			this.tileItemCheckUpdates.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemCheckUpdates.AppearanceItem.Normal.BackColor2")));
			this.tileItemCheckUpdates.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileItemCheckUpdates.AppearanceItem.Normal.BorderColor")));
			this.tileItemCheckUpdates.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileItemCheckUpdates.AppearanceItem.Normal.Options.UseBorderColor = true;
			this.tileItemCheckUpdates.AppearanceItem.Normal.Options.UseTextOptions = true;
			this.tileItemCheckUpdates.AppearanceItem.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tileItemElement7.Appearance.Normal.Options.UseTextOptions = true;
			tileItemElement7.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tileItemElement7.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			tileItemElement7.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			tileItemElement7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
			tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileItemElement7.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
			resources.ApplyResources(tileItemElement7, "tileItemElement7");
			tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.tileItemCheckUpdates.Elements.Add(tileItemElement7);
			this.tileItemCheckUpdates.FrameAnimationInterval = 400;
			this.tileItemCheckUpdates.Id = 2;
			this.tileItemCheckUpdates.Name = "tileItemCheckUpdates";
			this.tileItemCheckUpdates.ItemPress += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCheckUpdates_ItemPress);
			// 
			// tileItemUpgradeProcedure
			// 
			this.tileItemUpgradeProcedure.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemUpgradeProcedure.AppearanceItem.Normal.BackColor")));
			this.tileItemUpgradeProcedure.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemUpgradeProcedure.AppearanceItem.Normal.BackColor2")));
			this.tileItemUpgradeProcedure.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("tileItemUpgradeProcedure.AppearanceItem.Normal.BorderColor")));
			this.tileItemUpgradeProcedure.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileItemUpgradeProcedure.AppearanceItem.Normal.Options.UseBorderColor = true;
			this.tileItemUpgradeProcedure.AppearanceItem.Normal.Options.UseTextOptions = true;
			this.tileItemUpgradeProcedure.AppearanceItem.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tileItemElement8.Appearance.Normal.Options.UseTextOptions = true;
			tileItemElement8.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			tileItemElement8.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			tileItemElement8.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			tileItemElement8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
			tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileItemElement8.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
			resources.ApplyResources(tileItemElement8, "tileItemElement8");
			tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.tileItemUpgradeProcedure.Elements.Add(tileItemElement8);
			this.tileItemUpgradeProcedure.Id = 1;
			this.tileItemUpgradeProcedure.Name = "tileItemUpgradeProcedure";
			this.tileItemUpgradeProcedure.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemUpgradeProcedure_ItemClick);
			// 
			// tileItemWebSite
			// 
			this.tileItemWebSite.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("tileItemWebSite.AppearanceItem.Normal.BackColor")));
			this.tileItemWebSite.AppearanceItem.Normal.BackColor2 = ((System.Drawing.Color)(resources.GetObject("tileItemWebSite.AppearanceItem.Normal.BackColor2")));
			this.tileItemWebSite.AppearanceItem.Normal.Options.UseBackColor = true;
			this.tileItemWebSite.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
			tileItemElement9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
			tileItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileItemElement9.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
			resources.ApplyResources(tileItemElement9, "tileItemElement9");
			tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.tileItemWebSite.Elements.Add(tileItemElement9);
			this.tileItemWebSite.Id = 3;
			this.tileItemWebSite.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
			this.tileItemWebSite.Name = "tileItemWebSite";
			this.tileItemWebSite.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemWebSite_ItemClick);
			// 
			// hyperLinkEditHelpFile
			// 
			resources.ApplyResources(this.hyperLinkEditHelpFile, "hyperLinkEditHelpFile");
			this.hyperLinkEditHelpFile.Name = "hyperLinkEditHelpFile";
			this.hyperLinkEditHelpFile.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditHelpFile.Properties.Appearance.BackColor")));
			this.hyperLinkEditHelpFile.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditHelpFile.Properties.Appearance.ForeColor")));
			this.hyperLinkEditHelpFile.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEditHelpFile.Properties.Appearance.Options.UseForeColor = true;
			this.hyperLinkEditHelpFile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEditHelpFile.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditHelpFile_OpenLink);
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl5.Appearance.ForeColor")));
			this.labelControl5.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelControl5, "labelControl5");
			this.labelControl5.Name = "labelControl5";
			// 
			// hyperLinkEditCommunity
			// 
			resources.ApplyResources(this.hyperLinkEditCommunity, "hyperLinkEditCommunity");
			this.hyperLinkEditCommunity.Name = "hyperLinkEditCommunity";
			this.hyperLinkEditCommunity.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditCommunity.Properties.Appearance.BackColor")));
			this.hyperLinkEditCommunity.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditCommunity.Properties.Appearance.ForeColor")));
			this.hyperLinkEditCommunity.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEditCommunity.Properties.Appearance.Options.UseForeColor = true;
			this.hyperLinkEditCommunity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl4.Appearance.ForeColor")));
			this.labelControl4.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// hyperLinkEditSupport
			// 
			resources.ApplyResources(this.hyperLinkEditSupport, "hyperLinkEditSupport");
			this.hyperLinkEditSupport.Name = "hyperLinkEditSupport";
			this.hyperLinkEditSupport.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditSupport.Properties.Appearance.BackColor")));
			this.hyperLinkEditSupport.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditSupport.Properties.Appearance.ForeColor")));
			this.hyperLinkEditSupport.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEditSupport.Properties.Appearance.Options.UseForeColor = true;
			this.hyperLinkEditSupport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEditSupport.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditSupport_OpenLink);
			// 
			// hyperLinkEditPage
			// 
			resources.ApplyResources(this.hyperLinkEditPage, "hyperLinkEditPage");
			this.hyperLinkEditPage.Name = "hyperLinkEditPage";
			this.hyperLinkEditPage.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditPage.Properties.Appearance.BackColor")));
			this.hyperLinkEditPage.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditPage.Properties.Appearance.ForeColor")));
			this.hyperLinkEditPage.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEditPage.Properties.Appearance.Options.UseForeColor = true;
			this.hyperLinkEditPage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
			this.labelControl3.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// hyperLinkEditSite
			// 
			resources.ApplyResources(this.hyperLinkEditSite, "hyperLinkEditSite");
			this.hyperLinkEditSite.Name = "hyperLinkEditSite";
			this.hyperLinkEditSite.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditSite.Properties.Appearance.BackColor")));
			this.hyperLinkEditSite.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditSite.Properties.Appearance.ForeColor")));
			this.hyperLinkEditSite.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEditSite.Properties.Appearance.Options.UseForeColor = true;
			this.hyperLinkEditSite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
			this.labelControl2.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
			this.labelControl1.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// labelVersion
			// 
			this.labelVersion.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelVersion.Appearance.Font")));
			this.labelVersion.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelVersion.Appearance.ForeColor")));
			this.labelVersion.Appearance.Options.UseFont = true;
			this.labelVersion.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelVersion, "labelVersion");
			this.labelVersion.Name = "labelVersion";
			// 
			// labelRecordCount
			// 
			resources.ApplyResources(this.labelRecordCount, "labelRecordCount");
			this.labelRecordCount.Name = "labelRecordCount";
			// 
			// sectionTitle
			// 
			this.sectionTitle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sectionTitle.Appearance.ForeColor")));
			this.sectionTitle.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.sectionTitle, "sectionTitle");
			this.sectionTitle.Name = "sectionTitle";
			this.sectionTitle.StyleController = this.styleControllerTitle;
			this.sectionTitle.UseWaitCursor = true;
			// 
			// hyperLinkEditInfo
			// 
			resources.ApplyResources(this.hyperLinkEditInfo, "hyperLinkEditInfo");
			this.hyperLinkEditInfo.Name = "hyperLinkEditInfo";
			this.hyperLinkEditInfo.Properties.AllowFocused = false;
			this.hyperLinkEditInfo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditInfo.Properties.Appearance.BackColor")));
			this.hyperLinkEditInfo.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("hyperLinkEditInfo.Properties.Appearance.ForeColor")));
			this.hyperLinkEditInfo.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEditInfo.Properties.Appearance.Options.UseForeColor = true;
			this.hyperLinkEditInfo.Properties.Appearance.Options.UseTextOptions = true;
			this.hyperLinkEditInfo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.hyperLinkEditInfo.Properties.AutoHeight = ((bool)(resources.GetObject("hyperLinkEditInfo.Properties.AutoHeight")));
			this.hyperLinkEditInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// popupControlUpdates
			// 
			this.popupControlUpdates.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("popupControlUpdates.Appearance.BackColor")));
			this.popupControlUpdates.Appearance.Options.UseBackColor = true;
			this.popupControlUpdates.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.popupControlUpdates.Controls.Add(this.tableLayoutPanelPopupMain);
			this.popupControlUpdates.Controls.Add(this.popupPictureEdit);
			this.popupControlUpdates.Controls.Add(this.labelTitle);
			resources.ApplyResources(this.popupControlUpdates, "popupControlUpdates");
			this.popupControlUpdates.Name = "popupControlUpdates";
			// 
			// tableLayoutPanelPopupMain
			// 
			resources.ApplyResources(this.tableLayoutPanelPopupMain, "tableLayoutPanelPopupMain");
			this.tableLayoutPanelPopupMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(105)))));
			this.tableLayoutPanelPopupMain.Controls.Add(this.panelPopupMainBgTop, 0, 0);
			this.tableLayoutPanelPopupMain.Controls.Add(this.panelPopupMainBgBottom, 0, 1);
			this.tableLayoutPanelPopupMain.Name = "tableLayoutPanelPopupMain";
			// 
			// panelPopupMainBgTop
			// 
			this.panelPopupMainBgTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
			this.panelPopupMainBgTop.Controls.Add(this.tableLayoutPanelPopupVersion);
			resources.ApplyResources(this.panelPopupMainBgTop, "panelPopupMainBgTop");
			this.panelPopupMainBgTop.Name = "panelPopupMainBgTop";
			// 
			// tableLayoutPanelPopupVersion
			// 
			resources.ApplyResources(this.tableLayoutPanelPopupVersion, "tableLayoutPanelPopupVersion");
			this.tableLayoutPanelPopupVersion.Controls.Add(this.tableLayoutPanelLinks, 0, 4);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.labelNewVersionText, 0, 2);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.labelCurrentVersionText, 0, 0);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.labelCurrentVersion, 2, 0);
			this.tableLayoutPanelPopupVersion.Controls.Add(this.labelNewVersion, 2, 2);
			this.tableLayoutPanelPopupVersion.Name = "tableLayoutPanelPopupVersion";
			// 
			// tableLayoutPanelLinks
			// 
			resources.ApplyResources(this.tableLayoutPanelLinks, "tableLayoutPanelLinks");
			this.tableLayoutPanelPopupVersion.SetColumnSpan(this.tableLayoutPanelLinks, 3);
			this.tableLayoutPanelLinks.Controls.Add(this.hyperLinkEditProcedure, 1, 0);
			this.tableLayoutPanelLinks.Controls.Add(this.hyperLinkEditInfo, 0, 0);
			this.tableLayoutPanelLinks.Name = "tableLayoutPanelLinks";
			// 
			// panelPopupMainBgBottom
			// 
			this.panelPopupMainBgBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
			this.panelPopupMainBgBottom.Controls.Add(this.tableLayoutPanelPopupMainButtons);
			resources.ApplyResources(this.panelPopupMainBgBottom, "panelPopupMainBgBottom");
			this.panelPopupMainBgBottom.Name = "panelPopupMainBgBottom";
			// 
			// tableLayoutPanelPopupMainButtons
			// 
			resources.ApplyResources(this.tableLayoutPanelPopupMainButtons, "tableLayoutPanelPopupMainButtons");
			this.tableLayoutPanelPopupMainButtons.Controls.Add(this.tileControlDownload, 0, 0);
			this.tableLayoutPanelPopupMainButtons.Controls.Add(this.tableLayoutPanelButtonDelete, 0, 2);
			this.tableLayoutPanelPopupMainButtons.Name = "tableLayoutPanelPopupMainButtons";
			// 
			// tableLayoutPanelButtonDelete
			// 
			resources.ApplyResources(this.tableLayoutPanelButtonDelete, "tableLayoutPanelButtonDelete");
			this.tableLayoutPanelPopupMainButtons.SetColumnSpan(this.tableLayoutPanelButtonDelete, 3);
			this.tableLayoutPanelButtonDelete.Controls.Add(this.metroButtonDontUpdate, 1, 0);
			this.tableLayoutPanelButtonDelete.Name = "tableLayoutPanelButtonDelete";
			// 
			// metroButtonDontUpdate
			// 
			resources.ApplyResources(this.metroButtonDontUpdate, "metroButtonDontUpdate");
			this.metroButtonDontUpdate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonDontUpdate.Appearance.Font")));
			this.metroButtonDontUpdate.Appearance.Options.UseFont = true;
			this.metroButtonDontUpdate.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
			this.metroButtonDontUpdate.ButtonText = "Don't update";
			this.metroButtonDontUpdate.ColorDisabled = System.Drawing.Color.White;
			this.metroButtonDontUpdate.ColorHover = System.Drawing.Color.White;
			this.metroButtonDontUpdate.ColorNormal = System.Drawing.Color.White;
			this.metroButtonDontUpdate.ColorPressed = System.Drawing.Color.White;
			this.metroButtonDontUpdate.ImageDisabled = Resources.Buttons_CancelDisabled_Dark;
			this.metroButtonDontUpdate.ImageHover = Resources.Buttons_CancelHover_Dark;
			this.metroButtonDontUpdate.ImageNormal = Resources.Buttons_CancelNormal_Dark;
			this.metroButtonDontUpdate.ImagePressed = Resources.Buttons_CancelPressed_Dark;
			this.metroButtonDontUpdate.Name = "metroButtonDontUpdate";
			this.metroButtonDontUpdate.ShowText = true;
			this.metroButtonDontUpdate.ShowToolTip = false;
			this.metroButtonDontUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroButtonDontUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.metroButtonDontUpdate.ToolTipText = null;
			this.metroButtonDontUpdate.MetroButtonClick += new System.EventHandler(this.metroCancelUpdates_MetroButtonClick);
			// 
			// popupPictureEdit
			// 
			this.popupPictureEdit.EditValue = Resources.EdgeUserAccount;
			resources.ApplyResources(this.popupPictureEdit, "popupPictureEdit");
			this.popupPictureEdit.Name = "popupPictureEdit";
			this.popupPictureEdit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("popupPictureEdit.Properties.Appearance.BackColor")));
			this.popupPictureEdit.Properties.Appearance.Options.UseBackColor = true;
			this.popupPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.popupPictureEdit.Properties.ReadOnly = true;
			// 
			// labelTitle
			// 
			resources.ApplyResources(this.labelTitle, "labelTitle");
			this.labelTitle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTitle.Appearance.ForeColor")));
			this.labelTitle.Appearance.Options.UseForeColor = true;
			this.labelTitle.Appearance.Options.UseTextOptions = true;
			this.labelTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.labelTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.StyleController = this.styleControllerSection;
			// 
			// HelpControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.popupControlUpdates);
			this.Controls.Add(this.hyperLinkEditDownload);
			this.Controls.Add(this.tileControlHelp);
			this.Controls.Add(this.hyperLinkEditHelpFile);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.hyperLinkEditCommunity);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.hyperLinkEditSupport);
			this.Controls.Add(this.hyperLinkEditPage);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.hyperLinkEditSite);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelRecordCount);
			this.Controls.Add(this.sectionTitle);
			this.Name = "HelpControl";
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.HelpControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditProcedure.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditDownload.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditHelpFile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditCommunity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSupport.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditPage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSite.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupControlUpdates)).EndInit();
			this.popupControlUpdates.ResumeLayout(false);
			this.tableLayoutPanelPopupMain.ResumeLayout(false);
			this.panelPopupMainBgTop.ResumeLayout(false);
			this.tableLayoutPanelPopupVersion.ResumeLayout(false);
			this.tableLayoutPanelPopupVersion.PerformLayout();
			this.tableLayoutPanelLinks.ResumeLayout(false);
			this.panelPopupMainBgBottom.ResumeLayout(false);
			this.tableLayoutPanelPopupMainButtons.ResumeLayout(false);
			this.tableLayoutPanelButtonDelete.ResumeLayout(false);
			this.tableLayoutPanelButtonDelete.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupPictureEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
