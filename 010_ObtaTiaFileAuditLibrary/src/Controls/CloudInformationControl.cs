/*
 * Shows the cloud auditing page: a vertical tile list with one tile per FileAuditProvider value,
 * and beside it either an account panel with provider, user and service status figures or a trial
 * panel with a buy, start or free-trial button. On Load, InitializeControl reads the login flag
 * from GetCloudAccount and runs LoadTileItems. LoadTileItems builds the tiles and ends in
 * SetLicensesInfo, which picks the panel and enables or disables the tiles. Pressing a tile either
 * opens the subscription page for an unconfigured provider or shows a provider detail flyout that
 * can start an unsubscribe. Sign-out, reconnect and unsubscribe run on BackgroundWorker threads
 * guarded by the shared busy flag, marshal progress display back to the UI thread, and rebuild the
 * tiles when done.
 */
namespace ObtaTia.FileAuditLibrary.Controls
{
    using ObtaTia.Base;
    using ObtaTia.DocumentLibrary;
    using ObtaTia.DocumentLibrary.Controls;
    using ObtaTia.DocumentLibrary.Forms;
    using ObtaTia.FileAuditAPI;
    using ObtaTia.FileAuditAPI.Cloud;
    using ObtaTia.FileAuditLibrary.DocumentForms;
    using ObtaTia.FileAuditLibrary.Properties;
    using System;
    using System.Linq;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Security.Principal;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    /// <summary>
    /// FileAudit and _FileAuditCallBack come from the base class; most members here read FileAudit
    /// directly, so they expect it to be set.
    /// </summary>
    public class CloudInformationControl : FileAuditConfigurationControl
    {
        #region Private variables
        /// <summary>
        /// Provider picked from an available tile; it is set before the subscription page is
        /// activated and is exposed through FileAuditProviderSelected.
        /// </summary>
        private FileAuditProvider mFileAuditProviderSelected;
        /// <summary>
        /// Cached cloud login state, written from GetCloudAccount's third item and from the results
        /// of CloudConnectAsync and CloudUnsubscribeAsync. LoadTileItems reads it to enable tiles,
        /// and SetLicensesInfo and DisplayCloudInfos read it to choose what is shown.
        /// </summary>
        private bool isLoggedIn;
        /// <summary>
        /// Supplies the pricing link opened by the trial button and by the description hyperlink.
        /// </summary>
        private AllLink mAllLink;
        /// <summary>
        /// Set while a worker from UnloginProvider or UnsubscribeProviderAsync is running; a second
        /// request is dropped and InitializeControlThreaded returns without loading. It is set in
        /// the two starters and cleared in RunWorkerCompleted.
        /// </summary>
        private bool busy;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelMain;
        private DevExpress.XtraEditors.TileControl tileControlProvider;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private MetroNoBorderButton buttonFreeTrial;
        private MetroButton metroButtonAddPath;
        private DevExpress.XtraEditors.PictureEdit pictureEditCloud;
        private DevExpress.XtraEditors.LabelControl labelTitleDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAccount;
        private DevExpress.XtraEditors.LabelControl labelCloudProvidersText;
        private DevExpress.XtraEditors.LabelControl labelCloudProviders;
        private DevExpress.XtraEditors.LabelControl labelCloudUsersText;
        private DevExpress.XtraEditors.LabelControl labelPeriodEnding;
        private DevExpress.XtraEditors.LabelControl labelCloudUsers;
        private DevExpress.XtraEditors.LabelControl labelLine;
        private DevExpress.XtraEditors.LabelControl labelPeriodEndingText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTrial;
        private DevExpress.XtraEditors.LabelControl labelCloudServiceStatusText;
        private DevExpress.XtraEditors.LabelControl labelCloudServiceStatus;
        private MetroNoBorderButton buttonSignoutCloud;
        private DevExpress.XtraEditors.LabelControl labelCloudPaths;
        private DevExpress.XtraEditors.LabelControl labelCloudPathsText;
        #endregion

        #region Constructor
        /// <summary>
        /// Only builds the controls; no resource texts or panel placement are applied, so the
        /// labels keep the texts set in InitializeComponent.
        /// </summary>
        public CloudInformationControl()
        {
            mAllLink = new AllLink();
            InitializeComponent();
        }

        public CloudInformationControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack) : base(fileAudit, fileAuditCallBack)
        {
            mAllLink = new AllLink();
            InitializeComponent();
            // The size tags render because both labels have AllowHtmlString set in
            // InitializeComponent.
            this.labelTitle.Text = string.Format("<size=+5>{0}</size>", Resources.Cloud_Title);
            this.labelTitleDescription.Text = string.Format("<size=+1>{0}</size>", Resources.Cloud_Description);
            this.buttonFreeTrial.Text = Resources.Cloud_FreeTrial;
            this.labelCloudProvidersText.Text = Resources.AuditedProviders;
            this.labelCloudUsersText.Text = Resources.AuditedUsers;
            this.labelCloudPathsText.Text = Resources.AuditedPaths2;
            this.labelCloudServiceStatusText.Text = Resources.Cloud_Service;
            this.labelPeriodEnding.Text = Resources.Cloud_PeriodEnding;

            // For the moment we hide the labelCloudPathsText and labelCloudPaths
            this.tableLayoutPanelAccount.Location = new System.Drawing.Point(0, 211);
            // Both panels are moved to the same spot so they overlap, and both start hidden;
            // SetLicensesInfo later shows one of them, except when the browser check fails.
            this.tableLayoutPanelTrial.Location = new System.Drawing.Point(0, 211);
            this.tableLayoutPanelAccount.Visible = false;
            this.tableLayoutPanelTrial.Visible = false;
            this.buttonSignoutCloud.Visible = false;
            this.labelCloudPathsText.Visible = false;
            this.labelCloudPaths.Visible = false;

        }

        #endregion Constructor

        /// <summary>
        /// Delegates to InitializeControlThreaded, which runs synchronously on the caller's thread
        /// and does nothing while busy is set.
        /// </summary>
        public override void InitializeControl()
        {
            this.InitializeControlThreaded();
        }

        /// <summary>
        /// Load skips everything when no IFileAudit is attached, so the control then shows only its
        /// designer layout.
        /// </summary>
        private void CloudInformationControl_Load(object sender, EventArgs e)
        {
            if (this.FileAudit == null) { return; }
            this.InitializeControl();
        }

        public FileAuditProvider FileAuditProviderSelected { get => mFileAuditProviderSelected; set => mFileAuditProviderSelected = value; }

