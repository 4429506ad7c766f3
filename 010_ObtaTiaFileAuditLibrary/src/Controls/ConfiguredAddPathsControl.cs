/*
 * Lets the user add audited files and folders and then shows what the configuration did. The
 * control starts in a tile view; the tiles open the add-alert, add-folder or add-file pages.
 * CheckAudit takes a comma-separated list of paths and resolves each one to an AuditedPath. It
 * runs a configuration wizard for each path, and when a wizard returns OK it saves the path and
 * switches to a result view showing the server, the effective path and the wizard's action list.
 * AddAnotherPath returns to the tile view at the height saved in TilesHeight. Completed later
 * marks the NTFS action row as succeeded or failed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.FileAuditLibrary.Wizard;
using NativeLibrary;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.IO;
using System.ServiceModel;

namespace ObtaTia.FileAuditLibrary.Controls
{
    /// <summary>
    /// Control used to add audited files and folders.
    /// </summary>
    public class ConfiguredAddPathsControl : FileAuditConfigurationControl, IAsyncOperation
    {
        /// <summary>
        /// Height of splitContainerBase.Panel1 saved just before CheckAudit collapses it to 0. It
        /// stays 0 until a wizard first returns OK, and AddAnotherPath treats 0 as nothing to
        /// restore.
        /// </summary>
        private int TilesHeight;
        private System.ComponentModel.IContainer components;
        public SplitContainer splitContainerBase;
        private ImageListBoxControl imageListBoxControlActions;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private LabelControl labelControl1;
        private TextEdit textEditServer;
        private TextEdit textEditLocalPath;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private SplitContainer splitContainerPath;
        private SplitContainer splitContainerResult;
        private LabelControl labelControl2;
        private DevExpress.XtraEditors.TileControl actionTiles;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem TileAddAlert;
        private DevExpress.XtraEditors.TileItem TileAddFolder;
        private DevExpress.XtraEditors.TileItem TileAddFile;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ConfiguredAddPathsControl()
        {
            //
            // Required for Windows Form Designer support.
            //
            InitializeComponent();
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        public ConfiguredAddPathsControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
            : base(fileAudit, fileAuditCallBack)
        {
            //
            // Required for Windows Form Designer support.
            //
            InitializeComponent();
            // Captions come from resources after InitializeComponent has created the tiles; the
            // parameterless constructor keeps the designer captions.
            TileAddAlert.Text = Resources.TileAddAlert;
            TileAddFolder.Text = Resources.TileAddFolder;
            TileAddFile.Text = Resources.TileAddFile;
            // The result panel starts hidden, so it shows only after a path has been accepted.
            splitContainerBase.Panel2.Hide();
        }
        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // components owns imageCollection1, which InitializeComponent creates with
            // this.components as its container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Static, so it is shared by every instance of the control; CheckAudit sets it to each
        /// path just before that path's wizard opens.
        /// </summary>
        private static AuditedPath _CurrentAuditedPath;
        /// <summary>
        /// CheckAudit replaces this with a new empty list on each call, and OverlapsAuditDescendant
        /// reads it, so it must not run before CheckAudit has been called once.
        /// </summary>
        private List<AuditedPath> AuditedDescendants;
        /// <summary>
        /// Audited Path that is being added.
        /// </summary>
        public static AuditedPath CurrentAuditedPath
        {
            get
            {
                return _CurrentAuditedPath;
            }
            set
            {
                _CurrentAuditedPath = value;
            }
        }
        /// <summary>
        /// Static, so one value is shared by all instances and is kept across pages.
        /// </summary>
        static bool _IsFrequencyMonitorRule;
        /// <summary>
        /// Whether this is an alert for frequency monitoring.
        /// </summary>
        public static bool IsFrequencyMonitorRule
        {
            get
            {
                return _IsFrequencyMonitorRule;
            }
            set
            {
                _IsFrequencyMonitorRule = value;
            }
        }
        /// <summary>
        /// Returns true at the first descendant whose ValidateLocalPath accepts localPath, and
        /// false when the list is empty or none accepts it.
        /// </summary>
        private bool OverlapsAuditDescendant(string localPath)
        {
            foreach (AuditedPath auditedPath in AuditedDescendants)
            {
                if (auditedPath.ValidateLocalPath(localPath))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Check the chosen piece of the file system.
        /// </summary>
        protected bool CheckAudit(string thePath)
        {
            // Holds the result of the most recent wizard only. If an earlier entry was accepted
            // and a later one throws before its wizard opens, true is still returned.
            bool OK = false;
            try
            {
                ConfigPathWizardForm wizardForm = null;
                AuditedDescendants = new List<AuditedPath>();
                // "*", null and "" skip all work and return false.
                if (thePath != "*" && !string.IsNullOrEmpty(thePath))
                {
                    // Relative entries are resolved against the folder of the first entry. For
                    // example, if DecodePath leaves them unchanged, C:\Data\a.txt,b.txt gives
                    // C:\Data\a.txt and C:\Data\b.txt.
                    var thePaths = thePath.QuotedSplit(',');
                    var containingFolder = thePaths.Length>0 ? Path.GetDirectoryName(FileAccessViewerForm.DecodePath(thePaths[0])) : String.Empty;
                    foreach (var fileOrFolder in thePaths)
                    {
                        var path = FileAccessViewerForm.DecodePath(fileOrFolder);
                        var combinedPath = path;
                        AuditedPath auditedPath;
                        // Entries with * or % become AuditedPath objects directly; they are
                        // neither combined with the containing folder nor looked up through
                        // FileAudit.
                        if (path.Contains("*") || path.Contains("%"))
                        {
                            auditedPath = new AuditedPath(path);
                        }
                        else
                        {
                            // The cloud test uses the raw entry, while the rooted test uses the
                            // decoded path. Cloud and rooted paths are looked up as they are.
                            if (!FileSystem.IsCloudPath(fileOrFolder) && !Path.IsPathRooted(path))
                            {
                                combinedPath = Path.Combine(containingFolder, path);
                            }
                            auditedPath = FileAudit.GetAuditedPath(combinedPath);
                        }
                       
                        // Throwing jumps to the catch below, which shows the message and skips all
                        // remaining entries.
                        if (auditedPath.PathType == AuditedPathType.NotFound)
                            throw new UserException(new FileNotFoundException().Message);
                        // Only folders, files and shares
                        // may go on to the wizard. Any other type stops the whole loop through the
                        // catch below.
                        if(auditedPath.PathType != AuditedPathType.Folder && auditedPath.PathType != AuditedPathType.File && auditedPath.PathType != AuditedPathType.Share)
                            throw new UserException(Resources.InvalidPath);


                        CurrentAuditedPath = auditedPath;
                        bool isObjectAccessAuditEnabled = FileAudit.CheckObjectAccessAudit(auditedPath.Server);
                        bool isUnderAuditedHierarchy;
                        NtfsAuditStatus ntfsAuditStatus;
                        // HourGlass shows a wait cursor only while the NTFS check runs; the using
                        // block disposes it afterwards.
                        using (new HourGlass())
                        {
                            ntfsAuditStatus = FileAudit.CheckNtfsAuditEx(auditedPath, NtfsAuditCheckLevel.CheckGroupPolicy, out isUnderAuditedHierarchy);
                        }
                        bool isServerLicensed = FileAudit.IsServerLicensed(auditedPath.ServerName);
                        bool isServerScheduled = FileAudit.IsServerScheduled(auditedPath.ServerName);
                        // The control hands itself to the wizard as NtfsConfigurationOperation;
                        // Completed handles the result of that asynchronous operation.
                        wizardForm = new ConfigPathWizardForm(auditedPath, isObjectAccessAuditEnabled, ntfsAuditStatus, isUnderAuditedHierarchy, isServerLicensed, isServerScheduled, false, FileAudit, _FileAuditCallBack);
                        wizardForm.NtfsConfigurationOperation = this;
                        OK = (wizardForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK);
                        if (OK)
                        {
                            FileAudit.SetConfiguredPath(auditedPath);
                            // The height is saved only while nonzero. When a second entry in the
                            // same list is accepted, the splitter is already 0, so the height
                            // saved for the first entry is kept.
                            if (splitContainerBase.SplitterDistance != 0)
                                TilesHeight = splitContainerBase.SplitterDistance;
                            textEditServer.Text = auditedPath.ServerName;
                            textEditLocalPath.Text = auditedPath.EffectivePath;
                            // Fits the action list 5 pixels inside the result panel before it is
                            // filled with the wizard's ActionsResult.
                            imageListBoxControlActions.Width = splitContainerResult.Panel1.ClientSize.Width-5;
                            imageListBoxControlActions.Items.Clear();
                            imageListBoxControlActions.Items.AddRange(wizardForm.ActionsResult.ToArray());
                            // Switches to the result view: the tile panel is hidden and collapsed,
                            // then Panel2 is shown.
                            splitContainerBase.Panel1.Hide();
                            splitContainerBase.SplitterDistance = 0;
                            splitContainerBase.Panel2.Show();
                            // Reinitializes the audited-paths and audited-servers documents. If
                            // the properties document has an open form, it moves that form to its
                            // ScanOptions section.
                            FileAuditMetroHelper.InitializeDocument("AuditedFoldersFilesControl");
                            FileAuditMetroHelper.InitializeDocument("AuditedServersControl");
                            var document = FileAuditMetroHelper.FindDocument("FileAuditPropertiesConfig");
                            if (document.Form != null)
                            {
                                ((SettingsConfigForm)document.Form).DisplaySection("ScanOptions");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception is shown first. Only a FaultException whose code name is "5" and
                // whose message ends with the AccessDenied string minus its first 20 characters
                // also opens the Accounts settings.
                Global.DisplayException(this, ex);
                var fault = ex as FaultException;
                if (fault != null && fault.Code != null &&
                    fault.Code.Name == "5" && fault.Message.EndsWith(Connection.GetString("AccessDenied").Substring(20)))
                {
                    DisplaySettings("Accounts");
                } 
            }
            return OK;
        }

        /// <summary>
        /// Opens the add-folder page; this control's view is left unchanged.
        /// </summary>
        private void TileAddFolder_ItemClick(object sender, TileItemEventArgs e)
        {
            FileAuditMetroHelper.ActivatePage("ConfiguredAddFolderControl");
        }


        /// <summary>
        /// Opens the add-file page.
        /// </summary>
        private void TileAddFile_ItemClick(object sender, TileItemEventArgs e)
        {
            FileAuditMetroHelper.ActivatePage("ConfiguredAddFileControl");
        }

        /// <summary>
        /// Adds another audited item.
        /// </summary>
        public void AddAnotherPath()
        {
            // 0 means no path has been accepted yet, so the tile view is already in place.
            if (TilesHeight == 0)
                return;
            imageListBoxControlActions.Items.Clear();
            splitContainerBase.Panel2.Hide();
            // Restores the saved tile height and fixes Panel1, so resizing the control keeps that
            // height.
            splitContainerBase.SplitterDistance = TilesHeight;
            splitContainerBase.FixedPanel = FixedPanel.Panel1;
            splitContainerBase.Panel1.Show();

        }
        /// <summary>
        /// Initializes the UI.
        /// </summary>
        public override void InitializeControl()
        {
            // Each initialization returns to the tile view, clearing any previous result.
            AddAnotherPath();
        }


        private void TileAddAlert_ItemClick(object sender, TileItemEventArgs e)
        {
            // Users without the MonitorConfigurator right get a warning, and the page does not
            // change.
            if (TestRight(FileAuditRights.MonitorConfigurator)) FileAuditMetroHelper.ActivatePage("AlertConfigurationControl", false);
            else MetroMessageBox.Show("No administrative rights !", MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Warning);
        }

        #region IAsynchOperation Members
        /// <summary>
        /// Completed queues this through BeginInvoke, so the list box is updated on the control's
        /// thread. Only rows showing ConfiguringNtfsAudit change: true gives image 1 (wizard-info)
        /// and false gives image 0 (wizard-error). A non-bool result leaves the row as it is but
        /// still reinitializes the audited-paths document.
        /// </summary>
        private void HandleNtfsAuditConfigOperationCompleted(object result)
        {
            foreach (ImageListBoxItem item in imageListBoxControlActions.Items)
            {
                if ((string)item.Value == Resources.ConfiguringNtfsAudit)
                {
                    if (result is bool)
                    {
                        item.Value = (bool)result ? Resources.NtfsAuditConfiured : "Failed to configure NTFS audit";
                        item.ImageIndex = (bool)result ? 1 : 0;
                    }
                    FileAuditMetroHelper.InitializeDocument("AuditedFoldersFilesControl");
                }
            }
        }

        /// <summary>
        /// Method to be called by an asynchronous operation invoked from the control when that operation is complete.
        /// </summary>
        /// <param name="result">Any result object resulting from the operation.</param>
        /// <param name="operationId">The id of the operation.</param>
        public void Completed(object result, Guid operationId)
        {
            //Update the NtfsAudited status
            BeginInvoke((MethodInvoker)(() => HandleNtfsAuditConfigOperationCompleted(result)));
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Builds the layout: splitContainerBase.Panel2 holds splitContainerPath, which has
        /// read-only server and path fields above splitContainerResult. splitContainerResult holds
        /// the action list and the three tiles (Ids 0 to 2, MaxId 3). No control is added to
        /// splitContainerBase.Panel1 here. imageCollection40 and the style controllers are not
        /// declared in this class, yet they are set up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfiguredAddPathsControl));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            this.splitContainerBase = new System.Windows.Forms.SplitContainer();
            this.splitContainerPath = new System.Windows.Forms.SplitContainer();
            this.textEditServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditLocalPath = new DevExpress.XtraEditors.TextEdit();
            this.splitContainerResult = new System.Windows.Forms.SplitContainer();
            this.imageListBoxControlActions = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.actionTiles = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.TileAddAlert = new DevExpress.XtraEditors.TileItem();
            this.TileAddFolder = new DevExpress.XtraEditors.TileItem();
            this.TileAddFile = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBase)).BeginInit();
            this.splitContainerBase.Panel2.SuspendLayout();
            this.splitContainerBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPath)).BeginInit();
            this.splitContainerPath.Panel1.SuspendLayout();
            this.splitContainerPath.Panel2.SuspendLayout();
            this.splitContainerPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerResult)).BeginInit();
            this.splitContainerResult.Panel1.SuspendLayout();
            this.splitContainerResult.Panel2.SuspendLayout();
            this.splitContainerResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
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
            // splitContainerBase
            // 
            resources.ApplyResources(this.splitContainerBase, "splitContainerBase");
            this.splitContainerBase.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerBase.Name = "splitContainerBase";
            this.splitContainerBase.Panel2.Controls.Add(this.splitContainerPath);
            // 
            // splitContainerPath
            // 
            resources.ApplyResources(this.splitContainerPath, "splitContainerPath");
            this.splitContainerPath.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerPath.Name = "splitContainerPath";
            this.splitContainerPath.Panel1.Controls.Add(this.textEditServer);
            this.splitContainerPath.Panel1.Controls.Add(this.labelControl4);
            this.splitContainerPath.Panel1.Controls.Add(this.labelControl3);
            this.splitContainerPath.Panel1.Controls.Add(this.textEditLocalPath);
            this.splitContainerPath.Panel2.Controls.Add(this.splitContainerResult);
            // 
            // textEditServer
            // 
            resources.ApplyResources(this.textEditServer, "textEditServer");
            this.textEditServer.Name = "textEditServer";
            this.textEditServer.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditServer.Properties.Appearance.BackColor")));
            this.textEditServer.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditServer.Properties.Appearance.ForeColor")));
            this.textEditServer.Properties.Appearance.Options.UseBackColor = true;
            this.textEditServer.Properties.Appearance.Options.UseForeColor = true;
            this.textEditServer.Properties.AutoHeight = ((bool)(resources.GetObject("textEditServer.Properties.AutoHeight")));
            this.textEditServer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditServer.Properties.LookAndFeel.SkinName = "Metropolis";
            this.textEditServer.Properties.ReadOnly = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl4.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // textEditLocalPath
            // 
            resources.ApplyResources(this.textEditLocalPath, "textEditLocalPath");
            this.textEditLocalPath.Name = "textEditLocalPath";
            this.textEditLocalPath.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditLocalPath.Properties.Appearance.BackColor")));
            this.textEditLocalPath.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditLocalPath.Properties.Appearance.ForeColor")));
            this.textEditLocalPath.Properties.Appearance.Options.UseBackColor = true;
            this.textEditLocalPath.Properties.Appearance.Options.UseForeColor = true;
            this.textEditLocalPath.Properties.AutoHeight = ((bool)(resources.GetObject("textEditLocalPath.Properties.AutoHeight")));
            this.textEditLocalPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditLocalPath.Properties.LookAndFeel.SkinName = "Metropolis";
            this.textEditLocalPath.Properties.ReadOnly = true;
            // 
            // splitContainerResult
            // 
            resources.ApplyResources(this.splitContainerResult, "splitContainerResult");
            this.splitContainerResult.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerResult.Name = "splitContainerResult";
            this.splitContainerResult.Panel1.Controls.Add(this.imageListBoxControlActions);
            this.splitContainerResult.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerResult.Panel2.Controls.Add(this.labelControl2);
            this.splitContainerResult.Panel2.Controls.Add(this.actionTiles);
            // 
            // imageListBoxControlActions
            // 
            resources.ApplyResources(this.imageListBoxControlActions, "imageListBoxControlActions");
            this.imageListBoxControlActions.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("imageListBoxControlActions.Appearance.BackColor")));
            this.imageListBoxControlActions.Appearance.Options.UseBackColor = true;
            this.imageListBoxControlActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageListBoxControlActions.ImageList = this.imageCollection1;
            this.imageListBoxControlActions.LookAndFeel.SkinName = "Metropolis";
            this.imageListBoxControlActions.Name = "imageListBoxControlActions";
            this.imageListBoxControlActions.SelectionMode = System.Windows.Forms.SelectionMode.None;
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "wizard-error.png");
            this.imageCollection1.Images.SetKeyName(1, "wizard-info.png");
            this.imageCollection1.Images.SetKeyName(2, "wizard-alert.png");
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.styleControllerTitle;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.styleControllerTitle;
            // 
            // actionTiles
            // 
            this.actionTiles.AllowDrag = false;
            this.actionTiles.DragSize = new System.Drawing.Size(0, 0);
            this.actionTiles.Groups.Add(this.tileGroup2);
            this.actionTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.actionTiles, "actionTiles");
            this.actionTiles.MaxId = 3;
            this.actionTiles.Name = "actionTiles";
            this.actionTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.TileAddAlert);
            this.tileGroup2.Items.Add(this.TileAddFolder);
            this.tileGroup2.Items.Add(this.TileAddFile);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = null;
            // 
            // TileAddAlert
            // 
            this.TileAddAlert.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("TileAddAlert.AppearanceItem.Normal.BackColor")));
            this.TileAddAlert.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("TileAddAlert.AppearanceItem.Normal.BorderColor")));
            this.TileAddAlert.AppearanceItem.Normal.Options.UseBackColor = true;
            this.TileAddAlert.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement1.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.Image = Resources.Tile_AlertAdd02;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement1.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement1.ImageToTextIndent = 15;
            this.TileAddAlert.Elements.Add(tileItemElement1);
            this.TileAddAlert.Id = 0;
            this.TileAddAlert.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.TileAddAlert.Name = "TileAddAlert";
            this.TileAddAlert.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileAddAlert_ItemClick);
            // 
            // TileAddFolder
            // 
            this.TileAddFolder.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("TileAddFolder.AppearanceItem.Normal.BackColor")));
            this.TileAddFolder.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("TileAddFolder.AppearanceItem.Normal.BorderColor")));
            this.TileAddFolder.AppearanceItem.Normal.Options.UseBackColor = true;
            this.TileAddFolder.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement5.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            tileItemElement5.Appearance.Normal.Options.UseFont = true;
            tileItemElement5.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement5.Image")));
            tileItemElement5.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.TileAddFolder.Elements.Add(tileItemElement5);
            this.TileAddFolder.Id = 1;
            this.TileAddFolder.Name = "TileAddFolder";
            this.TileAddFolder.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileAddFolder_ItemClick);
            // 
            // TileAddFile
            // 
            this.TileAddFile.AppearanceItem.Normal.BackColor = ((System.Drawing.Color)(resources.GetObject("TileAddFile.AppearanceItem.Normal.BackColor")));
            this.TileAddFile.AppearanceItem.Normal.BorderColor = ((System.Drawing.Color)(resources.GetObject("TileAddFile.AppearanceItem.Normal.BorderColor")));
            this.TileAddFile.AppearanceItem.Normal.Options.UseBackColor = true;
            this.TileAddFile.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement6.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
            tileItemElement6.Appearance.Normal.Options.UseFont = true;
            tileItemElement6.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement6.Image")));
            tileItemElement6.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.TileAddFile.Elements.Add(tileItemElement6);
            this.TileAddFile.Id = 2;
            this.TileAddFile.Name = "TileAddFile";
            this.TileAddFile.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileAddFile_ItemClick);
            // 
            // ConfiguredAddPathsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerBase);
            this.Name = "ConfiguredAddPathsControl";
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            this.splitContainerBase.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBase)).EndInit();
            this.splitContainerBase.ResumeLayout(false);
            this.splitContainerPath.Panel1.ResumeLayout(false);
            this.splitContainerPath.Panel1.PerformLayout();
            this.splitContainerPath.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPath)).EndInit();
            this.splitContainerPath.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalPath.Properties)).EndInit();
            this.splitContainerResult.Panel1.ResumeLayout(false);
            this.splitContainerResult.Panel1.PerformLayout();
            this.splitContainerResult.Panel2.ResumeLayout(false);
            this.splitContainerResult.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerResult)).EndInit();
            this.splitContainerResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
