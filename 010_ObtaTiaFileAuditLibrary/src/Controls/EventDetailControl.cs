/*
 * Shows one file-audit event from a DataRow as a read-only detail page inside a flyout dialog. It
 * also offers an "add an alert" drop-down that hands the event's path to the alert configuration
 * page. The constructor copies each column into a pair of designer labels looked up by name. It
 * keeps the raw value in each value label's ToolTip, because the visible Text is wrapped in HTML
 * markup. The alert menu's click handler and AddAlertClick later read the computer and path back
 * from those ToolTips. The tab control has no visible headers, so code alone switches between the
 * detail page and the permissions page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditLibrary.Properties;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ContextMenu = DevExpress.XtraBars.PopupMenu;
using PopupControl = DevExpress.XtraBars.PopupMenu;

namespace ObtaTia.FileAuditLibrary.Controls
{
    public class EventDetailControl : FileAuditConfigurationControl
    {

        #region Fields and Properties

        /// <summary>
        /// Read from the row's ObjectType column; it decides whether the alert menu offers file
        /// entries and how the folder path is derived on click.
        /// </summary>
        private FileSystemObjectTypeFilter objectType;
        /// <summary>
        /// The popup menu built by DropDownButtonAddAlert_Initialize; it stays null when the user
        /// lacks the MonitorConfigurator right.
        /// </summary>
        private ContextMenu dropDownButtonAddAlert_ContextMenu;

        #endregion

        #region Construtors

        public EventDetailControl() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every AddRowValue field name must match a designer label pair named "label"+name and
        /// "labelRow"+name, or AddRowValue fails on a null label.
        /// </summary>
        public EventDetailControl(IFileAudit fileAudit, DataRow row)
            : base(fileAudit)
        {
            InitializeComponent();
            labelTitle.Text = Resources.EventDetail;

            AddRowValue("FileName", Resources.Path, row["FileName"].ToString());
            // For a rename, the FileName row is written a second time so its caption becomes
            // PathOld, and row 1 shows NewFileName under the PathNew caption.
            if (!string.IsNullOrWhiteSpace(row["NewFileName"].ToString()))
            {
                AddRowValue("FileName", Resources.PathOld, row["FileName"].ToString());
                AddRowValue("OldFileName", Resources.PathNew, row["NewFileName"].ToString());
            }
            else
            {
                // With no new name, row 1 is hidden and its absolute height is set to 0 so the
                // rows below move up.
                labelOldFileName.Visible = labelRowOldFileName.Visible = false;
                tableLayoutPanelDetail.RowStyles[1].Height = 0.0F;
            }
            AddRowValue("EventTime", Resources.DateAndTime, row["EventTime"].ToString());
            AddRowValue("Computer", Resources.Computer, row["Computer"].ToString());
            AddRowValue("DomainName", Resources.Domain1, row["DomainName"].ToString());
            AddRowValue("UserAccount", Resources.User1, row["UserAccount"].ToString());
            AddRowValue("_AccessIdText", Resources.AccessType1, row["_AccessIdText"].ToString());
            AddRowValue("_Accepted", Resources.Status1, row["_Accepted"].ToString());
            AddRowValue("_ObjectTypeText", Resources.ObjectType, row["_ObjectTypeText"].ToString());
            AddRowValue("_Source", Resources.Source1, row["_Source"].ToString());
            AddRowValue("ClientAddress", Resources.ClientIPAddress, row["ClientAddress"].ToString());
            AddRowValue("ClientName", Resources.ClientName, row["ClientName"].ToString());
            AddRowValue("RecordNumber", Resources.RecordNumber, row["RecordNumber"].ToString());
            AddRowValue("FileUniqueId", "File unique Id", row["FileUniqueId"].ToString());
            AddRowValue("AccessRights", Resources.AccessRights, row["AccessRights"].ToString());
            AddRowValue("LogonId", Resources.LogonId, row["LogonId"].ToString());
            AddRowValue("UniqueId", "Unique Id", row["UniqueId"].ToString());
            // This unboxing cast needs the stored value to be the enum or its underlying type; any
            // other type throws InvalidCastException.
            objectType = (FileSystemObjectTypeFilter)row["ObjectType"];
            DropDownButtonAddAlert_Initialize(objectType == FileSystemObjectTypeFilter.Folder);
        }

        #endregion

        #region Events

        /// <summary>
        /// Also wired to the permissions page's Close button; the casts assume the control is
        /// hosted directly in a FlyoutDialog.
        /// </summary>
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            ((FlyoutDialog)this.Parent).DialogResult = DialogResult.Cancel;
            ((FlyoutDialog)this.Parent).Close();
        }

        private void ButtonBack_Click(object sender, EventArgs e)
        {
            xtraTabControlMain.SelectedTabPage = xtraTabPageDetail;
        }

        /// <summary>
        /// The access-type text can carry an HTML link; only the link named "permissions" switches
        /// pages, and any other link is ignored.
        /// </summary>
        private void LabelRow_AccessIdText_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            if (e.Link == "permissions")
                xtraTabControlMain.SelectedTabPage = xtraTabPagePermissions;
        }

        #region DropDownButtonAddAlert Events

        /// <summary>
        /// The frequency parameter is true for folder events, and it removes both "on the file"
        /// entries, leaving header, folder, header, folder. Without the MonitorConfigurator right
        /// the button is hidden and no menu is built.
        /// </summary>
        private void DropDownButtonAddAlert_Initialize(bool frequency = false)
        {
            dropDownButtonAddAlert.Visible = TestRight(FileAuditRights.MonitorConfigurator);
            if (!dropDownButtonAddAlert.Visible)
                return;

            BarManager barManager = new BarManager();
            dropDownButtonAddAlert_ContextMenu = new ContextMenu(components);

            dropDownButtonAddAlert_ContextMenu.Manager = barManager;
            dropDownButtonAddAlert_ContextMenu.MenuDrawMode = MenuDrawMode.Default;
            dropDownButtonAddAlert_ContextMenu.MultiColumn = DefaultBoolean.False;
            dropDownButtonAddAlert_ContextMenu.DrawMenuSideStrip = DefaultBoolean.False;
            // Static header items are not clickable; they label the single-access group and the
            // mass-access group that follow.
            barManager.Items.Add(CreateStaticItem("<color=" + ColorHelper.UtilityGray400 + "><size=+1><b>" + Resources.AlertSingleAccess.ToUpper() + "</b></size></color>"));
            
            if (!frequency)
                barManager.Items.Add(CreateButtonItem("SingleAlert_File", Resources.AddOnTheFile, DropDownButtonAddAlert_Click));
            
            barManager.Items.Add(CreateButtonItem("SingleAlert_Folder", Resources.AddOnTheFolder, DropDownButtonAddAlert_Click));

            barManager.Items.Add(CreateStaticItem("<color=" + ColorHelper.UtilityGray400 + "><size=+1><b>" + Resources.AlertMassAccess.ToUpper() + "</b></size></color>"));
            
            if (!frequency)
                barManager.Items.Add(CreateButtonItem("MassAccess_File", Resources.AddOnTheFile, DropDownButtonAddAlert_Click));

            barManager.Items.Add(CreateButtonItem("MassAccess_Folder", Resources.AddOnTheFolder, DropDownButtonAddAlert_Click));

            barManager.AllowGlyphSkinning = true;
            dropDownButtonAddAlert_ContextMenu.AddItems(barManager.Items.ToArray());
            // Setting MinWidth to the button width keeps the menu at least as wide as the button
            // it drops from.
            dropDownButtonAddAlert_ContextMenu.MinWidth = dropDownButtonAddAlert.Width;

            dropDownButtonAddAlert.DropDownControl = dropDownButtonAddAlert_ContextMenu;
            dropDownButtonAddAlert.DropDownArrowStyle = DropDownArrowStyle.Show;
            dropDownButtonAddAlert.AppearanceDropDown.BackColor = Color.White;
            dropDownButtonAddAlert.Text = Resources.AddAnAlert;
            dropDownButtonAddAlert.ShowFocusRectangle = DefaultBoolean.False;


            dropDownButtonAddAlert_ContextMenu.Popup += DropDownButtonAddAlert_ContextMenu_Popup;
        }

        /// <summary>
        /// Tears down the menu in order: hide it, dispose its BarManager, dispose the menu, then
        /// detach it. DropDownControl must be a PopupMenu, or the first call fails on null.
        /// </summary>
        private void DropDownButtonAddAlert_Dispose()
        {
            PopupMenu popupMenu = dropDownButtonAddAlert.DropDownControl as PopupMenu;
            popupMenu.HidePopup();
            popupMenu.Manager.Dispose();
            popupMenu.Dispose();
            dropDownButtonAddAlert.DropDownControl = null;
        }

        /// <summary>
        /// The popup's custom control is only available once the menu is open, so the MouseLeave
        /// hook is added here and not at build time.
        /// </summary>
        private void DropDownButtonAddAlert_ContextMenu_Popup(object sender, EventArgs e)
        {
            dropDownButtonAddAlert_ContextMenu.IPopup.CustomControl.MouseLeave += CustomControl_MouseLeave;
        }

        private void CustomControl_MouseLeave(object sender, EventArgs e)
        {
            // The handler unhooks itself before hiding the menu, so the menu closes as soon as the
            // pointer leaves it.
            dropDownButtonAddAlert_ContextMenu.IPopup.CustomControl.MouseLeave -= CustomControl_MouseLeave;
            dropDownButtonAddAlert_ContextMenu.HidePopup();
        }

        /// <summary>
        /// The item Name is the key that DropDownButtonAddAlert_Click switches on. The two leading
        /// spaces indent the caption under its header.
        /// </summary>
        private BarButtonItem CreateButtonItem(string name, string caption, DevExpress.XtraBars.ItemClickEventHandler method)
        {
            BarButtonItem barButtonItem = new BarButtonItem();
            barButtonItem.Name = name;
            barButtonItem.Caption = "  " + caption;

            barButtonItem.PaintStyle = BarItemPaintStyle.Caption;
            barButtonItem.ItemClick += method;

            return barButtonItem;
        }

        /// <summary>
        /// HTML is enabled so the colour, size and bold tags in the caption render. No-wrap and an
        /// 8-pixel indent keep headers on one line.
        /// </summary>
        private BarStaticItem CreateStaticItem(string caption)
        {
            BarStaticItem barStaticItem = new BarStaticItem();

            barStaticItem.PaintStyle = BarItemPaintStyle.Caption;
            barStaticItem.Caption = caption;
            barStaticItem.AllowHtmlText = DefaultBoolean.True;
            barStaticItem.ContentHorizontalAlignment = BarItemContentAlignment.Near;
            barStaticItem.AutoSize = BarStaticItemSize.None;
            barStaticItem.LeftIndent = 8;

            barStaticItem.ItemInMenuAppearance.SetWordWrap(DevExpress.Utils.WordWrap.NoWrap);
            barStaticItem.ItemInMenuAppearance.SetVAlignment(DevExpress.Utils.VertAlignment.Center);
            
            return barStaticItem;
        }

        private void DropDownButtonAddAlert_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string routePath = "";
            switch (e.Item.Name)
            {
                case "SingleAlert_File": AddAlertClick(); break;
                case "SingleAlert_Folder":
                    // A folder event uses its full path. A file path is cut after its last
                    // backslash, so "C:\Data\report.docx" becomes "C:\Data\". A path with no
                    // backslash gives Remove(0), an empty string, and AddAlertClick then falls
                    // back to the full path.
                    routePath = objectType == FileSystemObjectTypeFilter.Folder ? labelRowFileName.ToolTip : labelRowFileName.ToolTip.Remove(labelRowFileName.ToolTip.LastIndexOf("\\") + 1);
                    AddAlertClick(false, routePath);
                    break;
                case "MassAccess_File": AddAlertClick(true); break;
                case "MassAccess_Folder":
                    routePath = objectType == FileSystemObjectTypeFilter.Folder ? labelRowFileName.ToolTip : labelRowFileName.ToolTip.Remove(labelRowFileName.ToolTip.LastIndexOf("\\") + 1);
                    AddAlertClick(true, routePath);
                    break;
            }
        }

        #endregion

        #endregion

        #region  Methods

        #region Support

        /// <summary>
        /// Looks up both labels among all LabelControls in the detail table. The caption is styled
        /// grey and the value bold. The ToolTip keeps the raw value for later path logic.
        /// </summary>
        private void AddRowValue(string fieldName, string caption, string value)
        {
            List<Control> labelControls = MetroHelper.GetAllControls(tableLayoutPanelDetail, typeof(LabelControl));
            LabelControl labelCaption = (LabelControl)labelControls.Find(f => f.Name == "label" + fieldName);
            LabelControl labelRowValue = (LabelControl)labelControls.Find(f => f.Name == "labelRow" + fieldName);
            labelCaption.Text = "<color=" + ColorHelper.TextQuarterary500 + "><size=0>" + caption + "</size></color>";
            labelRowValue.Text = "<color=" + ColorHelper.TextPrimary900 + "><size=0><b>" + value + "</b></size></color>";
            labelRowValue.ToolTip = value;
        }

        #endregion

        #region Management Methods

        /// <summary>
        /// The flyout is closed with OK before the right is checked again, so the message box
        /// appears after the dialog is gone. The static fields are set before ActivatePage so the
        /// alert page can read them when it opens. An empty or whitespace routePath means the
        /// event's own full path.
        /// </summary>
        private void AddAlertClick(bool frequencyMonitorRule = false, string routePath = "")
        {
            ((FlyoutDialog)this.Parent).DialogResult = DialogResult.OK;
            ((FlyoutDialog)this.Parent).Close();
            if (TestRight(FileAuditRights.MonitorConfigurator))
            {
                AlertConfigurationControl.FromEventDetailControl = true;
                ConfiguredAddPathsControl.IsFrequencyMonitorRule = frequencyMonitorRule;
                // The computer and path come from the ToolTips, because the label Text holds HTML
                // markup.
                ConfiguredAddPathsControl.CurrentAuditedPath = new AuditedPath(labelRowComputer.ToolTip, string.IsNullOrWhiteSpace(routePath) ? labelRowFileName.ToolTip : routePath, null);
                FileAuditMetroHelper.ActivatePage(nameof(AlertConfigurationControl), false);
            }
            else
                MetroMessageBox.Show("No administrative rights !", MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Warning);
        }

        #endregion

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container when there is one, then lets the base class release
        /// the rest.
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
        /// Builds a 4-column detail grid with alternating caption and value columns. Row 1 holds
        /// the rename row that the constructor may collapse, and row 11 holds the Close button. The
        /// header-less tab control hosts the detail page and the permissions page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventDetailControl));
            this.labelUserAccount = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelDetail = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClose = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.labelFileName = new DevExpress.XtraEditors.LabelControl();
            this.labelRowFileName = new DevExpress.XtraEditors.LabelControl();
            this.labelEventTime = new DevExpress.XtraEditors.LabelControl();
            this.labelRowEventTime = new DevExpress.XtraEditors.LabelControl();
            this.labelComputer = new DevExpress.XtraEditors.LabelControl();
            this.labelRowComputer = new DevExpress.XtraEditors.LabelControl();
            this.labelDomainName = new DevExpress.XtraEditors.LabelControl();
            this.labelRowDomainName = new DevExpress.XtraEditors.LabelControl();
            this.labelRowUserAccount = new DevExpress.XtraEditors.LabelControl();
            this.label_Accepted = new DevExpress.XtraEditors.LabelControl();
            this.labelRow_Accepted = new DevExpress.XtraEditors.LabelControl();
            this.labelClientName = new DevExpress.XtraEditors.LabelControl();
            this.label_AccessIdText = new DevExpress.XtraEditors.LabelControl();
            this.labelRowClientName = new DevExpress.XtraEditors.LabelControl();
            this.labelRow_AccessIdText = new DevExpress.XtraEditors.LabelControl();
            this.label_ObjectTypeText = new DevExpress.XtraEditors.LabelControl();
            this.labelRow_ObjectTypeText = new DevExpress.XtraEditors.LabelControl();
            this.labelOldFileName = new DevExpress.XtraEditors.LabelControl();
            this.labelRowOldFileName = new DevExpress.XtraEditors.LabelControl();
            this.labelClientAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelRowClientAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelRecordNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelRowRecordNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelLogonId = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessRights = new DevExpress.XtraEditors.LabelControl();
            this.labelRowLogonId = new DevExpress.XtraEditors.LabelControl();
            this.labelRowAccessRights = new DevExpress.XtraEditors.LabelControl();
            this.label_Source = new DevExpress.XtraEditors.LabelControl();
            this.labelFileUniqueId = new DevExpress.XtraEditors.LabelControl();
            this.labelRowFileUniqueId = new DevExpress.XtraEditors.LabelControl();
            this.labelRow_Source = new DevExpress.XtraEditors.LabelControl();
            this.labelUniqueId = new DevExpress.XtraEditors.LabelControl();
            this.labelRowUniqueId = new DevExpress.XtraEditors.LabelControl();
            this.tileGroup4 = new DevExpress.XtraEditors.TileGroup();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageDetail = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePermissions = new DevExpress.XtraTab.XtraTabPage();
            this.buttonBack = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonClosePermissions = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelAlert = new System.Windows.Forms.TableLayoutPanel();
            this.dropDownButtonAddAlert = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            this.tableLayoutPanelDetail.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageDetail.SuspendLayout();
            this.xtraTabPagePermissions.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelAlert.SuspendLayout();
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
            // labelUserAccount
            // 
            this.labelUserAccount.AllowHtmlString = true;
            this.labelUserAccount.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelUserAccount.Appearance.Options.UseForeColor = true;
            this.labelUserAccount.Location = new System.Drawing.Point(0, 182);
            this.labelUserAccount.Margin = new System.Windows.Forms.Padding(0);
            this.labelUserAccount.Name = "labelUserAccount";
            this.labelUserAccount.Size = new System.Drawing.Size(61, 13);
            this.labelUserAccount.TabIndex = 0;
            this.labelUserAccount.Text = "UserAccount";
            // 
            // tableLayoutPanelDetail
            // 
            this.tableLayoutPanelDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelDetail.ColumnCount = 4;
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDetail.Controls.Add(this.tableLayoutPanelButtons, 0, 11);
            this.tableLayoutPanelDetail.Controls.Add(this.labelFileName, 0, 0);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowFileName, 1, 0);
            this.tableLayoutPanelDetail.Controls.Add(this.labelEventTime, 0, 2);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowEventTime, 1, 2);
            this.tableLayoutPanelDetail.Controls.Add(this.labelComputer, 0, 3);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowComputer, 1, 3);
            this.tableLayoutPanelDetail.Controls.Add(this.labelDomainName, 0, 4);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowDomainName, 1, 4);
            this.tableLayoutPanelDetail.Controls.Add(this.labelUserAccount, 0, 5);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowUserAccount, 1, 5);
            this.tableLayoutPanelDetail.Controls.Add(this.label_Accepted, 0, 6);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRow_Accepted, 1, 6);
            this.tableLayoutPanelDetail.Controls.Add(this.labelClientName, 2, 3);
            this.tableLayoutPanelDetail.Controls.Add(this.label_AccessIdText, 0, 7);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowClientName, 3, 3);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRow_AccessIdText, 1, 7);
            this.tableLayoutPanelDetail.Controls.Add(this.label_ObjectTypeText, 0, 8);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRow_ObjectTypeText, 1, 8);
            this.tableLayoutPanelDetail.Controls.Add(this.labelOldFileName, 0, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowOldFileName, 1, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.labelClientAddress, 2, 2);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowClientAddress, 3, 2);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRecordNumber, 2, 4);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowRecordNumber, 3, 4);
            this.tableLayoutPanelDetail.Controls.Add(this.labelLogonId, 2, 8);
            this.tableLayoutPanelDetail.Controls.Add(this.labelAccessRights, 2, 7);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowLogonId, 3, 8);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowAccessRights, 3, 7);
            this.tableLayoutPanelDetail.Controls.Add(this.label_Source, 0, 9);
            this.tableLayoutPanelDetail.Controls.Add(this.labelFileUniqueId, 2, 5);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowFileUniqueId, 3, 5);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRow_Source, 1, 9);
            this.tableLayoutPanelDetail.Controls.Add(this.labelUniqueId, 2, 6);
            this.tableLayoutPanelDetail.Controls.Add(this.labelRowUniqueId, 3, 6);
            this.tableLayoutPanelDetail.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelDetail.Name = "tableLayoutPanelDetail";
            this.tableLayoutPanelDetail.RowCount = 12;
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDetail.Size = new System.Drawing.Size(891, 425);
            this.tableLayoutPanelDetail.TabIndex = 1;
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelButtons.ColumnCount = 3;
            this.tableLayoutPanelDetail.SetColumnSpan(this.tableLayoutPanelButtons, 4);
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonClose, 1, 0);
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(0, 364);
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 2;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(891, 61);
            this.tableLayoutPanelButtons.TabIndex = 67;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonClose.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonClose.Appearance.Options.UseBackColor = true;
            this.buttonClose.Appearance.Options.UseBorderColor = true;
            this.buttonClose.Appearance.Options.UseForeColor = true;
            this.buttonClose.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonClose.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(213, 217, 235);
            this.buttonClose.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(155, 161, 191);
            this.buttonClose.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonClose.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonClose.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonClose.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonClose.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonClose.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonClose.AppearanceHovered.Options.UseBackColor = true;
            this.buttonClose.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonClose.AppearanceHovered.Options.UseForeColor = true;
            this.buttonClose.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(230, 233, 243);
            this.buttonClose.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(239, 241, 245);
            this.buttonClose.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(179, 184, 219);
            this.buttonClose.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.buttonClose.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonClose.AppearancePressed.Options.UseBackColor = true;
            this.buttonClose.AppearancePressed.Options.UseBorderColor = true;
            this.buttonClose.AppearancePressed.Options.UseForeColor = true;
            this.buttonClose.IsActive = false;
            this.buttonClose.IsBackgroundDark = false;
            this.buttonClose.Location = new System.Drawing.Point(395, 0);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(100, 30);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.WithBorder = true;
            this.buttonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // labelFileName
            // 
            this.labelFileName.AllowHtmlString = true;
            this.labelFileName.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelFileName.Appearance.Options.UseForeColor = true;
            this.labelFileName.Location = new System.Drawing.Point(0, 0);
            this.labelFileName.Margin = new System.Windows.Forms.Padding(0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(16, 13);
            this.labelFileName.TabIndex = 0;
            this.labelFileName.Text = "File";
            // 
            // labelRowFileName
            // 
            this.labelRowFileName.AllowHtmlString = true;
            this.labelRowFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRowFileName.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRowFileName.Appearance.Options.UseForeColor = true;
            this.labelRowFileName.Appearance.Options.UseTextOptions = true;
            this.labelRowFileName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelRowFileName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelRowFileName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelDetail.SetColumnSpan(this.labelRowFileName, 3);
            this.labelRowFileName.Location = new System.Drawing.Point(160, 0);
            this.labelRowFileName.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowFileName.Name = "labelRowFileName";
            this.labelRowFileName.Size = new System.Drawing.Size(731, 46);
            this.labelRowFileName.TabIndex = 0;
            this.labelRowFileName.Text = "labelRowFile";
            // 
            // labelEventTime
            // 
            this.labelEventTime.AllowHtmlString = true;
            this.labelEventTime.Location = new System.Drawing.Point(0, 92);
            this.labelEventTime.Margin = new System.Windows.Forms.Padding(0);
            this.labelEventTime.Name = "labelEventTime";
            this.labelEventTime.Size = new System.Drawing.Size(50, 13);
            this.labelEventTime.TabIndex = 0;
            this.labelEventTime.Text = "EventTime";
            // 
            // labelRowEventTime
            // 
            this.labelRowEventTime.AllowHtmlString = true;
            this.labelRowEventTime.Location = new System.Drawing.Point(160, 92);
            this.labelRowEventTime.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowEventTime.Name = "labelRowEventTime";
            this.labelRowEventTime.Size = new System.Drawing.Size(93, 13);
            this.labelRowEventTime.TabIndex = 0;
            this.labelRowEventTime.Text = "labelRowEventTime";
            // 
            // labelComputer
            // 
            this.labelComputer.AllowHtmlString = true;
            this.labelComputer.Location = new System.Drawing.Point(0, 122);
            this.labelComputer.Margin = new System.Windows.Forms.Padding(0);
            this.labelComputer.Name = "labelComputer";
            this.labelComputer.Size = new System.Drawing.Size(47, 13);
            this.labelComputer.TabIndex = 0;
            this.labelComputer.Text = "Computer";
            // 
            // labelRowComputer
            // 
            this.labelRowComputer.AllowHtmlString = true;
            this.labelRowComputer.Location = new System.Drawing.Point(160, 122);
            this.labelRowComputer.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowComputer.Name = "labelRowComputer";
            this.labelRowComputer.Size = new System.Drawing.Size(90, 13);
            this.labelRowComputer.TabIndex = 0;
            this.labelRowComputer.Text = "labelRowComputer";
            // 
            // labelDomainName
            // 
            this.labelDomainName.AllowHtmlString = true;
            this.labelDomainName.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelDomainName.Appearance.Options.UseForeColor = true;
            this.labelDomainName.Location = new System.Drawing.Point(0, 152);
            this.labelDomainName.Margin = new System.Windows.Forms.Padding(0);
            this.labelDomainName.Name = "labelDomainName";
            this.labelDomainName.Size = new System.Drawing.Size(62, 13);
            this.labelDomainName.TabIndex = 3;
            this.labelDomainName.Text = "DomainName";
            // 
            // labelRowDomainName
            // 
            this.labelRowDomainName.AllowHtmlString = true;
            this.labelRowDomainName.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRowDomainName.Appearance.Options.UseForeColor = true;
            this.labelRowDomainName.Location = new System.Drawing.Point(160, 152);
            this.labelRowDomainName.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowDomainName.Name = "labelRowDomainName";
            this.labelRowDomainName.Size = new System.Drawing.Size(105, 13);
            this.labelRowDomainName.TabIndex = 0;
            this.labelRowDomainName.Text = "labelRowDomainName";
            // 
            // labelRowUserAccount
            // 
            this.labelRowUserAccount.AllowHtmlString = true;
            this.labelRowUserAccount.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRowUserAccount.Appearance.Options.UseForeColor = true;
            this.labelRowUserAccount.Location = new System.Drawing.Point(160, 182);
            this.labelRowUserAccount.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowUserAccount.Name = "labelRowUserAccount";
            this.labelRowUserAccount.Size = new System.Drawing.Size(104, 13);
            this.labelRowUserAccount.TabIndex = 0;
            this.labelRowUserAccount.Text = "labelRowUserAccount";
            // 
            // label_Accepted
            // 
            this.label_Accepted.AllowHtmlString = true;
            this.label_Accepted.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.label_Accepted.Appearance.Options.UseForeColor = true;
            this.label_Accepted.Location = new System.Drawing.Point(0, 212);
            this.label_Accepted.Margin = new System.Windows.Forms.Padding(0);
            this.label_Accepted.Name = "label_Accepted";
            this.label_Accepted.Size = new System.Drawing.Size(51, 13);
            this.label_Accepted.TabIndex = 2;
            this.label_Accepted.Text = "_Accepted";
            // 
            // labelRow_Accepted
            // 
            this.labelRow_Accepted.AllowHtmlString = true;
            this.labelRow_Accepted.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRow_Accepted.Appearance.Options.UseForeColor = true;
            this.labelRow_Accepted.Location = new System.Drawing.Point(160, 212);
            this.labelRow_Accepted.Margin = new System.Windows.Forms.Padding(0);
            this.labelRow_Accepted.Name = "labelRow_Accepted";
            this.labelRow_Accepted.Size = new System.Drawing.Size(94, 13);
            this.labelRow_Accepted.TabIndex = 0;
            this.labelRow_Accepted.Text = "labelRow_Accepted";
            // 
            // labelClientName
            // 
            this.labelClientName.AllowHtmlString = true;
            this.labelClientName.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelClientName.Appearance.Options.UseForeColor = true;
            this.labelClientName.Location = new System.Drawing.Point(445, 122);
            this.labelClientName.Margin = new System.Windows.Forms.Padding(0);
            this.labelClientName.Name = "labelClientName";
            this.labelClientName.Size = new System.Drawing.Size(54, 13);
            this.labelClientName.TabIndex = 7;
            this.labelClientName.Text = "ClientName";
            // 
            // label_AccessIdText
            // 
            this.label_AccessIdText.AllowHtmlString = true;
            this.label_AccessIdText.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.label_AccessIdText.Appearance.Options.UseForeColor = true;
            this.label_AccessIdText.Location = new System.Drawing.Point(0, 242);
            this.label_AccessIdText.Margin = new System.Windows.Forms.Padding(0);
            this.label_AccessIdText.Name = "label_AccessIdText";
            this.label_AccessIdText.Size = new System.Drawing.Size(71, 13);
            this.label_AccessIdText.TabIndex = 1;
            this.label_AccessIdText.Text = "_AccessIdText";
            // 
            // labelRowClientName
            // 
            this.labelRowClientName.AllowHtmlString = true;
            this.labelRowClientName.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRowClientName.Appearance.Options.UseForeColor = true;
            this.labelRowClientName.Location = new System.Drawing.Point(605, 122);
            this.labelRowClientName.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowClientName.Name = "labelRowClientName";
            this.labelRowClientName.Size = new System.Drawing.Size(97, 13);
            this.labelRowClientName.TabIndex = 8;
            this.labelRowClientName.Text = "labelRowClientName";
            // 
            // labelRow_AccessIdText
            // 
            this.labelRow_AccessIdText.AllowHtmlString = true;
            this.labelRow_AccessIdText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRow_AccessIdText.Appearance.Options.UseForeColor = true;
            this.labelRow_AccessIdText.Location = new System.Drawing.Point(160, 242);
            this.labelRow_AccessIdText.Margin = new System.Windows.Forms.Padding(0);
            this.labelRow_AccessIdText.Name = "labelRow_AccessIdText";
            this.labelRow_AccessIdText.Size = new System.Drawing.Size(114, 13);
            this.labelRow_AccessIdText.TabIndex = 0;
            this.labelRow_AccessIdText.Text = "labelRow_AccessIdText";
            this.labelRow_AccessIdText.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.LabelRow_AccessIdText_HyperlinkClick);
            // 
            // label_ObjectTypeText
            // 
            this.label_ObjectTypeText.AllowHtmlString = true;
            this.label_ObjectTypeText.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.label_ObjectTypeText.Appearance.Options.UseForeColor = true;
            this.label_ObjectTypeText.Location = new System.Drawing.Point(0, 272);
            this.label_ObjectTypeText.Margin = new System.Windows.Forms.Padding(0);
            this.label_ObjectTypeText.Name = "label_ObjectTypeText";
            this.label_ObjectTypeText.Size = new System.Drawing.Size(84, 13);
            this.label_ObjectTypeText.TabIndex = 2;
            this.label_ObjectTypeText.Text = "_ObjectTypeText";
            // 
            // labelRow_ObjectTypeText
            // 
            this.labelRow_ObjectTypeText.AllowHtmlString = true;
            this.labelRow_ObjectTypeText.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRow_ObjectTypeText.Appearance.Options.UseForeColor = true;
            this.labelRow_ObjectTypeText.Location = new System.Drawing.Point(160, 272);
            this.labelRow_ObjectTypeText.Margin = new System.Windows.Forms.Padding(0);
            this.labelRow_ObjectTypeText.Name = "labelRow_ObjectTypeText";
            this.labelRow_ObjectTypeText.Size = new System.Drawing.Size(127, 13);
            this.labelRow_ObjectTypeText.TabIndex = 0;
            this.labelRow_ObjectTypeText.Text = "labelRow_ObjectTypeText";
            // 
            // labelOldFileName
            // 
            this.labelOldFileName.AllowHtmlString = true;
            this.labelOldFileName.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelOldFileName.Appearance.Options.UseForeColor = true;
            this.labelOldFileName.Location = new System.Drawing.Point(0, 46);
            this.labelOldFileName.Margin = new System.Windows.Forms.Padding(0);
            this.labelOldFileName.Name = "labelOldFileName";
            this.labelOldFileName.Size = new System.Drawing.Size(59, 13);
            this.labelOldFileName.TabIndex = 4;
            this.labelOldFileName.Text = "OldFileName";
            // 
            // labelRowOldFileName
            // 
            this.labelRowOldFileName.AllowHtmlString = true;
            this.labelRowOldFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRowOldFileName.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRowOldFileName.Appearance.Options.UseForeColor = true;
            this.labelRowOldFileName.Appearance.Options.UseTextOptions = true;
            this.labelRowOldFileName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelRowOldFileName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelRowOldFileName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelDetail.SetColumnSpan(this.labelRowOldFileName, 3);
            this.labelRowOldFileName.Location = new System.Drawing.Point(160, 46);
            this.labelRowOldFileName.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowOldFileName.Name = "labelRowOldFileName";
            this.labelRowOldFileName.Size = new System.Drawing.Size(731, 46);
            this.labelRowOldFileName.TabIndex = 0;
            this.labelRowOldFileName.Text = "labelRowOldFileName";
            // 
            // labelClientAddress
            // 
            this.labelClientAddress.AllowHtmlString = true;
            this.labelClientAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelClientAddress.Appearance.Options.UseForeColor = true;
            this.labelClientAddress.Location = new System.Drawing.Point(445, 92);
            this.labelClientAddress.Margin = new System.Windows.Forms.Padding(0);
            this.labelClientAddress.Name = "labelClientAddress";
            this.labelClientAddress.Size = new System.Drawing.Size(66, 13);
            this.labelClientAddress.TabIndex = 5;
            this.labelClientAddress.Text = "ClientAddress";
            // 
            // labelRowClientAddress
            // 
            this.labelRowClientAddress.AllowHtmlString = true;
            this.labelRowClientAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRowClientAddress.Appearance.Options.UseForeColor = true;
            this.labelRowClientAddress.Location = new System.Drawing.Point(605, 92);
            this.labelRowClientAddress.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowClientAddress.Name = "labelRowClientAddress";
            this.labelRowClientAddress.Size = new System.Drawing.Size(109, 13);
            this.labelRowClientAddress.TabIndex = 6;
            this.labelRowClientAddress.Text = "labelRowClientAddress";
            // 
            // labelRecordNumber
            // 
            this.labelRecordNumber.AllowHtmlString = true;
            this.labelRecordNumber.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelRecordNumber.Appearance.Options.UseForeColor = true;
            this.labelRecordNumber.Location = new System.Drawing.Point(445, 152);
            this.labelRecordNumber.Margin = new System.Windows.Forms.Padding(0);
            this.labelRecordNumber.Name = "labelRecordNumber";
            this.labelRecordNumber.Size = new System.Drawing.Size(71, 13);
            this.labelRecordNumber.TabIndex = 11;
            this.labelRecordNumber.Text = "RecordNumber";
            // 
            // labelRowRecordNumber
            // 
            this.labelRowRecordNumber.AllowHtmlString = true;
            this.labelRowRecordNumber.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRowRecordNumber.Appearance.Options.UseForeColor = true;
            this.labelRowRecordNumber.Location = new System.Drawing.Point(605, 152);
            this.labelRowRecordNumber.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowRecordNumber.Name = "labelRowRecordNumber";
            this.labelRowRecordNumber.Size = new System.Drawing.Size(114, 13);
            this.labelRowRecordNumber.TabIndex = 14;
            this.labelRowRecordNumber.Text = "labelRowRecordNumber";
            // 
            // labelLogonId
            // 
            this.labelLogonId.AllowHtmlString = true;
            this.labelLogonId.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelLogonId.Appearance.Options.UseForeColor = true;
            this.labelLogonId.Location = new System.Drawing.Point(445, 272);
            this.labelLogonId.Margin = new System.Windows.Forms.Padding(0);
            this.labelLogonId.Name = "labelLogonId";
            this.labelLogonId.Size = new System.Drawing.Size(39, 13);
            this.labelLogonId.TabIndex = 9;
            this.labelLogonId.Text = "LogonId";
            // 
            // labelAccessRights
            // 
            this.labelAccessRights.AllowHtmlString = true;
            this.labelAccessRights.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelAccessRights.Appearance.Options.UseForeColor = true;
            this.labelAccessRights.Location = new System.Drawing.Point(445, 242);
            this.labelAccessRights.Margin = new System.Windows.Forms.Padding(0);
            this.labelAccessRights.Name = "labelAccessRights";
            this.labelAccessRights.Size = new System.Drawing.Size(63, 13);
            this.labelAccessRights.TabIndex = 10;
            this.labelAccessRights.Text = "AccessRights";
            // 
            // labelRowLogonId
            // 
            this.labelRowLogonId.AllowHtmlString = true;
            this.labelRowLogonId.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRowLogonId.Appearance.Options.UseForeColor = true;
            this.labelRowLogonId.Location = new System.Drawing.Point(605, 272);
            this.labelRowLogonId.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowLogonId.Name = "labelRowLogonId";
            this.labelRowLogonId.Size = new System.Drawing.Size(82, 13);
            this.labelRowLogonId.TabIndex = 12;
            this.labelRowLogonId.Text = "labelRowLogonId";
            // 
            // labelRowAccessRights
            // 
            this.labelRowAccessRights.AllowHtmlString = true;
            this.labelRowAccessRights.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRowAccessRights.Appearance.Options.UseForeColor = true;
            this.labelRowAccessRights.Location = new System.Drawing.Point(605, 242);
            this.labelRowAccessRights.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowAccessRights.Name = "labelRowAccessRights";
            this.labelRowAccessRights.Size = new System.Drawing.Size(106, 13);
            this.labelRowAccessRights.TabIndex = 13;
            this.labelRowAccessRights.Text = "labelRowAccessRights";
            // 
            // label_Source
            // 
            this.label_Source.AllowHtmlString = true;
            this.label_Source.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.label_Source.Appearance.Options.UseForeColor = true;
            this.label_Source.Location = new System.Drawing.Point(0, 302);
            this.label_Source.Margin = new System.Windows.Forms.Padding(0);
            this.label_Source.Name = "label_Source";
            this.label_Source.Size = new System.Drawing.Size(39, 13);
            this.label_Source.TabIndex = 4;
            this.label_Source.Text = "_Source";
            // 
            // labelFileUniqueId
            // 
            this.labelFileUniqueId.AllowHtmlString = true;
            this.labelFileUniqueId.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelFileUniqueId.Appearance.Options.UseForeColor = true;
            this.labelFileUniqueId.Location = new System.Drawing.Point(445, 182);
            this.labelFileUniqueId.Margin = new System.Windows.Forms.Padding(0);
            this.labelFileUniqueId.Name = "labelFileUniqueId";
            this.labelFileUniqueId.Size = new System.Drawing.Size(59, 13);
            this.labelFileUniqueId.TabIndex = 4;
            this.labelFileUniqueId.Text = "FileUniqueId";
            // 
            // labelRowFileUniqueId
            // 
            this.labelRowFileUniqueId.AllowHtmlString = true;
            this.labelRowFileUniqueId.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRowFileUniqueId.Appearance.Options.UseForeColor = true;
            this.labelRowFileUniqueId.Location = new System.Drawing.Point(605, 182);
            this.labelRowFileUniqueId.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowFileUniqueId.Name = "labelRowFileUniqueId";
            this.labelRowFileUniqueId.Size = new System.Drawing.Size(102, 13);
            this.labelRowFileUniqueId.TabIndex = 0;
            this.labelRowFileUniqueId.Text = "labelRowFileUniqueId";
            // 
            // labelRow_Source
            // 
            this.labelRow_Source.AllowHtmlString = true;
            this.labelRow_Source.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRow_Source.Appearance.Options.UseForeColor = true;
            this.labelRow_Source.Location = new System.Drawing.Point(160, 302);
            this.labelRow_Source.Margin = new System.Windows.Forms.Padding(0);
            this.labelRow_Source.Name = "labelRow_Source";
            this.labelRow_Source.Size = new System.Drawing.Size(82, 13);
            this.labelRow_Source.TabIndex = 0;
            this.labelRow_Source.Text = "labelRow_Source";
            // 
            // labelUniqueId
            // 
            this.labelUniqueId.AllowHtmlString = true;
            this.labelUniqueId.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 107, 140);
            this.labelUniqueId.Appearance.Options.UseForeColor = true;
            this.labelUniqueId.Location = new System.Drawing.Point(445, 212);
            this.labelUniqueId.Margin = new System.Windows.Forms.Padding(0);
            this.labelUniqueId.Name = "labelUniqueId";
            this.labelUniqueId.Size = new System.Drawing.Size(43, 13);
            this.labelUniqueId.TabIndex = 4;
            this.labelUniqueId.Text = "UniqueId";
            // 
            // labelRowUniqueId
            // 
            this.labelRowUniqueId.AllowHtmlString = true;
            this.labelRowUniqueId.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelRowUniqueId.Appearance.Options.UseForeColor = true;
            this.labelRowUniqueId.Location = new System.Drawing.Point(605, 212);
            this.labelRowUniqueId.Margin = new System.Windows.Forms.Padding(0);
            this.labelRowUniqueId.Name = "labelRowUniqueId";
            this.labelRowUniqueId.Size = new System.Drawing.Size(86, 13);
            this.labelRowUniqueId.TabIndex = 0;
            this.labelRowUniqueId.Text = "labelRowUniqueId";
            // 
            // tileGroup4
            // 
            this.tileGroup4.Name = "tileGroup4";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMain.SetColumnSpan(this.xtraTabControlMain, 2);
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 116);
            this.xtraTabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDetail;
            this.xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlMain.Size = new System.Drawing.Size(897, 434);
            this.xtraTabControlMain.TabIndex = 87;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDetail,
            this.xtraTabPagePermissions});
            this.xtraTabControlMain.TabStop = false;
            // 
            // xtraTabPageDetail
            // 
            this.xtraTabPageDetail.Controls.Add(this.tableLayoutPanelDetail);
            this.xtraTabPageDetail.Name = "xtraTabPageDetail";
            this.xtraTabPageDetail.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabPageDetail.Size = new System.Drawing.Size(891, 428);
            // 
            // xtraTabPagePermissions
            // 
            this.xtraTabPagePermissions.Controls.Add(this.buttonBack);
            this.xtraTabPagePermissions.Controls.Add(this.buttonClosePermissions);
            this.xtraTabPagePermissions.Name = "xtraTabPagePermissions";
            this.xtraTabPagePermissions.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabPagePermissions.Size = new System.Drawing.Size(891, 428);
            // 
            // buttonBack
            // 
            this.buttonBack.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonBack.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonBack.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonBack.Appearance.Options.UseBackColor = true;
            this.buttonBack.Appearance.Options.UseBorderColor = true;
            this.buttonBack.Appearance.Options.UseForeColor = true;
            this.buttonBack.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonBack.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonBack.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonBack.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonBack.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonBack.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonBack.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonBack.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonBack.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonBack.AppearanceHovered.Options.UseBackColor = true;
            this.buttonBack.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonBack.AppearanceHovered.Options.UseForeColor = true;
            this.buttonBack.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonBack.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonBack.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonBack.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonBack.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonBack.AppearancePressed.Options.UseBackColor = true;
            this.buttonBack.AppearancePressed.Options.UseBorderColor = true;
            this.buttonBack.AppearancePressed.Options.UseForeColor = true;
            this.buttonBack.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonBack.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.buttonBack.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonBack.IsActive = true;
            this.buttonBack.IsBackgroundDark = false;
            this.buttonBack.Location = new System.Drawing.Point(322, 291);
            this.buttonBack.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(100, 24);
            this.buttonBack.TabIndex = 86;
            this.buttonBack.Text = "Back";
            this.buttonBack.WithBorder = true;
            this.buttonBack.Click += new System.EventHandler(this.ButtonBack_Click);
            // 
            // buttonClosePermissions
            // 
            this.buttonClosePermissions.Appearance.BackColor = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonClosePermissions.Appearance.BorderColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonClosePermissions.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonClosePermissions.Appearance.Options.UseBackColor = true;
            this.buttonClosePermissions.Appearance.Options.UseBorderColor = true;
            this.buttonClosePermissions.Appearance.Options.UseForeColor = true;
            this.buttonClosePermissions.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(190, 188, 246);
            this.buttonClosePermissions.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(156, 149, 240);
            this.buttonClosePermissions.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonClosePermissions.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonClosePermissions.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonClosePermissions.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonClosePermissions.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonClosePermissions.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonClosePermissions.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonClosePermissions.AppearanceHovered.Options.UseBackColor = true;
            this.buttonClosePermissions.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonClosePermissions.AppearanceHovered.Options.UseForeColor = true;
            this.buttonClosePermissions.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(88, 56, 201);
            this.buttonClosePermissions.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(117, 91, 224);
            this.buttonClosePermissions.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(73, 46, 169);
            this.buttonClosePermissions.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonClosePermissions.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonClosePermissions.AppearancePressed.Options.UseBackColor = true;
            this.buttonClosePermissions.AppearancePressed.Options.UseBorderColor = true;
            this.buttonClosePermissions.AppearancePressed.Options.UseForeColor = true;
            this.buttonClosePermissions.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonClosePermissions.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.buttonClosePermissions.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonClosePermissions.IsActive = true;
            this.buttonClosePermissions.IsBackgroundDark = false;
            this.buttonClosePermissions.Location = new System.Drawing.Point(446, 291);
            this.buttonClosePermissions.Margin = new System.Windows.Forms.Padding(0);
            this.buttonClosePermissions.Name = "buttonClosePermissions";
            this.buttonClosePermissions.Size = new System.Drawing.Size(100, 24);
            this.buttonClosePermissions.TabIndex = 86;
            this.buttonClosePermissions.Text = "Close";
            this.buttonClosePermissions.WithBorder = true;
            this.buttonClosePermissions.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelMain.Controls.Add(this.labelTitle, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelAlert, 1, 1);
            this.tableLayoutPanelMain.Controls.Add(this.xtraTabControlMain, 0, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(897, 550);
            this.tableLayoutPanelMain.TabIndex = 88;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 24.25F);
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(41, 35, 66);
            this.labelTitle.Appearance.Options.UseFont = true;
            this.labelTitle.Appearance.Options.UseForeColor = true;
            this.labelTitle.Appearance.Options.UseTextOptions = true;
            this.labelTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(727, 48);
            this.labelTitle.TabIndex = 20;
            this.labelTitle.Text = "Title";
            // 
            // tableLayoutPanelAlert
            // 
            this.tableLayoutPanelAlert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAlert.ColumnCount = 1;
            this.tableLayoutPanelAlert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAlert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAlert.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAlert.Controls.Add(this.dropDownButtonAddAlert, 0, 1);
            this.tableLayoutPanelAlert.Location = new System.Drawing.Point(727, 32);
            this.tableLayoutPanelAlert.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelAlert.Name = "tableLayoutPanelAlert";
            this.tableLayoutPanelAlert.RowCount = 3;
            this.tableLayoutPanelAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAlert.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAlert.Size = new System.Drawing.Size(170, 48);
            this.tableLayoutPanelAlert.TabIndex = 68;
            // 
            // dropDownButtonAddAlert
            // 
            this.dropDownButtonAddAlert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButtonAddAlert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButtonAddAlert.ImageOptions.Image")));
            this.dropDownButtonAddAlert.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.dropDownButtonAddAlert.ImageOptions.ImageToTextIndent = 8;
            this.dropDownButtonAddAlert.Location = new System.Drawing.Point(0, 9);
            this.dropDownButtonAddAlert.Margin = new System.Windows.Forms.Padding(0);
            this.dropDownButtonAddAlert.Name = "dropDownButtonAddAlert";
            this.dropDownButtonAddAlert.Size = new System.Drawing.Size(170, 30);
            this.dropDownButtonAddAlert.TabIndex = 65;
            this.dropDownButtonAddAlert.Text = "Add an alert...";
            // 
            // EventDetailControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "EventDetailControl";
            this.Size = new System.Drawing.Size(897, 550);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            this.tableLayoutPanelDetail.ResumeLayout(false);
            this.tableLayoutPanelDetail.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageDetail.ResumeLayout(false);
            this.xtraTabPagePermissions.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelAlert.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelUserAccount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDetail;
        private DevExpress.XtraEditors.LabelControl labelEventTime;
        private DevExpress.XtraEditors.LabelControl labelFileName;
        private DevExpress.XtraEditors.LabelControl labelRowFileName;
        private DevExpress.XtraEditors.LabelControl labelRowUserAccount;
        private DevExpress.XtraEditors.LabelControl labelRowEventTime;
        private DevExpress.XtraEditors.LabelControl label_AccessIdText;
        private DevExpress.XtraEditors.LabelControl label_Accepted;
        private DevExpress.XtraEditors.LabelControl labelDomainName;
        private DevExpress.XtraEditors.LabelControl label_Source;
        private DevExpress.XtraEditors.LabelControl labelRow_AccessIdText;
        private DevExpress.XtraEditors.LabelControl labelRow_Accepted;
        private DevExpress.XtraEditors.LabelControl labelRowDomainName;
        private DevExpress.XtraEditors.LabelControl labelRow_Source;
        private DevExpress.XtraEditors.LabelControl label_ObjectTypeText;
        private DevExpress.XtraEditors.LabelControl labelRow_ObjectTypeText;
        private DevExpress.XtraEditors.LabelControl labelComputer;
        private DevExpress.XtraEditors.LabelControl labelRowComputer;
        private DevExpress.XtraEditors.TileGroup tileGroup4;
        private DevExpress.XtraEditors.LabelControl labelRowClientName;
        private DevExpress.XtraEditors.LabelControl labelClientName;
        private DevExpress.XtraEditors.LabelControl labelClientAddress;
        private DevExpress.XtraEditors.LabelControl labelRowClientAddress;
        private DevExpress.XtraEditors.LabelControl labelRecordNumber;
        private DevExpress.XtraEditors.LabelControl labelLogonId;
        private DevExpress.XtraEditors.LabelControl labelAccessRights;
        private DevExpress.XtraEditors.LabelControl labelRowLogonId;
        private DevExpress.XtraEditors.LabelControl labelRowAccessRights;
        private DevExpress.XtraEditors.LabelControl labelRowRecordNumber;
        private DevExpress.XtraEditors.LabelControl labelOldFileName;
        private DevExpress.XtraEditors.LabelControl labelRowOldFileName;
        private DevExpress.XtraEditors.LabelControl labelRowFileUniqueId;
        private DevExpress.XtraEditors.LabelControl labelFileUniqueId;
        private DevExpress.XtraEditors.LabelControl labelUniqueId;
        private DevExpress.XtraEditors.LabelControl labelRowUniqueId;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePermissions;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDetail;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonBack;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonClosePermissions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton buttonClose;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAlert;
        /// <summary>
        /// Visible only to users with the MonitorConfigurator right; its drop-down menu is assigned
        /// in DropDownButtonAddAlert_Initialize.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton dropDownButtonAddAlert;

        #endregion
    }
}
