/*
 * Shows the audit's scheduled reports as a grid of tiles and opens the report configuration page
 * when a tile is pressed. LoadView runs from the Load event or from InitializeControl, and only
 * for users with the Auditor right. Each run rebuilds one tile group: an "add" tile first, then
 * one tile per report sorted by name. Each report is also stored in _tiles under its InternalName,
 * which is also the tile's name. A tile press uses that name to set ScheduledReportSelected, so
 * _tiles must be filled before any tile can be pressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public class AutomaticReportsControl
    : FileAuditConfigurationControl
    {
        #region Constructors
        public AutomaticReportsControl()
        {
            // The dictionary is created in both constructors so that it exists before LoadView or
            // a tile press reads it.
            _tiles = new Dictionary<string, FileAuditAPI.ScheduledReportBase>();
            InitializeComponent();
        }

        public AutomaticReportsControl(FileAuditAPI.IFileAudit fileAudit)
        : base(fileAudit)
        {
            _tiles = new Dictionary<string, FileAuditAPI.ScheduledReportBase>();
            InitializeComponent();
        }
        #endregion Constructors

        #region Events
        #region Control Events
        private void AutomaticReportsControl_Load(object sender, EventArgs e)
        {
            // LoadView reads FileAudit.AllScheduledReports, so nothing is built until a FileAudit
            // is available.
            if (FileAudit == null)
            {
                return;
            }

            if (!TestRight(FileAuditAPI.FileAuditRights.Auditor))
            {
                return;
            }

            LoadView();
        }
        #endregion Control Events
        #endregion Events

        #region Methods

        private void LoadView()
        {
            // The rights check is repeated here because InitializeControl calls LoadView directly,
            // without going through the Load handler.
            if (!TestRight(FileAuditAPI.FileAuditRights.Auditor))
            {
                return;
            }

            // Both collections are cleared before the rebuild. Otherwise _tiles.Add would throw
            // for every report already present, and each of those reports would be logged and
            // dropped.
            _tiles.Clear();
            tileControlConfig.Groups.Clear();

            var group = new DevExpress.XtraEditors.TileGroup();
            tileControlConfig.Groups.Add(group);

            tileControlConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            tileControlConfig.ItemSize = 139;

            // The constructor argument becomes the tile name. TileItem_ItemPress compares the
            // pressed name with this resource string to recognise the "add" tile.
            var newItem = new DocumentForms.TileItemConfiguration(FileAuditLibrary.Properties.Resources.AddScheduledReport);
            newItem.TileItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            newItem.AddTileItemElement("<size=+4>" + FileAuditLibrary.Properties.Resources.Add + "</size>" +
                                       "<br><color=" + DocumentLibrary.ColorHelper.CandyGrapFizz300 + "><size=-2>" + FileAuditLibrary.Properties.Resources.AScheduledReport + "</size></color>",
                                       12, DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft, System.Drawing.Color.White, System.Drawing.Color.White, FileAuditLibrary.Properties.Resources.icon_new_scheduled_report,
                                       DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft, DevExpress.XtraEditors.TileControlImageToTextAlignment.Top);
            newItem.SetBackColor(System.Drawing.ColorTranslator.FromHtml(DocumentLibrary.ColorHelper.CandyGrapFizz600));
            newItem.TileItem.AppearanceItem.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            newItem.ItemPress += TileItem_ItemPress;
            group.Items.Add(newItem.TileItem);

            // Each report is built inside its own try block. A duplicate InternalName or a failed
            // cast in GetTargetCount is logged, and only that report's tile is skipped.
            foreach (var report in FileAudit.AllScheduledReports.OrderBy(m => m.Name))
            {
                try
                {

                    _tiles.Add(report.InternalName, report);

                    var newItem1 = new DocumentForms.TileItemConfiguration(report.InternalName);
                    newItem1.TileItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;

                    var mainColor = report.Disabled
                        ? DocumentLibrary.ColorHelper.UtilityGrayBlue300
                        : DocumentLibrary.ColorHelper.TextPrimary900;
                    var titleColor = report.Disabled
                        ? DocumentLibrary.ColorHelper.UtilityGrayBlue300
                        : DocumentLibrary.ColorHelper.CandyGrapFizz600;

                    // For example, an enabled access-event report with 3 path filters shows a
                    // large "3 " followed by the small paths text. The report name is shown in
                    // upper case in bold on the next line.
                    var topText = $"<color={mainColor}><size=+10>{GetTargetCount(report)} </size><size=-4>{GetTargetType(report)}</size></color>" +
                                  $"<br><size=-3><color={titleColor}><b>{report.Name.ToUpper()}</b><color></size>";
                    newItem1.CreateTileItemElement("TopText", topText, DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft, DevExpress.Utils.DefaultBoolean.True);
                    newItem1.TileItem.Elements.Add(newItem1.Elements["TopText"]);

                    // Disabled reports get gray text from the colors above and a darker gray
                    // background than enabled ones.
                    if (report.Disabled) // Disabled
                    {
                        newItem1.SetBackColor(System.Drawing.ColorTranslator.FromHtml(DocumentLibrary.ColorHelper.UtilityGrayBlue200));
                    }
                    else
                    {
                        newItem1.SetBackColor(System.Drawing.ColorTranslator.FromHtml(DocumentLibrary.ColorHelper.UtilityGrayBlue100));
                    }
                    newItem1.ItemPress += TileItem_ItemPress;

                    group.Items.Add(newItem1.TileItem);
                }
                catch (Exception ex)
                {
                    Base.TraceLog.TraceException(ex);
                }


            }

        }

        /// <summary>
        /// The count shows what the report covers: path filters for access-event and alert reports,
        /// scanned snapshots for file-system reports. The filter is cast to its real-time type, so
        /// a different filter type throws, and the loop's catch handles it. Any other report type
        /// counts 0.
        /// </summary>
        private int GetTargetCount(object config)
        {
            if (config is FileAuditAPI.ScheduledAccessEventReport)
            {
                return ((FileAuditAPI.RealTimeAccessEventFilter)((FileAuditAPI.ScheduledAccessEventReport)config).AccessEventFilter).PathFilters.Count;
            }
            if (config is FileAuditAPI.ScheduledFileSystemReport)
            {
                return ((FileAuditAPI.ScheduledFileSystemReport)config).ScheduledScanInternalNames.Count;
            }
            if (config is FileAuditAPI.ScheduledAlertReport)
            {
                return ((FileAuditAPI.Alerts.RealTimeAlertFilter)((FileAuditAPI.ScheduledAlertReport)config).AlertFilter).PathFilters.Count;
            }
            return 0;
        }

        /// <summary>
        /// This gives the unit shown after GetTargetCount's number. A report type that is not
        /// matched gets an empty label next to a count of 0.
        /// </summary>
        private string GetTargetType(object config)
        {
            if (config is FileAuditAPI.ScheduledAccessEventReport || config is FileAuditAPI.ScheduledAlertReport)
            {
                return FileAuditLibrary.Properties.Resources.paths;
            }
            if (config is FileAuditAPI.ScheduledFileSystemReport)
            {
                return "snapshot(s)";
            }
            return "";
        }

        private System.Drawing.Color GetHeaderBackground(FileAuditAPI.ScheduledReportBase config)
        {
            // A blank ReportInternalType is replaced on the config object itself, so the caller's
            // report is changed, not just this lookup.
            if (string.IsNullOrWhiteSpace(config.ReportInternalType))
            {
                config.ReportInternalType = nameof(DocumentForms.FileAccessViewerForm);
            }

            var rl = new DocumentLibrary.ReportList();
            // The report list entry is matched by control name, and its group picks the header
            // color. Any group not listed falls to the default color.
            var report = rl.Find(f => f.ControlName == config.ReportInternalType);
            switch (report.GroupType)
            {
                case DocumentLibrary.Report.Group.Summary:
                    return System.Drawing.ColorTranslator.FromHtml("#67D5CF");
                case DocumentLibrary.Report.Group.Accesses:
                    return System.Drawing.ColorTranslator.FromHtml("#C1C0BE");
                case DocumentLibrary.Report.Group.Permissions:
                    return System.Drawing.ColorTranslator.FromHtml("#E9C033");
                case DocumentLibrary.Report.Group.Alerts:
                    return System.Drawing.ColorTranslator.FromHtml("#E87240");
                default:
                    return System.Drawing.ColorTranslator.FromHtml("#91A0A8");
            }
        }

        /// <summary>
        /// Lets the host rebuild the tiles, for example after a report has been added or changed,
        /// without raising Load again.
        /// </summary>
        public override void InitializeControl()
        {
            LoadView();
        }
        #endregion Methods

        #region Properties
        /// <summary>
        /// Null means the "add" tile was pressed. Otherwise the value is the ScheduledReportBase
        /// whose tile was pressed.
        /// </summary>
        public object ScheduledReportSelected
        {
            get { return _reportSelect; }
            set { _reportSelect = value; }
        }
        #endregion Properties

        #region Fields
        Dictionary<string, FileAuditAPI.ScheduledReportBase> _tiles;
        private object _reportSelect;
        #endregion Fields

        #region Control Events
        private void TileItem_ItemPress(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Pressing a report tile named "X" returns _tiles["X"]. A name missing from _tiles
            // throws KeyNotFoundException, so tiles and dictionary must come from the same
            // LoadView run.
            ScheduledReportSelected = e.Item.Name == FileAuditLibrary.Properties.Resources.AddScheduledReport ? null : _tiles[e.Item.Name];
            FileAuditMetroHelper.ActivatePage(nameof(AutomaticReportConfigurationControl), false);
        }
        #endregion Control Events

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TileControl tileControlConfig;

        /// <summary>
        /// Releases the designer components container before the base control disposes.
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
        /// The image collection and style controllers set up here are not declared in this class;
        /// they are initialized around the tile control's own settings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomaticReportsControl));
            this.tileControlConfig = new DevExpress.XtraEditors.TileControl();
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
            this.imageCollection40.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
            this.imageCollection40.Images.SetKeyName(0, "Validate.png");
            this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
            this.imageCollection40.Images.SetKeyName(2, "Remove.png");
            this.imageCollection40.Images.SetKeyName(3, "Check2.png");
            this.imageCollection40.Images.SetKeyName(4, "Add.png");
            this.imageCollection40.Images.SetKeyName(5, "Save_disabled.png");
            this.imageCollection40.Images.SetKeyName(6, "Save2.png");
            // 
            // tileControlConfig
            // 
            this.tileControlConfig.AllowDrag = false;
            this.tileControlConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControlConfig.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileControlConfig.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlConfig.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlConfig.Location = new System.Drawing.Point(71, 0);
            this.tileControlConfig.Name = "tileControlConfig";
            this.tileControlConfig.Padding = new System.Windows.Forms.Padding(73, 18, 18, 18);
            this.tileControlConfig.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.None;
            this.tileControlConfig.Size = new System.Drawing.Size(502, 307);
            this.tileControlConfig.TabIndex = 5;
            this.tileControlConfig.Text = "tileControlConfig";
            this.tileControlConfig.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // AutomaticReportsControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tileControlConfig);
            this.Name = "AutomaticReportsControl";
            this.Size = new System.Drawing.Size(573, 307);
            this.Load += new System.EventHandler(this.AutomaticReportsControl_Load);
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
    }
}