        #region Load SubscriptionTiles
        /// <summary>
        /// Rebuilds the tile list from scratch: clears the groups, adds the single group that
        /// ActivateTileItems reads as Groups[0], adds one tile per FileAuditProvider value, then
        /// calls SetLicensesInfo, which may override each tile's Enabled flag.
        /// </summary>
        private void LoadTileItems()
        {
            this.tileControlProvider.Groups.Clear();
            var tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileControlProvider.Groups.Add(tileGroup1);
            this.tileControlProvider.ItemSize = 100;

            // Without server-admin rights the error is traced and ActivateTileItems(true) runs,
            // but loading still continues below.
            if (!TestRight(FileAuditRights.ServerAdmin))
            {
                TraceLog.TraceError("LoadTileItems - Insufficient rights!");
                ActivateTileItems(true);
            }

            var cloudProvders = FileAudit.CloudProviders;
            // Tiles start enabled when no provider is configured or the user is logged in: 0
            // configured providers gives true even when logged out, while 2 providers with
            // isLoggedIn false gives false.
            var isEnabled = cloudProvders.Count == 0 || isLoggedIn;
            TraceLog.TraceInformation("LoadTileItems - isEnabled is {0}", isEnabled ? "True" : "False");
            foreach (FileAuditProvider fileAuditProvider in Enum.GetValues(typeof(FileAuditProvider)))
            {
                // An enum value counts as used when a configured provider's DisplayName equals its
                // name ignoring case; the first match wins.
                CloudProvider cloudProvider = cloudProvders.Where(f => string.Equals(f.DisplayName, fileAuditProvider.ToString(), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                
                if(cloudProvider != null)
                {
                    this.AddUsedProvider(tileGroup1, cloudProvider, isEnabled);
                    continue;
                }

                AddAvailableProvider(tileGroup1, fileAuditProvider.ToString(), isEnabled);
            }

            this.SetLicensesInfo();
        }

        /// <summary>
        /// Builds a large dark tile for a configured provider, with its name and icon, the company
        /// name at the bottom and a subscribed tick at the top right. The tile is keyed by
        /// UniqueId, which OnUsedProviderClick compares against e.Item.Name.
        /// </summary>
        private void AddUsedProvider(TileGroup tileGroup, CloudProvider cloudProvider, bool enabled)
        {
            var tileItemConfiguration = new TileItemConfiguration(cloudProvider.UniqueId);
            tileItemConfiguration.TileItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            var providerNameText = "<size=+2><color=" + ColorHelper.TextPrimaryOnBrand + "><b>" + cloudProvider.DisplayName + "</b></color></size>";
            // The icon is looked up by resource name from the lowercased DisplayName;
            // ResourceManager.GetObject returns null for an unknown name, and the tile then has no
            // image.
            tileItemConfiguration.AddTileItemElement(providerNameText, 12, DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter, Color.White, Color.White,
                  (Image)Resources.ResourceManager.GetObject(string.Format("icon_providers_{0}", cloudProvider.DisplayName.ToLower())), DevExpress.XtraEditors.TileControlImageToTextAlignment.Left);

            //Add Company Name
            var providerCompanyText = "<size=-2><color=" + ColorHelper.TextPrimaryOnBrand + ">" + cloudProvider.CompanyName + "</color></size>";
            tileItemConfiguration.CreateTileItemElement("bottomText", providerCompanyText, DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter, DevExpress.Utils.DefaultBoolean.True);
            // Each element is first registered under a key in Elements and then attached to the
            // tile, so the key must match in both calls.
            tileItemConfiguration.TileItem.Elements.Add(tileItemConfiguration.Elements["bottomText"]);

            //Add provider tick
            tileItemConfiguration.CreateTileItemElement("imageTopRight", "", DevExpress.XtraEditors.TileItemContentAlignment.TopRight, DevExpress.Utils.DefaultBoolean.True);
            tileItemConfiguration.Elements["imageTopRight"].ImageOptions.Image = Resources.icon_subscribed_16x16;
            tileItemConfiguration.Elements["imageTopRight"].ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemConfiguration.TileItem.Elements.Add(tileItemConfiguration.Elements["imageTopRight"]);

            //Set background and events
            tileItemConfiguration.SetBackColor(System.Drawing.ColorTranslator.FromHtml(ColorHelper.UtilityGray800));
            tileItemConfiguration.ItemPress += OnUsedProviderClick;
            tileItemConfiguration.TileItem.Padding = new System.Windows.Forms.Padding(10, 10, 10, 23);
            // Only the starting value; SetLicensesInfo enables or disables all tiles afterwards.
            tileItemConfiguration.TileItem.Enabled = enabled;

            tileGroup.Items.Add(tileItemConfiguration.TileItem);
        }

        /// <summary>
        /// Builds a light tile for a provider that is not configured. It is keyed by the enum name
        /// so that OnAvailableProviderClick can parse it back with Enum.Parse.
        /// </summary>
        private void AddAvailableProvider(TileGroup tileGroup, string providerName, bool enabled)
        {
            var tileItemConfiguration = new TileItemConfiguration(providerName);
            tileItemConfiguration.TileItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            var providerNameText = "<size=+3><color=" + ColorHelper.TextsSecondary700 + "><b>" + providerName + "</b></color></size><br>    <br><br>    <br>";
            tileItemConfiguration.AddTileItemElement(providerNameText, 12, DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter, 
                 ColorTranslator.FromHtml(ColorHelper.TextsSecondary700),ColorTranslator.FromHtml(ColorHelper.TextsSecondary700),
                  (Image)Resources.ResourceManager.GetObject(string.Format("icon_providers_{0}", providerName.ToLower())), DevExpress.XtraEditors.TileControlImageToTextAlignment.Left);

            //Add Subscribe TEXT
            var subscribeText = "<size=-2><color=" + ColorHelper.TextPrimary900 + ">" + Resources.Cloud_AuditNow + "</color></size>";
            tileItemConfiguration.CreateTileItemElement("bottomText", subscribeText, DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter, DevExpress.Utils.DefaultBoolean.True);
            // The bottom element carries the subscribe image as well as the text, and its height
            // is fixed at 34 pixels.
            tileItemConfiguration.Elements["bottomText"].ImageOptions.Image = Resources.button_subscribe;
            tileItemConfiguration.Elements["bottomText"].ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemConfiguration.Elements["bottomText"].Height = 34;
            tileItemConfiguration.TileItem.Elements.Add(tileItemConfiguration.Elements["bottomText"]);

            //Set background and events
            tileItemConfiguration.SetBackColor(ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand), 
                                               ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand), 
                                               ColorTranslator.FromHtml(ColorHelper.BorderSecondary));
            tileItemConfiguration.ItemPress += OnAvailableProviderClick;

            tileItemConfiguration.TileItem.Padding = new System.Windows.Forms.Padding(10, 30, 10, 23);
            tileItemConfiguration.TileItem.Enabled = enabled;

            tileGroup.Items.Add(tileItemConfiguration.TileItem);
        }

