/*
 * Shows the Windows-server audit page: a left panel of license and path counts, and a tile per
 * licensed server plus placeholder tiles for unused licenses. InitializeControl rebuilds both from
 * FileAudit; it is called on load, after a flyout asks for a refresh, and whenever a background
 * change finishes. Pressing a server tile opens a detail flyout whose chosen action either toggles
 * object-access auditing on a BackgroundWorker or starts an asynchronous license revoke that
 * reports back through Completed. While a change is running, its tile is kept in one of two
 * dictionaries, so each rebuild reuses that tile with its progress look instead of drawing a fresh
 * one.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using System.Collections.Generic;

using System.ComponentModel;
using System.Diagnostics;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;

using ObtaTia.FileAuditAPI;

using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Controls.FlyoutControls;

namespace ObtaTia.FileAuditLibrary.Controls
{
    /// <summary>
    /// Implements IAsyncOperation so that RevokingServer can register it with the callback object
    /// and be told through Completed when a revoke ends.
    /// </summary>
    public class AuditedServersControl : FileAuditConfigurationControl, IAsyncOperation
    {
        /// <summary>
        /// Maps each licensed server name to whether it appears among the scheduled servers. It is
        /// cleared and refilled on every InitializeServers run, and the tile press handler reads it
        /// to pass the server's state to the flyout.
        /// </summary>
        private Dictionary<string, bool> _serversDictionary = new Dictionary<string, bool>();

        /// <summary>
        /// Tiles of servers with a revoke in progress, keyed by tile name; InitializeServers puts
        /// these existing tiles back into the group until Completed removes them.
        /// </summary>
        private Dictionary<string, TileItem> _dicEnablingServers = new Dictionary<string, TileItem>();
        /// <summary>
        /// Tiles of servers whose audit toggle is in progress, keyed by tile name, for both
        /// enabling and disabling; they are removed on the UI thread once the FileAudit call
        /// returns.
        /// </summary>
        private Dictionary<string, TileItem> _dicDisablingServers = new Dictionary<string, TileItem>();
        /// <summary>
        /// True while an audit toggle worker runs; ProcessAuditServer ignores new requests until
        /// ProcessAuditServerCompleted clears it.
        /// </summary>
        private bool _backgoundRunning = false;
        /// <summary>
        /// Maps each registered revoke operation id to its server name, so Completed can find which
        /// tile to release.
        /// </summary>
        private Dictionary<Guid, String> _backgroundProcess = new Dictionary<Guid, string>();

        private System.ComponentModel.IContainer components;
        private TileControl tileControlServers;
        private SplitContainer splitContainerMain;
        private LabelControl labelServersText;
        private LabelControl labelSecureWindowsText;
        private PictureEdit pictureEdit4;
        private LabelControl labelPathsText;
        private LabelControl labelUsersText;
        private LabelControl labelUsers;
        private LabelControl labelPaths;
        private LabelControl labelServers;
        private TableLayoutPanel tableLayoutPanelLeft;
        private MetroNoBorderButton buttonAddAPath;

        /// <summary>
        /// Parameterless constructor for the designer; FileAudit stays unset, so the Load handler
        /// does nothing.
        /// </summary>
        public AuditedServersControl()
            :base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the palette colors and localized texts after InitializeComponent, overriding
        /// what the resource file set on the same labels.
        /// </summary>
        public AuditedServersControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
            InitializeComponent();
            this.labelSecureWindowsText.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
            this.labelServersText.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextQuarterary500);
            this.labelUsersText.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextQuarterary500);
            this.labelPathsText.ForeColor = System.Drawing.ColorTranslator.FromHtml(ColorHelper.TextQuarterary500);


            this.labelSecureWindowsText.Text = Properties.Resources.SecureWindowsServer;
            this.labelServersText.Text = Properties.Resources.AuditedServers;
            this.labelUsersText.Text = Properties.Resources.AuditedUsers;
            this.labelPathsText.Text = Properties.Resources.AuditedPaths2;
            this.buttonAddAPath.Text = Properties.Resources.AddAPath;
        }

        /// <summary>
        /// Skips building when there is no FileAudit or the user lacks the Auditor right, leaving
        /// the page empty.
        /// </summary>
        private void AuditedServersControl_Load(object sender, EventArgs e)
        {
            if (FileAudit == null)
            {
                return;
            }

            if (!TestRight(FileAuditRights.Auditor))
            {
                return;
            }

            InitializeControl();
        }

        /// <summary>
        /// Stats are built before the tiles; both read live FileAudit values, so calling this again
        /// fully refreshes the page.
        /// </summary>
        public override void InitializeControl()
        {
            InitializeLefHandStats();
            InitializeServers();
        }

        /// <summary>
        /// Builds one tile group: licensed servers first, then one placeholder per free license,
        /// then an upgrade tile for non-MSP licenses. For MSP licenses the free count is forced to
        /// 1 and the maximum becomes the number of licensed servers: with 5 licensed servers the
        /// tiles are 90 in size with one placeholder; with 2, the 2-or-3 case raises the
        /// placeholders to 2.
        /// </summary>
        private void InitializeServers()
        {
            try
            {
                int avaiableServers = FileAudit.RemainingLicenses;
                int maxServers = FileAudit.MaxLicensedServers;
                
                LicenseTypeEnum currentLicenseType = FileAuditGlobal.GetLicenseType(FileAudit);
                if (currentLicenseType == LicenseTypeEnum.Msp)
                {
                    maxServers = FileAudit.LicensedServers.Count();
                    avaiableServers = 1;
                }

                _serversDictionary.Clear();
                this.tileControlServers.Groups.Clear();

                TileGroup group = new TileGroup();
                this.tileControlServers.Groups.Add(group);
                // Font size for tile text; only the single-server layout keeps 11.25, others use
                // 10.75.
                float textSize = 11.25f;

                // Larger tiles for fewer servers: 1 gives size 140, 2 or 3 give 120, and any other
                // count, including 0, gives 90.
                switch (maxServers)
                {
                    case 1:
                        {
                            this.tileControlServers.ItemSize = 140;
                            break;
                        }
                    case 2:
                    case 3:
                        {
                            this.tileControlServers.ItemSize = 120;
                            textSize = 10.75f;

                            if (currentLicenseType == LicenseTypeEnum.Msp && maxServers == 2)
                            {
                                avaiableServers = 2;
                            }
                            break;
                        }
                    default:
                        {
                            this.tileControlServers.ItemSize = 90;
                            textSize = 10.75f;
                            break;
                        }
                }


                foreach (string configuredServer in FileAudit.LicensedServers)
                {
                    bool isServerActive = false;
                    ConfiguredServer currentConfiguredServer = null;

                    // Linear scan of the scheduled servers by UniqueId; a licensed server with no
                    // match is treated as inactive and gets no ConfiguredServer.
                    foreach (ConfiguredServer server in FileAudit.ScheduledServers)
                    {
                        if (server.UniqueId == configuredServer)
                        {
                            currentConfiguredServer = server;
                            isServerActive = true;
                            break;
                        }
                    }

                    // Add throws on a repeated name, so duplicate entries in LicensedServers fail
                    // the whole build into the catch below.
                    _serversDictionary.Add(configuredServer, isServerActive);

                    // A tile with a running operation is reused as is, keeping its status text and
                    // animation; revoking tiles are checked before toggling ones.
                    if (_dicEnablingServers.Count > 0 && _dicEnablingServers.ContainsKey(configuredServer))
                    {
                        group.Items.Add(_dicEnablingServers[configuredServer]);
                    }
                    else if (_dicDisablingServers.Count > 0 && _dicDisablingServers.ContainsKey(configuredServer))
                    {
                        group.Items.Add(_dicDisablingServers[configuredServer]);
                    }
                    else if (!isServerActive || currentConfiguredServer.IsLicensed)
                    {
                        // Counts as active only when scheduled and either manually configured or
                        // with object-access auditing enabled.
                        var activeServer = isServerActive ? (currentConfiguredServer.ManuallyConfigured || currentConfiguredServer.ObjectAuditEnabled) : false;
                        TileItemConfiguration item = new TileItemConfiguration(configuredServer);
                        item.TileItem.ItemSize = TileItemSize.Large;

                        // Server name in bold above the count of on-premise paths whose ServerName
                        // equals this server; the color is the brand text color when active, grey
                        // otherwise.
                        var serverText = String.Format("<size=+2><color={0}><b>{1}</b></color></size><br><size=-2><color={2}>{3} {4}</color></size>",
                                activeServer ? ColorHelper.TextPrimaryOnBrand : "#B1B5C5"
                                , configuredServer
                                , activeServer ? ColorHelper.TextPrimaryOnBrand : "#B1B5C5"
                                , this.FileAudit.OnPremisePaths.Where(p => p.ServerName == configuredServer).Count()
                                , Properties.Resources.paths);
                        item.AddTileItemElement(serverText, textSize, true, TileItemContentAlignment.MiddleCenter
                            , System.Drawing.Color.White, System.Drawing.Color.White
                            , (activeServer ? Properties.Resources.icon_server_active : Properties.Resources.icon_server_inactive)
                            , TileControlImageToTextAlignment.Left);
                        
                        // Status line at the bottom of the tile; SetElementStatus later rewrites
                        // this as the tile's second element.
                        string activeStatus = string.Format("<size=-2><color={0}>{1}</color></size>", ColorHelper.TextPrimaryOnBrand
                            , (activeServer ? Properties.Resources.ActiveAudit : Properties.Resources.InactiveAudit));
                        item.CreateTileItemElement("BottomText", activeStatus, TileItemContentAlignment.BottomCenter, DefaultBoolean.True);
                        item.TileItem.Elements.Add(item.Elements["BottomText"]);

                        if (activeServer)
                        {
                            item.SetBackColor(ColorTranslator.FromHtml(ColorHelper.UtilityGray700));
                        }
                        else
                        {
                            item.SetBackColor(ColorTranslator.FromHtml(ColorHelper.UtilityGray500));
                        }

                        // Only these licensed-server tiles get the press handler, so the flyout
                        // lookup by name finds them in _serversDictionary.
                        item.ItemPress += new TileItemClickEventHandler(tileServersItemPress);
                        group.Items.Add(item.TileItem);
                    }
                }

                // Placeholder names are "ServerNotUsed" plus the index (ServerNotUsed0,
                // ServerNotUsed1, ...); they are not clickable and are not added to
                // _serversDictionary.
                for (int i = 0; i < avaiableServers; i++)
                {
                    TileItemConfiguration item = new TileItemConfiguration("ServerNotUsed" + i);
                    item.TileItem.ItemSize = TileItemSize.Large;
                    string serverText = "<size=+2><color=" + ColorHelper.TextTertiary600 + "><b>" + Properties.Resources.UnusedServer
                        + "</b></color></size><br><size=-2><color=" + ColorHelper.TextQuarterary500 + ">" + Properties.Resources.UnusedServerDescription + "</color></size>";
                    item.AddTileItemElement(serverText, textSize, true, TileItemContentAlignment.MiddleCenter
                        , ColorTranslator.FromHtml(ColorHelper.TextTertiary600), ColorTranslator.FromHtml(ColorHelper.TextTertiary600)
                        , Properties.Resources.icon_server_unused, TileControlImageToTextAlignment.Left);
                    item.SetBackgroundImage(Properties.Resources.tile_server_unused);
                    group.Items.Add(item.TileItem);
                }

                // MSP licenses get no upgrade tile.
                if (currentLicenseType != LicenseTypeEnum.Msp)
                {
                    TileItemConfiguration item = new TileItemConfiguration("UpgradePlan");
                    item.TileItem.ItemSize = TileItemSize.Large;

                    string serverText = "<size=+2><color=" + ColorHelper.CandyGrapFizz500 + "><b>" + Properties.Resources.NeedMoreServers
                        + "</b></color></size><br><size=-2><color=" 
                        + ColorHelper.TextQuarterary500 + ">" + Properties.Resources.NeedMoreServersDescription + "</color></size>";

                    item.AddTileItemElement(serverText, textSize, TileItemContentAlignment.MiddleCenter
                        , ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz500), ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz500)
                        , Properties.Resources.icon_server_add
                        , TileControlImageToTextAlignment.Left);
                    item.SetBackgroundImage(Properties.Resources.tile_server_add);
                    group.Items.Add(item.TileItem);
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user; tiles added before the failure stay in the
                // group.
                Global.DisplayException(this, ex);
            }
        }

        /// <summary>
        /// Opens the server flyout with the tile's name and active flag, then dispatches the chosen
        /// action when the result is OK.
        /// </summary>
        private void tileServersItemPress(object sender, TileItemEventArgs e)
        {
            try
            {
                FileAuditMetroHelper.ServerDetailEnum action;
                bool refreshPage = false;
                // The flyout reports both the action to run and, for a non-OK result, whether the
                // page must still be rebuilt.
                DialogResult result = FileAuditMetroHelper.ShowFlyoutServerDetail(ParentForm, FileAudit, e.Item.Name, _serversDictionary[e.Item.Name], out action, out refreshPage);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    switch (action)
                    {
                        // Audit toggles run on a BackgroundWorker; only one can run at a time.
                        case FileAuditMetroHelper.ServerDetailEnum.DisableObjectAccessAudit:
                            {
                                BackgroundProcess bProcess = new BackgroundProcess();
                                bProcess.TileItemSelected = e.Item;
                                bProcess.IsEnabling = false;
                                ProcessAuditServer(bProcess);
                                break;
                            }
                        case FileAuditMetroHelper.ServerDetailEnum.EnableObjectAccessAudit:
                            {
                                BackgroundProcess bProcess = new BackgroundProcess();
                                bProcess.TileItemSelected = e.Item;
                                bProcess.IsEnabling = true;
                                ProcessAuditServer(bProcess);
                                break;
                            }
                        // Both revoke variants go through the asynchronous callback path and
                        // differ only in the FileAudit method called.
                        case FileAuditMetroHelper.ServerDetailEnum.RevokeServerLicenseDb:
                        case FileAuditMetroHelper.ServerDetailEnum.RevokeServerLicenseDbPath:
                            {
                                RevokingServer(e.Item, action);
                                break;
                            }
                    }
                }
                else
                {
                    // Covers changes the flyout made itself without returning OK.
                    if (refreshPage)
                    {
                        this.InitializeControl();
                    }
                }
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        /// <summary>
        /// Starts the FileAudit link from AllLink through the shell with the open verb, so the
        /// system decides which program handles it.
        /// </summary>
        private void tileItemAction(object sender, TileItemEventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = new AllLink().FileAuditLink;
                process.StartInfo.Verb = "open";
                process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                process.Start();
            }
            catch (Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        /// <summary>
        /// Fills the three left-hand counters as HTML-formatted labels; int.MaxValue for a maximum
        /// means no limit and shows the Unlimited text instead of "/ max".
        /// </summary>
        private void InitializeLefHandStats()
        {
            var remainingLicenses = string.Format(" / {0}", FileAudit.MaxLicensedServers);
            if (FileAudit.MaxLicensedServers == int.MaxValue)
            {
                remainingLicenses = " (" + Properties.Resources.Unlimited + ")";
            }
            // Servers used is max minus remaining: with 10 licensed and 3 remaining it shows "7 /
            // 10".
            this.labelServers.Text = string.Format("<size=+2><b><color={0}>{1}</color></b></size><color={2}>{3}</color>",
                ColorHelper.CandyGrapFizz600, 
                FileAudit.MaxLicensedServers - FileAudit.RemainingLicenses,
                ColorHelper.UtilityGray400, remainingLicenses);

            var activeOnPremiseUsersLabel = string.Format(" / {0}", FileAudit.MaxLicensedOnPremiseUsers);
            if (FileAudit.MaxLicensedOnPremiseUsers == int.MaxValue)
            {
                activeOnPremiseUsersLabel = " (" + Properties.Resources.Unlimited + ")";
            }
            this.labelUsers.Text = string.Format("<size=+2><b><color={0}>{1}</color></b></size><color={2}>{3}</color>",
                ColorHelper.CandyGrapFizz600,
                FileAudit.ActiveLicensedOnPremiseUsers,
                ColorHelper.UtilityGray400, activeOnPremiseUsersLabel);

            // Paths on cloud-provider servers are left out of the count.
            this.labelPaths.Text = String.Format("<size=+2><b><color={0}>{1}</color></b></size>", ColorHelper.CandyGrapFizz600
                , FileAudit.ConfiguredPaths.Where(p => !FileSystem.IsCloudProvider(p.ServerName)).Count());
        }

        /// <summary>
        /// After a path is added, switches to the audited folders and files page.
        /// </summary>
        private void buttonAddAPath_Click(object sender, EventArgs e)
        {
            if (FileAuditMetroHelper.ShowFlyoutAddPath(ParentForm, FileAudit
                    , _FileAuditCallBack, FlyoutAudit.WindowsAudit) == System.Windows.Forms.DialogResult.OK)
            {
                FileAuditMetroHelper.ActivatePage(nameof(AuditedFoldersFilesControl), true);
            }
        }

        /// <summary>
        /// A request made while another toggle runs is dropped without notice; the flag is cleared
        /// only in the completed handler.
        /// </summary>
        private void ProcessAuditServer(BackgroundProcess process)
        {
            if (_backgoundRunning)
            {
                return;
            }

            _backgoundRunning = true;
            var bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(ProcessAuditServerDoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ProcessAuditServerCompleted);
            bw.RunWorkerAsync(process);
        }

        /// <summary>
        /// Runs on the worker thread, so every tile and dictionary change goes through Invoke,
        /// which blocks until the UI thread has run it.
        /// </summary>
        private void ProcessAuditServerDoWork(object sender, DoWorkEventArgs e)
        {
            // Move the server to one of the process buckets
            var bProcess = (BackgroundProcess)e.Argument;

            Invoke(new Action(
                delegate ()
                {
                    // The tile is placed in _dicDisablingServers for both directions, so any
                    // rebuild during the call keeps the progress tile.
                    _dicDisablingServers.Add(bProcess.TileItemSelected.Name, bProcess.TileItemSelected);
                    if (bProcess.IsEnabling)
                    {
                        SetElementStatus(bProcess.TileItemSelected, ColorHelper.TextsSecondary700, ColorHelper.TextPrimaryOnBrand, Properties.Resources.EnablingAudit, Properties.Resources.gif_enabling);
                    }
                    else
                    {
                        SetElementStatus(bProcess.TileItemSelected, ColorHelper.UtilityGray400, ColorHelper.TextPrimaryOnBrand, Properties.Resources.DisablingAudit, Properties.Resources.gif_disabling);
                    }
                }));
            
            // Do the background action
            if (bProcess.IsEnabling)
            {
                // If the FileAudit call throws, the second Invoke is skipped and the exception
                // reaches ProcessAuditServerCompleted as e.Error.
                FileAudit.EnableObjectAccessAudit(new ComputerItem(bProcess.TileItemSelected.Name, bProcess.TileItemSelected.Name), false);
            }
            else
            {
                FileAudit.DisableObjectAccessAudit(new ComputerItem(bProcess.TileItemSelected.Name, bProcess.TileItemSelected.Name));
            }

            Invoke(new Action(
                delegate ()
                {
                    // Releasing the tile before rebuilding lets InitializeServers draw it again
                    // from current FileAudit state.
                    _dicDisablingServers.Remove(bProcess.TileItemSelected.Name);
                    InitializeControl();
                }));

        }

        /// <summary>
        /// Wraps an existing tile to swap its image for the progress animation, its status text and
        /// its back color; it expects the element order built in InitializeServers, with the image
        /// on element 0 and the status text on element 1.
        /// </summary>
        private void SetElementStatus(TileItem tile, string color, string colorPrimaryOnBrand, string messageStatus, Image lodingImage)
        {
            var model = new TileItemConfiguration();
            model.TileItem = tile;
            model.TileItem.Elements[0].Image = lodingImage;
            model.TileItem.Elements[1].Text = "<size=-2><color=" + colorPrimaryOnBrand + ">" + messageStatus + "</color></size>";
            model.SetBackColor(ColorTranslator.FromHtml(color));
            model.ItemPress -= new TileItemClickEventHandler(tileServersItemPress);
        }

        /// <summary>
        /// Runs once the worker ends; it always clears the busy flag, even when the work threw.
        /// </summary>
        private void ProcessAuditServerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _backgoundRunning = false;

            if (e.Error != null)
            {
                Global.DisplayException(this, e.Error);
            }
        }

        /// <summary>
        /// Casting to Delegate binds the call to Control.Invoke(Delegate) rather than back to this
        /// overload; it runs the action synchronously on the UI thread.
        /// </summary>
        public void Invoke(Action action)
        {
            base.Invoke((Delegate)action);
        }

        /// <summary>
        /// Runs on the UI thread: marks the tile as revoking, keeps it in _dicEnablingServers, and
        /// records the operation id before calling the async API so Completed can match it.
        /// </summary>
        private void RevokingServer(TileItem tile, FileAuditMetroHelper.ServerDetailEnum action)
        {
            SetElementStatus(tile, ColorHelper.WatermelonJuice500,
                ColorHelper.TextPrimaryOnBrand, Properties.Resources.RevokingServer,
                Properties.Resources.gif_revoking);

            _dicEnablingServers.Add(tile.Name, tile);
            // The id comes from the callback object, which later calls Completed on this control
            // with the same id.
            var operationId = _FileAuditCallBack.RegisterOperation(this);
            _backgroundProcess.Add(operationId, tile.Name);

            if (action == FileAuditMetroHelper.ServerDetailEnum.RevokeServerLicenseDb)
            {
                FileAudit.RevokeLicenseAsync(tile.Name, operationId);
            }
            else if (action == FileAuditMetroHelper.ServerDetailEnum.RevokeServerLicenseDbPath)
            {
                FileAudit.RevokeLicenseAndRemoveNtfsAuditAsync(tile.Name, operationId);
            }
        }

        /// <summary>
        /// May be called off the UI thread, so all work is marshalled through Invoke; an id that
        /// was never registered here makes the dictionary lookup throw KeyNotFoundException.
        /// </summary>
        public void Completed(object result, Guid operationId)
        {
            Invoke(new Action(
                delegate ()
                {
                    _dicEnablingServers.Remove(_backgroundProcess[operationId]);
                    _backgroundProcess.Remove(operationId);
                    InitializeControl();
                    // Revoking can also remove paths, so the audited folders and files page is
                    // initialized again too.
                    FileAuditMetroHelper.InitializeDocument(nameof(AuditedFoldersFilesControl));
                }));              
            
        }

        /// <summary>
        /// Disposes designer components, then lets the base control release its own.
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
        /// Designer layout: the left split panel holds the picture, the stats table and the
        /// add-path button, and the right panel holds the server tile control. It also wires the
        /// Load and Click handlers; the style controllers and image collection it initializes
        /// belong to the base class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditedServersControl));
            this.tileControlServers = new DevExpress.XtraEditors.TileControl();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.buttonAddAPath = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.tableLayoutPanelLeft = new System.Windows.Forms.TableLayoutPanel();
            this.labelServersText = new DevExpress.XtraEditors.LabelControl();
            this.labelPathsText = new DevExpress.XtraEditors.LabelControl();
            this.labelUsersText = new DevExpress.XtraEditors.LabelControl();
            this.labelUsers = new DevExpress.XtraEditors.LabelControl();
            this.labelPaths = new DevExpress.XtraEditors.LabelControl();
            this.labelServers = new DevExpress.XtraEditors.LabelControl();
            this.labelSecureWindowsText = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.tableLayoutPanelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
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
            // 
            // tileControlServers
            // 
            this.tileControlServers.AllowDrag = false;
            resources.ApplyResources(this.tileControlServers, "tileControlServers");
            this.tileControlServers.AppearanceItem.Normal.Font = ((System.Drawing.Font)(resources.GetObject("tileControlServers.AppearanceItem.Normal.Font")));
            this.tileControlServers.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlServers.AppearanceText.Font = ((System.Drawing.Font)(resources.GetObject("tileControlServers.AppearanceText.Font")));
            this.tileControlServers.AppearanceText.Options.UseFont = true;
            this.tileControlServers.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlServers.MaxId = 3;
            this.tileControlServers.Name = "tileControlServers";
            this.tileControlServers.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlServers.RowCount = 4;
            this.tileControlServers.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileControlServers.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // splitContainerMain
            // 
            resources.ApplyResources(this.splitContainerMain, "splitContainerMain");
            this.splitContainerMain.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerMain.Panel1.Controls.Add(this.buttonAddAPath);
            this.splitContainerMain.Panel1.Controls.Add(this.tableLayoutPanelLeft);
            this.splitContainerMain.Panel1.Controls.Add(this.pictureEdit4);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerMain.Panel2.Controls.Add(this.tileControlServers);
            this.splitContainerMain.TabStop = false;
            // 
            // buttonAddAPath
            // 
            this.buttonAddAPath.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.Appearance.BackColor")));
            this.buttonAddAPath.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.Appearance.BorderColor")));
            this.buttonAddAPath.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.Appearance.ForeColor")));
            this.buttonAddAPath.Appearance.Options.UseBackColor = true;
            this.buttonAddAPath.Appearance.Options.UseBorderColor = true;
            this.buttonAddAPath.Appearance.Options.UseForeColor = true;
            this.buttonAddAPath.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.AppearanceDisabled.BackColor")));
            this.buttonAddAPath.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.AppearanceDisabled.BorderColor")));
            this.buttonAddAPath.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.AppearanceDisabled.ForeColor")));
            this.buttonAddAPath.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonAddAPath.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonAddAPath.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonAddAPath.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.AppearanceHovered.BackColor")));
            this.buttonAddAPath.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.AppearanceHovered.BorderColor")));
            this.buttonAddAPath.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.AppearanceHovered.ForeColor")));
            this.buttonAddAPath.AppearanceHovered.Options.UseBackColor = true;
            this.buttonAddAPath.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonAddAPath.AppearanceHovered.Options.UseForeColor = true;
            this.buttonAddAPath.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.AppearancePressed.BackColor")));
            this.buttonAddAPath.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.AppearancePressed.BackColor2")));
            this.buttonAddAPath.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.AppearancePressed.BorderColor")));
            this.buttonAddAPath.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonAddAPath.AppearancePressed.ForeColor")));
            this.buttonAddAPath.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("buttonAddAPath.AppearancePressed.GradientMode")));
            this.buttonAddAPath.AppearancePressed.Options.UseBackColor = true;
            this.buttonAddAPath.AppearancePressed.Options.UseBorderColor = true;
            this.buttonAddAPath.AppearancePressed.Options.UseForeColor = true;
            this.buttonAddAPath.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.buttonAddAPath.IsActive = true;
            this.buttonAddAPath.IsBackgroundDark = false;
            resources.ApplyResources(this.buttonAddAPath, "buttonAddAPath");
            this.buttonAddAPath.Name = "buttonAddAPath";
            this.buttonAddAPath.WithBorder = true;
            this.buttonAddAPath.Click += new System.EventHandler(this.buttonAddAPath_Click);
            // 
            // tableLayoutPanelLeft
            // 
            resources.ApplyResources(this.tableLayoutPanelLeft, "tableLayoutPanelLeft");
            this.tableLayoutPanelLeft.Controls.Add(this.labelServersText, 0, 1);
            this.tableLayoutPanelLeft.Controls.Add(this.labelPathsText, 0, 3);
            this.tableLayoutPanelLeft.Controls.Add(this.labelUsersText, 0, 2);
            this.tableLayoutPanelLeft.Controls.Add(this.labelUsers, 1, 2);
            this.tableLayoutPanelLeft.Controls.Add(this.labelPaths, 1, 3);
            this.tableLayoutPanelLeft.Controls.Add(this.labelServers, 1, 1);
            this.tableLayoutPanelLeft.Controls.Add(this.labelSecureWindowsText, 0, 0);
            this.tableLayoutPanelLeft.Name = "tableLayoutPanelLeft";
            // 
            // labelServersText
            // 
            this.labelServersText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelServersText.Appearance.ForeColor")));
            this.labelServersText.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelServersText, "labelServersText");
            this.labelServersText.Name = "labelServersText";
            // 
            // labelPathsText
            // 
            this.labelPathsText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelPathsText.Appearance.ForeColor")));
            this.labelPathsText.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelPathsText, "labelPathsText");
            this.labelPathsText.Name = "labelPathsText";
            // 
            // labelUsersText
            // 
            this.labelUsersText.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelUsersText.Appearance.ForeColor")));
            this.labelUsersText.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelUsersText, "labelUsersText");
            this.labelUsersText.Name = "labelUsersText";
            // 
            // labelUsers
            // 
            this.labelUsers.AllowHtmlString = true;
            resources.ApplyResources(this.labelUsers, "labelUsers");
            this.labelUsers.Name = "labelUsers";
            // 
            // labelPaths
            // 
            this.labelPaths.AllowHtmlString = true;
            resources.ApplyResources(this.labelPaths, "labelPaths");
            this.labelPaths.Name = "labelPaths";
            // 
            // labelServers
            // 
            this.labelServers.AllowHtmlString = true;
            resources.ApplyResources(this.labelServers, "labelServers");
            this.labelServers.Name = "labelServers";
            // 
            // labelSecureWindowsText
            // 
            resources.ApplyResources(this.labelSecureWindowsText, "labelSecureWindowsText");
            this.labelSecureWindowsText.Appearance.Options.UseTextOptions = true;
            this.labelSecureWindowsText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelSecureWindowsText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelSecureWindowsText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.tableLayoutPanelLeft.SetColumnSpan(this.labelSecureWindowsText, 2);
            this.labelSecureWindowsText.Name = "labelSecureWindowsText";
            this.labelSecureWindowsText.StyleController = this.styleControllerTitle;
            // 
            // pictureEdit4
            // 
            resources.ApplyResources(this.pictureEdit4, "pictureEdit4");
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.AllowFocused = false;
            this.pictureEdit4.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit4.Properties.Appearance.BackColor")));
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ReadOnly = true;
            this.pictureEdit4.Properties.ShowMenu = false;
            // 
            // AuditedServersControl
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("AuditedServersControl.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.splitContainerMain);
            this.Name = "AuditedServersControl";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.AuditedServersControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.tableLayoutPanelLeft.ResumeLayout(false);
            this.tableLayoutPanelLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Carries the pressed tile and the toggle direction into the background worker as its
        /// argument.
        /// </summary>
        private class BackgroundProcess
        {
            public TileItem TileItemSelected { get; set; }

            public bool IsEnabling { get; set; }
        }
    }
}
