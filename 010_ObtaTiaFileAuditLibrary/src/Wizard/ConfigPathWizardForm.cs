using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using ObtaTia.DocumentLibrary.Controls;
using DevExpress.Utils;
using System.IO;

namespace ObtaTia.FileAuditLibrary.Wizard
{
    public partial class ConfigPathWizardForm : ApplicationFormBase, IAsyncOperation
    {
        #region | Construct |

        /// <summary>
        /// Designer-facing constructor. It builds the fixed page order and labels only. The
        /// parameterised constructor chains here, then removes pages and sets the check states.
        /// </summary>
        public ConfigPathWizardForm()
        {
            // The collections are created before InitializeComponent so they already exist if
            // designer code triggers handlers that touch them.
            pages = new List<XtraTabPage>();
            tileGuidMapping = new Dictionary<string, Guid>();
            localPathComboBoxItems = new List<ImageListBoxItem>();
            InitializeComponent();

            performLayoutControlConfig.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            labelControlPageWelcome.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page0 + "</size></color>";
            labelControlPath.Text = Resources.WizardPath_Path;
            labelControlServer.Text = Resources.WizardPath_Server;
            labelControlLocalPath.Text = Resources.WizardPath_LocalPath;

            labelControlPageStatus.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page1 + "</size></color>";
            labelControlPageStatusObjectAccessAudited.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page2 + "</size></color>";
            labelControlPageStatusNtfsAuditConfigured.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page3 + "</size></color>";
            labelControlPageStatusNtfsAuditInherited.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page4 + "</size></color>";
            labelControlPageStatusServerLicensed.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page5 + "</size></color>";
            labelControlPageStatusUnusedLicencesRemain.Text = Resources.WizardPath_UnusedLicenses;
            labelControlPageStatusServerMonitored.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page6 + "</size></color>";
            labelControlPageFolderStatusNtfsAuditInherited.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page7 + "</size></color>";
            labelControlPageScheduleResultCountConfig.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page8 + "</size></color>";
            labelControlPageScheduleReAggregationConfig.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page9 + "</size></color>";
            labelControlPageApplyMonitor.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page10 + "</size></color>";



            labelControlActions.Text = "<color=" + ColorHelper.UtilityGray400 + "><size=+2>" + Resources.WizardPath_Actions + "</size></color>";
            metroNoBorderButtonCancel.Text = Resources.Cancel;
            metroNoBorderButtonNext.Text = Resources.Next;
            metroNoBorderButtonFinish.Text = Resources.Finish;


            // At design time the UI culture check is skipped, so the designer always shows the
            // default font. The larger bold status font applies only to the zh-CN UI culture.
            if(LicenseManager.UsageMode != LicenseUsageMode.Designtime && System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "zh-CN")
            {
                labelControlActionsStatus.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, System.Drawing.FontStyle.Bold);
            }
            FillIndexedTileControl(tileItemEffectiveSetting, new string[] { Resources.WizardPageObjectAccessAuditAuto, Resources.WizardPageObjectAccessAuditConfig });
            FillIndexedTileControl(tileItemNtfsAudit, new string[] { Resources.WizardPageNtfsAuditAuto, Resources.WizardPageNtfsAuditConfig });
            FillIndexedTileControl(tileNtfsAuditConfiguredTargetSetting, new string[] { Resources.WizardPageNtfsAuditAlreadyAuto, Resources.WizardPageNtfsAuditAlreadyConfig });
            FillIndexedTileControl(tileItemAdjustNtfsAuditInheritSetting, new string[] { Resources.WizardPageEnforceNtfsAuditInheritAuto, Resources.WizardPageEnforceNtfsAuditInheritConfig });
            FillIndexedTileControl(tileItemLicenseServer, new string[] { Resources.WizardPageLicenseAuto, Resources.WizardPageLicenseConfig });
            FillIndexedTileControl(tileItemMonitorServer, new string[] { Resources.WizardPageScheduleConfig, Resources.WizardPageScheduleNoConfig });


