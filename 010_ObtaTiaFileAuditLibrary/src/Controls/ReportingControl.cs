/*
 * Builds a reporting page that shows report tiles in five tile controls, one per report group, and
 * lets the user open a report or toggle it as a favorite. The constructor and InitializeControl
 * both reset every tile control to one empty group and then fill it from the report list. Moving
 * the mouse over a tile adds an empty star and switches the cursor to a hand over that star. A
 * click then reads the cursor to choose between toggling the favorite and opening the report's
 * page. prevFavoriteTileItem holds the last starred tile so its temporary star can be removed
 * later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.DocumentForms;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public class ReportingControl : FileAuditConfigurationControl
    {
        /// <summary>
        /// Built once in the constructor and read again on each LoadTiles call.
        /// </summary>
        List<Report> configurationReports;
        /// <summary>
        /// Tile that last got a hover star or a favorite click; mouse-move uses it to remove a
        /// leftover empty star.
        /// </summary>
        TileItem prevFavoriteTileItem;

        System.ComponentModel.IContainer components = null;
        CustomTileControl customTileControlSummary;
        TableLayoutPanel tableLayoutPanel1;
        LabelControl labelSummaryReports;
        LabelControl labelAccessesReports;
        LabelControl labelFailedReports;
        LabelControl labelPermissionsReports;
        CustomTileControl customTileControlAccesses;
        CustomTileControl customTileControlFailed;
        CustomTileControl customTileControlPermissions;
        LabelControl labelAlertReports;
        CustomTileControl customTileControlAlerts;

        public ReportingControl(IFileAudit fileAudit) : base(fileAudit)
        {
            InitializeComponent();

            labelSummaryReports.Text = Properties.Resources.Report_SummaryReportsTitle;
            labelAccessesReports.Text = Properties.Resources.Report_AccessesReportsTitle;
            labelFailedReports.Text = Properties.Resources.Report_FailedReportsTitle;
            labelPermissionsReports.Text = Properties.Resources.Report_PermissionsReportsTitle;
            labelAlertReports.Text = Properties.Resources.Report_AlertReportsTitle;

            configurationReports = new ReportList();
            PrepareTileControl();
            LoadTiles();            
        }

        public override void InitializeControl()
        {
            // Clearing the groups first keeps a repeated call from adding a second copy of every
            // tile.
            PrepareTileControl();
            LoadTiles();            
        }

        void PrepareTileControl()
        {
            var controlsList = MetroHelper.GetAllControls(this, typeof(CustomTileControl));
            foreach (TileControl control in controlsList)
            {
                // Each control ends with exactly one group, and LoadTiles relies on this by adding
                // to Groups[0].
                control.Groups.Clear();
                TileGroup tileGroup = new TileGroup();
                control.Groups.Add(tileGroup);
                control.Dock = DockStyle.Fill;
                control.AllowSelectedItem = false;
            }
        }

        void LoadTiles()
        {
            foreach (var report in configurationReports)
            {
                var controlList = MetroHelper.GetAllControls(this, typeof(CustomTileControl));
                // Each report group must have a control named customTileControl plus the group
                // name; for example, Accesses goes to customTileControlAccesses.
                var tileControl = controlList.Find(f => f.Name == "customTileControl" + report.GroupType) as CustomTileControl;

                // Uses tile HTML markup (AllowHtmlText is on) to draw the title two sizes smaller
                // in the report's fore color.
                string title = "<size=-2><color=" + report.ForeColor + ">" + report.Title + "</color></size>";
                var tileItem = new DocumentForms.TileItemConfiguration(report.ControlName);
                tileItem.TileItem.Padding = new Padding(9, 11, 9, 11);
                // With no colors set, the tile gets the ColorHelper default, and its hover color
                // equals its background.
                string backColor = report.BackgroundColor ?? ColorHelper.UtilityGrayBlue100;
                string hoverBackColor = report.BackgroundColorHovered ?? backColor;
                tileItem.SetBackColorWithHover(ColorTranslator.FromHtml(backColor), ColorTranslator.FromHtml(hoverBackColor));

                // With no report image, the icon is looked up in resources as icon_ plus the
                // control name.
                Image image = report.Image ?? (Image) Properties.Resources.ResourceManager.GetObject($"icon_{report.ControlName}");
                tileItem.AddTileItemElement(title, 12, TileItemContentAlignment.MiddleLeft, ColorTranslator.FromHtml(report.ForeColor), ColorTranslator.FromHtml(report.ForeColor), image, TileControlImageToTextAlignment.Top);

                if (report.Favorite)
                {
                    // A favorite's filled star becomes element 1, the index that the click and
                    // mouse-move handlers check. Accesses and Failed use the black icon.
                    tileItem.AddTileItemElement("", 12, TileItemContentAlignment.MiddleRight, Color.White, Color.White, report.GroupType == Report.Group.Accesses || report.GroupType == Report.Group.Failed ? Properties.Resources.icon_favori_full_black_20 : Properties.Resources.icon_favori_full_20, TileControlImageToTextAlignment.Right);
                }

                tileItem.TileItem.Tag = report;
                tileItem.ItemClick += tileItem_ItemClick;
                tileItem.TileItem.Enabled = report.Enable;
                tileControl.Groups[0].Items.Add(tileItem.TileItem);
            }
            // ParentForm is null while the control is not hosted, as during the constructor.
            // Otherwise the outer form refreshes its favorite hub tile.
            if (ParentForm != null)
            {
                ((IFileAuditMainForm) ParentForm.ParentForm).UpdateHubTileFavoriteReport();
            }
        }

        void tileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            // tileControl_MouseMove sets the hand cursor only when the pointer is over the star
            // image, so the cursor tells a star click from a tile click.
            if (Cursor == Cursors.Hand)
            {
                //Favorite Clicked                
                var report = (Report) e.Item.Tag;
                e.Item.Elements.RemoveAt(1);
                var tileItem = new DocumentForms.TileItemConfiguration
                {
                    TileItem = e.Item
                };
                var graySuffix = report.GroupType == Report.Group.Accesses || report.GroupType == Report.Group.Failed ? "_black" : "";
                // Replaces the star with the opposite one: a favorite gets the empty star, and any
                // other report gets the full star.
                tileItem.AddTileItemElement("", 12, TileItemContentAlignment.MiddleRight, Color.White, Color.White, (Bitmap) Properties.Resources.ResourceManager.GetObject("icon_favori_" + (report.Favorite ? "empty" : "full") + graySuffix + "_20"), TileControlImageToTextAlignment.Right);

                if (report.Favorite)
                {
                    prevFavoriteTileItem = e.Item;
                }

                if (Global.UserConfigNode != null)
                {
                    XmlSection uc = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, e.Item.Name));
                    // Saves the inverted flag under a node named after the tile. The Report
                    // object's Favorite value is left unchanged here.
                    uc.WriteBool("Favorite", !report.Favorite);
                }
                if (ParentForm != null)
                {
                    ((IFileAuditMainForm) ParentForm.ParentForm).UpdateHubTileFavoriteReport();
                }
            }
            else
            {
                // A plain click opens the page whose name matches the tile item's name.
                FileAuditMetroHelper.ActivatePage(e.Item.Name, true);
            }
        }

        void tileControl_MouseMove(object sender, MouseEventArgs e)
        {            
            TileControlHitInfo hi = (sender as CustomTileControl).CalcHitInfo(e.Location);
            // Stays empty when no item is under the pointer, so a remembered tile counts as left.
            string currentTileItemName = "";
            if (hi.ItemInfo != null)
                currentTileItemName = hi.ItemInfo.Item.Name;

            // Removes the temporary star from the previous tile once the pointer is elsewhere, but
            // never the star of a report marked Favorite.
            if (prevFavoriteTileItem != null && prevFavoriteTileItem.Name != currentTileItemName && prevFavoriteTileItem.Elements.Count > 1 && !((Report)prevFavoriteTileItem.Tag).Favorite )
            {
                prevFavoriteTileItem.Elements.RemoveAt(1);                  
            }
           
            if (hi.InItem)
            {
                // On a tile that already has a star, only the star's image bounds turn the cursor
                // into a hand.
                if (hi.ItemInfo.Elements.Count > 1 && hi.ItemInfo.Elements[1].ImageContentBounds.Contains(hi.HitPoint.X, hi.HitPoint.Y))
                {
                    Cursor = Cursors.Hand;                    
                }
                else if (hi.ItemInfo.Elements.Count > 1)
                {
                    Cursor = Cursors.Default;                    
                }
                else
                {
                    // A tile with only its title element gets an empty star on hover and becomes
                    // the remembered tile.
                    var tileItem = new DocumentForms.TileItemConfiguration();
                    tileItem.TileItem = hi.ItemInfo.Item;
                    tileItem.AddTileItemElement("", 12, TileItemContentAlignment.MiddleRight, Color.White, Color.White, ((Report) tileItem.TileItem.Tag).GroupType == Report.Group.Accesses || ((Report) tileItem.TileItem.Tag).GroupType == Report.Group.Failed ? Properties.Resources.icon_favori_empty_black_20 : Properties.Resources.icon_favori_empty_20, TileControlImageToTextAlignment.Right);
                    prevFavoriteTileItem = hi.ItemInfo.Item;
                }
            }
            else
            {
                Cursor = Cursors.Default;                
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out five columns (three percentage columns split by two 20-pixel gaps) and four
        /// rows, with 24-pixel label rows. Accesses spans three rows, and every tile control's
        /// MouseMove goes to tileControl_MouseMove.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportingControl));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.customTileControlSummary = new CustomTileControl();
            this.labelSummaryReports = new LabelControl();
            this.labelAccessesReports = new LabelControl();
            this.labelFailedReports = new LabelControl();
            this.customTileControlAccesses = new CustomTileControl();
            this.customTileControlFailed = new CustomTileControl();
            this.labelPermissionsReports = new LabelControl();
            this.customTileControlPermissions = new CustomTileControl();
            this.labelAlertReports = new LabelControl();
            this.customTileControlAlerts = new CustomTileControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection40
            // 
            this.imageCollection40.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
            this.imageCollection40.Images.SetKeyName(0, "Validate.png");
            this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
            this.imageCollection40.Images.SetKeyName(2, "Remove.png");
            this.imageCollection40.Images.SetKeyName(3, "Check2.png");
            this.imageCollection40.Images.SetKeyName(4, "Add.png");
            this.imageCollection40.Images.SetKeyName(5, "Save_disabled.png");
            this.imageCollection40.Images.SetKeyName(6, "Save2.png");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            this.tableLayoutPanel1.Controls.Add(this.customTileControlSummary, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSummaryReports, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelAccessesReports, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelFailedReports, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.customTileControlAccesses, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.customTileControlFailed, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelPermissionsReports, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.customTileControlPermissions, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelAlertReports, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.customTileControlAlerts, 4, 3);
            this.tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new Point(57, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 180F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(831, 445);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // customTileControlSummary
            // 
            this.customTileControlSummary.AllowDrag = false;
            this.customTileControlSummary.AllowDragTilesBetweenGroups = false;
            this.customTileControlSummary.AllowHtmlText = DefaultBoolean.True;
            this.customTileControlSummary.AllowItemHover = true;
            this.customTileControlSummary.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.customTileControlSummary.HorizontalContentAlignment = HorzAlignment.Near;
            this.customTileControlSummary.IndentBetweenItems = 5;
            this.customTileControlSummary.ItemPadding = new Padding(5);
            this.customTileControlSummary.Location = new Point(0, 24);
            this.customTileControlSummary.Margin = new Padding(0);
            this.customTileControlSummary.Name = "customTileControlSummary";
            this.customTileControlSummary.Orientation = Orientation.Vertical;
            this.customTileControlSummary.Padding = new Padding(0, 8, 0, 18);
            this.customTileControlSummary.Size = new Size(261, 180);
            this.customTileControlSummary.TabIndex = 3;
            this.customTileControlSummary.Text = "customTileControlPanel";
            this.customTileControlSummary.TileItemHeight = 46;
            this.customTileControlSummary.TileItemWidth = 280;
            this.customTileControlSummary.VerticalContentAlignment = VertAlignment.Top;
            this.customTileControlSummary.MouseMove += new MouseEventHandler(this.tileControl_MouseMove);
            // 
            // labelSummaryReports
            // 
            this.labelSummaryReports.Appearance.ForeColor = Color.FromArgb(155, 161, 191);
            this.labelSummaryReports.Appearance.Options.UseForeColor = true;
            this.labelSummaryReports.Location = new Point(3, 3);
            this.labelSummaryReports.Name = "labelSummaryReports";
            this.labelSummaryReports.Size = new Size(82, 13);
            this.labelSummaryReports.StyleController = this.styleControllerSection;
            this.labelSummaryReports.TabIndex = 61;
            this.labelSummaryReports.Text = "Summary reports";
            // 
            // labelAccessesReports
            // 
            this.labelAccessesReports.Appearance.ForeColor = Color.FromArgb(155, 161, 191);
            this.labelAccessesReports.Appearance.Options.UseForeColor = true;
            this.labelAccessesReports.Location = new Point(284, 3);
            this.labelAccessesReports.Name = "labelAccessesReports";
            this.labelAccessesReports.Size = new Size(82, 13);
            this.labelAccessesReports.StyleController = this.styleControllerSection;
            this.labelAccessesReports.TabIndex = 61;
            this.labelAccessesReports.Text = "Accesses reports";
            // 
            // labelFailedReports
            // 
            this.labelFailedReports.Appearance.ForeColor = Color.FromArgb(155, 161, 191);
            this.labelFailedReports.Appearance.Options.UseForeColor = true;
            this.labelFailedReports.Location = new Point(565, 3);
            this.labelFailedReports.Name = "labelFailedReports";
            this.labelFailedReports.Size = new Size(108, 13);
            this.labelFailedReports.StyleController = this.styleControllerSection;
            this.labelFailedReports.TabIndex = 61;
            this.labelFailedReports.Text = "Failed attemps reports";
            // 
            // customTileControlAccesses
            // 
            this.customTileControlAccesses.AllowDrag = false;
            this.customTileControlAccesses.AllowHtmlText = DefaultBoolean.True;
            this.customTileControlAccesses.AllowItemHover = true;
            this.customTileControlAccesses.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.customTileControlAccesses.HorizontalContentAlignment = HorzAlignment.Near;
            this.customTileControlAccesses.IndentBetweenItems = 5;
            this.customTileControlAccesses.ItemPadding = new Padding(5);
            this.customTileControlAccesses.Location = new Point(281, 24);
            this.customTileControlAccesses.Margin = new Padding(0);
            this.customTileControlAccesses.Name = "customTileControlAccesses";
            this.customTileControlAccesses.Orientation = Orientation.Vertical;
            this.customTileControlAccesses.Padding = new Padding(0, 8, 0, 18);
            this.tableLayoutPanel1.SetRowSpan(this.customTileControlAccesses, 3);
            this.customTileControlAccesses.Size = new Size(261, 480);
            this.customTileControlAccesses.TabIndex = 3;
            this.customTileControlAccesses.Text = "customTileControlPanel";
            this.customTileControlAccesses.TileItemHeight = 46;
            this.customTileControlAccesses.TileItemWidth = 280;
            this.customTileControlAccesses.VerticalContentAlignment = VertAlignment.Top;
            this.customTileControlAccesses.MouseMove += new MouseEventHandler(this.tileControl_MouseMove);
            // 
            // customTileControlFailed
            // 
            this.customTileControlFailed.AllowDrag = false;
            this.customTileControlFailed.AllowHtmlText = DefaultBoolean.True;
            this.customTileControlFailed.AllowItemHover = true;
            this.customTileControlFailed.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.customTileControlFailed.HorizontalContentAlignment = HorzAlignment.Near;
            this.customTileControlFailed.IndentBetweenItems = 5;
            this.customTileControlFailed.ItemPadding = new Padding(5);
            this.customTileControlFailed.Location = new Point(562, 24);
            this.customTileControlFailed.Margin = new Padding(0);
            this.customTileControlFailed.Name = "customTileControlFailed";
            this.customTileControlFailed.Orientation = Orientation.Vertical;
            this.customTileControlFailed.Padding = new Padding(0, 8, 0, 18);
            this.customTileControlFailed.Size = new Size(269, 180);
            this.customTileControlFailed.TabIndex = 3;
            this.customTileControlFailed.Text = "customTileControlPanel";
            this.customTileControlFailed.TileItemHeight = 46;
            this.customTileControlFailed.TileItemWidth = 280;
            this.customTileControlFailed.VerticalContentAlignment = VertAlignment.Top;
            this.customTileControlFailed.MouseMove += new MouseEventHandler(this.tileControl_MouseMove);
            // 
            // labelPermissionsReports
            // 
            this.labelPermissionsReports.Appearance.ForeColor = Color.FromArgb(155, 161, 191);
            this.labelPermissionsReports.Appearance.Options.UseForeColor = true;
            this.labelPermissionsReports.Location = new Point(3, 207);
            this.labelPermissionsReports.Name = "labelPermissionsReports";
            this.labelPermissionsReports.Size = new Size(93, 13);
            this.labelPermissionsReports.StyleController = this.styleControllerSection;
            this.labelPermissionsReports.TabIndex = 61;
            this.labelPermissionsReports.Text = "Permissions reports";
            // 
            // customTileControlPermissions
            // 
            this.customTileControlPermissions.AllowDrag = false;
            this.customTileControlPermissions.AllowHtmlText = DefaultBoolean.True;
            this.customTileControlPermissions.AllowItemHover = true;
            this.customTileControlPermissions.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.customTileControlPermissions.HorizontalContentAlignment = HorzAlignment.Near;
            this.customTileControlPermissions.IndentBetweenItems = 5;
            this.customTileControlPermissions.ItemPadding = new Padding(5);
            this.customTileControlPermissions.Location = new Point(0, 228);
            this.customTileControlPermissions.Margin = new Padding(0);
            this.customTileControlPermissions.Name = "customTileControlPermissions";
            this.customTileControlPermissions.Orientation = Orientation.Vertical;
            this.customTileControlPermissions.Padding = new Padding(0, 8, 0, 18);
            this.customTileControlPermissions.Size = new Size(261, 276);
            this.customTileControlPermissions.TabIndex = 3;
            this.customTileControlPermissions.Text = "customTileControlPanel";
            this.customTileControlPermissions.TileItemHeight = 46;
            this.customTileControlPermissions.TileItemWidth = 280;
            this.customTileControlPermissions.VerticalContentAlignment = VertAlignment.Top;
            this.customTileControlPermissions.MouseMove += new MouseEventHandler(this.tileControl_MouseMove);
            // 
            // labelAlertReports
            // 
            this.labelAlertReports.Appearance.ForeColor = Color.FromArgb(155, 161, 191);
            this.labelAlertReports.Appearance.Options.UseForeColor = true;
            this.labelAlertReports.Location = new Point(565, 207);
            this.labelAlertReports.Name = "labelAlertReports";
            this.labelAlertReports.Size = new Size(61, 13);
            this.labelAlertReports.StyleController = this.styleControllerSection;
            this.labelAlertReports.TabIndex = 61;
            this.labelAlertReports.Text = "Alert reports";
            // 
            // customTileControlAlerts
            // 
            this.customTileControlAlerts.AllowDrag = false;
            this.customTileControlAlerts.AllowHtmlText = DefaultBoolean.True;
            this.customTileControlAlerts.AllowItemHover = true;
            this.customTileControlAlerts.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.customTileControlAlerts.HorizontalContentAlignment = HorzAlignment.Near;
            this.customTileControlAlerts.IndentBetweenItems = 5;
            this.customTileControlAlerts.ItemPadding = new Padding(5);
            this.customTileControlAlerts.Location = new Point(562, 228);
            this.customTileControlAlerts.Margin = new Padding(0);
            this.customTileControlAlerts.Name = "customTileControlAlerts";
            this.customTileControlAlerts.Orientation = Orientation.Vertical;
            this.customTileControlAlerts.Padding = new Padding(0, 8, 0, 18);
            this.customTileControlAlerts.Size = new Size(269, 276);
            this.customTileControlAlerts.TabIndex = 3;
            this.customTileControlAlerts.Text = "customTileControlPanel";
            this.customTileControlAlerts.TileItemHeight = 46;
            this.customTileControlAlerts.TileItemWidth = 280;
            this.customTileControlAlerts.VerticalContentAlignment = VertAlignment.Top;
            this.customTileControlAlerts.MouseMove += new MouseEventHandler(this.tileControl_MouseMove);
            // 
            // ReportingControl
            // 
            this.Appearance.BackColor = Color.FromArgb(248, 250, 252);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ReportingControl";
            this.Size = new Size(891, 447);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
