/*
 * Implements a flyout page where the user enters a Windows or cloud path, checks and configures
 * its auditing, and then either closes or shows a result page. The constructor lays the page out
 * for one FlyoutAudit mode, and Continue calls AuditPath. AuditPath either builds a cloud path
 * directly or passes the text to AuditWindowsPath, which resolves each comma-separated entry
 * through FileAudit and may open ConfigPathWizardForm. That wizard receives this control as its
 * IAsyncOperation and later calls Completed, which updates the action list on the UI thread.
 * Results are kept in m_auditedPathList, AuditedPathFilter and the static CurrentAuditedPath. The
 * Browse and Add-alert popup menus are rebuilt and disposed in pairs as the page moves between
 * input and result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.FileAuditLibrary.Wizard;

namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
    public partial class AddPathControl : FileAuditConfigurationControl, IAsyncOperation
    {
        /// <summary>
        /// Tells HandleBrowse which dialog to open; None opens nothing but still refreshes the
        /// warning and Continue state.
        /// </summary>
        public enum Browser
        {
            None,
            File,
            Folder
        }

        /// <summary>
        /// Set to the resolved path in WindowsMonitoredPath and FilterPath modes, and reset to null
        /// by AuditPath whenever an attempt fails.
        /// </summary>
        private AuditedPath m_auditedPathFilter;
        private FlyoutAudit _flyoutAudit;
        /// <summary>
        /// Static, so every instance shares it; AuditWindowsPath sets it to each resolved path, and
        /// the alert menu handler reads it to decide whether to trim a file path to its folder.
        /// </summary>
        private static AuditedPath m_currentAuditedPath;
        /// <summary>
        /// Replaced on every audit attempt: the cloud branch holds a single entry, while the
        /// Windows branch appends each entry before its checks run, so a thrown check leaves the
        /// entries appended so far.
        /// </summary>
        private List<AuditedPath> m_auditedPathList;

        /// <summary>
        /// Only builds the designer layout; no FileAudit or mode is supplied.
        /// </summary>
        public AddPathControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the main constructor with Browser.None, so no dialog opens on construction.
        /// </summary>
        public AddPathControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, FlyoutAudit flyoutAudit, AuditedPath pathEdit = null)
            : this(fileAudit, fileAuditCallBack, flyoutAudit, pathEdit, Browser.None)
        {
        }

        /// <summary>
        /// The designer items are cleared so that the combo holds only the providers added for the
        /// cloud modes below.
        /// </summary>
        public AddPathControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, FlyoutAudit flyoutAudit, AuditedPath pathEdit = null, Browser browser = Browser.None)
            : base(fileAudit, fileAuditCallBack)
        {
            InitializeComponent();

            imageComboBoxEditServer.Properties.Items.Clear();

            _flyoutAudit = flyoutAudit;

            // Each mode sets its texts and column layout; the ChangeServer and ChangeLabelServer
            // calls must run after the combo is filled so that they set the final layout.
            switch (flyoutAudit)
            {
                // Opens the requested dialog and audits its result at once; if the dialog is
                // cancelled the text stays empty and AuditPath returns false immediately.
                case FlyoutAudit.FilterPath:
                    HandleBrowse(browser);
                    AuditPath();
                    break;

                // Collapses the server column, shows the Browse column and its menu, and localizes
                // the result-page labels used after a successful wizard.
                case FlyoutAudit.WindowsAudit:
                    Title = Properties.Resources.AuditNewPath_Title;
                    Description = Properties.Resources.AuditNewPath_Description;
                    LabelSuccessMessage = Properties.Resources.AuditNewPath_Success;
                    buttonContinue.Text = Properties.Resources.Continue;
                    ChangeServer(false);
                    ChangeLabelServer(true);
                    BrowseSetup_OnClick();
                    labelServerResult.Text = Properties.Resources.Server;
                    labelPathResult.Text = Properties.Resources.Path;
                    labelActions.Text = Properties.Resources.Actions;
                    buttonAddNewPath.Text = Properties.Resources.AddAnotherPath;
                    buttonClose.Text = Properties.Resources.Close;
                    break;

                // Each provider's value is its UniqueId, and its image is 1 (cloud) or 0
                // (Windows); ImageComboBoxEditDevType_EditValueChanged relies on this when the
                // selection changes.
                case FlyoutAudit.CloudAudit:
                    foreach (var server in fileAudit.CloudProviders)
                        imageComboBoxEditServer.Properties.Items.Add(new ImageComboBoxItem(server.DisplayName, server.UniqueId, FileSystem.IsCloudProvider(server.UniqueId) ? 1 : 0));
                    // Setting the index raises SelectedIndexChanged, which calls
                    // ChangeLabelServer; the explicit calls below then override that layout.
                    imageComboBoxEditServer.SelectedIndex = 0;
                    Title = Properties.Resources.AuditNewPath_Title;
                    Description = Properties.Resources.AuditNewPath_Description;
                    LabelSuccessMessage = Properties.Resources.AuditNewPath_Success;
                    ChangeServer(true);
                    ChangeLabelServer(false);
                    break;

                // When editing an existing entry, the text is prefilled with its EffectivePath,
                // which raises TextChanged and refreshes the Continue state.
                case FlyoutAudit.WindowsMonitoredPath:
                    Title = Properties.Resources.AuditWinPath_Title;
                    Description = Properties.Resources.AuditWinPath_Description;
                    buttonContinue.Text = "OK";
                    ChangeServer(false);
                    ChangeLabelServer(true);
                    BrowseSetup_OnClick();
                    if (pathEdit != null) textEditLocalPath.Text = pathEdit.EffectivePath;
                    break;

                // Same provider list as CloudAudit; an edited entry prefills its LocalPath and
                // reselects its server by looking up the item whose value is the server's
                // UniqueId.
                case FlyoutAudit.CloudMonitoredPath:
                    foreach (ConfiguredServer server in fileAudit.CloudProviders)
                        imageComboBoxEditServer.Properties.Items.Add(new ImageComboBoxItem(server.DisplayName, server.UniqueId, FileSystem.IsCloudProvider(server.UniqueId) ? 1 : 0));
                    imageComboBoxEditServer.SelectedIndex = 0;
                    Title = Properties.Resources.AuditCloudPath_Title;
                    Description = Properties.Resources.AuditCloudPath_Description;
                    buttonContinue.Text = "OK";
                    ChangeServer(true);
                    ChangeLabelServer(false);
                    if (pathEdit != null)
                    {
                        textEditLocalPath.Text = pathEdit.LocalPath;
                        imageComboBoxEditServer.SelectedItem = imageComboBoxEditServer.Properties.Items.GetItem(pathEdit.Server.UniqueId);
                    }
                    break;
            }

            // These settings are common to every mode: only the input page stays visible, the
            // warning is hidden, and SetBrowseButtonsVisiblity then recomputes the warning and
            // Continue from whatever text the mode left behind.
            buttonCancel.Text = Properties.Resources.Cancel;
            labelWarningPath.Text = "<size=-1><color=" + ColorHelper.Yellow500 + "><i>" + Properties.Resources.WarningWildcard + "</i></color></size>";
            tabPageResult.PageVisible = false;
            labelWarningPath.Visible = false;
            SetBrowseButtonsVisiblity();
        }

        /// <summary>
        /// Exposes the path resolved by the last successful filter or monitored-path audit, or null
        /// after a failure.
        /// </summary>
        public AuditedPath AuditedPathFilter
        {
            get { return m_auditedPathFilter; }
            set { m_auditedPathFilter = value; }
        }

        string Title
        {
            get { return labelTitle.Text; }
            set { labelTitle.Text = value; }
        }

        string Description
        {
            get { return labelDescription.Text; }
            set { labelDescription.Text = value; }
        }

        /// <summary>
        /// Column 0 holds the server label and combo; a width of 25 percent shows it and 0
        /// collapses it so the path column takes the spare width. The label also needs a cloud mode
        /// to be visible.
        /// </summary>
        void ChangeServer(bool a)
        {
            tableLayoutPanelAddPath.ColumnStyles[0].SizeType = SizeType.Percent;
            tableLayoutPanelAddPath.ColumnStyles[0].Width = a ? 25 : 0;
            labelServer.Visible = (_flyoutAudit == FlyoutAudit.CloudMonitoredPath || _flyoutAudit == FlyoutAudit.CloudAudit) && a;
        }

        /// <summary>
        /// Column 2 holds the Browse button, 100 px wide or collapsed. In cloud modes the combo
        /// stays visible and column 0 grows to 40 percent when Browse is hidden; otherwise the
        /// combo shows only when Browse is hidden. labelPath hides whenever Browse shows.
        /// </summary>
        void ChangeLabelServer(bool a)
        {
            tableLayoutPanelAddPath.ColumnStyles[2].SizeType = SizeType.Absolute;
            tableLayoutPanelAddPath.ColumnStyles[2].Width = a ? 100 : 0;
            if (_flyoutAudit == FlyoutAudit.CloudAudit || _flyoutAudit == FlyoutAudit.CloudMonitoredPath)
            {
                tableLayoutPanelAddPath.ColumnStyles[0].Width = a ? 25 : 40;
                imageComboBoxEditServer.Visible = true;
            }
            else
                imageComboBoxEditServer.Visible = !a;

            labelPath.Visible = !a;
        }

        string LabelSuccessMessage
        {
            get { return labelTitleResult.Text; }
            set { labelTitleResult.Text = value; }
        }

        /// <summary>
        /// The browse menu is disposed before the host closes; the control must sit directly inside
        /// a FlyoutDialog for these casts to work.
        /// </summary>
        void AddPathControl_BackBtnClicked(object sender, EventArgs e)
        {
            ClearDropDownButtonBrowse();
            ((FlyoutDialog)Parent).DialogResult = DialogResult.Cancel;
            ((FlyoutDialog)Parent).Close();
        }

        /// <summary>
        /// Both text events route to the same refresh, so typing and programmatic changes update
        /// the warning and Continue alike.
        /// </summary>
        void TextEditLocalPath_TextChanged(object sender, EventArgs e)
        {
            SetBrowseButtonsVisiblity();
        }

        /// <summary>
        /// The browse menu is torn down first; AuditWindowsPath rebuilds it when it fails. Only the
        /// monitored-path modes close the dialog here, with OK or Cancel by result, while
        /// WindowsAudit stays open to show its result page.
        /// </summary>
        void AddPathControl_ForwardBtnClicked(object sender, EventArgs e)
        {
            ClearDropDownButtonBrowse();

            bool b = AuditPath();
            if (_flyoutAudit == FlyoutAudit.WindowsMonitoredPath || _flyoutAudit == FlyoutAudit.CloudMonitoredPath)
            {
                ((FlyoutDialog)Parent).DialogResult = b ? DialogResult.OK : DialogResult.Cancel;
                ((FlyoutDialog)Parent).Close();
            }
        }

        /// <summary>
        /// With files, each selected name is encoded and joined with commas into one string, which
        /// AuditWindowsPath later splits with QuotedSplit and decodes. A folder gives one encoded
        /// path, and a cancelled dialog leaves the text unchanged.
        /// </summary>
        void HandleBrowse(Browser flyout)
        {
            switch (flyout)
            {
                case Browser.File:
                    OpenFileDialog file = new OpenFileDialog { Multiselect = true };
                    if (file.ShowDialog() == DialogResult.OK)
                    {
                        MergeableString path = new MergeableString();
                        foreach (string path2 in file.FileNames)
                            path.MergeWithComa(FileAccessViewerForm.EncodePath(path2));
                        textEditLocalPath.Text = path.String;
                    }
                    break;
                case Browser.Folder:
                    FolderBrowserDialog folder = new FolderBrowserDialog();
                    if (folder.ShowDialog() == DialogResult.OK)
                        textEditLocalPath.Text = FileAccessViewerForm.EncodePath(folder.SelectedPath);
                    break;
            }
            SetBrowseButtonsVisiblity();
        }

        /// <summary>
        /// Any item not named BrowseFile opens the folder dialog.
        /// </summary>
        void OnItemBrowseClick(object sender, ItemClickEventArgs e)
        {
            HandleBrowse(e.Item.Name == "BrowseFile" ? Browser.File : Browser.Folder);
        }

        void TextEditLocalPathTextChanged(object sender, EventArgs e)
        {
            SetBrowseButtonsVisiblity();
        }

        /// <summary>
        /// Recomputed on every text change. Example: in FilterPath mode "C:\logs\*.txt" shows the
        /// warning and disables Continue, while in WindowsAudit the same text leaves Continue
        /// enabled.
        /// </summary>
        void SetBrowseButtonsVisiblity()
        {
            //close popup menu if opened
            if (dropDownButtonBrowse.DropDownControl != null)
                ((PopupMenu)dropDownButtonBrowse.DropDownControl).HidePopup();
            labelWarningPath.Visible = _flyoutAudit == FlyoutAudit.FilterPath && (textEditLocalPath.Text.Contains("*") || textEditLocalPath.Text.Contains("?"));
            buttonContinue.Enabled = !string.IsNullOrWhiteSpace(textEditLocalPath.Text) && !labelWarningPath.Visible;
        }

        /// <summary>
        /// Image index 1 marks a cloud provider in the constructor, so choosing one hides the
        /// Browse column and choosing any other entry shows it.
        /// </summary>
        void ImageComboBoxEditDevType_EditValueChanged(object sender, EventArgs e)
        {
            ChangeLabelServer(!(((ImageComboBoxEdit)sender).Properties.Items[((ImageComboBoxEdit)sender).SelectedIndex].ImageIndex == 1));
        }

        /// <summary>
        /// Builds a fresh BarManager and popup each time; the menu is added to components so it
        /// goes with the control, and ClearDropDownButtonBrowse must run before a rebuild to
        /// dispose the previous pair.
        /// </summary>
        void BrowseSetup_OnClick()
        {
            BarManager barManager = new BarManager();
            PopupMenu popupMenu = new PopupMenu(components);
            popupMenu.Manager = barManager;
            barManager.Items.Add(BarButtonItemBrowse("BrowseFile", Resources.File2, OnItemBrowseClick, Resources.icon_file_16x16));
            barManager.Items.Add(BarButtonItemBrowse("BrowseFolder", Resources.Folder2, OnItemBrowseClick, Resources.icon_folder_16x16));
            barManager.AllowGlyphSkinning = true;
            popupMenu.AddItems(barManager.Items.ToArray());

            popupMenu.MinWidth = dropDownButtonBrowse.Width;
            dropDownButtonBrowse.DropDownControl = popupMenu;
            dropDownButtonBrowse.DropDownArrowStyle = DropDownArrowStyle.Show;
            dropDownButtonBrowse.Text = Resources.Browse + "...";
            dropDownButtonBrowse.ShowFocusRectangle = DefaultBoolean.False;
        }

        /// <summary>
        /// Does nothing when no menu is attached; otherwise it hides and disposes the menu and its
        /// manager, then detaches it so a repeated call returns early.
        /// </summary>
        void ClearDropDownButtonBrowse()
        {
            if (dropDownButtonBrowse.DropDownControl == null)
                return;
            PopupMenu p = dropDownButtonBrowse.DropDownControl as PopupMenu;
            p.HidePopup();
            p.Manager.Dispose();
            p.Dispose();
            dropDownButtonBrowse.DropDownControl = null;
        }

        /// <summary>
        /// Closes with OK from the result page after disposing the alert menu.
        /// </summary>
        void ButtonClose_Click(object sender, EventArgs e)
        {
            ClearDropDownButtonsAddAlert();
            ((FlyoutDialog)Parent).DialogResult = DialogResult.OK;
            ((FlyoutDialog)Parent).Close();
        }

        /// <summary>
        /// The file items pass an empty path so that AddAlert falls back to the result text. The
        /// folder items trim a file path after its last separator, keeping the separator:
        /// "C:\data\report.docx" becomes "C:\data\".
        /// </summary>
        void OnItemAddAlertClick(object sender, ItemClickEventArgs e)
        {
            string path = "";

            switch (e.Item.Name)
            {
                case "SingleAlert_File":
                    AddAlert(false);
                    break;
                case "SingleAlert_Folder":
                    if (!CurrentAuditedPath.IsFolder)
                        path = labelPathResultText.Text.Remove(labelPathResultText.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    else
                        path = labelPathResultText.Text;
                    AddAlert(false, path);
                    break;
                case "MassAccess_File":
                    AddAlert(true);
                    break;
                case "MassAccess_Folder":
                    if (!CurrentAuditedPath.IsFolder)
                        path = labelPathResultText.Text.Remove(labelPathResultText.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                    else
                        path = labelPathResultText.Text;
                    AddAlert(true, path);
                    break;
            }
        }

        /// <summary>
        /// The flyout closes first in both branches. With the MonitorConfigurator right, the path
        /// and rule kind are handed over through static fields on the alert controls before the
        /// page is activated; a blank path falls back to the shown result path, and multi selects
        /// the mass-access rule.
        /// </summary>
        void AddAlert(bool multi, string path = "")
        {
            ((FlyoutDialog)Parent).DialogResult = DialogResult.OK;
            ((FlyoutDialog)Parent).Close();

            if (TestRight(FileAuditRights.MonitorConfigurator))
            {
                AlertConfigurationControl.FromEventDetailControl = true;
                ConfiguredAddPathsControl.IsFrequencyMonitorRule = multi;
                ConfiguredAddPathsControl.CurrentAuditedPath = new AuditedPath(string.IsNullOrWhiteSpace(path) ? labelPathResultText.Text : path);
                FileAuditMetroHelper.ActivatePage("AlertConfigurationControl", false);
            }
            else
            {
                MetroMessageBox.Show("No administrative rights !", MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns to the input page. Clearing the text disables Continue, and the browse menu is
        /// rebuilt because a successful audit left it disposed.
        /// </summary>
        void AddNewPathEvent(object sender, EventArgs e)
        {
            textEditLocalPath.Text = "";
            tabPageResult.PageVisible = false;
            tabPageAddPath.PageVisible = true;
            labelServerResultText.Text = "";
            labelPathResultText.Text = "";
            imageListBoxControlActions.Items.Clear();
            ClearDropDownButtonsAddAlert();
            BrowseSetup_OnClick();
        }

        /// <summary>
        /// Without the MonitorConfigurator right the button is hidden and no menu is built.
        /// pathOnly drops the file items for folder paths, and viewAllRights false starts the
        /// action items disabled until UpdateActionAlert re-enables them.
        /// </summary>
        void DropDownButtonAddAlert(bool pathOnly = false, bool viewAllRights = true)
        {
            dropDownButtonAddAlert.Visible = TestRight(FileAuditRights.MonitorConfigurator);
            if (!dropDownButtonAddAlert.Visible)
                return;
            BarManager barManager = new BarManager();
            PopupMenu popupMenu = new PopupMenu(components)
            {
                Manager = barManager,
                MenuDrawMode = MenuDrawMode.LargeImagesText,
                MultiColumn = DefaultBoolean.False,
                DrawMenuSideStrip = DefaultBoolean.False
            };

            // Non-clickable HTML header above the single-access items; a matching header follows
            // for mass access.
            barManager.Items.Add(BarStaticItem("<color=" + ColorHelper.UtilityGray400 + ">" +
                                               "<size=+1>" +
                                               "<b> " + Resources.AlertSingleAccess.ToUpper() + "</b>" +
                                               "</size>" +
                                               "</color>")
            );

            // File-level alerts are offered only when the audited path is not a folder.
            if (!pathOnly)
                barManager.Items.Add(BarButtonItemBrowse("SingleAlert_File",
                    Resources.AddOnTheFile,
                    OnItemAddAlertClick,
                    null, viewAllRights)
                );

            barManager.Items.Add(BarButtonItemBrowse("SingleAlert_Folder",
                Resources.AddOnTheFolder,
                OnItemAddAlertClick,
                null, viewAllRights)
            );

            barManager.Items.Add(BarStaticItem("<color=" + ColorHelper.UtilityGray400 + ">" +
                                               "<size=+1>" +
                                               "<b>  " + Resources.AlertMassAccess.ToUpper() + "</b>" +
                                               "</size>" +
                                               "</color>")
            );

            if (!pathOnly)
                barManager.Items.Add(BarButtonItemBrowse("MassAccess_File",
                    Resources.AddOnTheFile,
                    OnItemAddAlertClick,
                    null, viewAllRights)
                );

            barManager.Items.Add(BarButtonItemBrowse("MassAccess_Folder",
                Resources.AddOnTheFolder,
                OnItemAddAlertClick,
                null, viewAllRights)
            );

            // AddItems keeps the manager's order: header, single-access items, header, mass-access
            // items.
            barManager.AllowGlyphSkinning = true;
            popupMenu.AddItems(barManager.Items.ToArray());

            popupMenu.MinWidth = dropDownButtonAddAlert.Width;
            dropDownButtonAddAlert.DropDownControl = popupMenu;
            dropDownButtonAddAlert.DropDownArrowStyle = DropDownArrowStyle.Show;
            dropDownButtonAddAlert.Text = Resources.AddAnAlert;
            dropDownButtonAddAlert.ShowFocusRectangle = DefaultBoolean.False;
        }

        /// <summary>
        /// Visibility is the signal that a menu exists, because DropDownButtonAddAlert builds a
        /// menu exactly when it shows the button.
        /// </summary>
        void ClearDropDownButtonsAddAlert()
        {
            if (!dropDownButtonAddAlert.Visible)
                return;
            PopupMenu p = dropDownButtonAddAlert.DropDownControl as PopupMenu;
            p.HidePopup();
            p.Manager.Dispose();
            p.Dispose();
            dropDownButtonAddAlert.DropDownControl = null;
        }

        /// <summary>
        /// The caption is padded with two spaces; without an image the item paints caption-only,
        /// and isAllowed sets its initial Enabled state.
        /// </summary>
        BarButtonItem BarButtonItemBrowse(string name, string caption, ItemClickEventHandler onItemClick, System.Drawing.Image i = null, bool isAllowed = true)
        {
            BarButtonItem item = new BarButtonItem
            {
                Name = name,
                Caption = "  " + caption,
                Enabled = isAllowed
            };
            if (i != null)
                item.ImageOptions.Image = i;
            else
                item.PaintStyle = BarItemPaintStyle.Caption;
            item.ItemClick += onItemClick;
            return item;
        }

        /// <summary>
        /// Creates a static, non-clickable menu line whose caption is read as HTML, kept on one
        /// line and vertically centred.
        /// </summary>
        BarStaticItem BarStaticItem(string caption)
        {
            BarStaticItem item = new BarStaticItem
            {
                PaintStyle = BarItemPaintStyle.Caption,
                Caption = caption,
                AllowHtmlText = DefaultBoolean.True,
                ContentHorizontalAlignment = BarItemContentAlignment.Far
            };
            item.ItemInMenuAppearance.SetWordWrap(WordWrap.NoWrap);
            item.ItemInMenuAppearance.SetVAlignment(VertAlignment.Center);
            return item;
        }

        /// <summary>
        /// Shows the wait cursor throughout; empty text returns false without touching any state.
        /// </summary>
        bool AuditPath()
        {
            using (new HourGlass())
            {
                if (string.IsNullOrEmpty(textEditLocalPath.Text))
                    return false;
                bool b;
                // Only CloudMonitoredPath takes the selected provider's UniqueId; every other
                // mode, CloudAudit included, goes through AuditWindowsPath.
                if (_flyoutAudit == FlyoutAudit.CloudMonitoredPath)
                    b = AuditCloudPath(((ComboBoxItem)imageComboBoxEditServer.Properties.Items[imageComboBoxEditServer.SelectedIndex]).Value.ToString(), textEditLocalPath.Text);
                else
                    b = AuditWindowsPath(textEditLocalPath.Text);
                // Success clears the box, which disables Continue through TextChanged; failure
                // clears AuditedPathFilter.
                if (b)
                    textEditLocalPath.Text = String.Empty;
                else
                    AuditedPathFilter = null;
                return b;
            }
        }

        /// <summary>
        /// Makes no remote check: it stores one path built from the provider id and local path and
        /// always reports success.
        /// </summary>
        private bool AuditCloudPath(string uniqueId, string localPath)
        {
            AuditedPath path = new AuditedPath(uniqueId, localPath, null);
            m_auditedPathList = new List<AuditedPath> { path };
            return true;
        }

        public static AuditedPath CurrentAuditedPath { get { return m_currentAuditedPath; } set { m_currentAuditedPath = value; } }
        /// <summary>
        /// Holds the paths from the last attempt, for the caller to read after the dialog closes.
        /// </summary>
        public List<AuditedPath> AuditedPathList { get { return m_auditedPathList; } }

        /// <summary>
        /// r carries the result, and autoContinue decides whether the alert items start enabled;
        /// the code after the try block builds the menu that matches the outcome.
        /// </summary>
        bool AuditWindowsPath(string path)
        {
            bool r = false;
            bool autoContinue = true;
            try
            {
                ConfigPathWizardForm form = null;
                m_auditedPathList = new List<AuditedPath>();

                // A lone "*" is skipped except in WindowsMonitoredPath, and empty text is skipped
                // too, so both leave r false.
                if ((path != "*" || _flyoutAudit == FlyoutAudit.WindowsMonitoredPath) && !string.IsNullOrEmpty(path))
                {
                    // The first entry's directory resolves later relative entries:
                    // "C:\data\a.txt,b.txt" checks "C:\data\b.txt" second.
                    string[] paths = path.QuotedSplit(',');
                    string dir = paths.Length > 0 ? Path.GetDirectoryName(FileAccessViewerForm.DecodePath(paths[0])) : string.Empty;
                    foreach (string p in paths)
                    {
                        string originalFileName = FileAccessViewerForm.DecodePath(p);
                        string fileName = originalFileName;

                        AuditedPath clicked;

                        //if the path contains a wildcard we cannon use the GetAuditedPath because the wildcard would
                        //get wiped out.  The GetAuditedPath is necessary to get cloud providers and such values
                        if (!originalFileName.Contains("*") && !originalFileName.Contains("%"))
                        {
                            // Cloud paths and rooted paths are used as typed; only relative local
                            // names are joined to the first entry's directory.
                            if (!FileSystem.IsCloudPath(p) && !Path.IsPathRooted(originalFileName))
                                fileName = Path.Combine(dir, originalFileName);
                            clicked = FileAudit.GetAuditedPath(fileName);
                        }
                        else
                        {
                            // Wildcard or % entries skip directory joining; only the monitored
                            // mode still resolves them through FileAudit.
                            if (_flyoutAudit == FlyoutAudit.WindowsMonitoredPath)
                                clicked = FileAudit.GetAuditedPath(fileName);
                            else
                                clicked = new AuditedPath(originalFileName);
                        }

                        // Outside the monitored mode, a missing path or any type other than
                        // Folder, FileOrFolder or File throws a UserException; the catch below
                        // displays it and r stays false.
                        if (_flyoutAudit != FlyoutAudit.WindowsMonitoredPath)
                        {
                            if (clicked.PathType == AuditedPathType.NotFound)
                                throw new UserException(new FileNotFoundException().Message);

                            if (clicked.PathType != AuditedPathType.Folder &&
                                clicked.PathType != AuditedPathType.FileOrFolder &&
                                clicked.PathType != AuditedPathType.File)
                            {
                                throw new UserException(Resources.InvalidPath);
                            }
                        }

                        // After the loop this holds the last entry, which the alert menu and
                        // folder trimming read.
                        CurrentAuditedPath = clicked;

                        m_auditedPathList.Add(clicked);

                        // These checks (object access auditing, direct-ACE NTFS status, licensing,
                        // scheduling) all feed the wizard below.
                        bool b = FileAudit.CheckObjectAccessAudit(clicked.Server);
                        bool ntfsInheritanceEnabled;
                        NtfsAuditStatus ntfsAuditStatus;
                        using (new HourGlass())
                            ntfsAuditStatus = FileAudit.CheckNtfsAuditEx(clicked, NtfsAuditCheckLevel.CheckDirectAceOnly, out ntfsInheritanceEnabled);
                        bool d = FileAudit.IsServerLicensed(clicked.ServerName);
                        bool s = FileAudit.IsServerScheduled(clicked.ServerName);

                        // These modes return within the first entry, so only the first path of a
                        // comma list is handled; returning here also skips the menu code after the
                        // try block.
                        if (_flyoutAudit == FlyoutAudit.WindowsMonitoredPath || _flyoutAudit == FlyoutAudit.FilterPath)
                        {
                            bool e = FileAudit.IsPathInConfiguredFolder(clicked.EffectivePath);

                            r = false;

                            AuditedPathFilter = clicked;

                            // No wizard is needed when object access auditing is on, the server is
                            // licensed, and the NTFS audit is fully set or the path lies in a
                            // configured folder whose status is not NoAccess.
                            if (b && (ntfsAuditStatus == NtfsAuditStatus.AuditAllSet || (e && ntfsAuditStatus != NtfsAuditStatus.NoAccess)) && d)
                                return true;
                            if (clicked.PathType == AuditedPathType.NotFound)
                                throw new UserException(new FileNotFoundException().Message);
                            // Passing this control as the operation lets the wizard report back
                            // through Completed.
                            form = new ConfigPathWizardForm(clicked, b, ntfsAuditStatus, ntfsInheritanceEnabled, d, s, false, FileAudit, _FileAuditCallBack);
                            form.NtfsConfigurationOperation = this;
                            r = form.ShowDialog(this) == DialogResult.OK;
                            return r;
                        }
                        // In the audit modes a wizard opens for each entry; on OK the path is
                        // saved and the result page is shown. With several entries, the page and r
                        // reflect the last wizard.
                        form = new ConfigPathWizardForm(clicked, b, ntfsAuditStatus, ntfsInheritanceEnabled, d, s, false, FileAudit, _FileAuditCallBack);
                        form.NtfsConfigurationOperation = this;
                        r = form.ShowDialog(this) == DialogResult.OK;
                        if (r)
                        {
                            FileAudit.SetConfiguredPath(clicked);
                            tabPageResult.PageVisible = true;
                            tabPageAddPath.PageVisible = false;
                            labelServerResultText.Text = clicked.ServerName;
                            labelPathResultText.Text = clicked.EffectivePath;
                            imageListBoxControlActions.Items.Clear();
                            imageListBoxControlActions.Items.AddRange(form.ActionsResult.ToArray());
                            // While NTFS configuration is still pending, the alert items start
                            // disabled until Completed reports back.
                            autoContinue = imageListBoxControlActions.Items.IndexOf(Resources.ConfiguringNtfsAudit) == -1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure is displayed. A fault with code "5" whose message ends like the
                // access-denied text also opens the Accounts settings and cancels the flyout.
                Global.DisplayException(this, ex);
                FaultException fe = ex as FaultException;
                if (fe != null && fe.Code != null && fe.Code.Name == "5" && fe.Message.EndsWith(NativeLibrary.Connection.GetString("AccessDenied").Substring(20)))
                {
                    DisplaySettings("Accounts");
                    ((FlyoutDialog)Parent).DialogResult = DialogResult.Cancel;
                    ((FlyoutDialog)Parent).Close();
                }
            }
            // Success builds the alert menu, folder-only for folders; failure rebuilds the browse
            // menu that Continue disposed.
            if (r)
                DropDownButtonAddAlert(CurrentAuditedPath != null && CurrentAuditedPath.IsFolder, autoContinue);
            else
                BrowseSetup_OnClick();
            return r;
        }

        /// <summary>
        /// Acts only on a bool result: the pending NTFS row becomes success (image 1) or failure
        /// (image 0), and every alert menu item is enabled, headers included.
        /// </summary>
        void UpdateActionAlert(object par)
        {
            foreach (ImageListBoxItem item in imageListBoxControlActions.Items)
            {
                if ((string)item.Value == Resources.ConfiguringNtfsAudit && par is bool)
                {
                    item.Value = (bool)par ? Resources.NtfsAuditConfiured : "Failed to configure NTFS audit";
                    item.ImageIndex = (bool)par ? 1 : 0;

                    if (dropDownButtonAddAlert.Visible)
                        foreach (BarItem item2 in ((PopupMenu)dropDownButtonAddAlert.DropDownControl).Manager.Items)
                            item2.Enabled = true;
                }
            }
        }

        /// <summary>
        /// May be called off the UI thread, so the update is queued with BeginInvoke and this call
        /// does not wait for it.
        /// </summary>
        public void Completed(object result, Guid operationId)
        {
            BeginInvoke(new MethodInvoker(() => UpdateActionAlert(result)));
        }
    }
}