            // This list is the navigation order: paths, object audit, NTFS audit, already-audited,
            // inheritance, license, schedule, settings pages, result. The constructor below
            // removes check pages that pass, so only the checks that still need attention are
            // visited.
            pages.AddRange(new XtraTabPage[] { tabPagePaths, tabPagePathObjectAuditStatus, tabPagePathNtfsAuditStatus, tabPageAlreadyNtfsAuditStatus, tabPagePathAdjustNtfsAuditInheritStatus, tabPagePathLicenseServerStatus, tabPagePathScheduleMonitorSetting, tabPagePathSettingsResult, tabPagePathScheduleResultCount, tabPagePathScheduleAggregation, tabPageResult });
            lastPage = tabPageResult;
            // Next starts enabled. Each check setter can only turn it off, because it changes
            // canClickNextVisible only while that is still true. One check the user cannot resolve
            // therefore blocks Next for the whole wizard.
            canClickNextVisible = true;
        }
        /// <summary>
        /// Sets up the wizard for one path. The flags say which checks already pass.
        /// withPageCompleting keeps the final result page; otherwise the last failing check page
        /// becomes the final page.
        /// </summary>
        public ConfigPathWizardForm(AuditedPath pathFilter, bool objectAuditEnabled, NtfsAuditStatus ntfsAuditConfigured, bool isNtfsAuditInherited, bool serverLicensed, bool serverScheduled, bool withPageCompleting, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : this()
        {
            // The caption is the effective path in slightly smaller text.
            HtmlText = "<size=-2>" + Resources.PathWizardFor + " " + pathFilter.EffectivePath + "</size>";
            // The inheritance row and its icon exist only for folders. For a file they are hidden,
            // whatever IsNtfsAuditInherited holds.
            labelControlPageStatusServerMissInherit.Visible = pictureBoxNtfsConfiguredMissInherit.Visible = pathFilter.IsFolder;

            this.FileAudit = fileAudit;
            this.fileAuditCallBack = fileAuditCallBack;
            // canFinishChange stays false while the setters below run and the pages are
            // rearranged. It becomes true only at the end of the constructor.
            canFinishChange = false;


            // Rights must be read before any check property is assigned, because every setter
            // calls myHasRights to pick the icon and text. Without rights loaded, every check
            // would show the no-rights variant.
            this.myFileAuditRights = this.FileAudit.GetMyRights();

            // pathFilter must be stored before ServerLicensed is set, since that setter reads
            // pathFilter.ServerName for the license lookup.
            this.pathFilter = pathFilter;
            this.Path = pathFilter.EffectivePath;
            labelControlServerValue.Text = pathFilter.ServerName;
            labelControlLocalPathValue.Text = pathFilter.LocalPath;
            this.ObjectAuditEnabled = objectAuditEnabled;
            // Any non-zero status counts as configured, so Inherited alone also passes this check.
            // Example: Inherited gives true here, while 0 gives false.
            this.NtfsAuditConfigured = ntfsAuditConfigured != 0;
            // This must follow the NtfsAuditConfigured assignment, because the inheritance setter
            // reads ntfsAuditConfigured when deciding whether Next stays enabled.
            this.IsNtfsAuditInherited = isNtfsAuditInherited;
            // When the status carries both Configured and Inherited, the path is treated as still
            // needing its inheritance adjusted. The setter therefore runs a second time with
            // false, which refreshes the icon and text and keeps the inheritance page.
            if (IsNtfsAuditInherited && ntfsAuditConfigured == (NtfsAuditStatus.Configured | NtfsAuditStatus.Inherited))
            {
                IsNtfsAuditInherited = false;
            }
            this.ServerLicensed = serverLicensed;
            this.ServerScheduled = serverScheduled;
            // True only when the status is exactly Inherited. With Configured | Inherited this is
            // false and the already-configured page is removed. This assignment comes after
            // NtfsAuditConfigured on purpose: when true, its setter overwrites the same NTFS icon
            // and label.
            this.NtfsAuditAlreadyConfigured = ntfsAuditConfigured == NtfsAuditStatus.Inherited;

            // With the completing page, the result page stays last in the list and no check page
            // is moved.
            if (withPageCompleting)
            {
                lastPage = tabPageResult;
            }
            else
            {
                // Without the completing page, the result page leaves the list. Each failing check
                // below then records itself as lastPage, so the last failing one in list order
                // wins.
                pages.Remove(tabPageResult);
            }


            // Each block follows the same rule: a passing check drops its page, and a failing one
            // becomes a candidate for the final page.
            if (ObjectAuditEnabled)
            {
                pages.Remove(tabPagePathObjectAuditStatus);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPagePathObjectAuditStatus;
            }




            if (NtfsAuditConfigured)
            {
                pages.Remove(tabPagePathNtfsAuditStatus);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPagePathNtfsAuditStatus;
            }



            // This test is inverted compared with the others. The already-configured page is shown
            // only when that state is true.
            if (!NtfsAuditAlreadyConfigured)
            {
                pages.Remove(tabPageAlreadyNtfsAuditStatus);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPageAlreadyNtfsAuditStatus;
            }

            if (IsNtfsAuditInherited)
            {
                pages.Remove(tabPagePathAdjustNtfsAuditInheritStatus);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPagePathAdjustNtfsAuditInheritStatus;
            }


            if (ServerLicensed)
            {
                pages.Remove(tabPagePathLicenseServerStatus);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPagePathLicenseServerStatus;
            }


            if (ServerScheduled)
            {
                pages.Remove(tabPagePathScheduleMonitorSetting);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPagePathScheduleMonitorSetting;
            }


            // Moves the chosen final page to the end of the list so navigation finishes on it.
            // Remove followed by Add leaves a single entry even when the page is already last.
            if (!withPageCompleting)
            {
                if (lastPage != null)
                {
                    pages.Remove(lastPage);
                    pages.Add(lastPage);
                }
                else
                {
                    // The Finish button is hidden only when no final page was chosen at all.
                    metroNoBorderButtonFinishVisible = false;
                }
            }
            // The wizard always opens on the path overview page, whichever checks were removed.
            performLayoutControlConfig.SelectedTabPage = tabPagePaths;
            UpdateProcessState(false);
            // From here on, later property changes may update Finish.
            canFinishChange = true;
        }
        #endregion

        #region | Properties && Fields |

        public IFileAudit FileAudit { get; set; }

        List<XtraTabPage> pages;
        private XtraTabPage lastPage;

        bool canFinishChange;
        private FileAuditCallBack fileAuditCallBack;
        private FileAuditRights myFileAuditRights;

        private string selectedLocalPath;
        private ImageListBoxItem selectedLocalPathItem;
        private Guid selectedTileGuid;
        private Dictionary<string, Guid> tileGuidMapping;
        private IAsyncOperation asyncOperation;
        private List<ImageListBoxItem> localPathComboBoxItems;

        public string Path
        {
            // Path is held only in the label text. Reading it returns whatever the label currently
            // shows.
            get => labelControlPathValue.Text;
            set => labelControlPathValue.Text = value;
        }

        public AuditedPath PathFilter => pathFilter;

        /// <summary>
        /// Returns true if any one of the requested flags is held, not all of them. Example: asking
        /// for SetAudit | ConfigureMonitors while holding only ConfigureMonitors gives true.
        /// </summary>
        private bool myHasRights(FileAuditRights rights)
        {
            return (myFileAuditRights & rights) == 0 ? false : true;
        }


        #region Page

        bool metroNoBorderButtonFinishVisible
        {
            get => metroNoBorderButtonFinish.Visible;
            set => metroNoBorderButtonFinish.Visible = value;
        }

        bool canClickNext = false;

        /// <summary>
        /// While a step is being processed Next and Finish wait; otherwise Next follows the checks.
        /// </summary>
        private void UpdateProcessState(bool inProcess)
        {
            metroNoBorderButtonNext.Enabled = !inProcess && canClickNext;
            metroNoBorderButtonFinish.Enabled = !inProcess;
        }
        #region Page Action Click Next
        /// <summary>
        /// Setting this also enables or disables Next and switches the status line between "items
        /// need configuring" and "items cannot be configured".
        /// </summary>
        bool canClickNextVisible
        {
            get => canClickNext;
            set
            {
                canClickNext = value;
                metroNoBorderButtonNext.Enabled = canClickNext;
                labelControlActionsStatus.Text = canClickNext ? Resources.WizardItemsNeedConfigured : Resources.WizardItemsCannotConfigured;
            }

        }
        #endregion

        #region Page 2
        bool objectAuditEnabled;

        /// <summary>
        /// Icon rule for the check setters: info when the check passes, alert when it fails but the
        /// user has SetAudit, error when it fails without that right. Next stays allowed if the
        /// check passes or the right is held.
        /// </summary>
        public bool ObjectAuditEnabled
        {
            get => objectAuditEnabled;
            set
            {
                objectAuditEnabled = value;
                bool hasRight = myHasRights(FileAuditRights.AuditConfigurator);
                pictureBoxObjectAccessAudit.Image = objectAuditEnabled ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error;
                labelControlObjectAudit.Text = objectAuditEnabled ? Resources.ObjectAccessConfiguredServer : hasRight ? Resources.ObjectAccessNeedConfiguredServer : Resources.ObjectAccessNeedConfiguredServerNotRights;
                if (canClickNextVisible)
                {
                    canClickNextVisible = (objectAuditEnabled || hasRight) ? true : false;
                }
            }
        }

        #endregion

        #region Page 3
        bool ntfsAuditConfigured;
        public bool NtfsAuditConfigured
        {
            get => ntfsAuditConfigured;
            set
            {
                ntfsAuditConfigured = value;

                bool hasRight = myHasRights(FileAuditRights.AuditConfigurator);

                pictureBoxNtfsConfigured.Image = ntfsAuditConfigured ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error;
                labelControlNtfsStatus.Text = ntfsAuditConfigured ? Resources.NtfsAuditConfiguredPath : hasRight ? Resources.NtfsAuditNeedConfiguredPath : Resources.NtfsAuditNeedConfiguredPathNoRights;
                if (canClickNextVisible)
                {
                    canClickNextVisible = (ntfsAuditConfigured || hasRight) ? true : false;
                }
            }
        }
        #endregion


        #region Page 4
        bool ntfsAuditInherited;
        /// <summary>
        /// Uses the same icon and text scheme, keyed on the inheritance state and SetAudit. Next
        /// here depends on ntfsAuditConfigured and the right.
        /// </summary>
        public bool IsNtfsAuditInherited
        {
            get => ntfsAuditInherited;
            set
            {
                ntfsAuditInherited = value;
                bool hasRight = myHasRights(FileAuditRights.AuditConfigurator);
                pictureBoxNtfsConfiguredMissInherit.Image = ntfsAuditInherited ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error;
                labelControlPageStatusServerMissInherit.Text = ntfsAuditInherited ? Resources.NtfsAuditInheritedConfigured : hasRight ? Resources.NtfsAuditInheritedNeedConfigured : Resources.NtfsAuditInheritedNeedConfiguredNoRights;
                if (canClickNextVisible)
                {
                    canClickNextVisible = (ntfsAuditConfigured || hasRight) ? true : false;
                }
            }
        }
        #endregion


        #region Page 5

        bool alreadyNtfsAuditConfigured;
        public bool NtfsAuditAlreadyConfigured
        {
            get => alreadyNtfsAuditConfigured;
            // Nothing happens when the value is false, so the page-3 NTFS icon and text keep what
            // NtfsAuditConfigured set. When true, it reuses the page-3 picture box and label,
            // showing alert with the right and error without it.
            set
            {
                alreadyNtfsAuditConfigured = value;
                if (alreadyNtfsAuditConfigured)
                {
                    bool hasRight = myHasRights(FileAuditRights.AuditConfigurator);

                    pictureBoxNtfsConfigured.Image = !alreadyNtfsAuditConfigured ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error;
                    labelControlNtfsStatus.Text = !alreadyNtfsAuditConfigured ? Resources.NtfsAuditConfiguredPath : hasRight ? Resources.NtfsAuditAlreadyConfigured : Resources.NtfsAuditAlreadyConfiguredNoRights;
                    if (canClickNextVisible)
                    {
                        canClickNextVisible = (!alreadyNtfsAuditConfigured || hasRight) ? true : false;
                    }
                }
            }
        }
        #endregion


        #region Page 6
        bool serverLicensed;
        public bool ServerLicensed
        {
            get => serverLicensed;
            // The license check uses a different right and asks the server. A free license is
            // looked up by server name each time this is set. Icon: info if licensed, alert if a
            // license is free and ConfigureMonitors is held, otherwise error.
            set
            {
                serverLicensed = value;

                bool hasLicense = FileAudit.LicenseAvailableForServer(pathFilter.ServerName);
                bool hasPathRight = myHasRights(FileAuditRights.MonitorConfigurator);
                pictureBoxServerLicensed.Image = serverLicensed ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasLicense ? (hasPathRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error) : (ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error);
                labelControlLicenseStatus.Text = serverLicensed ? Resources.LicenseAuditedServer : hasLicense ? (hasPathRight ? Resources.LicenseNotAuditedServer : Resources.LicenseNotAuditedServerNoRights) : Resources.NoLicenseAvailable;
                if (canClickNextVisible)
                {
                    // Next depends only on being licensed or on a license being free;
                    // ConfigureMonitors does not affect it.
                    canClickNextVisible = serverLicensed || hasLicense;
                }
            }
        }

        #endregion


        #region Page 7
        bool serverScheduled;
        public bool ServerScheduled
        {
            get => serverScheduled;
            // The schedule check only sets the icon and text. It never changes Next, so an
            // unscheduled server does not block the wizard.
            set
            {
                serverScheduled = value;
                bool hasPathRight = myHasRights(FileAuditRights.MonitorConfigurator);


                // Without ConfigureMonitors the icon is info rather than error, so a missing
                // schedule is shown as a notice.
                pictureBoxServerMonitored.Image = serverScheduled ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasPathRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info;
                labelControlMonitorStatus.Text = serverScheduled ? Resources.ServerConfiguredMonitored : hasPathRight ? Resources.ServerNotConfiguredMonitored : Resources.ServerNotConfiguredMonitoredNoRights;
            }
        }
        #endregion


        #region Page 8
        bool showMonitorConfiguration;
        public bool ShowMonitorConfiguration
        {
            get => showMonitorConfiguration;
            set => showMonitorConfiguration = value;
        }
        AuditedPath pathFilter;

        MonitorRule[] monitorRules;

        /// <summary>
        /// Rules for the path are fetched from FileAudit on first read and cached in an array.
        /// Later reads do not see rules changed on the server until the form is recreated.
        /// </summary>
        MonitorRule[] RulesForPath
        {
            get
            {
                if (monitorRules == null)
                {
                    monitorRules = FileAudit.GetFilteredMonitorRules(PathFilter).ToArray();
                }
                return monitorRules;
            }
        }
        #endregion

        #endregion

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl performLayoutControlConfig;
        private DevExpress.XtraTab.XtraTabPage tabPagePaths;
        private DevExpress.XtraTab.XtraTabPage tabPagePathObjectAuditStatus;
        private DevExpress.XtraTab.XtraTabPage tabPagePathNtfsAuditStatus;
        private DevExpress.XtraTab.XtraTabPage tabPageAlreadyNtfsAuditStatus;
        private DevExpress.XtraTab.XtraTabPage tabPagePathAdjustNtfsAuditInheritStatus;
        private DevExpress.XtraTab.XtraTabPage tabPagePathLicenseServerStatus;
        private DevExpress.XtraTab.XtraTabPage tabPagePathScheduleMonitorSetting;
        private DevExpress.XtraTab.XtraTabPage tabPagePathSettingsResult;
        private DevExpress.XtraTab.XtraTabPage tabPagePathScheduleResultCount;
        private DevExpress.XtraTab.XtraTabPage tabPagePathScheduleAggregation;
        private DevExpress.XtraTab.XtraTabPage tabPageResult;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPaths;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPathValues;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStatus;
        private DevExpress.XtraEditors.LabelControl labelControlPageWelcome;
        private DevExpress.XtraEditors.LabelControl labelControlPath;
        private DevExpress.XtraEditors.LabelControl labelControlPathValue;
        private DevExpress.XtraEditors.LabelControl labelControlServer;
        private DevExpress.XtraEditors.LabelControl labelControlServerValue;
        private DevExpress.XtraEditors.LabelControl labelControlLocalPath;
        private DevExpress.XtraEditors.LabelControl labelControlLocalPathValue;
        private DevExpress.XtraEditors.LabelControl labelControlObjectAudit;
        private DevExpress.XtraEditors.LabelControl labelControlNtfsStatus;
        private System.Windows.Forms.PictureBox pictureBoxObjectAccessAudit;
        private System.Windows.Forms.PictureBox pictureBoxNtfsConfigured;
        private System.Windows.Forms.PictureBox pictureBoxNtfsConfiguredMissInherit;
        private System.Windows.Forms.PictureBox pictureBoxServerLicensed;
        private DevExpress.XtraEditors.LabelControl labelControlPageStatusServerMissInherit;
        private DevExpress.XtraEditors.LabelControl labelControlLicenseStatus;
        private DevExpress.XtraEditors.LabelControl labelControlMonitorStatus;
        private System.Windows.Forms.PictureBox pictureBoxServerMonitored;
        private DevExpress.XtraEditors.LabelControl labelControlActionsStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelObjectAudit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelObjectAuditHeader;
        private DevExpress.XtraEditors.LabelControl labelControlPageStatus;
        private DevExpress.XtraEditors.TileControl tileItemEffectiveSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNtfsAudit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNtfsAuditHeader;
        private DevExpress.XtraEditors.LabelControl labelControlPageStatusObjectAccessAudited;
        private DevExpress.XtraEditors.TileControl tileItemNtfsAudit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAlreadyNtfsAudit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAlreadyNtfsAuditHeader;
        private DevExpress.XtraEditors.LabelControl labelControlPageStatusNtfsAuditConfigured;
        private DevExpress.XtraEditors.TileControl tileNtfsAuditConfiguredTargetSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNtfsAuditInherit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNtfsAuditInheritHeader;
        private DevExpress.XtraEditors.LabelControl labelControlPageStatusNtfsAuditInherited;
        private DevExpress.XtraEditors.TileControl tileItemAdjustNtfsAuditInheritSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLicenseServer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLicenseServerHeader;
        private DevExpress.XtraEditors.LabelControl labelControlPageStatusServerLicensed;
        private DevExpress.XtraEditors.TileControl tileItemLicenseServer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMonitorServer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMonitorServerHeader;
        private DevExpress.XtraEditors.LabelControl labelControlPageStatusServerMonitored;
        private DevExpress.XtraEditors.TileControl tileItemMonitorServer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSettingsResult;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSettingsResultHeader;
        private DevExpress.XtraEditors.LabelControl labelControlPageFolderStatusNtfsAuditInherited;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelScheduleResultCount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelScheduleResultCountHeader;
        private DevExpress.XtraEditors.LabelControl labelControlPageScheduleResultCountConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelScheduleAggregation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelScheduleAggregationHeader;
        private DevExpress.XtraEditors.LabelControl labelControlPageScheduleReAggregationConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelApplyMonitor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelApplyMonitorHeader;
        private DevExpress.XtraEditors.LabelControl labelControlPageApplyMonitor;
        private DevExpress.XtraEditors.RadioGroup radioGroupApplyMonitor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUnusedLicences;
        private DevExpress.XtraEditors.LabelControl labelControlPageStatusUnusedLicencesRemain;
        private DevExpress.XtraEditors.LabelControl labelControlUnusedLicencesValue;
        private ObtaTia.ConfigurationItems.ListBoxControlConfig listBoxControlConfigServers;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelResultCount;
        private DevExpress.XtraEditors.LabelControl labelControlResultCount;
        private DevExpress.XtraEditors.TextEdit textEditResultCount;
        private DevExpress.XtraEditors.LabelControl labelControlAggregation;
        private ObtaTia.ConfigurationItems.ListBoxControlConfig listBoxControlConfigAggregation;
        private DevExpress.XtraEditors.LabelControl labelControlMonitorEvents;
        private DevExpress.XtraEditors.LabelControl labelControlMonitorUsers;
        private DevExpress.XtraEditors.LabelControl labelControlMonitorPeriod;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditEvents;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditUsers;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPeriod;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroNoBorderButtonPrevious;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroNoBorderButtonApply;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroNoBorderButtonClose;
        private DevExpress.XtraEditors.LabelControl labelControlActions;
        private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControlLocalPaths;
        private DevExpress.Utils.ImageCollection imageCollectionTiles;
        private DevExpress.XtraEditors.TileGroup tileGroup;
        private DevExpress.XtraEditors.TileItem tileItemAuto;
        private DevExpress.XtraEditors.TileItem tileItemConfig;
        private DevExpress.Utils.ImageCollection imageCollectionStatus;
    }
}