        /// <summary>
        /// Parses the tile name back into FileAuditProvider, stores it, switches to the
        /// subscription page and awaits CloudReconnect on that page's control. A name that is not
        /// an enum member makes Enum.Parse throw, which lands in the catch.
        /// </summary>
        private async void OnAvailableProviderClick(object sender, TileItemEventArgs e)
        {
            try
            {
                MetroHelper.ActivateProgressPanel(panelMain, true, "", true);
                this.FileAuditProviderSelected = (FileAuditProvider)Enum.Parse(typeof(FileAuditProvider), e.Item.Name);
                FileAuditMetroHelper.ActivatePage("CloudSubscription1Control");
                // The as-cast yields null when the document holds a control of another type, and
                // no reconnect is then attempted.
                var cloudSubscription1Control = ((((DevExpress.XtraBars.Docking2010.Views.BaseDocument)FileAuditMetroHelper.FindDocument("CloudSubscription1Control")).Control as CloudSubscription1Control));

                if (cloudSubscription1Control != null)
                {
                    await cloudSubscription1Control.CloudReconnect();
                }

                MetroHelper.ActivateProgressPanel(panelMain, false, "", false);
            }
            catch (Exception excepc)
            {
                Global.DisplayException(this, excepc);
            }
        }

        /// <summary>
        /// Matches the pressed tile to a configured provider by comparing the UniqueId text with
        /// the tile name, ignoring case. When the detail flyout returns OK, the unsubscribe runs in
        /// the background; it is dropped if a worker is already busy.
        /// </summary>
        private void OnUsedProviderClick(object sender, TileItemEventArgs e)
        {
            try
            {
                var cloudProvider = FileAudit.CloudProviders.Cast<CloudProvider>().Where(f => string.Equals(f.UniqueId.ToString() , e.Item.Name, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                if (cloudProvider != null)
                {
                    if (FileAuditMetroHelper.ShowFlyoutProviderDetail(this.ParentForm, FileAudit, cloudProvider) == DialogResult.OK)
                    {
                        UnsubscribeProvider unsubscribeProvider = new UnsubscribeProvider();
                        unsubscribeProvider.Provider = cloudProvider;
                        this.UnsubscribeProviderAsync(unsubscribeProvider);
                    }
                }
            }
            catch (Exception excep)
            {
                Global.DisplayException(this, excep);
            }
        }
        #endregion Load SubscriptionTiles

        #region Private methods

        /// <summary>
        /// The button is disabled while this runs and re-enabled in finally, even on the early
        /// returns. With no add-on, or an expired trial or offered add-on, it opens the pricing
        /// link. Otherwise it connects as the current Windows user and rebuilds the tiles.
        /// Exceptions are only traced; no message is shown.
        /// </summary>
        private async void buttonFreeTrial_Click(object sender, EventArgs e)
        {
            try
            {
                this.buttonFreeTrial.Enabled = false;
                CloudAddOnType type = FileAuditGlobal.CloudAddOn(FileAudit);
                TraceLog.TraceInformation("Clicked on Free Trial button. Type is: " + type.ToString());
                if (type == CloudAddOnType.FreeTrial_Expired || type== CloudAddOnType.No || type == CloudAddOnType.Offered_Expired)
                {
                    Process.Start(this.mAllLink.PricingLink);
                    return;
                }

                var identity = WindowsIdentity.GetCurrent();
                TraceLog.TraceInformation("OnClickFreeTrial - User: " + identity?.Name + " - SID: " + identity?.User?.ToString());
                // The SID string of the current Windows identity is the key passed to
                // CloudConnectAsync; the result replaces isLoggedIn before LoadTileItems reads it.
                isLoggedIn = await FileAudit.CloudConnectAsync(identity.User.ToString());
                TraceLog.TraceInformation("OnClickFreeTrial - Connection {0}", isLoggedIn ? "was succesful" : "has failed");
                // A failed connect with an empty LastError falls through and rebuilds the tiles
                // anyway.
                if (!isLoggedIn && !string.IsNullOrEmpty(FileAudit.LastError))
                {
                    Global.DisplayError(FileAudit.LastError);
                    ActivateTileItems(true);
                    return;
                }
                TraceLog.TraceInformation("OnClickFreeTrial - Loading tiles");
                this.LoadTileItems();
            }
            catch (Exception exception)
            {
                TraceLog.TraceError($"OnClickFreeTrial {exception.GetType().Name}: {exception.Message}\n{exception.StackTrace}");
            }
            finally
            {
                this.buttonFreeTrial.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes isLoggedIn from the account, then chooses the right-hand panel. An invalid
        /// browser shows an error and disables the tiles without switching panels. Being logged in,
        /// or a running trial or offered add-on, shows the account figures. Every other case shows
        /// the buy or trial button.
        /// </summary>
        private void SetLicensesInfo()
        {
            var cloudInfo = FileAudit.GetCloudAccount();
            TraceLog.TraceInformation($"ActiveCloud - Cloud Information: {cloudInfo?.Item1}/{cloudInfo?.Item2}/{cloudInfo?.Item3}");

            if (cloudInfo != null)
            {
                // A null third item leaves isLoggedIn as it was, so an earlier connect result
                // survives here.
                if (cloudInfo.Item3 != null)
                {
                    this.isLoggedIn = cloudInfo.Item3 ?? false;
                    TraceLog.TraceInformation($"ActiveCloud - IsLoggedIn is {isLoggedIn}");
                }
            }

            CloudAddOnType type = FileAuditGlobal.CloudAddOn(FileAudit);
            if (!WebBrowserForm.IsValidVersion)
            {
                TraceLog.TraceWarning("ActiveCloud - Invalid version of the browser");
                Global.DisplayError(Resources.InvalidIEVersion);
                ActivateTileItems(true);
                return;
            }

            // For example, isLoggedIn false with FreeTrial_Run still shows the account figures,
            // but the period-ending rows stay hidden because DisplayCloudInfos also requires
            // isLoggedIn.
            if (isLoggedIn || type == CloudAddOnType.Offered_Run || type == CloudAddOnType.FreeTrial_Run)
            {
                TraceLog.TraceInformation("ActiveCloud - DisplayCloudInfos for type " + type.ToString());
                this.DisplayCloudInfos(type);
                return;
            }

            TraceLog.TraceInformation("ActiveCloud - DisplayBuyOrTrialButton for type " + type.ToString());
            this.DisplayBuyOrTrialButton(type);
        }

        /// <summary>
        /// Hides the trial panel, shows the account panel, enables all tiles and fills the figures
        /// from FileAudit.
        /// </summary>
        private void DisplayCloudInfos(CloudAddOnType type)
        {
            this.ActivateTileItems(false);
            this.tableLayoutPanelTrial.Visible = false;
            this.tableLayoutPanelAccount.BringToFront();
            this.tableLayoutPanelAccount.Visible = true;
            labelCloudProviders.Text = $"<b>{FileAudit.CloudProviders.Count}</b> / 4";
            // int.MaxValue is shown as unlimited. With 38 active users and a maximum of 100 the
            // label reads "<b>38</b> / 100". With 38 active users and int.MaxValue it reads 38
            // followed by the unlimited text in brackets.
            var maxCloudUsers = FileAudit.MaxLicensedCloudUsers == int.MaxValue ? $"({Resources.Unlimited})" : $"/ {FileAudit.MaxLicensedCloudUsers}";
            labelCloudUsers.Text = $"<b>{FileAudit.ActiveLicensedCloudUsers}</b> {maxCloudUsers}";
            // The service status is read only when LoginStatus is exactly "Connected"; anything
            // else displays as Disconnected. The icon follows the status: Running gets the
            // connected icon, Unknown gets none, and any other value, Disconnected included, gets
            // the disconnected icon.
            string status = FileAudit.LoginStatus == "Connected" ? FileAudit.AzureServiceStatus : "Disconnected";
            labelCloudServiceStatus.Text = $"<size=+1><b>{EnumTranslater.Translate(status)}</b></size>";
            labelCloudServiceStatus.ImageOptions.Image = status == "Running" ? Resources.icon_connected_16x16 :
                                                         status == "Unknown" ? null :
                                                         Resources.icon_disconnected_16x16;

            labelCloudServiceStatus.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            labelCloudServiceStatus.ImageOptions.Alignment = ContentAlignment.MiddleRight;
            labelCloudServiceStatus.IndentBetweenImageAndText = 8;
            // DateTime.MinValue leaves the label empty; any other value shows as a short date in
            // the current culture.
            labelPeriodEndingText.Text = FileAudit.CloudExpiration != DateTime.MinValue ? FileAudit.CloudExpiration.ToShortDateString() : string.Empty;

            bool isFreeTrial = type == CloudAddOnType.FreeTrial_Run || type ==  CloudAddOnType.Offered_Run;
            // The separator line and the period-ending rows show only for a running trial or
            // offered add-on while logged in.
            labelLine.Visible = labelPeriodEnding.Visible = labelPeriodEndingText.Visible = (isFreeTrial && this.isLoggedIn);
        }

        /// <summary>
        /// The button reads buy for no or expired add-on, Start for Yes, and Free trial for any
        /// other type. The trial panel is brought forward and all tiles are disabled.
        /// </summary>
        private void DisplayBuyOrTrialButton(CloudAddOnType type)
        {
            bool addService = type == CloudAddOnType.FreeTrial_Expired || type == CloudAddOnType.No || type == CloudAddOnType.Offered_Expired;
            this.buttonFreeTrial.Text = addService ? Resources.Cloud_BuyAddon :
                                        type == CloudAddOnType.Yes ? Resources.Cloud_Start : Resources.Cloud_FreeTrial;
            this.tableLayoutPanelTrial.BringToFront();
            this.tableLayoutPanelTrial.Visible = true;
            this.tableLayoutPanelAccount.Visible = false;
            this.ActivateTileItems(true);
        }

        /// <summary>
        /// Enabled is set to the negation of value, so true disables every tile and false enables
        /// them. Requires the group that LoadTileItems adds at index 0.
        /// </summary>
        private void ActivateTileItems(bool value)
        {
            foreach (DevExpress.XtraEditors.ITileItem tyleItem in Enumerable.Cast<DevExpress.XtraEditors.ITileItem>(tileControlProvider.Groups[0].Items))
            {
                ((DevExpress.XtraEditors.TileItem)tyleItem).Enabled = !value;
            }
        }
        
        private void metroButtonAddPath_MetroButtonClick(object sender, EventArgs e)
        {
            // Opens the add-path flyout in cloud audit mode; the button is hidden in
            // InitializeComponent.
            FileAuditMetroHelper.ShowFlyoutAddPath(this.ParentForm, base.FileAudit, base._FileAuditCallBack, FlyoutControls.FlyoutAudit.CloudAudit);
        }

        private void labelTitleDescription_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            // Only the CloudPricingDetails link inside the description text is handled; other
            // links do nothing.
            if (e.Link == "CloudPricingDetails")
            {
                Process.Start(this.mAllLink.PricingLink);
            }
        }

        /// <summary>
        /// Asks for confirmation only when connected. When not connected, result stays OK and the
        /// click goes straight to reconnecting. Yes or OK proceeds, and the login status at click
        /// time travels in Tag so the worker knows which way to go.
        /// </summary>
        private void buttonSignoutCloud_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.OK;
            if(FileAudit.LoginStatus == "Connected")
            {
                result = MetroMessageBox.Show("Are you sure to want to disconnect ?", MetroMessageBoxButtons.YesNo, MetroMessageBoxIcon.Question);
            }

            if(result == DialogResult.OK || result == DialogResult.Yes)
            {
                var connect = new UnsubscribeProvider();
                connect.Tag = FileAudit.LoginStatus;
                this.UnloginProvider(connect);
            }
        }

        /// <summary>
        /// Asynchronous sign out from the cloud, or reconnection when disconnected
        /// </summary>
        private void UnloginProvider(UnsubscribeProvider disconnect)
        {
            if (busy)
                return;
            busy = true;
            var worker = new BackgroundWorker();
            // DoWork runs off the UI thread, so progress display goes through Invoke, which blocks
            // the worker until the UI thread has run it. The async cloud calls are waited on
            // synchronously here.
            worker.DoWork += (s, e) =>
            {
                var unlogin = (UnsubscribeProvider)e.Argument;
                this.Invoke(new Action(ActivateProgressPanel));
                try
                {

                    // A Tag matching neither status makes no cloud call, yet the progress panel
                    // still shows and the tiles still reload.
                    switch (unlogin.Tag)
                    {
                        case "Connected":
                            FileAudit.CloudSignoutAsync().GetAwaiter().GetResult();
                            break;
                        case "Disconnected":
                            var identity = WindowsIdentity.GetCurrent();
                            // The reconnect result replaces isLoggedIn from the worker thread;
                            // DeActivateProgressPanel in finally then rebuilds the tiles on the UI
                            // thread using it.
                            this.isLoggedIn = FileAudit.CloudConnectAsync(identity.User.ToString()).GetAwaiter().GetResult();
                            break;
                    }

                }
                finally
                {
                    // In finally, so the tiles reload and the progress panel hides even when the
                    // cloud call throws; the exception then reaches RunWorkerCompleted as e.Error.
                    this.Invoke(new Action(DeActivateProgressPanel));
                }
            };

            worker.RunWorkerCompleted += (s, e) =>
            {
                // busy is cleared only after the finally above has reloaded the tiles, so
                // InitializeControlThreaded stays blocked until then. Errors from DoWork are shown
                // here.
                busy = false;
                if (e.Error != null)
                {
                    Global.DisplayException(this, e.Error);
                }
            };
            worker.RunWorkerAsync(disconnect);
        }

        /// <summary>
        /// Asynchronous call of CloudUnsubscribeAsync() method
        /// </summary>
        private void UnsubscribeProviderAsync(UnsubscribeProvider disconnect)
        {
            if (busy)
                return;
            busy = true;
            var worker = new BackgroundWorker();
            worker.DoWork += (s, e) =>
            {
                var unsubscribe = (UnsubscribeProvider)e.Argument;
                // Same pattern as UnloginProvider: progress on through Invoke, the blocking cloud
                // call, then a tile reload and progress off in finally.
                this.Invoke(new Action(ActivateProgressDefaultPanel));
                try
                {
                    // The unsubscribe result is stored as the login state that the reload in
                    // finally reads.
                    this.isLoggedIn = FileAudit.CloudUnsubscribeAsync(unsubscribe.Provider).GetAwaiter().GetResult();
                }
                finally
                {
                    this.Invoke(new Action(DeActivateProgressDefaultPanel));
                }
            };

            worker.RunWorkerCompleted += (s, e) =>
            {
                busy = false;
                if (e.Error != null)
                {
                    Global.DisplayException(this, e.Error);
                }
            };
            worker.RunWorkerAsync(disconnect);
        }

        /// <summary>
        /// Loads the cloud subscription informations through LoadTileItems()
        /// </summary>
        private void InitializeControlThreaded()
        {
            // Skipped while a worker runs, because the worker reloads the tiles itself when it
            // finishes.
            if (busy) { return; }
            var cloudInfo = FileAudit.GetCloudAccount();
            // isLoggedIn becomes true only when the account exists and its third item is true. A
            // null account or a null item gives false, whereas SetLicensesInfo keeps the old value
            // in that case.
            this.isLoggedIn = cloudInfo != null && cloudInfo.Item3 != null && cloudInfo.Item3 != null ? (bool)cloudInfo.Item3 : false;
            this.LoadTileItems();
        }

        private void ActivateProgressPanel()
        {
            MetroHelper.ActivateProgressPanel(panelMain, true, "", true);
        }

        private void DeActivateProgressPanel()
        {
            // Tiles are rebuilt before the progress panel is hidden; this runs on the UI thread
            // through Invoke from the worker.
            this.LoadTileItems();
            MetroHelper.ActivateProgressPanel(panelMain, false, "", false);
        }

        private void ActivateProgressDefaultPanel()
        {
            MetroHelper.ActivateProgressPanel(panelMain, true, "", true);
        }

        private void DeActivateProgressDefaultPanel()
        {
            // Same reload-then-hide order as DeActivateProgressPanel, used by the unsubscribe
            // worker.
            this.LoadTileItems();
            MetroHelper.ActivateProgressPanel(panelMain, false, "", false);
        }
        #endregion Private methods

        /// <summary>
        /// Lets the workers pass an Action to Invoke; it forwards to Control.Invoke, which runs the
        /// action on the UI thread and waits for it to finish.
        /// </summary>
        public void Invoke(Action action)
        {
            base.Invoke(action);
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not when called from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Sets up the designer layout. The trial and account panels are both 218 by 263. The tile
        /// control fills the right side in vertical orientation with 15 pixels between items. The
        /// account panel has nine rows: rows 0 to 3 hold label pairs, row 5 the sign-out button,
        /// row 6 stretches, row 7 the line and row 8 the period ending. The provider, user, status
        /// and period-ending texts set here are overwritten by DisplayCloudInfos.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudInformationControl));
            this.panelMain = new System.Windows.Forms.Panel();
            this.pictureEditCloud = new DevExpress.XtraEditors.PictureEdit();
            this.tableLayoutPanelTrial = new System.Windows.Forms.TableLayoutPanel();
            this.buttonFreeTrial = new MetroNoBorderButton();
            this.labelTitleDescription = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelAccount = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSignoutCloud = new MetroNoBorderButton();
            this.labelPeriodEnding = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudProvidersText = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudProviders = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudUsersText = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudUsers = new DevExpress.XtraEditors.LabelControl();
            this.labelLine = new DevExpress.XtraEditors.LabelControl();
            this.labelPeriodEndingText = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudServiceStatusText = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudPathsText = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudServiceStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelCloudPaths = new DevExpress.XtraEditors.LabelControl();
            this.metroButtonAddPath = new MetroButton();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.tileControlProvider = new DevExpress.XtraEditors.TileControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditCloud.Properties)).BeginInit();
            this.tableLayoutPanelTrial.SuspendLayout();
            this.tableLayoutPanelAccount.SuspendLayout();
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
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.panelMain.Controls.Add(this.pictureEditCloud);
            this.panelMain.Controls.Add(this.tableLayoutPanelTrial);
            this.panelMain.Controls.Add(this.tableLayoutPanelAccount);
            this.panelMain.Controls.Add(this.metroButtonAddPath);
            this.panelMain.Controls.Add(this.labelTitle);
            this.panelMain.Controls.Add(this.tileControlProvider);
            this.panelMain.Location = new System.Drawing.Point(61, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(830, 455);
            this.panelMain.TabIndex = 0;
            // 
            // pictureEditCloud
            // 
            this.pictureEditCloud.EditValue = resources.GetObject("pictureEditCloud.EditValue");
            this.pictureEditCloud.Location = new System.Drawing.Point(-4, 7);
            this.pictureEditCloud.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditCloud.Name = "pictureEditCloud";
            this.pictureEditCloud.Properties.AllowFocused = false;
            this.pictureEditCloud.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditCloud.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditCloud.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditCloud.Properties.ReadOnly = true;
            this.pictureEditCloud.Properties.ShowMenu = false;
            this.pictureEditCloud.Size = new System.Drawing.Size(64, 64);
            this.pictureEditCloud.TabIndex = 82;
            // 
            // tableLayoutPanelTrial
            // 
            this.tableLayoutPanelTrial.ColumnCount = 1;
            this.tableLayoutPanelTrial.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTrial.Controls.Add(this.buttonFreeTrial, 0, 1);
            this.tableLayoutPanelTrial.Controls.Add(this.labelTitleDescription, 0, 0);
            this.tableLayoutPanelTrial.Location = new System.Drawing.Point(0, 178);
            this.tableLayoutPanelTrial.Name = "tableLayoutPanelTrial";
            this.tableLayoutPanelTrial.RowCount = 2;
            this.tableLayoutPanelTrial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTrial.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanelTrial.Size = new System.Drawing.Size(218, 263);
            this.tableLayoutPanelTrial.TabIndex = 85;
            // 
            // buttonFreeTrial
            // 
            this.buttonFreeTrial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFreeTrial.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonFreeTrial.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonFreeTrial.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFreeTrial.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonFreeTrial.Appearance.Options.UseBackColor = true;
            this.buttonFreeTrial.Appearance.Options.UseBorderColor = true;
            this.buttonFreeTrial.Appearance.Options.UseFont = true;
            this.buttonFreeTrial.Appearance.Options.UseForeColor = true;
            this.buttonFreeTrial.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonFreeTrial.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonFreeTrial.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonFreeTrial.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonFreeTrial.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonFreeTrial.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonFreeTrial.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonFreeTrial.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonFreeTrial.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonFreeTrial.AppearanceHovered.Options.UseBackColor = true;
            this.buttonFreeTrial.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonFreeTrial.AppearanceHovered.Options.UseForeColor = true;
            this.buttonFreeTrial.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonFreeTrial.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonFreeTrial.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonFreeTrial.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonFreeTrial.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonFreeTrial.AppearancePressed.Options.UseBackColor = true;
            this.buttonFreeTrial.AppearancePressed.Options.UseBorderColor = true;
            this.buttonFreeTrial.AppearancePressed.Options.UseForeColor = true;
            this.buttonFreeTrial.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonFreeTrial.IsActive = true;
            this.buttonFreeTrial.IsBackgroundDark = false;
            this.buttonFreeTrial.Location = new System.Drawing.Point(0, 162);
            this.buttonFreeTrial.Margin = new System.Windows.Forms.Padding(0);
            this.buttonFreeTrial.Name = "buttonFreeTrial";
            this.buttonFreeTrial.Size = new System.Drawing.Size(218, 45);
            this.buttonFreeTrial.TabIndex = 60;
            this.buttonFreeTrial.Text = "F R E E   T R I A L";
            this.buttonFreeTrial.WithBorder = true;
            this.buttonFreeTrial.Click += new System.EventHandler(this.buttonFreeTrial_Click);
            // 
            // labelTitleDescription
            // 
            this.labelTitleDescription.AllowHtmlString = true;
            this.labelTitleDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitleDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelTitleDescription.Appearance.Options.UseForeColor = true;
            this.labelTitleDescription.Appearance.Options.UseTextOptions = true;
            this.labelTitleDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelTitleDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelTitleDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTitleDescription.Location = new System.Drawing.Point(0, 0);
            this.labelTitleDescription.Margin = new System.Windows.Forms.Padding(0);
            this.labelTitleDescription.Name = "labelTitleDescription";
            this.labelTitleDescription.Size = new System.Drawing.Size(218, 162);
            this.labelTitleDescription.TabIndex = 83;
            this.labelTitleDescription.Text = resources.GetString("labelTitleDescription.Text");
            this.labelTitleDescription.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelTitleDescription_HyperlinkClick);
            // 
            // tableLayoutPanelAccount
            // 
            this.tableLayoutPanelAccount.ColumnCount = 2;
            this.tableLayoutPanelAccount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanelAccount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanelAccount.Controls.Add(this.buttonSignoutCloud, 0, 5);
            this.tableLayoutPanelAccount.Controls.Add(this.labelPeriodEnding, 0, 8);
            this.tableLayoutPanelAccount.Controls.Add(this.labelCloudProvidersText, 0, 0);
            this.tableLayoutPanelAccount.Controls.Add(this.labelCloudProviders, 1, 0);
            this.tableLayoutPanelAccount.Controls.Add(this.labelCloudUsersText, 0, 1);
            this.tableLayoutPanelAccount.Controls.Add(this.labelCloudUsers, 1, 1);
            this.tableLayoutPanelAccount.Controls.Add(this.labelLine, 0, 7);
            this.tableLayoutPanelAccount.Controls.Add(this.labelPeriodEndingText, 1, 8);
            this.tableLayoutPanelAccount.Controls.Add(this.labelCloudServiceStatusText, 0, 2);
            this.tableLayoutPanelAccount.Controls.Add(this.labelCloudPathsText, 0, 3);
            this.tableLayoutPanelAccount.Controls.Add(this.labelCloudServiceStatus, 1, 2);
            this.tableLayoutPanelAccount.Controls.Add(this.labelCloudPaths, 1, 3);
            this.tableLayoutPanelAccount.Location = new System.Drawing.Point(251, 173);
            this.tableLayoutPanelAccount.Name = "tableLayoutPanelAccount";
            this.tableLayoutPanelAccount.RowCount = 9;
            this.tableLayoutPanelAccount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAccount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelAccount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAccount.Size = new System.Drawing.Size(218, 263);
            this.tableLayoutPanelAccount.TabIndex = 84;
            // 
            // buttonSignoutCloud
            // 
            this.buttonSignoutCloud.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonSignoutCloud.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonSignoutCloud.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonSignoutCloud.Appearance.Options.UseBackColor = true;
            this.buttonSignoutCloud.Appearance.Options.UseBorderColor = true;
            this.buttonSignoutCloud.Appearance.Options.UseForeColor = true;
            this.buttonSignoutCloud.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonSignoutCloud.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonSignoutCloud.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonSignoutCloud.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonSignoutCloud.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonSignoutCloud.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonSignoutCloud.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonSignoutCloud.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonSignoutCloud.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonSignoutCloud.AppearanceHovered.Options.UseBackColor = true;
            this.buttonSignoutCloud.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonSignoutCloud.AppearanceHovered.Options.UseForeColor = true;
            this.buttonSignoutCloud.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonSignoutCloud.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonSignoutCloud.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonSignoutCloud.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonSignoutCloud.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonSignoutCloud.AppearancePressed.Options.UseBackColor = true;
            this.buttonSignoutCloud.AppearancePressed.Options.UseBorderColor = true;
            this.buttonSignoutCloud.AppearancePressed.Options.UseForeColor = true;
            this.buttonSignoutCloud.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.buttonSignoutCloud.IsActive = true;
            this.buttonSignoutCloud.IsBackgroundDark = false;
            this.buttonSignoutCloud.Location = new System.Drawing.Point(0, 150);
            this.buttonSignoutCloud.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSignoutCloud.Name = "buttonSignoutCloud";
            this.buttonSignoutCloud.Size = new System.Drawing.Size(119, 24);
            this.buttonSignoutCloud.TabIndex = 84;
            this.buttonSignoutCloud.Text = "Disconnect";
            this.buttonSignoutCloud.WithBorder = true;
            this.buttonSignoutCloud.Click += new System.EventHandler(this.buttonSignoutCloud_Click);
            // 
            // labelPeriodEnding
            // 
            this.labelPeriodEnding.AllowHtmlString = true;
            this.labelPeriodEnding.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPeriodEnding.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelPeriodEnding.Appearance.Options.UseForeColor = true;
            this.labelPeriodEnding.Appearance.Options.UseTextOptions = true;
            this.labelPeriodEnding.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelPeriodEnding.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelPeriodEnding.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPeriodEnding.Location = new System.Drawing.Point(0, 233);
            this.labelPeriodEnding.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.labelPeriodEnding.Name = "labelPeriodEnding";
            this.labelPeriodEnding.Size = new System.Drawing.Size(116, 27);
            this.labelPeriodEnding.TabIndex = 82;
            this.labelPeriodEnding.Text = "Period ending";
            // 
            // labelCloudProvidersText
            // 
            this.labelCloudProvidersText.AllowHtmlString = true;
            this.labelCloudProvidersText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCloudProvidersText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelCloudProvidersText.Appearance.Options.UseForeColor = true;
            this.labelCloudProvidersText.Appearance.Options.UseTextOptions = true;
            this.labelCloudProvidersText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudProvidersText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCloudProvidersText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCloudProvidersText.Location = new System.Drawing.Point(0, 0);
            this.labelCloudProvidersText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.labelCloudProvidersText.Name = "labelCloudProvidersText";
            this.labelCloudProvidersText.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelCloudProvidersText.Size = new System.Drawing.Size(116, 27);
            this.labelCloudProvidersText.TabIndex = 76;
            this.labelCloudProvidersText.Text = "Audited provider(s)";
            // 
            // labelCloudProviders
            // 
            this.labelCloudProviders.AllowHtmlString = true;
            this.labelCloudProviders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCloudProviders.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.labelCloudProviders.Appearance.Options.UseForeColor = true;
            this.labelCloudProviders.Appearance.Options.UseTextOptions = true;
            this.labelCloudProviders.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudProviders.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCloudProviders.Location = new System.Drawing.Point(119, 1);
            this.labelCloudProviders.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labelCloudProviders.Name = "labelCloudProviders";
            this.labelCloudProviders.Size = new System.Drawing.Size(99, 29);
            this.labelCloudProviders.StyleController = this.styleControllerMedium;
            this.labelCloudProviders.TabIndex = 77;
            this.labelCloudProviders.Text = "<b>1</b> / 4";
            // 
            // labelCloudUsersText
            // 
            this.labelCloudUsersText.AllowHtmlString = true;
            this.labelCloudUsersText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCloudUsersText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelCloudUsersText.Appearance.Options.UseForeColor = true;
            this.labelCloudUsersText.Appearance.Options.UseTextOptions = true;
            this.labelCloudUsersText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudUsersText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCloudUsersText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCloudUsersText.Location = new System.Drawing.Point(0, 30);
            this.labelCloudUsersText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.labelCloudUsersText.Name = "labelCloudUsersText";
            this.labelCloudUsersText.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelCloudUsersText.Size = new System.Drawing.Size(116, 27);
            this.labelCloudUsersText.TabIndex = 78;
            this.labelCloudUsersText.Text = "Audited user(s)";
            // 
            // labelCloudUsers
            // 
            this.labelCloudUsers.AllowHtmlString = true;
            this.labelCloudUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCloudUsers.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.labelCloudUsers.Appearance.Options.UseForeColor = true;
            this.labelCloudUsers.Appearance.Options.UseTextOptions = true;
            this.labelCloudUsers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudUsers.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCloudUsers.Location = new System.Drawing.Point(119, 31);
            this.labelCloudUsers.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labelCloudUsers.Name = "labelCloudUsers";
            this.labelCloudUsers.Size = new System.Drawing.Size(99, 29);
            this.labelCloudUsers.StyleController = this.styleControllerMedium;
            this.labelCloudUsers.TabIndex = 79;
            this.labelCloudUsers.Text = "<b>38</b> / 100";
            // 
            // labelLine
            // 
            this.labelLine.AllowHtmlString = true;
            this.labelLine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLine.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.labelLine.Appearance.Options.UseForeColor = true;
            this.labelLine.Appearance.Options.UseTextOptions = true;
            this.labelLine.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelLine.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelAccount.SetColumnSpan(this.labelLine, 2);
            this.labelLine.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelLine.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelLine.LineVisible = true;
            this.labelLine.Location = new System.Drawing.Point(0, 223);
            this.labelLine.Margin = new System.Windows.Forms.Padding(0);
            this.labelLine.Name = "labelLine";
            this.labelLine.Size = new System.Drawing.Size(218, 10);
            this.labelLine.TabIndex = 81;
            // 
            // labelPeriodEndingText
            // 
            this.labelPeriodEndingText.AllowHtmlString = true;
            this.labelPeriodEndingText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPeriodEndingText.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.labelPeriodEndingText.Appearance.Options.UseForeColor = true;
            this.labelPeriodEndingText.Appearance.Options.UseTextOptions = true;
            this.labelPeriodEndingText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelPeriodEndingText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPeriodEndingText.Location = new System.Drawing.Point(119, 233);
            this.labelPeriodEndingText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelPeriodEndingText.Name = "labelPeriodEndingText";
            this.labelPeriodEndingText.Size = new System.Drawing.Size(99, 28);
            this.labelPeriodEndingText.StyleController = this.styleControllerMedium;
            this.labelPeriodEndingText.TabIndex = 83;
            this.labelPeriodEndingText.Text = "<b>22/10/2019</b>";
            // 
            // labelCloudServiceStatusText
            // 
            this.labelCloudServiceStatusText.AllowHtmlString = true;
            this.labelCloudServiceStatusText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCloudServiceStatusText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelCloudServiceStatusText.Appearance.Options.UseForeColor = true;
            this.labelCloudServiceStatusText.Appearance.Options.UseTextOptions = true;
            this.labelCloudServiceStatusText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudServiceStatusText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCloudServiceStatusText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCloudServiceStatusText.Location = new System.Drawing.Point(0, 60);
            this.labelCloudServiceStatusText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.labelCloudServiceStatusText.Name = "labelCloudServiceStatusText";
            this.labelCloudServiceStatusText.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelCloudServiceStatusText.Size = new System.Drawing.Size(116, 27);
            this.labelCloudServiceStatusText.TabIndex = 78;
            this.labelCloudServiceStatusText.Text = "Cloud service";
            // 
            // labelCloudPathsText
            // 
            this.labelCloudPathsText.AllowHtmlString = true;
            this.labelCloudPathsText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCloudPathsText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelCloudPathsText.Appearance.Options.UseForeColor = true;
            this.labelCloudPathsText.Appearance.Options.UseTextOptions = true;
            this.labelCloudPathsText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudPathsText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelCloudPathsText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCloudPathsText.Location = new System.Drawing.Point(0, 90);
            this.labelCloudPathsText.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.labelCloudPathsText.Name = "labelCloudPathsText";
            this.labelCloudPathsText.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelCloudPathsText.Size = new System.Drawing.Size(116, 27);
            this.labelCloudPathsText.TabIndex = 79;
            this.labelCloudPathsText.Text = "Audited path(s)";
            // 
            // labelCloudServiceStatus
            // 
            this.labelCloudServiceStatus.AllowHtmlString = true;
            this.labelCloudServiceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCloudServiceStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.labelCloudServiceStatus.Appearance.Options.UseForeColor = true;
            this.labelCloudServiceStatus.Appearance.Options.UseTextOptions = true;
            this.labelCloudServiceStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudServiceStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCloudServiceStatus.Location = new System.Drawing.Point(119, 60);
            this.labelCloudServiceStatus.Margin = new System.Windows.Forms.Padding(0);
            this.labelCloudServiceStatus.Name = "labelCloudServiceStatus";
            this.labelCloudServiceStatus.Size = new System.Drawing.Size(99, 30);
            this.labelCloudServiceStatus.TabIndex = 79;
            this.labelCloudServiceStatus.Text = "<b>Connected</b>";
            // 
            // labelCloudPaths
            // 
            this.labelCloudPaths.AllowHtmlString = true;
            this.labelCloudPaths.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCloudPaths.Appearance.ForeColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.labelCloudPaths.Appearance.Options.UseForeColor = true;
            this.labelCloudPaths.Appearance.Options.UseTextOptions = true;
            this.labelCloudPaths.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelCloudPaths.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCloudPaths.Location = new System.Drawing.Point(119, 91);
            this.labelCloudPaths.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labelCloudPaths.Name = "labelCloudPaths";
            this.labelCloudPaths.Size = new System.Drawing.Size(99, 29);
            this.labelCloudPaths.StyleController = this.styleControllerMedium;
            this.labelCloudPaths.TabIndex = 80;
            this.labelCloudPaths.Text = "<b>123</b>";
            // 
            // metroButtonAddPath
            // 
            this.metroButtonAddPath.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonAddPath.Appearance.Options.UseFont = true;
            this.metroButtonAddPath.AutoSize = true;
            this.metroButtonAddPath.ButtonBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.metroButtonAddPath.ButtonText = "Add a path";
            this.metroButtonAddPath.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonAddPath.ColorHover = System.Drawing.Color.FromArgb(123, 171, 19);
            this.metroButtonAddPath.ColorNormal = System.Drawing.Color.FromArgb(48, 53, 56);
            this.metroButtonAddPath.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonAddPath.ImageDisabled = null;
            this.metroButtonAddPath.ImageHover = Resources.Buttons_Small_AddFile_Hover;
            this.metroButtonAddPath.ImageNormal = Resources.Buttons_Small_AddFile_Normal;
            this.metroButtonAddPath.ImagePressed = Resources.Buttons_Small_AddFile_Pressed;
            this.metroButtonAddPath.Location = new System.Drawing.Point(70, 3);
            this.metroButtonAddPath.Name = "metroButtonAddPath";
            this.metroButtonAddPath.ShowText = true;
            this.metroButtonAddPath.ShowToolTip = true;
            this.metroButtonAddPath.Size = new System.Drawing.Size(125, 61);
            this.metroButtonAddPath.TabIndex = 81;
            this.metroButtonAddPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonAddPath.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonAddPath.ToolTipText = "Register a path to be audited";
            this.metroButtonAddPath.Visible = false;
            this.metroButtonAddPath.MetroButtonClick += new System.EventHandler(this.metroButtonAddPath_MetroButtonClick);
            // 
            // labelTitle
            // 
            this.labelTitle.AllowHtmlString = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTitle.Location = new System.Drawing.Point(0, 82);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(218, 68);
            this.labelTitle.TabIndex = 18;
            this.labelTitle.Text = "Secure your files<br>stored in the Cloud";
            // 
            // tileControlProvider
            // 
            this.tileControlProvider.AllowDrag = false;
            this.tileControlProvider.AllowDragTilesBetweenGroups = false;
            this.tileControlProvider.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileControlProvider.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlProvider.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.tileControlProvider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tileControlProvider.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileControlProvider.IndentBetweenItems = 15;
            this.tileControlProvider.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileControlProvider.Location = new System.Drawing.Point(241, 0);
            this.tileControlProvider.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlProvider.MaxId = 4;
            this.tileControlProvider.Name = "tileControlConfig";
            this.tileControlProvider.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlProvider.Padding = new System.Windows.Forms.Padding(0);
            this.tileControlProvider.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileControlProvider.Size = new System.Drawing.Size(584, 452);
            this.tileControlProvider.TabIndex = 6;
            this.tileControlProvider.Text = "tileControlProvider";
            this.tileControlProvider.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // CloudInformationControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Name = "CloudInformationControl";
            this.Size = new System.Drawing.Size(891, 455);
            this.Load += new System.EventHandler(this.CloudInformationControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditCloud.Properties)).EndInit();
            this.tableLayoutPanelTrial.ResumeLayout(false);
            this.tableLayoutPanelTrial.PerformLayout();
            this.tableLayoutPanelAccount.ResumeLayout(false);
            this.tableLayoutPanelAccount.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Argument carrier for the background workers: Tag holds the login status string that
        /// UnloginProvider switches on, and Provider holds the provider passed to
        /// CloudUnsubscribeAsync.
        /// </summary>
        private class UnsubscribeProvider
        {
            private string pstTag;
            private CloudProvider provider;

            public string Tag { get => pstTag; set => pstTag = value; }

            public CloudProvider Provider { get => provider; set => provider = value; }
        }
    }
}
