/*
 * Base user control for the file-audit configuration pages. It holds the IFileAudit instance and
 * an optional callback, reads the caller's rights bitmask once at construction, and applies fixed
 * font sizes to its shared style controllers. It also keeps grid layouts in two ways: per-user
 * registry keys through SaveViewLayout and LoadViewLayout, or an in-memory snapshot taken by
 * InitViewLayoutStream and replayed by ResetViewLayout. ResetViewLayout depends on
 * InitViewLayoutStream having run first.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NativeLibrary;
using DevExpress.XtraGrid.Views.Grid;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.DocumentForms;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public class FileAuditConfigurationControl : NodeControl
    {
        #region Enums

        public enum TabState
        {
            Invalid,
            Current,
            CurrentModified,
            CurrentError,
            NotLoaded,
            Unknown
        }

        #endregion

        #region Fields

        private IFileAudit _fileAudit;
        protected FileAuditCallBack _FileAuditCallBack;
        /// <summary>
        /// Read once in the constructor, so rights changed later are not seen by this instance. If
        /// GetMyRights throws, or the parameterless constructor is used, the field keeps the enum's
        /// default value.
        /// </summary>
        private FileAuditRights _rights;
        /// <summary>
        /// Snapshot of a grid layout. It is rewound to position 0 after every write and every
        /// restore so that it can be replayed any number of times.
        /// </summary>
        private Stream _LayoutStream = null;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        public FileAuditConfigurationControl()
        {
            InitializeComponent();
            InitializeFonts();
        }

        public FileAuditConfigurationControl(IFileAudit fileAudit)
            : this(fileAudit, null)
        {
        }

        public FileAuditConfigurationControl(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack)
        {
            // The audit reference is stored before the designer code runs.
            FileAudit = fileAudit;
            _FileAuditCallBack = fileAuditCallBack;
            InitializeComponent();
            InitializeFonts();
            try
            {
                // A null audit object gives FileAuditRights.None. An exception from GetMyRights is
                // swallowed so the control can still be built.
                _rights = fileAudit == null ? FileAuditRights.None : fileAudit.GetMyRights();
            }
            catch { }
        }

        private void InitializeFonts()
        {
            // Skipped in the designer, where the style controllers keep the fonts set at design
            // time.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                styleControllerTitle.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 14.25F);
                styleControllerSmall.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F);
                styleControllerBold.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9.75F, FontStyle.Bold);
                styleControllerBig.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 11.25F);
                styleControllerSection.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 14.25F);
                styleControllerMedium.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12F);
                styleControllerNormal.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9.75F);
            }
        }

        #endregion

        #region Properties

        public IFileAudit FileAudit
        {
            get { return _fileAudit; }
            set { _fileAudit = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// True when any bit of rightToTest is held. For example, holding only bit 1 and testing
        /// bits 1 and 2 together returns true. Testing a zero value always returns false.
        /// </summary>
        public bool TestRight(FileAuditRights rightToTest)
        {
            return (_rights & rightToTest) != 0;
        }

        public virtual void InitializeControl()
        {
        }

        public void SaveViewLayout(CustomGridView customGridView, string controlName)
        {
            // Nothing is saved while the control has no Name. The key is built as
            // HKCU\Software\ObtaTia\<application>\<layouts key>\<controlName>, so two grids given
            // the same controlName share one layout.
            if (Name != string.Empty)
                customGridView.SaveLayoutToRegistry(string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}", controlName, Global.ApplicationName, Global.GridViewLayoutsKey));
        }

        /// <summary>
        /// Uses the same registry key layout as SaveViewLayout. Any error while restoring is
        /// swallowed, and the grid keeps the layout it already has.
        /// </summary>
        public void LoadViewLayout(CustomGridView customGridView, string controlName)
        {
            try
            {
                if (Name != string.Empty)
                    customGridView.RestoreLayoutFromRegistry(string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}", controlName, Global.ApplicationName, Global.GridViewLayoutsKey));
            }
            catch { }
        }

        /// <summary>
        /// Each call replaces the previous snapshot with the grid's current layout.
        /// </summary>
        public void InitViewLayoutStream(CustomGridView customGridView)
        {
            _LayoutStream = new MemoryStream();
            customGridView.SaveLayoutToStream(_LayoutStream);
            _LayoutStream.Seek(0, SeekOrigin.Begin);
        }

        /// <summary>
        /// Returns false, changing nothing, when no snapshot exists or the grid has no data source.
        /// Otherwise it restores the snapshot, rewinds it for the next reset and forces the grid
        /// control to initialize.
        /// </summary>
        public bool ResetViewLayout(CustomGridView customGridView)
        {
            if (_LayoutStream == null || customGridView.GridControl.DataSource == null)
                return false;
            customGridView.RestoreLayoutFromStream(_LayoutStream);
            _LayoutStream.Seek(0, SeekOrigin.Begin);
            customGridView.GridControl.ForceInitialize();
            return true;
        }

        /// <summary>
        /// If the settings form has already been created, it jumps straight to the section. If not,
        /// the section name is stored in SettingsConfigForm.SettingSectionSelected before the page
        /// is activated.
        /// </summary>
        public static void DisplaySettings(string sectionName)
        {
            var docSettings = FileAuditMetroHelper.FindDocument("FileAuditPropertiesConfig");
            if (docSettings.Form != null)
                ((SettingsConfigForm)docSettings.Form).DisplaySection(sectionName);
            else
                SettingsConfigForm.SettingSectionSelected = sectionName;
            FileAuditMetroHelper.ActivatePage("FileAuditPropertiesConfig");
        }

        /// <summary>
        /// Databases that are not archives return true with an empty displayName. For archives,
        /// Check() runs before DisplayName and Exist are read.
        /// </summary>
        public bool CheckArchiveExist(DatabaseInfo databaseInfo, out string displayName)
        {
            displayName = "";
            if (databaseInfo.DbType == DbType.Archive)
            {
                var archiveConnection = databaseInfo.DbCnxSettings as ArchiveDatabaseConnectionSettings;
                archiveConnection.Check();
                displayName = archiveConnection.DisplayName;
                return archiveConnection.Exist;
            }
            return true;
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileAuditConfigurationControl));
            this.imageCollection40 = new DevExpress.Utils.ImageCollection();
            this.styleControllerTitle = new DevExpress.XtraEditors.StyleController();
            this.styleControllerBold = new DevExpress.XtraEditors.StyleController();
            this.styleControllerSmall = new DevExpress.XtraEditors.StyleController();
            this.styleControllerBig = new DevExpress.XtraEditors.StyleController();
            this.styleControllerMedium = new DevExpress.XtraEditors.StyleController();
            this.styleControllerSection = new DevExpress.XtraEditors.StyleController();
            this.styleControllerNormal = new DevExpress.XtraEditors.StyleController();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection40
            // 
            this.imageCollection40.ImageSize = new System.Drawing.Size(40, 40);
            this.imageCollection40.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
            this.imageCollection40.Images.SetKeyName(0, "Validate.png");
            this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
            this.imageCollection40.Images.SetKeyName(2, "Remove.png");
            this.imageCollection40.Images.SetKeyName(3, "Check2.png");
            this.imageCollection40.Images.SetKeyName(4, "Add.png");
            this.imageCollection40.Images.SetKeyName(5, "Save_disabled.png");
            this.imageCollection40.Images.SetKeyName(6, "Save2.png");
            // 
            // FileAuditConfigurationControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "FileAuditConfigurationControl";
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds 40x40 images from the resources, keyed by file name in order: index 0 is
        /// Validate.png and index 6 is Save2.png.
        /// </summary>
        public DevExpress.Utils.ImageCollection imageCollection40;
        protected DevExpress.XtraEditors.StyleController styleControllerTitle;
        protected DevExpress.XtraEditors.StyleController styleControllerBold;
        protected DevExpress.XtraEditors.StyleController styleControllerSmall;
        protected DevExpress.XtraEditors.StyleController styleControllerBig;
        protected DevExpress.XtraEditors.StyleController styleControllerMedium;
        protected DevExpress.XtraEditors.StyleController styleControllerSection;
        protected DevExpress.XtraEditors.StyleController styleControllerNormal;
    }
}
