/*
 * Builds a multi-page setup wizard for one audited path. The parameterless constructor localizes
 * the labels, fills the choice tiles and lists all eleven tab pages in order. The full constructor
 * then records the path's current audit state through properties whose setters pick an info, alert
 * or error icon and message for each page from that state and the user's rights; most setters can
 * also lower the shared canClickNext flag that enables Next. Pages whose condition is already met
 * are dropped from the page list, so the list keeps only the steps still to do. The rights,
 * FileAudit and pathFilter must be set before the state properties, since their setters read them.
 */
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

        public ConfigPathWizardForm()
        {
            pages = new List<XtraTabPage>();
            tileGuidMapping = new Dictionary<string, Guid>();
            localPathComboBoxItems = new List<ImageListBoxItem>();
            InitializeComponent();

            // With tab headers hidden, the user cannot jump between pages by clicking tabs; the
            // selected page changes only from code.
            xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // The markup tags color each page title and enlarge it by six size steps over the
            // label's base size.
            labelPage0Title.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page0 + "</size></color>";
            labelPath.Text = Resources.WizardPath_Path;
            labelServer.Text = Resources.WizardPath_Server;
            labelLocalPath.Text = Resources.WizardPath_LocalPath;

            labelPage1Title.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page1 + "</size></color>";
            labelPage2Title.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page2 + "</size></color>";
            labelPage3Title.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page3 + "</size></color>";
            labelPage4Title.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page4 + "</size></color>";
            labelPage5Title.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page5 + "</size></color>";
            labelUnusedLicenses.Text = Resources.WizardPath_UnusedLicenses;
            labelPage6Title.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page6 + "</size></color>";
            labelPage7Title.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page7 + "</size></color>";
            labelPage8Title.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page8 + "</size></color>";
            labelPage9Title.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page9 + "</size></color>";
            labelPage10Title.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=+6>" + Resources.WizardPath_Page10 + "</size></color>";



            labelControlCompletedAction.Text = "<color=" + ColorHelper.UtilityGray400 + "><size=+2>" + Resources.WizardPath_Actions + "</size></color>";
            metroNoBorderButtonCancel.Text = Resources.Cancel;
            metroNoBorderButtonNext.Text = Resources.Next;
            metroNoBorderButtonFinish.Text = Resources.Finish;


            // The usage-mode test keeps this culture check from running in the designer; only a
            // Simplified Chinese UI gets the 12-point bold font for the items label.
            if(LicenseManager.UsageMode != LicenseUsageMode.Designtime && System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "zh-CN")
            {
                labelControlItems.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, System.Drawing.FontStyle.Bold);
            }
            // Each tile control receives exactly two captions, in the order given here.
            FillIndexedTileControl(tileControlPage1, new string[] { Resources.WizardPageObjectAccessAuditAuto, Resources.WizardPageObjectAccessAuditConfig });
            FillIndexedTileControl(tileControlPage2, new string[] { Resources.WizardPageNtfsAuditAuto, Resources.WizardPageNtfsAuditConfig });
            FillIndexedTileControl(tileControlPage3, new string[] { Resources.WizardPageNtfsAuditAlreadyAuto, Resources.WizardPageNtfsAuditAlreadyConfig });
            FillIndexedTileControl(tileControlPage4, new string[] { Resources.WizardPageEnforceNtfsAuditInheritAuto, Resources.WizardPageEnforceNtfsAuditInheritConfig });
            FillIndexedTileControl(tileControlPage5, new string[] { Resources.WizardPageLicenseAuto, Resources.WizardPageLicenseConfig });
            FillIndexedTileControl(tileControlPage6, new string[] { Resources.WizardPageScheduleConfig, Resources.WizardPageScheduleNoConfig });


            // The pages run in step order, welcome through completed; the full constructor removes
            // entries from this list.
            pages.AddRange(new XtraTabPage[] { tabPage0_Welcome, tabPage1_AccessAudit, tabPage2_ConfigNtfs, tabPage3_ReplaceNtfs, tabPage4_InheritanceNtfs, tabPage5_License, tabPage6_Scheduled, tabPage7_MonitorPath, tabPage8_MonitorRule, tabPage9_CreateMonitorRule, tabPage10_Completed });
            // Defaults: the completed page is the last page and Next starts enabled, which the
            // state setters may later lower.
            lastPage = tabPage10_Completed;
            canClickNextVisible = true;
        }
        public ConfigPathWizardForm(AuditedPath pathFilter, bool objectAuditEnabled, NtfsAuditStatus ntfsAuditConfigured, bool isNtfsAuditInherited, bool serverLicensed, bool serverScheduled, bool withPageCompleting, IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : this()
        {
            HtmlText = "<size=-2>" + Resources.PathWizardFor + " " + pathFilter.EffectivePath + "</size>";
            // The inheritance label and picture are shown only when the path is a folder.
            labelInherited.Visible = pictureInherited.Visible = pathFilter.IsFolder;

            this.FileAudit = fileAudit;
            this.fileAuditCallBack = fileAuditCallBack;
            // canFinishChange stays false while the constructor sets up state and becomes true at
            // its end.
            canFinishChange = false;


            // Rights are read before any state property is set, because every setter calls
            // myHasRights; until this line the rights field holds its default value, so all rights
            // checks would fail.
            this.myFileAuditRights = this.FileAudit.GetMyRights();

            // pathFilter must be set before ServerLicensed, whose setter reads
            // pathFilter.ServerName.
            this.pathFilter = pathFilter;
            this.Path = pathFilter.EffectivePath;
            textEditServer.Text = pathFilter.ServerName;
            textEditLocalPath.Text = pathFilter.LocalPath;
            this.ObjectAuditEnabled = objectAuditEnabled;
            // Any nonzero status counts as configured; for example, a status of Inherited alone
            // gives true.
            this.NtfsAuditConfigured = ntfsAuditConfigured != 0;
            this.IsNtfsAuditInherited = isNtfsAuditInherited;
            // When the status is exactly Configured combined with Inherited, the inherited flag is
            // cleared so page 4 stays in the list; the setter then runs a second time and replaces
            // the icon and text from the first pass.
            if (IsNtfsAuditInherited && ntfsAuditConfigured == (NtfsAuditStatus.Configured | NtfsAuditStatus.Inherited))
            {
                IsNtfsAuditInherited = false;
            }
            this.ServerLicensed = serverLicensed;
            this.ServerScheduled = serverScheduled;
            // Only a status of exactly Inherited sets this. It comes after NtfsAuditConfigured
            // because both setters write pictureNtfs and labelNtfs, so this setter's message wins
            // when it applies.
            this.NtfsAuditAlreadyConfigured = ntfsAuditConfigured == NtfsAuditStatus.Inherited;

            // With a completing page, that page stays last; otherwise it is removed, and lastPage
            // follows the last step that is still needed.
            if (withPageCompleting)
            {
                lastPage = tabPage10_Completed;
            }
            else
            {
                pages.Remove(tabPage10_Completed);
            }


            // Each of pages 1 to 6 follows this pattern: the page is dropped when its condition is
            // met; otherwise, without a completing page, it becomes the lastPage candidate. Later
            // checks overwrite earlier ones, so lastPage ends as the highest-numbered step of 1 to
            // 6 that remains.
            if (ObjectAuditEnabled)
            {
                pages.Remove(tabPage1_AccessAudit);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPage1_AccessAudit;
            }




            if (NtfsAuditConfigured)
            {
                pages.Remove(tabPage2_ConfigNtfs);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPage2_ConfigNtfs;
            }



            // Page 3 is the reverse case: it is kept only when the NTFS audit is already
            // configured.
            if (!NtfsAuditAlreadyConfigured)
            {
                pages.Remove(tabPage3_ReplaceNtfs);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPage3_ReplaceNtfs;
            }

            if (IsNtfsAuditInherited)
            {
                pages.Remove(tabPage4_InheritanceNtfs);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPage4_InheritanceNtfs;
            }


            if (ServerLicensed)
            {
                pages.Remove(tabPage5_License);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPage5_License;
            }


            if (ServerScheduled)
            {
                pages.Remove(tabPage6_Scheduled);
            }
            else if (!withPageCompleting)
            {
                lastPage = tabPage6_Scheduled;
            }


            // The chosen last page is moved to the end of the list. Example: without a completing
            // page, with only the license and schedule steps needed, lastPage is
            // tabPage6_Scheduled and the list goes from 0,5,6,7,8,9 to 0,5,7,8,9,6.
            if (!withPageCompleting)
            {
                if (lastPage != null)
                {
                    pages.Remove(lastPage);
                    pages.Add(lastPage);
                }
                else
                {
                    metroNoBorderButtonFinishVisible = false;
                }
            }
            // The wizard opens on the welcome page, with the buttons set for a step that is not in
            // progress.
            xtraTabControlMain.SelectedTabPage = tabPage0_Welcome;
            UpdateProcessState(false);
            canFinishChange = true;
        }
        #endregion

        #region | Properties && Fields |

        public IFileAudit FileAudit { get; set; }

        /// <summary>
        /// The remaining steps in the order the wizard shows them, built by removing entries from
        /// the full page list.
        /// </summary>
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
            get => textEditPath.Text;
            set => textEditPath.Text = value;
        }

        public AuditedPath PathFilter => pathFilter;

        /// <summary>
        /// Returns true when the user holds any bit of rights; for an argument with two flags,
        /// either flag alone is enough.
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
            // Next needs both an idle state and canClickNext; Finish needs only an idle state.
            metroNoBorderButtonNext.Enabled = !inProcess && canClickNext;
            metroNoBorderButtonFinish.Enabled = !inProcess;
        }
        #region Page Action Click Next
        /// <summary>
        /// The setter stores the flag and applies it straight to the Next button and to the items
        /// label text.
        /// </summary>
        bool canClickNextVisible
        {
            get => canClickNext;
            set
            {
                canClickNext = value;
                metroNoBorderButtonNext.Enabled = canClickNext;
                labelControlItems.Text = canClickNext ? Resources.WizardItemsNeedConfigured : Resources.WizardItemsCannotConfigured;
            }

        }
        #endregion

        #region Page 2
        bool objectAuditEnabled;

        public bool ObjectAuditEnabled
        {
            get => objectAuditEnabled;
            set
            {
                objectAuditEnabled = value;
                bool hasRight = myHasRights(FileAuditRights.AuditConfigurator);
                pictureObjectAccess.Image = objectAuditEnabled ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error;
                labelObjectAccess.Text = objectAuditEnabled ? Resources.ObjectAccessConfiguredServer : hasRight ? Resources.ObjectAccessNeedConfiguredServer : Resources.ObjectAccessNeedConfiguredServerNotRights;
                // Because of this guard, once any setter sets the flag to false, the later setters
                // leave it false. Example: object audit off and no AuditConfigurator right gives
                // false, and the license check that follows cannot re-enable Next.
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

                pictureNtfs.Image = ntfsAuditConfigured ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error;
                labelNtfs.Text = ntfsAuditConfigured ? Resources.NtfsAuditConfiguredPath : hasRight ? Resources.NtfsAuditNeedConfiguredPath : Resources.NtfsAuditNeedConfiguredPathNoRights;
                if (canClickNextVisible)
                {
                    canClickNextVisible = (ntfsAuditConfigured || hasRight) ? true : false;
                }
            }
        }
        #endregion


        #region Page 4
        bool ntfsAuditInherited;
        public bool IsNtfsAuditInherited
        {
            get => ntfsAuditInherited;
            set
            {
                ntfsAuditInherited = value;
                bool hasRight = myHasRights(FileAuditRights.AuditConfigurator);
                pictureInherited.Image = ntfsAuditInherited ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error;
                labelInherited.Text = ntfsAuditInherited ? Resources.NtfsAuditInheritedConfigured : hasRight ? Resources.NtfsAuditInheritedNeedConfigured : Resources.NtfsAuditInheritedNeedConfiguredNoRights;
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
            set
            {
                alreadyNtfsAuditConfigured = value;
                // Only a true value has an effect; false leaves the icon and text that
                // NtfsAuditConfigured wrote. Inside this branch the icon is an alert with the
                // right and an error without it.
                if (alreadyNtfsAuditConfigured)
                {
                    bool hasRight = myHasRights(FileAuditRights.AuditConfigurator);

                    pictureNtfs.Image = !alreadyNtfsAuditConfigured ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error;
                    labelNtfs.Text = !alreadyNtfsAuditConfigured ? Resources.NtfsAuditConfiguredPath : hasRight ? Resources.NtfsAuditAlreadyConfigured : Resources.NtfsAuditAlreadyConfiguredNoRights;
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
            set
            {
                serverLicensed = value;

                // The license check calls FileAudit on every set, so both FileAudit and pathFilter
                // must already be assigned.
                bool hasLicense = FileAudit.LicenseAvailableForServer(pathFilter.ServerName);
                bool hasPathRight = myHasRights(FileAuditRights.MonitorConfigurator);
                // The error icon shows when no license is available, or when a license exists but
                // the MonitorConfigurator right is missing.
                pictureLicense.Image = serverLicensed ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasLicense ? (hasPathRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error) : (ObtaTia.FileAuditLibrary.Properties.Resources.wizard_error);
                labelLicense.Text = serverLicensed ? Resources.LicenseAuditedServer : hasLicense ? (hasPathRight ? Resources.LicenseNotAuditedServer : Resources.LicenseNotAuditedServerNoRights) : Resources.NoLicenseAvailable;
                if (canClickNextVisible)
                {
                    // Next here depends on license availability alone, not on the
                    // MonitorConfigurator right.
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
            set
            {
                serverScheduled = value;
                bool hasPathRight = myHasRights(FileAuditRights.MonitorConfigurator);


                // This setter does not touch canClickNext, so the schedule state never blocks
                // Next.
                pictureScheduled.Image = serverScheduled ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info : hasPathRight ? ObtaTia.FileAuditLibrary.Properties.Resources.wizard_alert : ObtaTia.FileAuditLibrary.Properties.Resources.wizard_info;
                labelScheduled.Text = serverScheduled ? Resources.ServerConfiguredMonitored : hasPathRight ? Resources.ServerNotConfiguredMonitored : Resources.ServerNotConfiguredMonitoredNoRights;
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
        /// The rules for the path are fetched on first read and cached; later reads return the same
        /// array without querying FileAudit again.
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
    }
}
