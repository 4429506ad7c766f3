/*
 * Shows a settings window with a vertical list of tiles, one per configuration page of a
 * DocumentConfiguration, and hosts the chosen page's ConfigurationSection control in the
 * right-hand pane. A tile click, or DisplaySection called with a name, goes through
 * SaveAndChangePage and GetConfigurationSection. These build each section once and cache it, then
 * DisplaySection(ConfigurationSection) saves the outgoing section if it is modified, swaps in the
 * new control and loads it from the configuration. mCurrentSection is the shared state: its
 * IsModified flag decides whether a ValidationForm dialog appears before switching or closing, and
 * whether saving happens. The static SettingSectionSelected lets a caller preselect a section,
 * which is opened on Load and then cleared. PanelSaved shows a "saved" image for two seconds after
 * a save.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public class SettingsConfigForm : XtraForm
    {
        private DocumentConfiguration mDocumentConfiguration;

        public DocumentConfiguration DocumentConfiguration
        {
            get
            {
                return mDocumentConfiguration;
            }
            set
            {
                mDocumentConfiguration = value;
            }
        }
        /// <summary>
        /// Keys are the tile wrappers built in InitializeUI; DisplaySection(string) scans them to
        /// find a tile by name.
        /// </summary>
        private Dictionary<TileItemConfiguration, bool> items = new Dictionary<TileItemConfiguration, bool>();

        /// <summary>
        /// Cache of section controls keyed by tile name, filled lazily by GetConfigurationSection.
        /// A page revisited reuses the same control instance.
        /// </summary>
        public SortedList<string, ConfigurationSection> ConfigurationSections = new SortedList<string, ConfigurationSection>();

        /// <summary>
        /// Keyed by InternalName. The lookup in GetConfigurationSection uses TileItem.Name, so the
        /// two must match for a tile to resolve to its page.
        /// </summary>
        public SortedList<string, ConfigurationPageDefinition> ConfigurationPageDefinitions = new SortedList<string, ConfigurationPageDefinition>();

        private ConfigurationSection mCurrentSection;

        private IContainer components = null;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private LabelControl sectionTitle;
        private CustomTileControl customTileControlPanel;
        private TableLayoutPanel tableLayoutPanelTitle;
        private Panel panelBgControlSetting;

        public SettingsConfigForm() : this(null)
        {
        }

        /// <summary>
        /// InitializeComponent must run first because InitializeUI uses customTileControlPanel.
        /// DocumentConfiguration must be non-null before InitializeUI, which calls HideSections and
        /// reads ConfigurationPagesList on it.
        /// </summary>
        public SettingsConfigForm(DocumentConfiguration documentConfiguration)
        {
            TraceLog.TraceInformation("Creating SettingsConfigForm");
            InitializeComponent();
            DocumentConfiguration = documentConfiguration;
            InitializeUI();
        }

        /// <summary>
        /// Runs after the constructor. If a section was preselected, InitializeUI skipped the
        /// first-tile click, and the section is opened here instead.
        /// </summary>
        private void SettingsConfigForm_Load(object sender, EventArgs e)
        {
            PerformClickOnPreload();
        }

        /// <summary>
        /// Static, so it is shared by every instance. It acts as a one-shot request that the next
        /// form consumes.
        /// </summary>
        private static string sSettingSectionSelected;

        public static string SettingSectionSelected
        {
            get
            {
                return sSettingSectionSelected;
            }
            set
            {
                sSettingSectionSelected = value;
            }
        }

        /// <summary>
        /// The flag is cleared after use, so later forms open on the first tile again. A name that
        /// matches no tile shows nothing but still clears the flag.
        /// </summary>
        private void PerformClickOnPreload() {
            if (SettingsConfigForm.SettingSectionSelected != null)
            {
                DisplaySection(SettingsConfigForm.SettingSectionSelected);
                SettingsConfigForm.SettingSectionSelected = null;
            }
        }

        private void InitializeUI()
        {

            // Looks up the selected-tile skin element in the current look and feel, falling back
            // to the default skin provider when the current skin lacks it.
            var selected = SkinManager.GetSkinElement(SkinProductId.Tile, UserLookAndFeel.Default, "TileItemSelected");
            if (selected == null) {
                selected = SkinManager.GetSkinElement(SkinProductId.Tile, DevExpress.XtraEditors.Controls.DefaultSkinProvider.Default, "TileItemSelected");
            }
            selected.Image.SetImage(selected.Image.GetImages().Images[0], Color.Empty);

            // Raises a look-and-feel change so controls pick up the altered skin element.
            DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();

            // Only one group is created. Code below indexes Groups[0] and relies on this.
            TileGroup myTileGroup = new TileGroup();
            customTileControlPanel.Groups.Add(myTileGroup);

            customTileControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            customTileControlPanel.AllowSelectedItem = true;

            // USED BY DEFAULT
            customTileControlPanel.AppearanceItem.Normal.BackColor = ColorTranslator.FromHtml("#F1F3F8");
            customTileControlPanel.AppearanceItem.Normal.BorderColor = ColorTranslator.FromHtml(ColorHelper.BorderSecondary);
            customTileControlPanel.AppearanceItem.Normal.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextsSecondary700);
            customTileControlPanel.AppearanceItem.Normal.Options.UseBackColor = true;
            customTileControlPanel.AppearanceItem.Normal.Options.UseBorderColor = true;
            customTileControlPanel.AppearanceItem.Normal.Options.UseForeColor = true;

            // USED WHEN ITEM IS SELECTED
            customTileControlPanel.AppearanceItem.Selected.BackColor = ColorTranslator.FromHtml(ColorHelper.UtilityGray700);
            customTileControlPanel.AppearanceItem.Selected.BorderColor = ColorTranslator.FromHtml(ColorHelper.UtilityGray700);
            customTileControlPanel.AppearanceItem.Selected.ForeColor = ColorTranslator.FromHtml(ColorHelper.TextPrimaryOnBrand);
            customTileControlPanel.AppearanceItem.Selected.Options.UseBackColor = true;
            customTileControlPanel.AppearanceItem.Selected.Options.UseBorderColor = true;
            customTileControlPanel.AppearanceItem.Selected.Options.UseForeColor = true;


            DocumentConfiguration.HideSections();

            foreach (var configurationPageDefinition in DocumentConfiguration.ConfigurationPagesList)
            {
                var tileItemConfiguration = new TileItemConfiguration(configurationPageDefinition.InternalName);
                // The text is HTML-formatted, which works because AllowHtmlText is enabled in
                // InitializeComponent.
                tileItemConfiguration.TileItem.Text = "<size=0>" + configurationPageDefinition.DisplayName + "</size>";
                tileItemConfiguration.TileItem.TextAlignment = TileItemContentAlignment.MiddleLeft;
                // The resource name is built from the page name, e.g. InternalName "General" gives
                // "icon_General". ResourceManager.GetObject returns null for a missing name,
                // leaving the tile without an image.
                tileItemConfiguration.TileItem.Image = (Image)Properties.Resources.ResourceManager.GetObject("icon_" + configurationPageDefinition.InternalName);
                tileItemConfiguration.TileItem.ImageToTextAlignment = TileControlImageToTextAlignment.Right;
                tileItemConfiguration.TileItem.ImageAlignment = TileItemContentAlignment.MiddleLeft;
                tileItemConfiguration.ItemClick += tileItem_ItemClick;
                items.Add(tileItemConfiguration, false);

                myTileGroup.Items.Add(tileItemConfiguration.TileItem);

                ConfigurationPageDefinitions[configurationPageDefinition.InternalName] = configurationPageDefinition;
                var selectedItem = customTileControlPanel.SelectedItem;

            }

            // Default selection applies when nothing was preselected. SelectedItem is set first so
            // the tile is highlighted, then PerformItemClick runs tileItem_ItemClick.
            // mCurrentSection is still null at that point, so no dialog appears.
            if (SettingsConfigForm.SettingSectionSelected == null && customTileControlPanel.Groups[0].Items.Count > 0)
            {
                TraceLog.TraceInformation("Perform click to display first section");
                customTileControlPanel.SelectedItem = customTileControlPanel.Groups[0].Items[0];
                customTileControlPanel.Groups[0].Items[0].PerformItemClick();

            }
        }

        /// <summary>
        /// If the current section has edits, a ValidationForm asks first, and any result other than
        /// OK keeps the current page. On OK the flag is cleared, so the SaveCurrentSection call
        /// inside DisplaySection does not save those edits.
        /// </summary>
        private void tileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            DialogResult result = DialogResult.OK;
            if (mCurrentSection != null && mCurrentSection.IsModified)
            {
                var validationForm = new FileAuditLibrary.Forms.ValidationForm();
                result = validationForm.ShowDialog();
            }

            if (result == DialogResult.OK)
            {
                if (mCurrentSection != null)
                {
                    mCurrentSection.IsModified = false;
                }
                SaveAndChangePage(e.Item);
            }
        }

        /// <summary>
        /// Takes the first tile whose name matches; with no match nothing happens. Unlike a tile
        /// click, this path shows no dialog, and pending edits are saved by SaveCurrentSection.
        /// </summary>
        public void DisplaySection(string sectionName)
        {
            foreach (var item in items)
            {
                if (item.Key.TileItem.Name == sectionName)
                {
                    SaveAndChangePage(item.Key.TileItem);
                    return;
                }
            }
        }

        /// <summary>
        /// Despite the parameter name, this receives a TileItem. A name missing from
        /// ConfigurationPageDefinitions throws KeyNotFoundException, which SaveAndChangePage
        /// catches and reports.
        /// </summary>
        private ConfigurationSection GetConfigurationSection(TileItem configurationPageDefinition)
        {
            ConfigurationSection configurationSection;
            if (!this.ConfigurationSections.TryGetValue(configurationPageDefinition.Name, out configurationSection))
            {
                configurationSection = DocumentForm.CreateConfigurationSection(ConfigurationPageDefinitions[configurationPageDefinition.Name]);
                this.ConfigurationSections[configurationPageDefinition.Name] = configurationSection;
            }

            return configurationSection;
        }

        /// <summary>
        /// Errors from creating, saving or loading a section are shown to the user with this form
        /// as owner instead of propagating.
        /// </summary>
        private void SaveAndChangePage(TileItem configurationPageDefinition)
        {
            try
            {

                TraceLog.TraceInformation("Displaying section {0}", configurationPageDefinition.Name);
                DisplaySection(GetConfigurationSection(configurationPageDefinition));
            } catch(Exception ex)
            {
                Global.DisplayException(this, ex);
            }
        }

        public ConfigurationSection CurrentSection
        {
            get {
                return mCurrentSection;
            }
        }

        /// <summary>
        /// Does nothing unless the section is modified. IsModified is checked again after
        /// SaveConfig: only when it is still true is the popup shown, SaveProperties called and the
        /// flag cleared.
        /// </summary>
        public void SaveCurrentSection()
        {
            try
            {
                if (mCurrentSection != null && mCurrentSection.IsModified)
                {
                    mCurrentSection.SaveConfig(DocumentConfiguration);
                    if (mCurrentSection.IsModified)
                    {
                        PanelSaved panelSaved = new PanelSaved(splitContainer1.Panel2);
                        panelSaved.Show();
                        DocumentConfiguration.SaveProperties();
                        mCurrentSection.IsModified = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Global.DisplayException(ex);
            }
        }


        /// <summary>
        /// The outgoing section is saved before its control is removed. Controls.Clear also removes
        /// the title table and anything added by AddButtonInTableLayout. Clear does not dispose the
        /// controls, which the cached sections need. IsModified is reset after LoadConfig so
        /// freshly loaded values count as unmodified.
        /// </summary>
        public void DisplaySection(ConfigurationSection configurationSection)
        {
            SaveCurrentSection();
            MetroHelper.ClosePopupControlContainer();
            splitContainer2.Panel2.Controls.Clear();
            splitContainer2.Panel2.Controls.Add(configurationSection);
            configurationSection.Dock = System.Windows.Forms.DockStyle.Fill;
            configurationSection.LoadConfig(DocumentConfiguration);
            configurationSection.IsModified = false;
            mCurrentSection = configurationSection;
        }

        /// <summary>
        /// Reloads values from the configuration and drops unsaved edits in the current section; a
        /// no-op when none is shown.
        /// </summary>
        public void ReloadCurrentSection()
        {
            if (mCurrentSection == null) return;
            mCurrentSection.LoadConfig(DocumentConfiguration);
            mCurrentSection.IsModified = false;
        }

        /// <summary>
        /// Cancel from the dialog keeps the form open, while any other result lets it close without
        /// saving here. Exceptions are only traced, and closing proceeds.
        /// </summary>
        private void SettingsConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                DialogResult result = DialogResult.OK;
                if (mCurrentSection != null && mCurrentSection.IsModified)
                {
                    var validationForm = new FileAuditLibrary.Forms.ValidationForm();
                    result = validationForm.ShowDialog();
                }

                if (result == DialogResult.Cancel)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                TraceLog.TraceException(ex);
            }
        }

        /// <summary>
        /// Puts the control in the same pane as the sections, at its origin. The next
        /// DisplaySection removes it.
        /// </summary>
        public void AddButtonInTableLayout(Control ctrl)
        {
            ctrl.Location = new Point(0, 0);
            splitContainer2.Panel2.Controls.Add(ctrl);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: splitContainer1 holds a fixed 250 px tile list on the left and a bordered right
        /// pane. That pane's horizontal splitContainer2 hosts the title table and the displayed
        /// section in its lower panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.customTileControlPanel = new ObtaTia.DocumentLibrary.Controls.CustomTileControl();
            this.panelBgControlSetting = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelTitle = new System.Windows.Forms.TableLayoutPanel();
            this.sectionTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelBgControlSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tableLayoutPanelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.customTileControlPanel);
            this.splitContainer1.Panel2.Controls.Add(this.panelBgControlSetting);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(940, 468);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // customTileControlPanel
            // 
            this.customTileControlPanel.AllowDrag = false;
            this.customTileControlPanel.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.customTileControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTileControlPanel.IndentBetweenItems = 4;
            this.customTileControlPanel.ItemPadding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.customTileControlPanel.Location = new System.Drawing.Point(0, 0);
            this.customTileControlPanel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.customTileControlPanel.Name = "customTileControlPanel";
            this.customTileControlPanel.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.customTileControlPanel.Padding = new System.Windows.Forms.Padding(20, 18, 0, 18);
            this.customTileControlPanel.Size = new System.Drawing.Size(250, 468);
            this.customTileControlPanel.TabIndex = 2;
            this.customTileControlPanel.Text = "customTileControlPanel";
            this.customTileControlPanel.TileItemHeight = 48;
            this.customTileControlPanel.TileItemWidth = 220;
            // 
            // panelBgControlSetting
            // 
            this.panelBgControlSetting.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.panelBgControlSetting.Controls.Add(this.splitContainer2);
            this.panelBgControlSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBgControlSetting.Location = new System.Drawing.Point(0, 20);
            this.panelBgControlSetting.Name = "panelBgControlSetting";
            this.panelBgControlSetting.Padding = new System.Windows.Forms.Padding(1);
            this.panelBgControlSetting.Size = new System.Drawing.Size(689, 448);
            this.panelBgControlSetting.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(1, 1);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel2.Controls.Add(this.tableLayoutPanelTitle);
            this.splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(48, 0, 47, 0);
            this.splitContainer2.Size = new System.Drawing.Size(687, 446);
            this.splitContainer2.SplitterDistance = 38;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 0;
            // 
            // tableLayoutPanelTitle
            // 
            this.tableLayoutPanelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelTitle.ColumnCount = 2;
            this.tableLayoutPanelTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanelTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTitle.Controls.Add(this.sectionTitle, 0, 0);
            this.tableLayoutPanelTitle.Location = new System.Drawing.Point(51, 54);
            this.tableLayoutPanelTitle.MaximumSize = new System.Drawing.Size(800, 0);
            this.tableLayoutPanelTitle.Name = "tableLayoutPanelTitle";
            this.tableLayoutPanelTitle.RowCount = 1;
            this.tableLayoutPanelTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTitle.Size = new System.Drawing.Size(557, 96);
            this.tableLayoutPanelTitle.TabIndex = 1;
            // 
            // sectionTitle
            // 
            this.sectionTitle.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sectionTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(184, 191, 169);
            this.sectionTitle.Appearance.Options.UseFont = true;
            this.sectionTitle.Appearance.Options.UseForeColor = true;
            this.sectionTitle.Location = new System.Drawing.Point(0, 13);
            this.sectionTitle.Margin = new System.Windows.Forms.Padding(0, 13, 3, 3);
            this.sectionTitle.Name = "sectionTitle";
            this.sectionTitle.Size = new System.Drawing.Size(191, 47);
            this.sectionTitle.TabIndex = 0;
            this.sectionTitle.Text = "labelControl1";
            // 
            // SettingsConfigForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(940, 468);
            this.Controls.Add(this.splitContainer1);
            this.Name = "SettingsConfigForm";
            this.Text = "SettingsConfigForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsConfigForm_FormClosing);
            this.Load += new System.EventHandler(this.SettingsConfigForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelBgControlSetting.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tableLayoutPanelTitle.ResumeLayout(false);
            this.tableLayoutPanelTitle.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Shows a temporary image inside a parent control. It either fills a TableLayoutPanel cell,
    /// when column and row are given, or sits at the parent's top-right corner.
    /// </summary>
    public class PanelSaved
    {
        private Control controlParent;
        private int column;
        private int row;
        private bool show;

        public PanelSaved(Control controlParent)
        {
            // -1 means "not in a table", which selects the top-right placement in Show.
            column = -1;
            row = -1;
            this.controlParent = controlParent;
        }

        /// <summary>
        /// With this constructor, controlParent must be a TableLayoutPanel, since Show casts it to
        /// one.
        /// </summary>
        public PanelSaved(Control controlParent, int column, int row) : this(controlParent)
        {
            this.column = column;
            this.row = row;
        }

        public void Show()
        {
            var picturebox = new PictureEdit();
            if (column != -1 && row != -1)
            {
                ((TableLayoutPanel)controlParent).Controls.Add(picturebox, column, row);
            }
            else
            {
                controlParent.Controls.Add(picturebox);
            }


            // Only the exact culture name "fr-FR" gets the French image; every other culture gets
            // the English one.
            if (Thread.CurrentThread.CurrentUICulture.Name == "fr-FR")
            {
                picturebox.Image = Properties.Resources.Autosave_popup_FR;
            }
            else
            {
                picturebox.Image = Properties.Resources.Autosave_popup_EN;
            }

            // Width is the image width plus 3 px; height is fixed at 66 px.
            picturebox.Size = new Size(picturebox.Image.Width + 3, 66);
            picturebox.Margin = new Padding(0);

            if (column == -1 && row == -1)
            {
                // Example: a parent 689 px wide and a 200 px image give a 203 px box at x = 486,
                // and y = -15 puts it partly above the top edge.
                picturebox.Location = new Point(controlParent.Width - picturebox.Width, -15);
            }


            // The right anchor keeps the image at the parent's right edge when the parent resizes.
            picturebox.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            picturebox.Properties.SizeMode = PictureSizeMode.Clip;
            picturebox.BorderStyle = BorderStyles.NoBorder;
            picturebox.BackColor = Color.Transparent;
            picturebox.BringToFront();

            show = true;
            // Each Show call creates its own timer. After 2000 ms the tick stops it and removes
            // the picture once, and the show flag prevents a second removal.
            var timer = new System.Windows.Forms.Timer();

            timer.Interval = 2000; // millisecondes
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                if (show)
                {
                    show = false;
                    controlParent.Controls.Remove(picturebox);
                }
            };

            timer.Start();
        }
    }
}
