/*
 * Shows a dashboard whose tiles each switch the right-hand panel to a different section view. The
 * constructor that takes a file audit builds the tiles and records, in Items, which section object
 * each tile shows; the parameterless constructor leaves Items empty. Every request to show a
 * section, whether from a tile click, a name lookup or the first load, ends in
 * DisplaySectionAsync. That method loads the section's data on a BackgroundWorker and marshals all
 * control changes back through Invoke. The _isLoading flag lets only one section load run at a
 * time.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.ConfigurationSections;
using ObtaTia.FileAuditLibrary.DocumentForms;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public partial class DashboardControl : FileAuditConfigurationControl
    {
        /// <summary>
        /// Maps each tile to the ConfigurationViewSection it shows, or to null for a tile that only
        /// clears the right-hand panel.
        /// </summary>
        Dictionary<TileItem, object> Items { get; set; }

        /// <summary>
        /// True from the start of a background load until RunWorkerCompleted; requests arriving
        /// meanwhile are dropped, not queued.
        /// </summary>
        bool _isLoading;

        public DashboardControl()
        {
            InitializeComponent();
            Items = new Dictionary<TileItem, object>();
        }

        public DashboardControl(IFileAudit fileAudit)
            : base(fileAudit)
        {
            InitializeComponent();
            Items = new Dictionary<TileItem, object>();
            InitializeDashboard();
        }

        /// <summary>
        /// Shows the first tile's section with initializeControl set, so the first load can be told
        /// apart from later clicks in the progress panel call.
        /// </summary>
        public override void InitializeControl()
        {
            DisplaySection(Items.Keys.FirstOrDefault(), true);
        }

        private void Control_Load(object sender, System.EventArgs e)
        {
            InitializeControl();
        }

        private void InitializeDashboard()
        {
            TileGroup group = new TileGroup();
            this.customTileControlPanel.Groups.Add(group);

            this.customTileControlPanel.Dock = DockStyle.Fill;
            this.customTileControlPanel.AllowSelectedItem = false;
            this.customTileControlPanel.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 210, 214, 203);
            this.customTileControlPanel.AppearanceItem.Normal.BorderColor = Color.FromArgb(255, 210, 214, 203);

            // The "Last alerts" tile maps to null, so clicking it clears the panel but still
            // highlights the tile.
            CreateTileItem(group, "DashboardUserSection", "Dashboard", "this is the dashboard", new DashboardUserSection(FileAudit));
            CreateTileItem(group, "DashboardLastAccessesSection", "Last accesses", "this is the last accesses", new DashboardLastAccessesSection(FileAudit));
            CreateTileItem(group, "DashboardLastAlertsSection", "Last alerts", "this is the last alerts", null);
        }

        private TileItem CreateTileItem(TileGroup group, string internalName, string title, string detail, object item)
        {
            // The two hex colours per state are the markers SelectDisplayedItem swaps to highlight
            // a tile, so changing them here means changing them there too.
            string normalHtmlText = "<size=14><color=#858b70>" + title + "</color></size><br><size=8><color=#a4a994>" + detail + "</color></size>";
            string selectedHtmlText = "<size=14><color=#ffffff>" + title + "</color></size><br><size=8><color=#cad9ab>" + detail + "</color></size>";
            TileItemConfiguration tileItem = new TileItemConfiguration(internalName);
            tileItem.CreateTileItemElement("Normal", normalHtmlText, TileItemContentAlignment.TopLeft, DefaultBoolean.True);
            tileItem.CreateTileItemElement("Selected", selectedHtmlText, TileItemContentAlignment.TopLeft, DefaultBoolean.True);
            // Only the "Normal" element is attached; the selected look comes from rewriting its
            // colours, not from the "Selected" element.
            tileItem.TileItem.Elements.Add(tileItem.Elements["Normal"]);
            // Elements[0] is the element just added, and SelectDisplayedItem relies on that same
            // index.
            tileItem.TileItem.Elements[0].TextAlignment = TileItemContentAlignment.MiddleLeft;
            tileItem.ItemClick += TileItemDashboard_ItemClick;
            Items.Add(tileItem.TileItem, item);
            group.Items.Add(tileItem.TileItem);
            return tileItem.TileItem;
        }

        private void TileItemDashboard_ItemClick(object sender, TileItemEventArgs e)
        {
            DisplaySection(e.Item);
        }

        /// <summary>
        /// Compares each tile's Name with internalName; if none matches, nothing happens. If
        /// several match, only the first starts a load, because _isLoading is set synchronously.
        /// </summary>
        public void DisplaySection(string internalName)
        {
            foreach (KeyValuePair<TileItem, object> item in Items)
            {
                if (item.Key.Name == internalName)
                {
                    DisplaySection(item.Key);
                }
            }
        }

        public void DisplaySection(string internalName, DataTable dataSourceLast30, bool openFilter = false, bool openExport = false)
        {
            foreach (KeyValuePair<TileItem, object> item in Items)
            {
                if (item.Key.Name == internalName)
                {
                    DisplaySection(item.Key, false, dataSourceLast30, openFilter, openExport);
                }
            }
        }

        /// <summary>
        /// The catch only sees failures raised before the worker starts; errors inside the load
        /// arrive in DisplaySection_RunWorkerCompleted instead.
        /// </summary>
        private void DisplaySection(TileItem item, bool initializeControl = false, DataTable dataSourceLast30 = null, bool openFilter = false, bool openExport = false)
        {
            try
            {
                DisplaySectionProgressThreadArgs e = new DisplaySectionProgressThreadArgs();
                e.Item = item;
                e.InitializeControl = initializeControl;
                e.DataSourceLast30 = dataSourceLast30;
                e.OpenFilter = openFilter;
                e.OpenExport = openExport;
                // The worker thread does not take on the UI culture, so its LCID is captured here
                // and applied in DoWork, keeping data loading in the user's language.
                e.LanguageLCID = Thread.CurrentThread.CurrentUICulture.LCID;
                DisplaySectionAsync(e);
            }
            catch (System.Exception ex)
            {
                ObtaTia.DocumentLibrary.Global.DisplayException(this, ex);
            }
        }

        /// <summary>
        /// Only tiles in the first group are reset. For example, a selected title coloured #ffffff
        /// goes back to #858b70, then the chosen tile gets the green background and its #858b70
        /// becomes #ffffff.
        /// </summary>
        private void SelectDisplayedItem(TileItem item)
        {
            foreach (TileItem i in customTileControlPanel.Groups[0].Items)
            {
                i.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 210, 214, 203);
                i.AppearanceItem.Normal.BorderColor = Color.FromArgb(255, 210, 214, 203);
                i.Elements[0].Text = i.Elements[0].Text.Replace("#ffffff", "#858b70").Replace("#cad9ab", "#a4a994");
            }
            item.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 123, 171, 19);
            item.AppearanceItem.Normal.BorderColor = Color.FromArgb(255, 123, 171, 19);
            item.Elements[0].Text = item.Elements[0].Text.Replace("#858b70", "#ffffff").Replace("#a4a994", "#cad9ab");
        }

        private void DisplaySectionAsync(DisplaySectionProgressThreadArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            _isLoading = true;

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += DisplaySection_DoWork;
            worker.RunWorkerCompleted += DisplaySection_RunWorkerCompleted;
            worker.RunWorkerAsync(e);
        }

        private void DisplaySection_DoWork(object sender, DoWorkEventArgs e)
        {
            DisplaySectionProgressThreadArgs eArgs = (DisplaySectionProgressThreadArgs)e.Argument;

            CultureInfo ci = new CultureInfo(eArgs.LanguageLCID);

            Thread.CurrentThread.CurrentUICulture = ci;

            // The progress panel is turned on from the UI thread before the slow work starts.
            Invoke((System.Action)(() => MetroHelper.ActivateProgressPanel(this, true, "", !eArgs.InitializeControl)));

            object item;
            if (this.Items.TryGetValue(eArgs.Item, out item))
            {
                if (item == null)
                {
                    Invoke((System.Action)(() => this.splitContainerMain.Panel2.Controls.Clear()));
                }
                else
                {
                    ConfigurationViewSection viewSection = (ConfigurationViewSection)item;

                    // These options are set on the shared section object before LoadDataSource
                    // runs, so a load with no table passes null and overwrites any earlier
                    // DataSourceLast30.
                    viewSection.DataSourceLast30 = eArgs.DataSourceLast30;

                    viewSection.OpenFilter = eArgs.OpenFilter;

                    viewSection.OpenExport = eArgs.OpenExport;

                    // Runs on the worker thread; only adding and sizing the control is done back
                    // on the UI thread below.
                    viewSection.LoadDataSource();

                    Invoke((System.Action)(() =>
                    {
                        this.splitContainerMain.Panel2.Controls.Clear();
                        this.splitContainerMain.Panel2.Controls.Add(viewSection);
                        viewSection.Dock = DockStyle.Fill;
                        viewSection.InitializeControl();
                    }));
                }
            }

            // The tile is highlighted even when no section was found, and the progress panel is
            // hidden on the normal path.
            Invoke((System.Action)(() =>
            {
                SelectDisplayedItem(eArgs.Item);
                MetroHelper.ActivateProgressPanel(this, false, "", false);
            }));
        }

        /// <summary>
        /// Runs after DoWork ends, even if it threw. The flag is cleared first so a failed load
        /// does not block later requests, and the progress panel is hidden again because DoWork's
        /// final Invoke may not have run.
        /// </summary>
        private void DisplaySection_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _isLoading = false;

            if (e.Error != null)
            {
                MetroHelper.ActivateProgressPanel(this, false, "", false);
                ObtaTia.DocumentLibrary.Global.DisplayException(this, e.Error);
            }
        }

        /// <summary>
        /// The cast to Delegate makes this call Control.Invoke rather than recursing into this
        /// overload, so the action runs on the UI thread and the worker waits for it.
        /// </summary>
        public void Invoke(System.Action action)
        {
            this.Invoke((System.Delegate)action);
        }

        #region DisplaySectionProgressThreadArguments
        /// <summary>
        /// Carries one display request as the single argument RunWorkerAsync accepts.
        /// </summary>
        class DisplaySectionProgressThreadArgs
        {
            TileItem _item;
            bool _initializeControl;
            DataTable _dataSourceLast30;
            bool _openFilter;
            bool _openExport;
            int _languageLCID;

            public TileItem Item { get { return this._item; } set { this._item = value; } }
            public bool InitializeControl { get { return this._initializeControl; } set { this._initializeControl = value; } }
            public DataTable DataSourceLast30 { get { return this._dataSourceLast30; } set { this._dataSourceLast30 = value; } }
            public bool OpenFilter { get { return this._openFilter; } set { this._openFilter = value; } }
            public bool OpenExport { get { return this._openExport; } set { this._openExport = value; } }
            public int LanguageLCID { get { return this._languageLCID; } set { this._languageLCID = value; } }
        }
        #endregion
    }
}
