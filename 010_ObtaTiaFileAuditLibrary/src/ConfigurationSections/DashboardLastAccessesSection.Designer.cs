using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditLibrary.Properties;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
    public partial class DashboardLastAccessesSection : ConfigurationViewSection
    {
        /// <summary>
        /// Designer-built layout: grid columns bind by FieldName to row properties such as
        /// _ComputerIndex, _ImageIndex and Accepted, so renaming a property blanks its column.
        /// Image indices in imageCollection2 pair Accepted and Refused icons per access type; index
        /// 18 is inserted from resources, so reordering keys shifts every icon. Edit through the
        /// designer, since regeneration overwrites manual changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObtaTia.FileAuditLibrary.ConfigurationSections.DashboardLastAccessesSection));
            ObtaTia.DocumentLibrary.DatabaseConnectionSettings databaseConnectionSettings1 = new ObtaTia.DocumentLibrary.DatabaseConnectionSettings();
            ObtaTia.DocumentLibrary.DatabaseConnectionSettings databaseConnectionSettings2 = new ObtaTia.DocumentLibrary.DatabaseConnectionSettings();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.customGridControlAccesses = new ObtaTia.DocumentLibrary.Controls.CustomGridControl();
            this.customGridViewAccesses = new ObtaTia.DocumentLibrary.Controls.CustomGridView();
            this.gridColumnServerImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionServer = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumnComputer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFilename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAccessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatusImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionAccepted = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEventTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUserAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDomainName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnObjectType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRecordNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogonId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAccessMask = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnClientAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEditUser = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.hyperlinkReduceGrid = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonPrint = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonFilter = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonRefresh = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonExportData = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.labelStatusResult = new DevExpress.XtraEditors.LabelControl();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.popupControlFilters = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSource = new DevExpress.XtraEditors.LabelControl();
            this.labelClientIPAddress = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditClientIPAddress = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelClientName = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditClientName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditLocalProcess = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelLocalProcess = new DevExpress.XtraEditors.LabelControl();
            this.labelProcessOnly = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDomain = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDomain = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelGroup = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditFilterGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelUser = new DevExpress.XtraEditors.LabelControl();
            this.pictureErrorFilterGroup = new DevExpress.XtraEditors.PictureEdit();
            this.labelWho = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.labelWhat = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessStatus = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboAccess = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelAccessType = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboAccessType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelObjectType = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboObjectType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.BeginMode = new ObtaTia.ConfigurationItems.CheckComboConfig();
            this.labelWhen = new DevExpress.XtraEditors.LabelControl();
            this.dateTimeConfigFrom = new ObtaTia.ConfigurationItems.DateTimeConfig();
            this.dateTimeConfigTo = new ObtaTia.ConfigurationItems.DateTimeConfig();
            this.EndMode = new ObtaTia.ConfigurationItems.CheckComboConfig();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonReset = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.metroButtonValidate = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.metroButtonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.labelFilter = new DevExpress.XtraEditors.LabelControl();
            this.popupControlExport = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelPopupVersion = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonPDF = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonRAW = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonXLSX = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonMHT = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonCSV = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonXLS = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonHTML = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonTXT = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.metroButtonRTF = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.metroButtonCancelExport = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelExport = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControlAccesses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridViewAccesses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionAccepted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEditUser)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlFilters)).BeginInit();
            this.popupControlFilters.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLocalProcess.Properties)).BeginInit();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilterGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErrorFilterGroup.Properties)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccess.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboObjectType.Properties)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BeginMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndMode)).BeginInit();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlExport)).BeginInit();
            this.popupControlExport.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanelPopupVersion.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            this.imageCollection40.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
            this.imageCollection40.Images.SetKeyName(0, "Validate.png");
            this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
            this.imageCollection40.Images.SetKeyName(2, "Remove.png");
            this.imageCollection40.Images.SetKeyName(3, "Check2.png");
            this.imageCollection40.Images.SetKeyName(4, "Add.png");
            this.imageCollection40.Images.SetKeyName(5, "Save_disabled.png");
            this.imageCollection40.Images.SetKeyName(6, "Save2.png");
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items6"), resources.GetObject("repositoryItemImageComboBox1.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items9"), resources.GetObject("repositoryItemImageComboBox1.Items10"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items12"), resources.GetObject("repositoryItemImageComboBox1.Items13"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items15"), resources.GetObject("repositoryItemImageComboBox1.Items16"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items18"), resources.GetObject("repositoryItemImageComboBox1.Items19"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items21"), resources.GetObject("repositoryItemImageComboBox1.Items22"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items24"), resources.GetObject("repositoryItemImageComboBox1.Items25"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items27"), resources.GetObject("repositoryItemImageComboBox1.Items28"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items30"), resources.GetObject("repositoryItemImageComboBox1.Items31"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items33"), resources.GetObject("repositoryItemImageComboBox1.Items34"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items36"), resources.GetObject("repositoryItemImageComboBox1.Items37"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items39"), resources.GetObject("repositoryItemImageComboBox1.Items40"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items42"), resources.GetObject("repositoryItemImageComboBox1.Items43"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items45"), resources.GetObject("repositoryItemImageComboBox1.Items46"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items48"), resources.GetObject("repositoryItemImageComboBox1.Items49"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items51"), resources.GetObject("repositoryItemImageComboBox1.Items52"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items54"), resources.GetObject("repositoryItemImageComboBox1.Items55"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items56")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items57"), resources.GetObject("repositoryItemImageComboBox1.Items58"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items59")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items60"), resources.GetObject("repositoryItemImageComboBox1.Items61"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items62")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items63"), resources.GetObject("repositoryItemImageComboBox1.Items64"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items65")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items66"), resources.GetObject("repositoryItemImageComboBox1.Items67"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items68"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollection2;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "ReportAccess_Delete_Accepted.png");
            this.imageCollection2.Images.SetKeyName(1, "ReportAccess_Delete_Refused.png");
            this.imageCollection2.Images.SetKeyName(2, "ReportAccess_Execution_Accepted.png");
            this.imageCollection2.Images.SetKeyName(3, "ReportAccess_Execution_Refused.png");
            this.imageCollection2.Images.SetKeyName(4, "ReportAccess_Other_Accepted.png");
            this.imageCollection2.Images.SetKeyName(5, "ReportAccess_Other_Refused.png");
            this.imageCollection2.Images.SetKeyName(6, "ReportAccess_Ownership_Accepted.png");
            this.imageCollection2.Images.SetKeyName(7, "ReportAccess_Ownership_Refused.png");
            this.imageCollection2.Images.SetKeyName(8, "ReportAccess_Permission_Accepted.png");
            this.imageCollection2.Images.SetKeyName(9, "ReportAccess_Permission_Refused.png");
            this.imageCollection2.Images.SetKeyName(10, "ReportAccess_Read_Accepted.png");
            this.imageCollection2.Images.SetKeyName(11, "ReportAccess_Read_Refused.png");
            this.imageCollection2.Images.SetKeyName(12, "ReportAccess_System_Accepted.png");
            this.imageCollection2.Images.SetKeyName(13, "ReportAccess_System_Refused.png");
            this.imageCollection2.Images.SetKeyName(14, "ReportAccess_Write_Accepted.png");
            this.imageCollection2.Images.SetKeyName(15, "ReportAccess_Write_Refused.png");
            this.imageCollection2.Images.SetKeyName(16, "ReportAccess_WriteAttribute_Accepted.png");
            this.imageCollection2.Images.SetKeyName(17, "ReportAccess_WriteAttribute_Refused.png");
            this.imageCollection2.InsertImage(global::ObtaTia.FileAuditLibrary.Properties.Resources.ReportAccess_Cloud_Accepted, "ReportAccess_Cloud_Accepted", typeof(ObtaTia.FileAuditLibrary.Properties.Resources), 18);
            this.imageCollection2.Images.SetKeyName(18, "ReportAccess_Cloud_Accepted");
            // 
            // customGridControlAccesses
            // 
            resources.ApplyResources(this.customGridControlAccesses, "customGridControlAccesses");
            this.tableLayoutPanelMain.SetColumnSpan(this.customGridControlAccesses, 5);
            this.customGridControlAccesses.MainView = this.customGridViewAccesses;
            this.customGridControlAccesses.Name = "customGridControlAccesses";
            this.customGridControlAccesses.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEditUser,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox3});
            this.customGridControlAccesses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridViewAccesses});
            // 
            // customGridViewAccesses
            // 
            this.customGridViewAccesses.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.customGridViewAccesses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnServerImage,
            this.gridColumnComputer,
            this.gridColumnImage,
            this.gridColumnFilename,
            this.gridColumnAccessType,
            this.gridColumnStatusImage,
            this.gridColumnStatus,
            this.gridColumnEventTime,
            this.gridColumnSource,
            this.gridColumnUserAccount,
            this.gridColumnDomainName,
            this.gridColumnObjectType,
            this.gridColumnRecordNumber,
            this.gridColumnLogonId,
            this.gridColumnAccessMask,
            this.gridColumnProcess,
            this.gridColumnClientName,
            this.gridColumnClientAddress});
            this.customGridViewAccesses.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridViewAccesses.GridControl = this.customGridControlAccesses;
            this.customGridViewAccesses.Name = "customGridViewAccesses";
            this.customGridViewAccesses.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.customGridViewAccesses.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.customGridViewAccesses.OptionsBehavior.AutoExpandAllGroups = true;
            this.customGridViewAccesses.OptionsBehavior.Editable = false;
            this.customGridViewAccesses.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridViewAccesses.OptionsSelection.UseIndicatorForSelection = false;
            this.customGridViewAccesses.OptionsView.ColumnAutoWidth = false;
            this.customGridViewAccesses.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            this.customGridViewAccesses.OptionsView.ShowFooter = true;
            this.customGridViewAccesses.OptionsView.ShowGroupedColumns = true;
            this.customGridViewAccesses.OptionsView.ShowGroupPanel = false;
            this.customGridViewAccesses.OptionsView.ShowIndicator = false;
            this.customGridViewAccesses.RowHeight = 24;
            this.customGridViewAccesses.CustomDrawFooter += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.backupGridview_CustomDrawGroupRow);
            this.customGridViewAccesses.Click += new System.EventHandler(this.gridView_DoubleClick);
            this.customGridViewAccesses.DoubleClick += new System.EventHandler(this.GridView_ShowEventDetail);
            // 
            // gridColumnServerImage
            // 
            this.gridColumnServerImage.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumnServerImage.FieldName = "_ComputerIndex";
            this.gridColumnServerImage.MaxWidth = 25;
            this.gridColumnServerImage.MinWidth = 25;
            this.gridColumnServerImage.Name = "gridColumnServerImage";
            this.gridColumnServerImage.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnServerImage.OptionsColumn.AllowMove = false;
            this.gridColumnServerImage.OptionsColumn.AllowShowHide = false;
            this.gridColumnServerImage.OptionsColumn.AllowSize = false;
            this.gridColumnServerImage.OptionsColumn.FixedWidth = true;
            this.gridColumnServerImage.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.gridColumnServerImage, "gridColumnServerImage");
            // 
            // repositoryItemImageComboBox2
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox2, "repositoryItemImageComboBox2");
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox2.Buttons"))))});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items"), resources.GetString("repositoryItemImageComboBox2.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items3"), resources.GetString("repositoryItemImageComboBox2.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items5"))))});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageCollectionServer;
            // 
            // imageCollectionServer
            // 
            resources.ApplyResources(this.imageCollectionServer, "imageCollectionServer");
            this.imageCollectionServer.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionServer.ImageStream")));
            this.imageCollectionServer.Images.SetKeyName(0, "Windows_20x20.png");
            this.imageCollectionServer.Images.SetKeyName(1, "Cloud_20x20.png");
            // 
            // gridColumnComputer
            // 
            this.gridColumnComputer.FieldName = "Computer";
            this.gridColumnComputer.Name = "gridColumnComputer";
            resources.ApplyResources(this.gridColumnComputer, "gridColumnComputer");
            // 
            // gridColumnImage
            // 
            resources.ApplyResources(this.gridColumnImage, "gridColumnImage");
            this.gridColumnImage.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumnImage.FieldName = "_ImageIndex";
            this.gridColumnImage.ImageOptions.ImageIndex = ((int)(resources.GetObject("gridColumnImage.ImageOptions.ImageIndex")));
            this.gridColumnImage.MaxWidth = 30;
            this.gridColumnImage.MinWidth = 30;
            this.gridColumnImage.Name = "gridColumnImage";
            this.gridColumnImage.OptionsColumn.ShowCaption = false;
            // 
            // gridColumnFilename
            // 
            this.gridColumnFilename.FieldName = "FileName";
            this.gridColumnFilename.Name = "gridColumnFilename";
            resources.ApplyResources(this.gridColumnFilename, "gridColumnFilename");
            // 
            // gridColumnAccessType
            // 
            this.gridColumnAccessType.FieldName = "_AccessIdText";
            this.gridColumnAccessType.Name = "gridColumnAccessType";
            this.gridColumnAccessType.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            resources.ApplyResources(this.gridColumnAccessType, "gridColumnAccessType");
            // 
            // gridColumnStatusImage
            // 
            this.gridColumnStatusImage.ColumnEdit = this.repositoryItemImageComboBox3;
            this.gridColumnStatusImage.FieldName = "Accepted";
            this.gridColumnStatusImage.MaxWidth = 25;
            this.gridColumnStatusImage.MinWidth = 25;
            this.gridColumnStatusImage.Name = "gridColumnStatusImage";
            this.gridColumnStatusImage.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnStatusImage.OptionsColumn.AllowMove = false;
            this.gridColumnStatusImage.OptionsColumn.AllowShowHide = false;
            this.gridColumnStatusImage.OptionsColumn.AllowSize = false;
            this.gridColumnStatusImage.OptionsColumn.FixedWidth = true;
            this.gridColumnStatusImage.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.gridColumnStatusImage, "gridColumnStatusImage");
            // 
            // repositoryItemImageComboBox3
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox3, "repositoryItemImageComboBox3");
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox3.Buttons"))))});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox3.Items"), resources.GetObject("repositoryItemImageComboBox3.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox3.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox3.Items3"), resources.GetObject("repositoryItemImageComboBox3.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox3.Items5"))))});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            this.repositoryItemImageComboBox3.SmallImages = this.imageCollectionAccepted;
            // 
            // imageCollectionAccepted
            // 
            resources.ApplyResources(this.imageCollectionAccepted, "imageCollectionAccepted");
            this.imageCollectionAccepted.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionAccepted.ImageStream")));
            this.imageCollectionAccepted.Images.SetKeyName(0, "icon_error_16x16.png");
            this.imageCollectionAccepted.Images.SetKeyName(1, "icon_connected_16x16.png");
            // 
            // gridColumnStatus
            // 
            resources.ApplyResources(this.gridColumnStatus, "gridColumnStatus");
            this.gridColumnStatus.FieldName = "_Accepted";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnEventTime
            // 
            this.gridColumnEventTime.DisplayFormat.FormatString = "G";
            this.gridColumnEventTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnEventTime.FieldName = "EventTime";
            this.gridColumnEventTime.Name = "gridColumnEventTime";
            this.gridColumnEventTime.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateAlt;
            resources.ApplyResources(this.gridColumnEventTime, "gridColumnEventTime");
            // 
            // gridColumnSource
            // 
            resources.ApplyResources(this.gridColumnSource, "gridColumnSource");
            this.gridColumnSource.FieldName = "_Source";
            this.gridColumnSource.Name = "gridColumnSource";
            // 
            // gridColumnUserAccount
            // 
            this.gridColumnUserAccount.FieldName = "UserAccount";
            this.gridColumnUserAccount.Name = "gridColumnUserAccount";
            resources.ApplyResources(this.gridColumnUserAccount, "gridColumnUserAccount");
            // 
            // gridColumnDomainName
            // 
            this.gridColumnDomainName.FieldName = "DomainName";
            this.gridColumnDomainName.Name = "gridColumnDomainName";
            resources.ApplyResources(this.gridColumnDomainName, "gridColumnDomainName");
            // 
            // gridColumnObjectType
            // 
            resources.ApplyResources(this.gridColumnObjectType, "gridColumnObjectType");
            this.gridColumnObjectType.FieldName = "_ObjectTypeText";
            this.gridColumnObjectType.Name = "gridColumnObjectType";
            // 
            // gridColumnRecordNumber
            // 
            resources.ApplyResources(this.gridColumnRecordNumber, "gridColumnRecordNumber");
            this.gridColumnRecordNumber.FieldName = "RecordNumber";
            this.gridColumnRecordNumber.Name = "gridColumnRecordNumber";
            // 
            // gridColumnLogonId
            // 
            resources.ApplyResources(this.gridColumnLogonId, "gridColumnLogonId");
            this.gridColumnLogonId.FieldName = "LogonId";
            this.gridColumnLogonId.Name = "gridColumnLogonId";
            // 
            // gridColumnAccessMask
            // 
            resources.ApplyResources(this.gridColumnAccessMask, "gridColumnAccessMask");
            this.gridColumnAccessMask.DisplayFormat.FormatString = "X";
            this.gridColumnAccessMask.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAccessMask.FieldName = "AccessRights";
            this.gridColumnAccessMask.Name = "gridColumnAccessMask";
            // 
            // gridColumnProcess
            // 
            resources.ApplyResources(this.gridColumnProcess, "gridColumnProcess");
            this.gridColumnProcess.FieldName = "Process";
            this.gridColumnProcess.Name = "gridColumnProcess";
            // 
            // gridColumnClientName
            // 
            resources.ApplyResources(this.gridColumnClientName, "gridColumnClientName");
            this.gridColumnClientName.FieldName = "ClientName";
            this.gridColumnClientName.Name = "gridColumnClientName";
            // 
            // gridColumnClientAddress
            // 
            resources.ApplyResources(this.gridColumnClientAddress, "gridColumnClientAddress");
            this.gridColumnClientAddress.FieldName = "ClientAddress";
            this.gridColumnClientAddress.Name = "gridColumnClientAddress";
            // 
            // repositoryItemHyperLinkEditUser
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEditUser, "repositoryItemHyperLinkEditUser");
            this.repositoryItemHyperLinkEditUser.Name = "repositoryItemHyperLinkEditUser";
            this.repositoryItemHyperLinkEditUser.SingleClick = true;
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.hyperlinkReduceGrid, 4, 3);
            this.tableLayoutPanelMain.Controls.Add(this.customGridControlAccesses, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelButtons, 3, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelStatusResult, 2, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelStatus, 0, 3);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // hyperlinkReduceGrid
            // 
            resources.ApplyResources(this.hyperlinkReduceGrid, "hyperlinkReduceGrid");
            this.hyperlinkReduceGrid.Appearance.Options.UseTextOptions = true;
            this.hyperlinkReduceGrid.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.hyperlinkReduceGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinkReduceGrid.Name = "hyperlinkReduceGrid";
            this.hyperlinkReduceGrid.Click += new System.EventHandler(this.GoToUserSection);
            // 
            // tableLayoutPanelButtons
            // 
            resources.ApplyResources(this.tableLayoutPanelButtons, "tableLayoutPanelButtons");
            this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanelButtons, 2);
            this.tableLayoutPanelButtons.Controls.Add(this.metroButtonPrint, 5, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.metroButtonFilter, 3, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.metroButtonRefresh, 1, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.metroButtonExportData, 7, 0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            // 
            // metroButtonPrint
            // 
            this.metroButtonPrint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonPrint.Appearance.Font")));
            this.metroButtonPrint.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.metroButtonPrint, "metroButtonPrint");
            this.metroButtonPrint.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.metroButtonPrint.ButtonText = "Print";
            this.metroButtonPrint.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonPrint.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonPrint.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonPrint.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonPrint.ImageDisabled = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Print_Disabled;
            this.metroButtonPrint.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Print_Hover;
            this.metroButtonPrint.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Print_Normal;
            this.metroButtonPrint.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Print_Pressed;
            this.metroButtonPrint.Name = "metroButtonPrint";
            this.metroButtonPrint.ShowText = false;
            this.metroButtonPrint.ShowToolTip = false;
            this.metroButtonPrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonPrint.ToolTipText = null;
            this.metroButtonPrint.MetroButtonClick += new System.EventHandler(this.btPrint_Click);
            // 
            // metroButtonFilter
            // 
            resources.ApplyResources(this.metroButtonFilter, "metroButtonFilter");
            this.metroButtonFilter.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonFilter.Appearance.Font")));
            this.metroButtonFilter.Appearance.Options.UseFont = true;
            this.metroButtonFilter.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.metroButtonFilter.ButtonText = "Filter";
            this.metroButtonFilter.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonFilter.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonFilter.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonFilter.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonFilter.ImageDisabled = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Search_Disabled;
            this.metroButtonFilter.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Search_Hover;
            this.metroButtonFilter.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Search_Normal;
            this.metroButtonFilter.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Search_Pressed;
            this.metroButtonFilter.Name = "metroButtonFilter";
            this.metroButtonFilter.ShowText = false;
            this.metroButtonFilter.ShowToolTip = false;
            this.metroButtonFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonFilter.ToolTipText = null;
            this.metroButtonFilter.MetroButtonClick += new System.EventHandler(this.filterMetroButton_Click);
            // 
            // metroButtonRefresh
            // 
            this.metroButtonRefresh.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonRefresh.Appearance.Font")));
            this.metroButtonRefresh.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.metroButtonRefresh, "metroButtonRefresh");
            this.metroButtonRefresh.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.metroButtonRefresh.ButtonText = "Refresh";
            this.metroButtonRefresh.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonRefresh.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonRefresh.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonRefresh.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonRefresh.ImageDisabled = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Refresh_Disabled;
            this.metroButtonRefresh.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Refresh_Hover;
            this.metroButtonRefresh.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Refresh_Normal;
            this.metroButtonRefresh.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Refresh_Pressed;
            this.metroButtonRefresh.Name = "metroButtonRefresh";
            this.metroButtonRefresh.ShowText = false;
            this.metroButtonRefresh.ShowToolTip = false;
            this.metroButtonRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonRefresh.ToolTipText = null;
            this.metroButtonRefresh.MetroButtonClick += new System.EventHandler(this.RefreshButton_Click);
            // 
            // metroButtonExportData
            // 
            this.metroButtonExportData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonExportData.Appearance.Font")));
            this.metroButtonExportData.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.metroButtonExportData, "metroButtonExportData");
            this.metroButtonExportData.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.metroButtonExportData.ButtonText = "Export data";
            this.metroButtonExportData.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonExportData.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonExportData.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonExportData.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonExportData.ImageDisabled = null;
            this.metroButtonExportData.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Export_Hover;
            this.metroButtonExportData.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Export_Normal;
            this.metroButtonExportData.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_Small_Export_Pressed;
            this.metroButtonExportData.Name = "metroButtonExportData";
            this.metroButtonExportData.ShowText = false;
            this.metroButtonExportData.ShowToolTip = false;
            this.metroButtonExportData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonExportData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonExportData.ToolTipText = null;
            this.metroButtonExportData.MetroButtonClick += new System.EventHandler(this.exportMetroButton_Click);
            // 
            // labelStatusResult
            // 
            this.labelStatusResult.AllowHtmlString = true;
            resources.ApplyResources(this.labelStatusResult, "labelStatusResult");
            this.labelStatusResult.Name = "labelStatusResult";
            // 
            // labelStatus
            // 
            this.labelStatus.AllowHtmlString = true;
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Name = "labelStatus";
            // 
            // popupControlFilters
            // 
            this.popupControlFilters.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("popupControlFilters.Appearance.BackColor")));
            this.popupControlFilters.Appearance.Options.UseBackColor = true;
            this.popupControlFilters.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlFilters.Controls.Add(this.tableLayoutPanel4);
            this.popupControlFilters.Controls.Add(this.labelFilter);
            resources.ApplyResources(this.popupControlFilters, "popupControlFilters");
            this.popupControlFilters.Name = "popupControlFilters";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(105)))));
            this.tableLayoutPanel4.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
            this.panel3.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel10, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel11, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel8, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel9, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.labelSource, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.labelClientIPAddress, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.comboBoxEditClientIPAddress, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.labelClientName, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.comboBoxEditClientName, 0, 5);
            this.tableLayoutPanel10.Controls.Add(this.comboBoxEditLocalProcess, 0, 8);
            this.tableLayoutPanel10.Controls.Add(this.labelLocalProcess, 0, 7);
            this.tableLayoutPanel10.Controls.Add(this.labelProcessOnly, 0, 9);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // labelSource
            // 
            this.labelSource.AllowHtmlString = true;
            this.labelSource.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelSource.Appearance.ForeColor")));
            this.labelSource.Appearance.Options.UseForeColor = true;
            this.labelSource.Appearance.Options.UseTextOptions = true;
            this.labelSource.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelSource, "labelSource");
            this.labelSource.Name = "labelSource";
            // 
            // labelClientIPAddress
            // 
            this.labelClientIPAddress.AllowHtmlString = true;
            this.labelClientIPAddress.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelClientIPAddress.Appearance.ForeColor")));
            this.labelClientIPAddress.Appearance.Options.UseForeColor = true;
            this.labelClientIPAddress.Appearance.Options.UseTextOptions = true;
            this.labelClientIPAddress.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelClientIPAddress, "labelClientIPAddress");
            this.labelClientIPAddress.Name = "labelClientIPAddress";
            // 
            // comboBoxEditClientIPAddress
            // 
            resources.ApplyResources(this.comboBoxEditClientIPAddress, "comboBoxEditClientIPAddress");
            this.comboBoxEditClientIPAddress.Name = "comboBoxEditClientIPAddress";
            this.comboBoxEditClientIPAddress.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditClientIPAddress.Properties.Appearance.ForeColor")));
            this.comboBoxEditClientIPAddress.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditClientIPAddress.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditClientIPAddress.Properties.AutoHeight")));
            this.comboBoxEditClientIPAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditClientIPAddress.Properties.Buttons"))))});
            // 
            // labelClientName
            // 
            this.labelClientName.AllowHtmlString = true;
            this.labelClientName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelClientName.Appearance.ForeColor")));
            this.labelClientName.Appearance.Options.UseForeColor = true;
            this.labelClientName.Appearance.Options.UseTextOptions = true;
            this.labelClientName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelClientName, "labelClientName");
            this.labelClientName.Name = "labelClientName";
            // 
            // comboBoxEditClientName
            // 
            resources.ApplyResources(this.comboBoxEditClientName, "comboBoxEditClientName");
            this.comboBoxEditClientName.Name = "comboBoxEditClientName";
            this.comboBoxEditClientName.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditClientName.Properties.Appearance.ForeColor")));
            this.comboBoxEditClientName.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditClientName.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditClientName.Properties.AutoHeight")));
            this.comboBoxEditClientName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditClientName.Properties.Buttons"))))});
            // 
            // comboBoxEditLocalProcess
            // 
            resources.ApplyResources(this.comboBoxEditLocalProcess, "comboBoxEditLocalProcess");
            this.comboBoxEditLocalProcess.Name = "comboBoxEditLocalProcess";
            this.comboBoxEditLocalProcess.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditLocalProcess.Properties.Appearance.ForeColor")));
            this.comboBoxEditLocalProcess.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditLocalProcess.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditLocalProcess.Properties.AutoHeight")));
            this.comboBoxEditLocalProcess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLocalProcess.Properties.Buttons"))))});
            // 
            // labelLocalProcess
            // 
            this.labelLocalProcess.AllowHtmlString = true;
            this.labelLocalProcess.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLocalProcess.Appearance.ForeColor")));
            this.labelLocalProcess.Appearance.Options.UseForeColor = true;
            this.labelLocalProcess.Appearance.Options.UseTextOptions = true;
            this.labelLocalProcess.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelLocalProcess, "labelLocalProcess");
            this.labelLocalProcess.Name = "labelLocalProcess";
            // 
            // labelProcessOnly
            // 
            this.labelProcessOnly.AllowHtmlString = true;
            this.labelProcessOnly.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelProcessOnly.Appearance.ForeColor")));
            this.labelProcessOnly.Appearance.Options.UseForeColor = true;
            this.labelProcessOnly.Appearance.Options.UseTextOptions = true;
            this.labelProcessOnly.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelProcessOnly, "labelProcessOnly");
            this.labelProcessOnly.Name = "labelProcessOnly";
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel5.SetColumnSpan(this.tableLayoutPanel11, 2);
            this.tableLayoutPanel11.Controls.Add(this.labelDomain, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.comboBoxEditDomain, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.labelGroup, 0, 4);
            this.tableLayoutPanel11.Controls.Add(this.comboBoxEditFilterGroup, 0, 5);
            this.tableLayoutPanel11.Controls.Add(this.comboBoxEditAccount, 0, 8);
            this.tableLayoutPanel11.Controls.Add(this.labelUser, 0, 7);
            this.tableLayoutPanel11.Controls.Add(this.pictureErrorFilterGroup, 1, 5);
            this.tableLayoutPanel11.Controls.Add(this.labelWho, 0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // labelDomain
            // 
            this.labelDomain.AllowHtmlString = true;
            this.labelDomain.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelDomain.Appearance.ForeColor")));
            this.labelDomain.Appearance.Options.UseForeColor = true;
            this.labelDomain.Appearance.Options.UseTextOptions = true;
            this.labelDomain.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelDomain, "labelDomain");
            this.labelDomain.Name = "labelDomain";
            // 
            // comboBoxEditDomain
            // 
            resources.ApplyResources(this.comboBoxEditDomain, "comboBoxEditDomain");
            this.comboBoxEditDomain.Name = "comboBoxEditDomain";
            this.comboBoxEditDomain.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditDomain.Properties.Appearance.ForeColor")));
            this.comboBoxEditDomain.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditDomain.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditDomain.Properties.AutoHeight")));
            this.comboBoxEditDomain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDomain.Properties.Buttons"))))});
            // 
            // labelGroup
            // 
            this.labelGroup.AllowHtmlString = true;
            this.labelGroup.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelGroup.Appearance.ForeColor")));
            this.labelGroup.Appearance.Options.UseForeColor = true;
            this.labelGroup.Appearance.Options.UseTextOptions = true;
            this.labelGroup.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelGroup, "labelGroup");
            this.labelGroup.Name = "labelGroup";
            // 
            // comboBoxEditFilterGroup
            // 
            resources.ApplyResources(this.comboBoxEditFilterGroup, "comboBoxEditFilterGroup");
            this.comboBoxEditFilterGroup.Name = "comboBoxEditFilterGroup";
            this.comboBoxEditFilterGroup.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditFilterGroup.Properties.Appearance.ForeColor")));
            this.comboBoxEditFilterGroup.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditFilterGroup.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditFilterGroup.Properties.AutoHeight")));
            this.comboBoxEditFilterGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditFilterGroup.Properties.Buttons"))))});
            this.comboBoxEditFilterGroup.SelectedIndexChanged += new System.EventHandler(this.AccountCombo_SelectedIndexChanged);
            // 
            // comboBoxEditAccount
            // 
            resources.ApplyResources(this.comboBoxEditAccount, "comboBoxEditAccount");
            this.comboBoxEditAccount.Name = "comboBoxEditAccount";
            this.comboBoxEditAccount.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditAccount.Properties.Appearance.ForeColor")));
            this.comboBoxEditAccount.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditAccount.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditAccount.Properties.AutoHeight")));
            this.comboBoxEditAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAccount.Properties.Buttons"))))});
            this.comboBoxEditAccount.SelectedIndexChanged += new System.EventHandler(this.AccountCombo_SelectedIndexChanged);
            // 
            // labelUser
            // 
            this.labelUser.AllowHtmlString = true;
            this.labelUser.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelUser.Appearance.ForeColor")));
            this.labelUser.Appearance.Options.UseForeColor = true;
            this.labelUser.Appearance.Options.UseTextOptions = true;
            this.labelUser.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelUser, "labelUser");
            this.labelUser.Name = "labelUser";
            // 
            // pictureErrorFilterGroup
            // 
            resources.ApplyResources(this.pictureErrorFilterGroup, "pictureErrorFilterGroup");
            this.pictureErrorFilterGroup.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.IconErrorFill;
            this.pictureErrorFilterGroup.Name = "pictureErrorFilterGroup";
            this.pictureErrorFilterGroup.Properties.AllowFocused = false;
            this.pictureErrorFilterGroup.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureErrorFilterGroup.Properties.Appearance.BackColor")));
            this.pictureErrorFilterGroup.Properties.Appearance.Options.UseBackColor = true;
            this.pictureErrorFilterGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureErrorFilterGroup.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelWho
            // 
            this.labelWho.AllowHtmlString = true;
            this.labelWho.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelWho.Appearance.ForeColor")));
            this.labelWho.Appearance.Options.UseForeColor = true;
            this.labelWho.Appearance.Options.UseTextOptions = true;
            this.labelWho.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelWho, "labelWho");
            this.labelWho.Name = "labelWho";
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.labelWhat, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.labelAccessStatus, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.checkedComboAccess, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.labelAccessType, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.checkedComboAccessType, 0, 5);
            this.tableLayoutPanel8.Controls.Add(this.labelObjectType, 0, 7);
            this.tableLayoutPanel8.Controls.Add(this.checkedComboObjectType, 0, 8);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // labelWhat
            // 
            this.labelWhat.AllowHtmlString = true;
            this.labelWhat.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelWhat.Appearance.ForeColor")));
            this.labelWhat.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelWhat, "labelWhat");
            this.labelWhat.Name = "labelWhat";
            // 
            // labelAccessStatus
            // 
            this.labelAccessStatus.AllowHtmlString = true;
            this.labelAccessStatus.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessStatus.Appearance.ForeColor")));
            this.labelAccessStatus.Appearance.Options.UseForeColor = true;
            this.labelAccessStatus.Appearance.Options.UseTextOptions = true;
            this.labelAccessStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelAccessStatus, "labelAccessStatus");
            this.labelAccessStatus.Name = "labelAccessStatus";
            // 
            // checkedComboAccess
            // 
            resources.ApplyResources(this.checkedComboAccess, "checkedComboAccess");
            this.checkedComboAccess.Name = "checkedComboAccess";
            this.checkedComboAccess.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("checkedComboAccess.Properties.Appearance.ForeColor")));
            this.checkedComboAccess.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboAccess.Properties.AutoHeight = ((bool)(resources.GetObject("checkedComboAccess.Properties.AutoHeight")));
            this.checkedComboAccess.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboAccess.Properties.Buttons"))))});
            this.checkedComboAccess.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboAccess.Properties.Items"), resources.GetString("checkedComboAccess.Properties.Items1"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccess.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboAccess.Properties.Items3"), resources.GetString("checkedComboAccess.Properties.Items4"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccess.Properties.Items5"))))});
            this.checkedComboAccess.Properties.PopupSizeable = false;
            this.checkedComboAccess.EditValueChanged += new System.EventHandler(this.FilterCheckedCombo_EditValueChanged);
            this.checkedComboAccess.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cbStatus_DisplayText);
            // 
            // labelAccessType
            // 
            this.labelAccessType.AllowHtmlString = true;
            this.labelAccessType.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelAccessType.Appearance.ForeColor")));
            this.labelAccessType.Appearance.Options.UseForeColor = true;
            this.labelAccessType.Appearance.Options.UseTextOptions = true;
            this.labelAccessType.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelAccessType, "labelAccessType");
            this.labelAccessType.Name = "labelAccessType";
            // 
            // checkedComboAccessType
            // 
            resources.ApplyResources(this.checkedComboAccessType, "checkedComboAccessType");
            this.checkedComboAccessType.Name = "checkedComboAccessType";
            this.checkedComboAccessType.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("checkedComboAccessType.Properties.Appearance.ForeColor")));
            this.checkedComboAccessType.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboAccessType.Properties.AutoHeight = ((bool)(resources.GetObject("checkedComboAccessType.Properties.AutoHeight")));
            this.checkedComboAccessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboAccessType.Properties.Buttons"))))});
            this.checkedComboAccessType.Properties.DropDownRows = 10;
            this.checkedComboAccessType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboAccessType.Properties.Items"), resources.GetString("checkedComboAccessType.Properties.Items1"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboAccessType.Properties.Items3"), resources.GetString("checkedComboAccessType.Properties.Items4"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboAccessType.Properties.Items6"), resources.GetString("checkedComboAccessType.Properties.Items7"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items9"), resources.GetString("checkedComboAccessType.Properties.Items10"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items12"), resources.GetString("checkedComboAccessType.Properties.Items13"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items15"), resources.GetString("checkedComboAccessType.Properties.Items16"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items18"), resources.GetString("checkedComboAccessType.Properties.Items19"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items21"), resources.GetString("checkedComboAccessType.Properties.Items22"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items24"), resources.GetString("checkedComboAccessType.Properties.Items25"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items27"), resources.GetString("checkedComboAccessType.Properties.Items28"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items30"), resources.GetString("checkedComboAccessType.Properties.Items31"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("checkedComboAccessType.Properties.Items33"), resources.GetString("checkedComboAccessType.Properties.Items34"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboAccessType.Properties.Items35"))))});
            this.checkedComboAccessType.Properties.PopupSizeable = false;
            this.checkedComboAccessType.EditValueChanged += new System.EventHandler(this.FilterCheckedCombo_EditValueChanged);
            this.checkedComboAccessType.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.CheckedComboBoxMask_DisplayText);
            // 
            // labelObjectType
            // 
            this.labelObjectType.AllowHtmlString = true;
            this.labelObjectType.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelObjectType.Appearance.ForeColor")));
            this.labelObjectType.Appearance.Options.UseForeColor = true;
            this.labelObjectType.Appearance.Options.UseTextOptions = true;
            this.labelObjectType.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelObjectType, "labelObjectType");
            this.labelObjectType.Name = "labelObjectType";
            // 
            // checkedComboObjectType
            // 
            resources.ApplyResources(this.checkedComboObjectType, "checkedComboObjectType");
            this.checkedComboObjectType.Name = "checkedComboObjectType";
            this.checkedComboObjectType.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("checkedComboObjectType.Properties.Appearance.ForeColor")));
            this.checkedComboObjectType.Properties.Appearance.Options.UseForeColor = true;
            this.checkedComboObjectType.Properties.AutoHeight = ((bool)(resources.GetObject("checkedComboObjectType.Properties.AutoHeight")));
            this.checkedComboObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboObjectType.Properties.Buttons"))))});
            this.checkedComboObjectType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboObjectType.Properties.Items"), resources.GetString("checkedComboObjectType.Properties.Items1"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboObjectType.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboObjectType.Properties.Items3"), resources.GetString("checkedComboObjectType.Properties.Items4"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboObjectType.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("checkedComboObjectType.Properties.Items6"), resources.GetString("checkedComboObjectType.Properties.Items7"), ((System.Windows.Forms.CheckState)(resources.GetObject("checkedComboObjectType.Properties.Items8"))))});
            this.checkedComboObjectType.Properties.PopupSizeable = false;
            this.checkedComboObjectType.EditValueChanged += new System.EventHandler(this.FilterCheckedCombo_EditValueChanged);
            this.checkedComboObjectType.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.clbObjectTypes_DisplayText);
            // 
            // tableLayoutPanel9
            // 
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.BeginMode, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.labelWhen, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.dateTimeConfigFrom, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.dateTimeConfigTo, 0, 7);
            this.tableLayoutPanel9.Controls.Add(this.EndMode, 0, 5);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // BeginMode
            // 
            resources.ApplyResources(this.BeginMode, "BeginMode");
            this.BeginMode.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("BeginMode.Appearance.BackColor")));
            this.BeginMode.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("BeginMode.Appearance.ForeColor")));
            this.BeginMode.Appearance.Options.UseBackColor = true;
            this.BeginMode.Appearance.Options.UseForeColor = true;
            this.BeginMode.CheckBox = false;
            this.BeginMode.Checked = true;
            this.BeginMode.ComboBox = true;
            this.BeginMode.ComboBoxItems.AddRange(new object[] {
            resources.GetString("BeginMode.ComboBoxItems"),
            resources.GetString("BeginMode.ComboBoxItems1")});
            this.BeginMode.ComboBoxItemsSorted = false;
            this.BeginMode.ComboBoxSubstringChar = "\\";
            this.BeginMode.ComboBoxSubstringItems = false;
            this.BeginMode.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings1.ConnectionString = null;
            databaseConnectionSettings1.DatabaseProvider = null;
            databaseConnectionSettings1.DisplayName = "";
            this.BeginMode.DatabaseConfiguration = databaseConnectionSettings1;
            this.BeginMode.DisplayMember = null;
            this.BeginMode.IdValue = null;
            this.BeginMode.Name = "BeginMode";
            this.BeginMode.ParentDisplayName = null;
            this.BeginMode.Query = null;
            this.BeginMode.ReceiveNotifications = false;
            this.BeginMode.SelectedIndex = 0;
            this.BeginMode.SelectedText = "First event";
            this.BeginMode.SendChangeNotification = null;
            this.BeginMode.SendNotifications = false;
            this.BeginMode.SizeAboveControl = 23;
            this.BeginMode.TextAboveControl = true;
            this.BeginMode.TextEditDisabled = true;
            this.BeginMode.UseBackColorWithoutSkin = true;
            this.BeginMode.UseInternalValue = false;
            this.BeginMode.OnChanged += new System.EventHandler(this.cbStartDate_SelectedIndexChanged);
            // 
            // labelWhen
            // 
            this.labelWhen.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelWhen.Appearance.ForeColor")));
            this.labelWhen.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelWhen, "labelWhen");
            this.labelWhen.Name = "labelWhen";
            // 
            // dateTimeConfigFrom
            // 
            resources.ApplyResources(this.dateTimeConfigFrom, "dateTimeConfigFrom");
            this.dateTimeConfigFrom.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("dateTimeConfigFrom.Appearance.ForeColor")));
            this.dateTimeConfigFrom.Appearance.Options.UseForeColor = true;
            this.dateTimeConfigFrom.BorderColor = System.Drawing.Color.Empty;
            this.dateTimeConfigFrom.Date = new System.DateTime(2025, 4, 13, 0, 0, 0, 0);
            this.dateTimeConfigFrom.DateTime = new System.DateTime(2025, 4, 13, 0, 0, 0, 0);
            this.dateTimeConfigFrom.Name = "dateTimeConfigFrom";
            this.dateTimeConfigFrom.ParentDisplayName = null;
            this.dateTimeConfigFrom.ReceiveNotifications = false;
            this.dateTimeConfigFrom.RelativeDate = 346;
            this.dateTimeConfigFrom.SendChangeNotification = null;
            this.dateTimeConfigFrom.SendNotifications = false;
            this.dateTimeConfigFrom.Time = new System.DateTime(2011, 12, 9, 0, 0, 0, 0);
            this.dateTimeConfigFrom.ToolTipOnDate = "";
            this.dateTimeConfigFrom.ToolTipOnTime = "";
            this.dateTimeConfigFrom.UseBorderColor = false;
            this.dateTimeConfigFrom.UseForeColor = false;
            this.dateTimeConfigFrom.OnChanged += (s, e) => ValidateDateRange();
            // 
            // dateTimeConfigTo
            // 
            resources.ApplyResources(this.dateTimeConfigTo, "dateTimeConfigTo");
            this.dateTimeConfigTo.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("dateTimeConfigTo.Appearance.ForeColor")));
            this.dateTimeConfigTo.Appearance.Options.UseForeColor = true;
            this.dateTimeConfigTo.BorderColor = System.Drawing.Color.Empty;
            this.dateTimeConfigTo.Date = new System.DateTime(2025, 4, 13, 0, 0, 0, 0);
            this.dateTimeConfigTo.DateTime = new System.DateTime(2025, 4, 13, 0, 0, 0, 0);
            this.dateTimeConfigTo.Name = "dateTimeConfigTo";
            this.dateTimeConfigTo.ParentDisplayName = null;
            this.dateTimeConfigTo.ReceiveNotifications = false;
            this.dateTimeConfigTo.RelativeDate = 346;
            this.dateTimeConfigTo.SendChangeNotification = null;
            this.dateTimeConfigTo.SendNotifications = false;
            this.dateTimeConfigTo.Time = new System.DateTime(2011, 12, 9, 0, 0, 0, 0);
            this.dateTimeConfigTo.ToolTipOnDate = "";
            this.dateTimeConfigTo.ToolTipOnTime = "";
            this.dateTimeConfigTo.UseBorderColor = false;
            this.dateTimeConfigTo.UseForeColor = false;
            this.dateTimeConfigTo.OnChanged += (s, e) => ValidateDateRange();
            // 
            // EndMode
            // 
            resources.ApplyResources(this.EndMode, "EndMode");
            this.EndMode.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("EndMode.Appearance.BackColor")));
            this.EndMode.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("EndMode.Appearance.ForeColor")));
            this.EndMode.Appearance.Options.UseBackColor = true;
            this.EndMode.Appearance.Options.UseForeColor = true;
            this.EndMode.CheckBox = false;
            this.EndMode.Checked = true;
            this.EndMode.ComboBox = true;
            this.EndMode.ComboBoxItems.AddRange(new object[] {
            resources.GetString("EndMode.ComboBoxItems"),
            resources.GetString("EndMode.ComboBoxItems1")});
            this.EndMode.ComboBoxItemsSorted = false;
            this.EndMode.ComboBoxSubstringChar = "\\";
            this.EndMode.ComboBoxSubstringItems = false;
            this.EndMode.ComboBoxSubstringLeftRemove = true;
            databaseConnectionSettings2.ConnectionString = null;
            databaseConnectionSettings2.DatabaseProvider = null;
            databaseConnectionSettings2.DisplayName = "";
            this.EndMode.DatabaseConfiguration = databaseConnectionSettings2;
            this.EndMode.DisplayMember = null;
            this.EndMode.IdValue = null;
            this.EndMode.Name = "EndMode";
            this.EndMode.ParentDisplayName = null;
            this.EndMode.Query = null;
            this.EndMode.ReceiveNotifications = false;
            this.EndMode.SelectedIndex = 0;
            this.EndMode.SelectedText = "Last event";
            this.EndMode.SendChangeNotification = null;
            this.EndMode.SendNotifications = false;
            this.EndMode.SizeAboveControl = 23;
            this.EndMode.TextAboveControl = true;
            this.EndMode.TextEditDisabled = true;
            this.EndMode.UseBackColorWithoutSkin = true;
            this.EndMode.UseInternalValue = false;
            this.EndMode.OnChanged += new System.EventHandler(this.cbEndtDate_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
            this.panel4.Controls.Add(this.tableLayoutPanel6);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.metroButtonReset, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.metroButtonValidate, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.metroButtonCancel, 2, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // metroButtonReset
            // 
            resources.ApplyResources(this.metroButtonReset, "metroButtonReset");
            this.metroButtonReset.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.Appearance.BackColor")));
            this.metroButtonReset.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.Appearance.BorderColor")));
            this.metroButtonReset.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.Appearance.ForeColor")));
            this.metroButtonReset.Appearance.Options.UseBackColor = true;
            this.metroButtonReset.Appearance.Options.UseBorderColor = true;
            this.metroButtonReset.Appearance.Options.UseForeColor = true;
            this.metroButtonReset.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.AppearanceDisabled.BackColor")));
            this.metroButtonReset.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.AppearanceDisabled.BorderColor")));
            this.metroButtonReset.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.AppearanceDisabled.ForeColor")));
            this.metroButtonReset.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonReset.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonReset.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonReset.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.AppearanceHovered.BackColor")));
            this.metroButtonReset.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.AppearanceHovered.BorderColor")));
            this.metroButtonReset.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.AppearanceHovered.ForeColor")));
            this.metroButtonReset.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonReset.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonReset.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonReset.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.AppearancePressed.BackColor")));
            this.metroButtonReset.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.AppearancePressed.BackColor2")));
            this.metroButtonReset.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.AppearancePressed.BorderColor")));
            this.metroButtonReset.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonReset.AppearancePressed.ForeColor")));
            this.metroButtonReset.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonReset.AppearancePressed.GradientMode")));
            this.metroButtonReset.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonReset.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonReset.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonReset.IsActive = false;
            this.metroButtonReset.IsBackgroundDark = true;
            this.metroButtonReset.Name = "metroButtonReset";
            this.metroButtonReset.WithBorder = true;
            this.metroButtonReset.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // metroButtonValidate
            // 
            resources.ApplyResources(this.metroButtonValidate, "metroButtonValidate");
            this.metroButtonValidate.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.Appearance.BackColor")));
            this.metroButtonValidate.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.Appearance.BorderColor")));
            this.metroButtonValidate.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.Appearance.ForeColor")));
            this.metroButtonValidate.Appearance.Options.UseBackColor = true;
            this.metroButtonValidate.Appearance.Options.UseBorderColor = true;
            this.metroButtonValidate.Appearance.Options.UseForeColor = true;
            this.metroButtonValidate.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.BackColor")));
            this.metroButtonValidate.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.BorderColor")));
            this.metroButtonValidate.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceDisabled.ForeColor")));
            this.metroButtonValidate.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonValidate.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonValidate.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.BackColor")));
            this.metroButtonValidate.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.BorderColor")));
            this.metroButtonValidate.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearanceHovered.ForeColor")));
            this.metroButtonValidate.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonValidate.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonValidate.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BackColor")));
            this.metroButtonValidate.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BackColor2")));
            this.metroButtonValidate.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.BorderColor")));
            this.metroButtonValidate.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonValidate.AppearancePressed.ForeColor")));
            this.metroButtonValidate.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonValidate.AppearancePressed.GradientMode")));
            this.metroButtonValidate.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonValidate.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonValidate.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonValidate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.metroButtonValidate.IsActive = true;
            this.metroButtonValidate.IsBackgroundDark = true;
            this.metroButtonValidate.Name = "metroButtonValidate";
            this.metroButtonValidate.WithBorder = true;
            this.metroButtonValidate.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // metroButtonCancel
            // 
            resources.ApplyResources(this.metroButtonCancel, "metroButtonCancel");
            this.metroButtonCancel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.Appearance.BackColor")));
            this.metroButtonCancel.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.Appearance.BorderColor")));
            this.metroButtonCancel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.Appearance.ForeColor")));
            this.metroButtonCancel.Appearance.Options.UseBackColor = true;
            this.metroButtonCancel.Appearance.Options.UseBorderColor = true;
            this.metroButtonCancel.Appearance.Options.UseForeColor = true;
            this.metroButtonCancel.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.BackColor")));
            this.metroButtonCancel.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.BorderColor")));
            this.metroButtonCancel.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceDisabled.ForeColor")));
            this.metroButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.metroButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.metroButtonCancel.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.BackColor")));
            this.metroButtonCancel.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.BorderColor")));
            this.metroButtonCancel.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearanceHovered.ForeColor")));
            this.metroButtonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.metroButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.metroButtonCancel.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BackColor")));
            this.metroButtonCancel.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BackColor2")));
            this.metroButtonCancel.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.BorderColor")));
            this.metroButtonCancel.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("metroButtonCancel.AppearancePressed.ForeColor")));
            this.metroButtonCancel.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("metroButtonCancel.AppearancePressed.GradientMode")));
            this.metroButtonCancel.AppearancePressed.Options.UseBackColor = true;
            this.metroButtonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.metroButtonCancel.AppearancePressed.Options.UseForeColor = true;
            this.metroButtonCancel.IsActive = false;
            this.metroButtonCancel.IsBackgroundDark = true;
            this.metroButtonCancel.Name = "metroButtonCancel";
            this.metroButtonCancel.WithBorder = true;
            this.metroButtonCancel.Click += (s, e) => { RestoreFilterControls(); MetroHelper.DisplayPopupControlContainer(popupControlFilters, true); };
            // 
            // labelFilter
            // 
            this.labelFilter.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelFilter.Appearance.ForeColor")));
            this.labelFilter.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelFilter, "labelFilter");
            this.labelFilter.Name = "labelFilter";
            // 
            // popupControlExport
            // 
            this.popupControlExport.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("popupControlExport.Appearance.BackColor")));
            this.popupControlExport.Appearance.Options.UseBackColor = true;
            this.popupControlExport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlExport.Controls.Add(this.tableLayoutPanel1);
            this.popupControlExport.Controls.Add(this.pictureEdit1);
            this.popupControlExport.Controls.Add(this.labelExport);
            resources.ApplyResources(this.popupControlExport, "popupControlExport");
            this.popupControlExport.Name = "popupControlExport";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(105)))));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
            this.panel1.Controls.Add(this.tableLayoutPanelPopupVersion);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanelPopupVersion
            // 
            resources.ApplyResources(this.tableLayoutPanelPopupVersion, "tableLayoutPanelPopupVersion");
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonPDF, 0, 0);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonRAW, 4, 4);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonXLSX, 2, 0);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonMHT, 4, 2);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonCSV, 4, 0);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonXLS, 2, 4);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonHTML, 2, 2);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonTXT, 0, 4);
            this.tableLayoutPanelPopupVersion.Controls.Add(this.metroButtonRTF, 0, 2);
            this.tableLayoutPanelPopupVersion.Name = "tableLayoutPanelPopupVersion";
            // 
            // metroButtonPDF
            // 
            resources.ApplyResources(this.metroButtonPDF, "metroButtonPDF");
            this.metroButtonPDF.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonPDF.Appearance.Font")));
            this.metroButtonPDF.Appearance.Options.UseFont = true;
            this.metroButtonPDF.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
            this.metroButtonPDF.ButtonText = "PDF";
            this.metroButtonPDF.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonPDF.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonPDF.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonPDF.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonPDF.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonPDF.ImageDisabled")));
            this.metroButtonPDF.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonPDF.ImageHover")));
            this.metroButtonPDF.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonPDF.ImageNormal")));
            this.metroButtonPDF.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonPDF.ImagePressed")));
            this.metroButtonPDF.Name = "metroButtonPDF";
            this.metroButtonPDF.ShowText = false;
            this.metroButtonPDF.ShowToolTip = false;
            this.metroButtonPDF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonPDF.ToolTipText = null;
            this.metroButtonPDF.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.ExportButton_MouseClick);
            this.metroButtonPDF.MetroButtonClick += (s, e) => MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
            // 
            // metroButtonRAW
            // 
            resources.ApplyResources(this.metroButtonRAW, "metroButtonRAW");
            this.metroButtonRAW.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonRAW.Appearance.Font")));
            this.metroButtonRAW.Appearance.Options.UseFont = true;
            this.metroButtonRAW.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
            this.metroButtonRAW.ButtonText = "RAW DATA";
            this.metroButtonRAW.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonRAW.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonRAW.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonRAW.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonRAW.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonRAW.ImageDisabled")));
            this.metroButtonRAW.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonRAW.ImageHover")));
            this.metroButtonRAW.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonRAW.ImageNormal")));
            this.metroButtonRAW.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonRAW.ImagePressed")));
            this.metroButtonRAW.Name = "metroButtonRAW";
            this.metroButtonRAW.ShowText = false;
            this.metroButtonRAW.ShowToolTip = false;
            this.metroButtonRAW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonRAW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonRAW.ToolTipText = null;
            this.metroButtonRAW.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.ExportButton_MouseClick);
            this.metroButtonRAW.MetroButtonClick += (s, e) => MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
            // 
            // metroButtonXLSX
            // 
            resources.ApplyResources(this.metroButtonXLSX, "metroButtonXLSX");
            this.metroButtonXLSX.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonXLSX.Appearance.Font")));
            this.metroButtonXLSX.Appearance.Options.UseFont = true;
            this.metroButtonXLSX.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
            this.metroButtonXLSX.ButtonText = "XLSX";
            this.metroButtonXLSX.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonXLSX.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonXLSX.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonXLSX.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonXLSX.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonXLSX.ImageDisabled")));
            this.metroButtonXLSX.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonXLSX.ImageHover")));
            this.metroButtonXLSX.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonXLSX.ImageNormal")));
            this.metroButtonXLSX.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonXLSX.ImagePressed")));
            this.metroButtonXLSX.Name = "metroButtonXLSX";
            this.metroButtonXLSX.ShowText = false;
            this.metroButtonXLSX.ShowToolTip = false;
            this.metroButtonXLSX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonXLSX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonXLSX.ToolTipText = null;
            this.metroButtonXLSX.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.ExportButton_MouseClick);
            this.metroButtonXLSX.MetroButtonClick += (s, e) => MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
            // 
            // metroButtonMHT
            // 
            resources.ApplyResources(this.metroButtonMHT, "metroButtonMHT");
            this.metroButtonMHT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonMHT.Appearance.Font")));
            this.metroButtonMHT.Appearance.Options.UseFont = true;
            this.metroButtonMHT.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
            this.metroButtonMHT.ButtonText = "MHT";
            this.metroButtonMHT.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonMHT.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonMHT.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonMHT.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonMHT.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonMHT.ImageDisabled")));
            this.metroButtonMHT.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonMHT.ImageHover")));
            this.metroButtonMHT.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonMHT.ImageNormal")));
            this.metroButtonMHT.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonMHT.ImagePressed")));
            this.metroButtonMHT.Name = "metroButtonMHT";
            this.metroButtonMHT.ShowText = false;
            this.metroButtonMHT.ShowToolTip = false;
            this.metroButtonMHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonMHT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonMHT.ToolTipText = null;
            this.metroButtonMHT.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.ExportButton_MouseClick);
            this.metroButtonMHT.MetroButtonClick += (s, e) => MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
            // 
            // metroButtonCSV
            // 
            resources.ApplyResources(this.metroButtonCSV, "metroButtonCSV");
            this.metroButtonCSV.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonCSV.Appearance.Font")));
            this.metroButtonCSV.Appearance.Options.UseFont = true;
            this.metroButtonCSV.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
            this.metroButtonCSV.ButtonText = "CSV";
            this.metroButtonCSV.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonCSV.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonCSV.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonCSV.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonCSV.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonCSV.ImageDisabled")));
            this.metroButtonCSV.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonCSV.ImageHover")));
            this.metroButtonCSV.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonCSV.ImageNormal")));
            this.metroButtonCSV.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonCSV.ImagePressed")));
            this.metroButtonCSV.Name = "metroButtonCSV";
            this.metroButtonCSV.ShowText = false;
            this.metroButtonCSV.ShowToolTip = false;
            this.metroButtonCSV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonCSV.ToolTipText = null;
            this.metroButtonCSV.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.ExportButton_MouseClick);
            this.metroButtonCSV.MetroButtonClick += (s, e) => MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
            // 
            // metroButtonXLS
            // 
            resources.ApplyResources(this.metroButtonXLS, "metroButtonXLS");
            this.metroButtonXLS.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonXLS.Appearance.Font")));
            this.metroButtonXLS.Appearance.Options.UseFont = true;
            this.metroButtonXLS.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
            this.metroButtonXLS.ButtonText = "XLS";
            this.metroButtonXLS.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonXLS.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonXLS.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonXLS.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonXLS.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonXLS.ImageDisabled")));
            this.metroButtonXLS.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonXLS.ImageHover")));
            this.metroButtonXLS.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonXLS.ImageNormal")));
            this.metroButtonXLS.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonXLS.ImagePressed")));
            this.metroButtonXLS.Name = "metroButtonXLS";
            this.metroButtonXLS.ShowText = false;
            this.metroButtonXLS.ShowToolTip = false;
            this.metroButtonXLS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonXLS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonXLS.ToolTipText = null;
            this.metroButtonXLS.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.ExportButton_MouseClick);
            this.metroButtonXLS.MetroButtonClick += (s, e) => MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
            // 
            // metroButtonHTML
            // 
            resources.ApplyResources(this.metroButtonHTML, "metroButtonHTML");
            this.metroButtonHTML.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonHTML.Appearance.Font")));
            this.metroButtonHTML.Appearance.Options.UseFont = true;
            this.metroButtonHTML.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
            this.metroButtonHTML.ButtonText = "HTML";
            this.metroButtonHTML.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonHTML.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonHTML.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonHTML.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonHTML.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonHTML.ImageDisabled")));
            this.metroButtonHTML.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonHTML.ImageHover")));
            this.metroButtonHTML.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonHTML.ImageNormal")));
            this.metroButtonHTML.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonHTML.ImagePressed")));
            this.metroButtonHTML.Name = "metroButtonHTML";
            this.metroButtonHTML.ShowText = false;
            this.metroButtonHTML.ShowToolTip = false;
            this.metroButtonHTML.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonHTML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonHTML.ToolTipText = null;
            this.metroButtonHTML.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.ExportButton_MouseClick);
            this.metroButtonHTML.MetroButtonClick += (s, e) => MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
            // 
            // metroButtonTXT
            // 
            resources.ApplyResources(this.metroButtonTXT, "metroButtonTXT");
            this.metroButtonTXT.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonTXT.Appearance.Font")));
            this.metroButtonTXT.Appearance.Options.UseFont = true;
            this.metroButtonTXT.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
            this.metroButtonTXT.ButtonText = "TXT";
            this.metroButtonTXT.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonTXT.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonTXT.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonTXT.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonTXT.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonTXT.ImageDisabled")));
            this.metroButtonTXT.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonTXT.ImageHover")));
            this.metroButtonTXT.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonTXT.ImageNormal")));
            this.metroButtonTXT.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonTXT.ImagePressed")));
            this.metroButtonTXT.Name = "metroButtonTXT";
            this.metroButtonTXT.ShowText = false;
            this.metroButtonTXT.ShowToolTip = false;
            this.metroButtonTXT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonTXT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonTXT.ToolTipText = null;
            this.metroButtonTXT.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.ExportButton_MouseClick);
            this.metroButtonTXT.MetroButtonClick += (s, e) => MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
            // 
            // metroButtonRTF
            // 
            resources.ApplyResources(this.metroButtonRTF, "metroButtonRTF");
            this.metroButtonRTF.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonRTF.Appearance.Font")));
            this.metroButtonRTF.Appearance.Options.UseFont = true;
            this.metroButtonRTF.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(39)))), ((int)(((byte)(70)))));
            this.metroButtonRTF.ButtonText = "RTF";
            this.metroButtonRTF.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonRTF.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonRTF.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonRTF.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonRTF.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("metroButtonRTF.ImageDisabled")));
            this.metroButtonRTF.ImageHover = ((System.Drawing.Image)(resources.GetObject("metroButtonRTF.ImageHover")));
            this.metroButtonRTF.ImageNormal = ((System.Drawing.Image)(resources.GetObject("metroButtonRTF.ImageNormal")));
            this.metroButtonRTF.ImagePressed = ((System.Drawing.Image)(resources.GetObject("metroButtonRTF.ImagePressed")));
            this.metroButtonRTF.Name = "metroButtonRTF";
            this.metroButtonRTF.ShowText = false;
            this.metroButtonRTF.ShowToolTip = false;
            this.metroButtonRTF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonRTF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonRTF.ToolTipText = null;
            this.metroButtonRTF.MetroButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.ExportButton_MouseClick);
            this.metroButtonRTF.MetroButtonClick += (s, e) => MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel3, 3);
            this.tableLayoutPanel3.Controls.Add(this.metroButtonCancelExport, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // metroButtonCancelExport
            // 
            resources.ApplyResources(this.metroButtonCancelExport, "metroButtonCancelExport");
            this.metroButtonCancelExport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("metroButtonCancelExport.Appearance.Font")));
            this.metroButtonCancelExport.Appearance.Options.UseFont = true;
            this.metroButtonCancelExport.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
            this.metroButtonCancelExport.ButtonText = resources.GetString("metroButtonCancelExport.Text");
            this.metroButtonCancelExport.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonCancelExport.ColorHover = System.Drawing.Color.Empty;
            this.metroButtonCancelExport.ColorNormal = System.Drawing.Color.Empty;
            this.metroButtonCancelExport.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonCancelExport.ImageDisabled = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_CancelDisabled_Dark;
            this.metroButtonCancelExport.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_CancelHover_Dark;
            this.metroButtonCancelExport.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_CancelNormal_Dark;
            this.metroButtonCancelExport.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.Buttons_CancelPressed_Dark;
            this.metroButtonCancelExport.Name = "metroButtonCancelExport";
            this.metroButtonCancelExport.ShowText = false;
            this.metroButtonCancelExport.ShowToolTip = false;
            this.metroButtonCancelExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonCancelExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.metroButtonCancelExport.ToolTipText = null;
            this.metroButtonCancelExport.MetroButtonClick += (s, e) => MetroHelper.DisplayPopupControlContainer(popupControlExport, true);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.Export1;
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEdit1.Properties.Appearance.BackColor")));
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            // 
            // labelExport
            // 
            this.labelExport.AllowHtmlString = true;
            resources.ApplyResources(this.labelExport, "labelExport");
            this.labelExport.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelExport.Appearance.ForeColor")));
            this.labelExport.Appearance.Options.UseForeColor = true;
            this.labelExport.Appearance.Options.UseTextOptions = true;
            this.labelExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelExport.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelExport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelExport.Name = "labelExport";
            // 
            // DashboardLastAccessesSection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.popupControlExport);
            this.Controls.Add(this.popupControlFilters);
            this.Controls.Add(this.tableLayoutPanelMain);
            resources.ApplyResources(this, "$this");
            this.Name = "DashboardLastAccessesSection";
            this.Load += (s, e) => StartLoading();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControlAccesses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridViewAccesses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionAccepted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEditUser)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.tableLayoutPanelButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlFilters)).EndInit();
            this.popupControlFilters.ResumeLayout(false);
            this.popupControlFilters.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLocalProcess.Properties)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFilterGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErrorFilterGroup.Properties)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboAccessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboObjectType.Properties)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BeginMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndMode)).EndInit();
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupControlExport)).EndInit();
            this.popupControlExport.ResumeLayout(false);
            this.popupControlExport.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanelPopupVersion.ResumeLayout(false);
            this.tableLayoutPanelPopupVersion.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private ObtaTia.DocumentLibrary.Controls.CustomGridControl customGridControlAccesses;
        private ObtaTia.DocumentLibrary.Controls.CustomGridView customGridViewAccesses;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServerImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.Utils.ImageCollection imageCollectionServer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComputer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFilename;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAccessType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatusImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.Utils.ImageCollection imageCollectionAccepted;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEventTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUserAccount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDomainName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnObjectType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecordNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogonId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAccessMask;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcess;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClientName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClientAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEditUser;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkReduceGrid;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonPrint;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonFilter;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonRefresh;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonExportData;
        private DevExpress.XtraEditors.LabelControl labelStatusResult;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraBars.PopupControlContainer popupControlFilters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private DevExpress.XtraEditors.LabelControl labelSource;
        private DevExpress.XtraEditors.LabelControl labelClientIPAddress;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditClientIPAddress;
        private DevExpress.XtraEditors.LabelControl labelClientName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditClientName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLocalProcess;
        private DevExpress.XtraEditors.LabelControl labelLocalProcess;
        private DevExpress.XtraEditors.LabelControl labelProcessOnly;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraEditors.LabelControl labelDomain;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDomain;
        private DevExpress.XtraEditors.LabelControl labelGroup;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFilterGroup;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAccount;
        private DevExpress.XtraEditors.LabelControl labelUser;
        private DevExpress.XtraEditors.PictureEdit pictureErrorFilterGroup;
        private DevExpress.XtraEditors.LabelControl labelWho;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraEditors.LabelControl labelWhat;
        private DevExpress.XtraEditors.LabelControl labelAccessStatus;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccess;
        private DevExpress.XtraEditors.LabelControl labelAccessType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboAccessType;
        private DevExpress.XtraEditors.LabelControl labelObjectType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboObjectType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private ObtaTia.ConfigurationItems.CheckComboConfig BeginMode;
        private DevExpress.XtraEditors.LabelControl labelWhen;
        private ObtaTia.ConfigurationItems.DateTimeConfig dateTimeConfigFrom;
        private ObtaTia.ConfigurationItems.DateTimeConfig dateTimeConfigTo;
        private ObtaTia.ConfigurationItems.CheckComboConfig EndMode;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroButtonReset;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroButtonValidate;
        private ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton metroButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelFilter;
        private DevExpress.XtraBars.PopupControlContainer popupControlExport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPopupVersion;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonPDF;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonRAW;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonXLSX;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonMHT;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonCSV;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonXLS;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonHTML;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonTXT;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonRTF;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ObtaTia.DocumentLibrary.Controls.MetroButton metroButtonCancelExport;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelExport;
    }
}
