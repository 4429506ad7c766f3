using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary.Controls;
using MetroButton = ObtaTia.DocumentLibrary.Controls.MetroButton;
using ObtaTia.DocumentLibrary.DocumentForms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
	public partial class FileAccessViewerForm : DocumentForm, IDisplayEventForm, IStatusForm, IWin32Window, ISupportDocumentActions
	{
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FileAccessViewerForm));
			EditorButtonImageOptions editorButtonImageOptions = new EditorButtonImageOptions();
			SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
			this.tableLayoutHeader = new TableLayoutPanel();
			this.buttonFilters = new MetroNoBorderButton();
			this.buttonGenerate = new MetroNoBorderButton();
			this.metroCalendarViewer = new MetroCalendarControl();
			this.buttonEditFind = new ButtonEdit();
			this.popupControlExport = new PopupControlContainer();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.panel1 = new Panel();
			this.tableLayoutPanelPopupVersion = new TableLayoutPanel();
			this.metroButtonPDF = new MetroButton();
			this.metroButtonRAW = new MetroButton();
			this.metroButtonXLSX = new MetroButton();
			this.metroButtonMHT = new MetroButton();
			this.metroButtonCSV = new MetroButton();
			this.metroButtonXLS = new MetroButton();
			this.metroButtonHTML = new MetroButton();
			this.metroButtonTXT = new MetroButton();
			this.metroButtonRTF = new MetroButton();
			this.panel2 = new Panel();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.metroButtonCancelExport = new MetroButton();
			this.pictureEdit1 = new PictureEdit();
			this.labelExport = new LabelControl();
			this.tableLayoutPanelGridView = new TableLayoutPanel();
			this.tableLayoutPanelStatus = new TableLayoutPanel();
			this.labelQueryTime = new LabelControl();
			this.labelStatusResult = new LabelControl();
			this.labelStatus = new LabelControl();
			this.labelQueryTimeResult = new LabelControl();
			this.customGridControlAccesses = new CustomGridControl();
			this.customGridViewAccesses = new CustomGridView();
			this.gridColumnImage = new GridColumn();
			this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
			this.imageCollection2 = new ImageCollection();
			this.gridColumnServer = new GridColumn();
			this.gridColumnFile = new GridColumn();
			this.gridColumnNewFileName = new GridColumn();
			this.gridColumnAccessType = new GridColumn();
			this.gridColumnStatus = new GridColumn();
			this.gridColumnTime = new GridColumn();
			this.gridColumnUser = new GridColumn();
			this.gridColumnDomain = new GridColumn();
			this.gridColumnSource = new GridColumn();
			this.gridColumnObjectType = new GridColumn();
			this.gridColumnRecordNumber = new GridColumn();
			this.gridColumnLogonId = new GridColumn();
			this.gridColumnAccessMask = new GridColumn();
			this.gridColumnProcess = new GridColumn();
			this.gridColumnClientName = new GridColumn();
			this.gridColumnClientAddress = new GridColumn();
			this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
			this.repositoryItemImageComboBox2 = new RepositoryItemImageComboBox();
			this.imageCollectionAccepted = new ImageCollection();
			this.repositoryItemImageComboBox3 = new RepositoryItemImageComboBox();
			this.imageCollectionServer = new ImageCollection();
			this.repositoryItemImageComboBox4 = new RepositoryItemImageComboBox();
			this.timerStatus = new Timer();
			this.saveFileDialogCsv = new SaveFileDialog();
			this.imagePermissionType = new ImageCollection();
			this.imageCollectionChekbox = new ImageCollection();
			this.imageCollectionArrow = new ImageCollection();
			this.tableLayoutPanelMain = new TableLayoutPanel();
			((ISupportInitialize)this.splitContainerControlDoc).BeginInit();
			this.splitContainerControlDoc.SuspendLayout();
			this.tableLayoutHeader.SuspendLayout();
			this.buttonEditFind.Properties.BeginInit();
			this.popupControlExport.BeginInit();
			this.popupControlExport.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanelPopupVersion.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.pictureEdit1.Properties.BeginInit();
			this.tableLayoutPanelGridView.SuspendLayout();
			this.tableLayoutPanelStatus.SuspendLayout();
			this.customGridControlAccesses.BeginInit();
			this.customGridViewAccesses.BeginInit();
			this.repositoryItemImageComboBox1.BeginInit();
			this.imageCollection2.BeginInit();
			this.repositoryItemPictureEdit1.BeginInit();
			this.repositoryItemImageComboBox2.BeginInit();
			this.imageCollectionAccepted.BeginInit();
			this.repositoryItemImageComboBox3.BeginInit();
			this.imageCollectionServer.BeginInit();
			this.repositoryItemImageComboBox4.BeginInit();
			this.imagePermissionType.BeginInit();
			this.imageCollectionChekbox.BeginInit();
			this.imageCollectionArrow.BeginInit();
			this.tableLayoutPanelMain.SuspendLayout();
			base.SuspendLayout();
			resources.ApplyResources(this.splitContainerControlDoc, "splitContainerControlDoc");
			this.splitContainerControlDoc.LookAndFeel.Style = LookAndFeelStyle.Flat;
			this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
			this.splitContainerControlDoc.Panel1.Controls.Add(this.popupControlExport);
			this.splitContainerControlDoc.Panel1.Controls.Add(this.tableLayoutPanelMain);
			this.splitContainerControlDoc.PanelVisibility = SplitPanelVisibility.Panel1;
			this.splitContainerControlDoc.SplitterPosition = 250;
			resources.ApplyResources(this.tableLayoutHeader, "tableLayoutHeader");
			this.tableLayoutHeader.BackColor = Color.Transparent;
			// columns 0-2 are the label, list and spacer the path, server and provider reports widen
			this.tableLayoutHeader.ColumnCount = 10;
			this.tableLayoutHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
			this.tableLayoutHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
			this.tableLayoutHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
			this.tableLayoutHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
			this.tableLayoutHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
			this.tableLayoutHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
			this.tableLayoutHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
			this.tableLayoutHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
			this.tableLayoutHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
			this.tableLayoutHeader.RowCount = 3;
			this.tableLayoutHeader.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
			this.tableLayoutHeader.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
			this.tableLayoutHeader.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
			this.tableLayoutHeader.Controls.Add(this.buttonFilters, 9, 1);
			this.tableLayoutHeader.Controls.Add(this.buttonGenerate, 5, 1);
			this.tableLayoutHeader.Controls.Add(this.metroCalendarViewer, 3, 1);
			this.tableLayoutHeader.Controls.Add(this.buttonEditFind, 7, 1);
			this.tableLayoutHeader.Name = "tableLayoutHeader";
			resources.ApplyResources(this.buttonFilters, "buttonFilters");
			this.buttonFilters.Appearance.BackColor = (Color)resources.GetObject("buttonFilters.Appearance.BackColor");
			this.buttonFilters.Appearance.BorderColor = (Color)resources.GetObject("buttonFilters.Appearance.BorderColor");
			this.buttonFilters.Appearance.ForeColor = (Color)resources.GetObject("buttonFilters.Appearance.ForeColor");
			this.buttonFilters.Appearance.Options.UseBackColor = true;
			this.buttonFilters.Appearance.Options.UseBorderColor = true;
			this.buttonFilters.Appearance.Options.UseForeColor = true;
			this.buttonFilters.AppearanceDisabled.BackColor = (Color)resources.GetObject("buttonFilters.AppearanceDisabled.BackColor");
			this.buttonFilters.AppearanceDisabled.BorderColor = (Color)resources.GetObject("buttonFilters.AppearanceDisabled.BorderColor");
			this.buttonFilters.AppearanceDisabled.ForeColor = (Color)resources.GetObject("buttonFilters.AppearanceDisabled.ForeColor");
			this.buttonFilters.AppearanceDisabled.Options.UseBackColor = true;
			this.buttonFilters.AppearanceDisabled.Options.UseBorderColor = true;
			this.buttonFilters.AppearanceDisabled.Options.UseForeColor = true;
			this.buttonFilters.AppearanceHovered.BackColor = (Color)resources.GetObject("buttonFilters.AppearanceHovered.BackColor");
			this.buttonFilters.AppearanceHovered.BorderColor = (Color)resources.GetObject("buttonFilters.AppearanceHovered.BorderColor");
			this.buttonFilters.AppearanceHovered.ForeColor = (Color)resources.GetObject("buttonFilters.AppearanceHovered.ForeColor");
			this.buttonFilters.AppearanceHovered.Options.UseBackColor = true;
			this.buttonFilters.AppearanceHovered.Options.UseBorderColor = true;
			this.buttonFilters.AppearanceHovered.Options.UseForeColor = true;
			this.buttonFilters.AppearancePressed.BackColor = (Color)resources.GetObject("buttonFilters.AppearancePressed.BackColor");
			this.buttonFilters.AppearancePressed.BackColor2 = (Color)resources.GetObject("buttonFilters.AppearancePressed.BackColor2");
			this.buttonFilters.AppearancePressed.BorderColor = (Color)resources.GetObject("buttonFilters.AppearancePressed.BorderColor");
			this.buttonFilters.AppearancePressed.ForeColor = (Color)resources.GetObject("buttonFilters.AppearancePressed.ForeColor");
			this.buttonFilters.AppearancePressed.GradientMode = (LinearGradientMode)resources.GetObject("buttonFilters.AppearancePressed.GradientMode");
			this.buttonFilters.AppearancePressed.Options.UseBackColor = true;
			this.buttonFilters.AppearancePressed.Options.UseBorderColor = true;
			this.buttonFilters.AppearancePressed.Options.UseForeColor = true;
			this.buttonFilters.ButtonStyle = BorderStyles.NoBorder;
			this.buttonFilters.IsActive = false;
			this.buttonFilters.IsBackgroundDark = false;
			this.buttonFilters.Name = "buttonFilters";
			this.buttonFilters.WithBorder = true;
			this.buttonFilters.Click += new EventHandler(this.btnFilters_Click);
			resources.ApplyResources(this.buttonGenerate, "buttonGenerate");
			this.buttonGenerate.Appearance.BackColor = (Color)resources.GetObject("buttonGenerate.Appearance.BackColor");
			this.buttonGenerate.Appearance.BorderColor = (Color)resources.GetObject("buttonGenerate.Appearance.BorderColor");
			this.buttonGenerate.Appearance.ForeColor = (Color)resources.GetObject("buttonGenerate.Appearance.ForeColor");
			this.buttonGenerate.Appearance.Options.UseBackColor = true;
			this.buttonGenerate.Appearance.Options.UseBorderColor = true;
			this.buttonGenerate.Appearance.Options.UseForeColor = true;
			this.buttonGenerate.AppearanceDisabled.BackColor = (Color)resources.GetObject("buttonGenerate.AppearanceDisabled.BackColor");
			this.buttonGenerate.AppearanceDisabled.BorderColor = (Color)resources.GetObject("buttonGenerate.AppearanceDisabled.BorderColor");
			this.buttonGenerate.AppearanceDisabled.ForeColor = (Color)resources.GetObject("buttonGenerate.AppearanceDisabled.ForeColor");
			this.buttonGenerate.AppearanceDisabled.Options.UseBackColor = true;
			this.buttonGenerate.AppearanceDisabled.Options.UseBorderColor = true;
			this.buttonGenerate.AppearanceDisabled.Options.UseForeColor = true;
			this.buttonGenerate.AppearanceHovered.BackColor = (Color)resources.GetObject("buttonGenerate.AppearanceHovered.BackColor");
			this.buttonGenerate.AppearanceHovered.BorderColor = (Color)resources.GetObject("buttonGenerate.AppearanceHovered.BorderColor");
			this.buttonGenerate.AppearanceHovered.ForeColor = (Color)resources.GetObject("buttonGenerate.AppearanceHovered.ForeColor");
			this.buttonGenerate.AppearanceHovered.Options.UseBackColor = true;
			this.buttonGenerate.AppearanceHovered.Options.UseBorderColor = true;
			this.buttonGenerate.AppearanceHovered.Options.UseForeColor = true;
			this.buttonGenerate.AppearancePressed.BackColor = (Color)resources.GetObject("buttonGenerate.AppearancePressed.BackColor");
			this.buttonGenerate.AppearancePressed.BackColor2 = (Color)resources.GetObject("buttonGenerate.AppearancePressed.BackColor2");
			this.buttonGenerate.AppearancePressed.BorderColor = (Color)resources.GetObject("buttonGenerate.AppearancePressed.BorderColor");
			this.buttonGenerate.AppearancePressed.ForeColor = (Color)resources.GetObject("buttonGenerate.AppearancePressed.ForeColor");
			this.buttonGenerate.AppearancePressed.GradientMode = (LinearGradientMode)resources.GetObject("buttonGenerate.AppearancePressed.GradientMode");
			this.buttonGenerate.AppearancePressed.Options.UseBackColor = true;
			this.buttonGenerate.AppearancePressed.Options.UseBorderColor = true;
			this.buttonGenerate.AppearancePressed.Options.UseForeColor = true;
			this.buttonGenerate.ButtonStyle = BorderStyles.NoBorder;
			this.buttonGenerate.IsActive = true;
			this.buttonGenerate.IsBackgroundDark = false;
			this.buttonGenerate.Name = "buttonGenerate";
			this.buttonGenerate.WithBorder = true;
			this.buttonGenerate.Click += new EventHandler(this.ButtonGenerate_Click);
			resources.ApplyResources(this.metroCalendarViewer, "metroCalendarViewer");
			this.metroCalendarViewer.BeginDateTime = new DateTime(2026, 4, 27, 0, 0, 0, 0);
			this.metroCalendarViewer.BeginModeSelected = false;
			this.metroCalendarViewer.BeginRelativeDate = 7;
			this.metroCalendarViewer.DisplayPeriodText = true;
			this.metroCalendarViewer.EndDateTime = new DateTime(2026, 5, 4, 14, 37, 52, 813);
			this.metroCalendarViewer.EndModeSelected = true;
			this.metroCalendarViewer.EndRelativeDate = 0;
			this.metroCalendarViewer.Name = "metroCalendarViewer";
			this.metroCalendarViewer.SelectedPredefinedPeriod = MetroCalendarControl.PredefinedPeriod.Today;
			this.metroCalendarViewer.Closed += new ClosedEventHandler(this.ChkDateRelative_ClosedEventHandler);
			resources.ApplyResources(this.buttonEditFind, "buttonEditFind");
			this.buttonEditFind.Name = "buttonEditFind";
			this.buttonEditFind.Properties.AllowNullInput = DefaultBoolean.True;
			this.buttonEditFind.Properties.AutoHeight = (bool)resources.GetObject("buttonEditFind.Properties.AutoHeight");
			editorButtonImageOptions.AllowGlyphSkinning = DefaultBoolean.False;
			editorButtonImageOptions.EnableTransparency = false;
			resources.ApplyResources(editorButtonImageOptions, "editorButtonImageOptions1");
			editorButtonImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
			resources.ApplyResources(serializableAppearanceObject, "serializableAppearanceObject1");
			serializableAppearanceObject.Options.UseBackColor = true;
			resources.ApplyResources(serializableAppearanceObject2, "serializableAppearanceObject2");
			serializableAppearanceObject2.Options.UseBackColor = true;
			this.buttonEditFind.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("buttonEditFind.Properties.Buttons"), resources.GetString("buttonEditFind.Properties.Buttons1"), (int)resources.GetObject("buttonEditFind.Properties.Buttons2"), (bool)resources.GetObject("buttonEditFind.Properties.Buttons3"), (bool)resources.GetObject("buttonEditFind.Properties.Buttons4"), (bool)resources.GetObject("buttonEditFind.Properties.Buttons5"), editorButtonImageOptions, new KeyShortcut(Keys.None), serializableAppearanceObject, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("buttonEditFind.Properties.Buttons6"), resources.GetObject("buttonEditFind.Properties.Buttons7"), (SuperToolTip)resources.GetObject("buttonEditFind.Properties.Buttons8"), (ToolTipAnchor)resources.GetObject("buttonEditFind.Properties.Buttons9"))
			});
			this.buttonEditFind.Properties.ButtonsStyle = BorderStyles.NoBorder;
			this.buttonEditFind.Properties.ContextImageOptions.Image = (Image)resources.GetObject("buttonEditFind.Properties.ContextImageOptions.Image");
			this.buttonEditFind.Properties.NullValuePrompt = resources.GetString("buttonEditFind.Properties.NullValuePrompt");
			this.buttonEditFind.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("buttonEditFind.Properties.NullValuePromptShowForEmptyValue");
			this.buttonEditFind.EditValueChanged += new EventHandler(this.SearchPanelFilterTextBox_EditValueChanged);
			this.popupControlExport.Appearance.BackColor = (Color)resources.GetObject("popupControlExport.Appearance.BackColor");
			this.popupControlExport.Appearance.Options.UseBackColor = true;
			this.popupControlExport.BorderStyle = BorderStyles.NoBorder;
			this.popupControlExport.Controls.Add(this.tableLayoutPanel1);
			this.popupControlExport.Controls.Add(this.pictureEdit1);
			this.popupControlExport.Controls.Add(this.labelExport);
			resources.ApplyResources(this.popupControlExport, "popupControlExport");
			this.popupControlExport.Name = "popupControlExport";
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.BackColor = Color.FromArgb(70, 77, 105);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.panel1.BackColor = Color.FromArgb(45, 39, 70);
			this.panel1.Controls.Add(this.tableLayoutPanelPopupVersion);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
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
			resources.ApplyResources(this.metroButtonPDF, "metroButtonPDF");
			this.metroButtonPDF.Appearance.Font = (Font)resources.GetObject("metroButtonPDF.Appearance.Font");
			this.metroButtonPDF.Appearance.Options.UseFont = true;
			this.metroButtonPDF.ButtonBackColor = Color.FromArgb(45, 39, 70);
			this.metroButtonPDF.ButtonText = "PDF";
			this.metroButtonPDF.ColorDisabled = Color.Empty;
			this.metroButtonPDF.ColorHover = Color.Empty;
			this.metroButtonPDF.ColorNormal = Color.FromArgb(48, 53, 56);
			this.metroButtonPDF.ColorPressed = Color.Empty;
			this.metroButtonPDF.ImageDisabled = (Image)resources.GetObject("metroButtonPDF.ImageDisabled");
			this.metroButtonPDF.ImageHover = (Image)resources.GetObject("metroButtonPDF.ImageHover");
			this.metroButtonPDF.ImageNormal = (Image)resources.GetObject("metroButtonPDF.ImageNormal");
			this.metroButtonPDF.ImagePressed = (Image)resources.GetObject("metroButtonPDF.ImagePressed");
			this.metroButtonPDF.Name = "metroButtonPDF";
			this.metroButtonPDF.ShowText = false;
			this.metroButtonPDF.ShowToolTip = false;
			this.metroButtonPDF.TextAlign = ContentAlignment.MiddleCenter;
			this.metroButtonPDF.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.metroButtonPDF.ToolTipText = null;
			this.metroButtonPDF.MetroButtonMouseDown += new MouseEventHandler(this.ButtonExport_MouseUp);
			resources.ApplyResources(this.metroButtonRAW, "metroButtonRAW");
			this.metroButtonRAW.Appearance.Font = (Font)resources.GetObject("metroButtonRAW.Appearance.Font");
			this.metroButtonRAW.Appearance.Options.UseFont = true;
			this.metroButtonRAW.ButtonBackColor = Color.FromArgb(45, 39, 70);
			this.metroButtonRAW.ButtonText = "RAW DATA";
			this.metroButtonRAW.ColorDisabled = Color.Empty;
			this.metroButtonRAW.ColorHover = Color.Empty;
			this.metroButtonRAW.ColorNormal = Color.FromArgb(48, 53, 56);
			this.metroButtonRAW.ColorPressed = Color.Empty;
			this.metroButtonRAW.ImageDisabled = (Image)resources.GetObject("metroButtonRAW.ImageDisabled");
			this.metroButtonRAW.ImageHover = (Image)resources.GetObject("metroButtonRAW.ImageHover");
			this.metroButtonRAW.ImageNormal = (Image)resources.GetObject("metroButtonRAW.ImageNormal");
			this.metroButtonRAW.ImagePressed = (Image)resources.GetObject("metroButtonRAW.ImagePressed");
			this.metroButtonRAW.Name = "metroButtonRAW";
			this.metroButtonRAW.ShowText = false;
			this.metroButtonRAW.ShowToolTip = false;
			this.metroButtonRAW.TextAlign = ContentAlignment.MiddleCenter;
			this.metroButtonRAW.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.metroButtonRAW.ToolTipText = null;
			this.metroButtonRAW.MetroButtonClick += new EventHandler(this.ButtonExport_Click);
			resources.ApplyResources(this.metroButtonXLSX, "metroButtonXLSX");
			this.metroButtonXLSX.Appearance.Font = (Font)resources.GetObject("metroButtonXLSX.Appearance.Font");
			this.metroButtonXLSX.Appearance.Options.UseFont = true;
			this.metroButtonXLSX.ButtonBackColor = Color.FromArgb(45, 39, 70);
			this.metroButtonXLSX.ButtonText = "XLSX";
			this.metroButtonXLSX.ColorDisabled = Color.Empty;
			this.metroButtonXLSX.ColorHover = Color.Empty;
			this.metroButtonXLSX.ColorNormal = Color.FromArgb(48, 53, 56);
			this.metroButtonXLSX.ColorPressed = Color.Empty;
			this.metroButtonXLSX.ImageDisabled = (Image)resources.GetObject("metroButtonXLSX.ImageDisabled");
			this.metroButtonXLSX.ImageHover = (Image)resources.GetObject("metroButtonXLSX.ImageHover");
			this.metroButtonXLSX.ImageNormal = (Image)resources.GetObject("metroButtonXLSX.ImageNormal");
			this.metroButtonXLSX.ImagePressed = (Image)resources.GetObject("metroButtonXLSX.ImagePressed");
			this.metroButtonXLSX.Name = "metroButtonXLSX";
			this.metroButtonXLSX.ShowText = false;
			this.metroButtonXLSX.ShowToolTip = false;
			this.metroButtonXLSX.TextAlign = ContentAlignment.MiddleCenter;
			this.metroButtonXLSX.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.metroButtonXLSX.ToolTipText = null;
			this.metroButtonXLSX.MetroButtonMouseDown += new MouseEventHandler(this.ButtonExport_MouseUp);
			resources.ApplyResources(this.metroButtonMHT, "metroButtonMHT");
			this.metroButtonMHT.Appearance.Font = (Font)resources.GetObject("metroButtonMHT.Appearance.Font");
			this.metroButtonMHT.Appearance.Options.UseFont = true;
			this.metroButtonMHT.ButtonBackColor = Color.FromArgb(45, 39, 70);
			this.metroButtonMHT.ButtonText = "MHT";
			this.metroButtonMHT.ColorDisabled = Color.Empty;
			this.metroButtonMHT.ColorHover = Color.Empty;
			this.metroButtonMHT.ColorNormal = Color.FromArgb(48, 53, 56);
			this.metroButtonMHT.ColorPressed = Color.Empty;
			this.metroButtonMHT.ImageDisabled = (Image)resources.GetObject("metroButtonMHT.ImageDisabled");
			this.metroButtonMHT.ImageHover = (Image)resources.GetObject("metroButtonMHT.ImageHover");
			this.metroButtonMHT.ImageNormal = (Image)resources.GetObject("metroButtonMHT.ImageNormal");
			this.metroButtonMHT.ImagePressed = (Image)resources.GetObject("metroButtonMHT.ImagePressed");
			this.metroButtonMHT.Name = "metroButtonMHT";
			this.metroButtonMHT.ShowText = false;
			this.metroButtonMHT.ShowToolTip = false;
			this.metroButtonMHT.TextAlign = ContentAlignment.MiddleCenter;
			this.metroButtonMHT.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.metroButtonMHT.ToolTipText = null;
			this.metroButtonMHT.MetroButtonMouseDown += new MouseEventHandler(this.ButtonExport_MouseUp);
			resources.ApplyResources(this.metroButtonCSV, "metroButtonCSV");
			this.metroButtonCSV.Appearance.Font = (Font)resources.GetObject("metroButtonCSV.Appearance.Font");
			this.metroButtonCSV.Appearance.Options.UseFont = true;
			this.metroButtonCSV.ButtonBackColor = Color.FromArgb(45, 39, 70);
			this.metroButtonCSV.ButtonText = "CSV";
			this.metroButtonCSV.ColorDisabled = Color.Empty;
			this.metroButtonCSV.ColorHover = Color.Empty;
			this.metroButtonCSV.ColorNormal = Color.FromArgb(48, 53, 56);
			this.metroButtonCSV.ColorPressed = Color.Empty;
			this.metroButtonCSV.ImageDisabled = (Image)resources.GetObject("metroButtonCSV.ImageDisabled");
			this.metroButtonCSV.ImageHover = (Image)resources.GetObject("metroButtonCSV.ImageHover");
			this.metroButtonCSV.ImageNormal = (Image)resources.GetObject("metroButtonCSV.ImageNormal");
			this.metroButtonCSV.ImagePressed = (Image)resources.GetObject("metroButtonCSV.ImagePressed");
			this.metroButtonCSV.Name = "metroButtonCSV";
			this.metroButtonCSV.ShowText = false;
			this.metroButtonCSV.ShowToolTip = false;
			this.metroButtonCSV.TextAlign = ContentAlignment.MiddleCenter;
			this.metroButtonCSV.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.metroButtonCSV.ToolTipText = null;
			this.metroButtonCSV.MetroButtonMouseDown += new MouseEventHandler(this.ButtonExport_MouseUp);
			resources.ApplyResources(this.metroButtonXLS, "metroButtonXLS");
			this.metroButtonXLS.Appearance.Font = (Font)resources.GetObject("metroButtonXLS.Appearance.Font");
			this.metroButtonXLS.Appearance.Options.UseFont = true;
			this.metroButtonXLS.ButtonBackColor = Color.FromArgb(45, 39, 70);
			this.metroButtonXLS.ButtonText = "XLS";
			this.metroButtonXLS.ColorDisabled = Color.Empty;
			this.metroButtonXLS.ColorHover = Color.Empty;
			this.metroButtonXLS.ColorNormal = Color.FromArgb(48, 53, 56);
			this.metroButtonXLS.ColorPressed = Color.Empty;
			this.metroButtonXLS.ImageDisabled = (Image)resources.GetObject("metroButtonXLS.ImageDisabled");
			this.metroButtonXLS.ImageHover = (Image)resources.GetObject("metroButtonXLS.ImageHover");
			this.metroButtonXLS.ImageNormal = (Image)resources.GetObject("metroButtonXLS.ImageNormal");
			this.metroButtonXLS.ImagePressed = (Image)resources.GetObject("metroButtonXLS.ImagePressed");
			this.metroButtonXLS.Name = "metroButtonXLS";
			this.metroButtonXLS.ShowText = false;
			this.metroButtonXLS.ShowToolTip = false;
			this.metroButtonXLS.TextAlign = ContentAlignment.MiddleCenter;
			this.metroButtonXLS.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.metroButtonXLS.ToolTipText = null;
			this.metroButtonXLS.MetroButtonMouseDown += new MouseEventHandler(this.ButtonExport_MouseUp);
			resources.ApplyResources(this.metroButtonHTML, "metroButtonHTML");
			this.metroButtonHTML.Appearance.Font = (Font)resources.GetObject("metroButtonHTML.Appearance.Font");
			this.metroButtonHTML.Appearance.Options.UseFont = true;
			this.metroButtonHTML.ButtonBackColor = Color.FromArgb(45, 39, 70);
			this.metroButtonHTML.ButtonText = "HTML";
			this.metroButtonHTML.ColorDisabled = Color.Empty;
			this.metroButtonHTML.ColorHover = Color.Empty;
			this.metroButtonHTML.ColorNormal = Color.FromArgb(48, 53, 56);
			this.metroButtonHTML.ColorPressed = Color.Empty;
			this.metroButtonHTML.ImageDisabled = (Image)resources.GetObject("metroButtonHTML.ImageDisabled");
			this.metroButtonHTML.ImageHover = (Image)resources.GetObject("metroButtonHTML.ImageHover");
			this.metroButtonHTML.ImageNormal = (Image)resources.GetObject("metroButtonHTML.ImageNormal");
			this.metroButtonHTML.ImagePressed = (Image)resources.GetObject("metroButtonHTML.ImagePressed");
			this.metroButtonHTML.Name = "metroButtonHTML";
			this.metroButtonHTML.ShowText = false;
			this.metroButtonHTML.ShowToolTip = false;
			this.metroButtonHTML.TextAlign = ContentAlignment.MiddleCenter;
			this.metroButtonHTML.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.metroButtonHTML.ToolTipText = null;
			this.metroButtonHTML.MetroButtonMouseDown += new MouseEventHandler(this.ButtonExport_MouseUp);
			resources.ApplyResources(this.metroButtonTXT, "metroButtonTXT");
			this.metroButtonTXT.Appearance.Font = (Font)resources.GetObject("metroButtonTXT.Appearance.Font");
			this.metroButtonTXT.Appearance.Options.UseFont = true;
			this.metroButtonTXT.ButtonBackColor = Color.FromArgb(45, 39, 70);
			this.metroButtonTXT.ButtonText = "TXT";
			this.metroButtonTXT.ColorDisabled = Color.Empty;
			this.metroButtonTXT.ColorHover = Color.Empty;
			this.metroButtonTXT.ColorNormal = Color.FromArgb(48, 53, 56);
			this.metroButtonTXT.ColorPressed = Color.Empty;
			this.metroButtonTXT.ImageDisabled = (Image)resources.GetObject("metroButtonTXT.ImageDisabled");
			this.metroButtonTXT.ImageHover = (Image)resources.GetObject("metroButtonTXT.ImageHover");
			this.metroButtonTXT.ImageNormal = (Image)resources.GetObject("metroButtonTXT.ImageNormal");
			this.metroButtonTXT.ImagePressed = (Image)resources.GetObject("metroButtonTXT.ImagePressed");
			this.metroButtonTXT.Name = "metroButtonTXT";
			this.metroButtonTXT.ShowText = false;
			this.metroButtonTXT.ShowToolTip = false;
			this.metroButtonTXT.TextAlign = ContentAlignment.MiddleCenter;
			this.metroButtonTXT.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.metroButtonTXT.ToolTipText = null;
			this.metroButtonTXT.MetroButtonMouseDown += new MouseEventHandler(this.ButtonExport_MouseUp);
			resources.ApplyResources(this.metroButtonRTF, "metroButtonRTF");
			this.metroButtonRTF.Appearance.Font = (Font)resources.GetObject("metroButtonRTF.Appearance.Font");
			this.metroButtonRTF.Appearance.Options.UseFont = true;
			this.metroButtonRTF.ButtonBackColor = Color.FromArgb(45, 39, 70);
			this.metroButtonRTF.ButtonText = "RTF";
			this.metroButtonRTF.ColorDisabled = Color.Empty;
			this.metroButtonRTF.ColorHover = Color.Empty;
			this.metroButtonRTF.ColorNormal = Color.FromArgb(48, 53, 56);
			this.metroButtonRTF.ColorPressed = Color.Empty;
			this.metroButtonRTF.ImageDisabled = (Image)resources.GetObject("metroButtonRTF.ImageDisabled");
			this.metroButtonRTF.ImageHover = (Image)resources.GetObject("metroButtonRTF.ImageHover");
			this.metroButtonRTF.ImageNormal = (Image)resources.GetObject("metroButtonRTF.ImageNormal");
			this.metroButtonRTF.ImagePressed = (Image)resources.GetObject("metroButtonRTF.ImagePressed");
			this.metroButtonRTF.Name = "metroButtonRTF";
			this.metroButtonRTF.ShowText = false;
			this.metroButtonRTF.ShowToolTip = false;
			this.metroButtonRTF.TextAlign = ContentAlignment.MiddleCenter;
			this.metroButtonRTF.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.metroButtonRTF.ToolTipText = null;
			this.metroButtonRTF.MetroButtonMouseDown += new MouseEventHandler(this.ButtonExport_MouseUp);
			this.panel2.BackColor = ColorTranslator.FromHtml("#343351");
			this.panel2.Controls.Add(this.tableLayoutPanel2);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel3, 3);
			this.tableLayoutPanel3.Controls.Add(this.metroButtonCancelExport, 1, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			resources.ApplyResources(this.metroButtonCancelExport, "metroButtonCancelExport");
			this.metroButtonCancelExport.Appearance.Font = (Font)resources.GetObject("metroButtonCancelExport.Appearance.Font");
			this.metroButtonCancelExport.Appearance.Options.UseFont = true;
			this.metroButtonCancelExport.ButtonBackColor = ColorTranslator.FromHtml("#343351");
			this.metroButtonCancelExport.ButtonText = resources.GetString("metroButtonCancelExport.Text");
			this.metroButtonCancelExport.ColorDisabled = Color.Empty;
			this.metroButtonCancelExport.ColorHover = Color.Empty;
			this.metroButtonCancelExport.ColorNormal = Color.Empty;
			this.metroButtonCancelExport.ColorPressed = Color.Empty;
			this.metroButtonCancelExport.ImageDisabled = Resources.Buttons_CancelDisabled_Dark;
			this.metroButtonCancelExport.ImageHover = Resources.Buttons_CancelHover_Dark;
			this.metroButtonCancelExport.ImageNormal = Resources.Buttons_CancelNormal_Dark;
			this.metroButtonCancelExport.ImagePressed = Resources.Buttons_CancelPressed_Dark;
			this.metroButtonCancelExport.Name = "metroButtonCancelExport";
			this.metroButtonCancelExport.ShowText = false;
			this.metroButtonCancelExport.ShowToolTip = false;
			this.metroButtonCancelExport.TextAlign = ContentAlignment.MiddleCenter;
			this.metroButtonCancelExport.TextImageRelation = TextImageRelation.ImageAboveText;
			this.metroButtonCancelExport.ToolTipText = null;
			this.metroButtonCancelExport.MetroButtonClick += new EventHandler(this.ButtonExport_Click);
			this.pictureEdit1.EditValue = Resources.Export1;
			resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = (Color)resources.GetObject("pictureEdit1.Properties.Appearance.BackColor");
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
			this.pictureEdit1.Properties.ReadOnly = true;
			this.labelExport.AllowHtmlString = true;
			resources.ApplyResources(this.labelExport, "labelExport");
			this.labelExport.Appearance.ForeColor = (Color)resources.GetObject("labelExport.Appearance.ForeColor");
			this.labelExport.Appearance.Options.UseForeColor = true;
			this.labelExport.Appearance.Options.UseTextOptions = true;
			this.labelExport.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.labelExport.Appearance.TextOptions.VAlignment = VertAlignment.Top;
			this.labelExport.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
			this.labelExport.Name = "labelExport";
			resources.ApplyResources(this.tableLayoutPanelGridView, "tableLayoutPanelGridView");
			this.tableLayoutPanelGridView.Controls.Add(this.tableLayoutPanelStatus, 0, 1);
			this.tableLayoutPanelGridView.Controls.Add(this.customGridControlAccesses, 0, 0);
			this.tableLayoutPanelGridView.Name = "tableLayoutPanelGridView";
			resources.ApplyResources(this.tableLayoutPanelStatus, "tableLayoutPanelStatus");
			this.tableLayoutPanelStatus.Controls.Add(this.labelQueryTime, 4, 0);
			this.tableLayoutPanelStatus.Controls.Add(this.labelStatusResult, 2, 0);
			this.tableLayoutPanelStatus.Controls.Add(this.labelStatus, 0, 0);
			this.tableLayoutPanelStatus.Controls.Add(this.labelQueryTimeResult, 6, 0);
			this.tableLayoutPanelStatus.Name = "tableLayoutPanelStatus";
			this.labelQueryTime.AllowHtmlString = true;
			resources.ApplyResources(this.labelQueryTime, "labelQueryTime");
			this.labelQueryTime.Appearance.Options.UseTextOptions = true;
			this.labelQueryTime.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.labelQueryTime.Name = "labelQueryTime";
			this.labelStatusResult.AllowHtmlString = true;
			resources.ApplyResources(this.labelStatusResult, "labelStatusResult");
			this.labelStatusResult.Name = "labelStatusResult";
			this.labelStatus.AllowHtmlString = true;
			resources.ApplyResources(this.labelStatus, "labelStatus");
			this.labelStatus.Name = "labelStatus";
			this.labelQueryTimeResult.AllowHtmlString = true;
			resources.ApplyResources(this.labelQueryTimeResult, "labelQueryTimeResult");
			this.labelQueryTimeResult.Appearance.Options.UseTextOptions = true;
			this.labelQueryTimeResult.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.labelQueryTimeResult.Name = "labelQueryTimeResult";
			resources.ApplyResources(this.customGridControlAccesses, "customGridControlAccesses");
			this.customGridControlAccesses.MainView = this.customGridViewAccesses;
			this.customGridControlAccesses.Name = "customGridControlAccesses";
			this.customGridControlAccesses.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemPictureEdit1,
				this.repositoryItemImageComboBox2,
				this.repositoryItemImageComboBox3,
				this.repositoryItemImageComboBox4
			});
			this.customGridControlAccesses.ViewCollection.AddRange(new BaseView[]
			{
				this.customGridViewAccesses
			});
			this.customGridViewAccesses.BorderStyle = BorderStyles.Simple;
			this.customGridViewAccesses.Columns.AddRange(new GridColumn[]
			{
				this.gridColumnImage,
				this.gridColumnServer,
				this.gridColumnFile,
				this.gridColumnNewFileName,
				this.gridColumnAccessType,
				this.gridColumnStatus,
				this.gridColumnTime,
				this.gridColumnUser,
				this.gridColumnDomain,
				this.gridColumnSource,
				this.gridColumnObjectType,
				this.gridColumnRecordNumber,
				this.gridColumnLogonId,
				this.gridColumnAccessMask,
				this.gridColumnProcess,
				this.gridColumnClientName,
				this.gridColumnClientAddress
			});
			this.customGridViewAccesses.FocusRectStyle = DrawFocusRectStyle.None;
			this.customGridViewAccesses.GridControl = this.customGridControlAccesses;
			this.customGridViewAccesses.Name = "customGridViewAccesses";
			this.customGridViewAccesses.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
			this.customGridViewAccesses.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
			this.customGridViewAccesses.OptionsBehavior.AutoExpandAllGroups = true;
			this.customGridViewAccesses.OptionsBehavior.Editable = false;
			this.customGridViewAccesses.OptionsMenu.EnableFooterMenu = false;
			this.customGridViewAccesses.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.customGridViewAccesses.OptionsSelection.UseIndicatorForSelection = false;
			this.customGridViewAccesses.OptionsView.ColumnAutoWidth = false;
			this.customGridViewAccesses.OptionsView.GroupDrawMode = GroupDrawMode.Office;
			this.customGridViewAccesses.OptionsView.ShowFooter = true;
			this.customGridViewAccesses.OptionsView.ShowGroupedColumns = true;
			this.customGridViewAccesses.OptionsView.ShowIndicator = false;
			this.customGridViewAccesses.RowHeight = 24;
			this.customGridViewAccesses.SortInfo.AddRange(new GridColumnSortInfo[]
			{
				new GridColumnSortInfo(this.gridColumnTime, ColumnSortOrder.Descending)
			});
			this.customGridViewAccesses.CustomDrawFooter += new RowObjectCustomDrawEventHandler(this.GridView_CustomDrawFilterSummary);
			this.customGridViewAccesses.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.GridView_CustomRowColumnEdit);
			this.customGridViewAccesses.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.GridView_CustomDrawEmptyForeground);
			this.customGridViewAccesses.Click += new EventHandler(this.GridView_Click);
			this.customGridViewAccesses.DoubleClick += new EventHandler(this.GridView_DoubleClick);
			this.customGridViewAccesses.Layout += (s, e) => SaveViewLayout();
			resources.ApplyResources(this.gridColumnImage, "gridColumnImage");
			this.gridColumnImage.ColumnEdit = this.repositoryItemImageComboBox1;
			this.gridColumnImage.FieldName = "_ImageIndex";
			this.gridColumnImage.ImageOptions.ImageIndex = (int)resources.GetObject("gridColumnImage.ImageOptions.ImageIndex");
			this.gridColumnImage.MaxWidth = 30;
			this.gridColumnImage.MinWidth = 30;
			this.gridColumnImage.Name = "gridColumnImage";
			this.gridColumnImage.OptionsColumn.ShowCaption = false;
			resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
			this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox1.Buttons"))
			});
			this.repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), (int)resources.GetObject("repositoryItemImageComboBox1.Items2")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), (int)resources.GetObject("repositoryItemImageComboBox1.Items5")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items6"), resources.GetObject("repositoryItemImageComboBox1.Items7"), (int)resources.GetObject("repositoryItemImageComboBox1.Items8")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items9"), resources.GetObject("repositoryItemImageComboBox1.Items10"), (int)resources.GetObject("repositoryItemImageComboBox1.Items11")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items12"), resources.GetObject("repositoryItemImageComboBox1.Items13"), (int)resources.GetObject("repositoryItemImageComboBox1.Items14")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items15"), resources.GetObject("repositoryItemImageComboBox1.Items16"), (int)resources.GetObject("repositoryItemImageComboBox1.Items17")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items18"), resources.GetObject("repositoryItemImageComboBox1.Items19"), (int)resources.GetObject("repositoryItemImageComboBox1.Items20")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items21"), resources.GetObject("repositoryItemImageComboBox1.Items22"), (int)resources.GetObject("repositoryItemImageComboBox1.Items23")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items24"), resources.GetObject("repositoryItemImageComboBox1.Items25"), (int)resources.GetObject("repositoryItemImageComboBox1.Items26")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items27"), resources.GetObject("repositoryItemImageComboBox1.Items28"), (int)resources.GetObject("repositoryItemImageComboBox1.Items29")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items30"), resources.GetObject("repositoryItemImageComboBox1.Items31"), (int)resources.GetObject("repositoryItemImageComboBox1.Items32")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items33"), resources.GetObject("repositoryItemImageComboBox1.Items34"), (int)resources.GetObject("repositoryItemImageComboBox1.Items35")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items36"), resources.GetObject("repositoryItemImageComboBox1.Items37"), (int)resources.GetObject("repositoryItemImageComboBox1.Items38")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items39"), resources.GetObject("repositoryItemImageComboBox1.Items40"), (int)resources.GetObject("repositoryItemImageComboBox1.Items41")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items42"), resources.GetObject("repositoryItemImageComboBox1.Items43"), (int)resources.GetObject("repositoryItemImageComboBox1.Items44")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items45"), resources.GetObject("repositoryItemImageComboBox1.Items46"), (int)resources.GetObject("repositoryItemImageComboBox1.Items47")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items48"), resources.GetObject("repositoryItemImageComboBox1.Items49"), (int)resources.GetObject("repositoryItemImageComboBox1.Items50")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items51"), resources.GetObject("repositoryItemImageComboBox1.Items52"), (int)resources.GetObject("repositoryItemImageComboBox1.Items53")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items54"), resources.GetObject("repositoryItemImageComboBox1.Items55"), (int)resources.GetObject("repositoryItemImageComboBox1.Items56")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items57"), resources.GetObject("repositoryItemImageComboBox1.Items58"), (int)resources.GetObject("repositoryItemImageComboBox1.Items59")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items60"), resources.GetObject("repositoryItemImageComboBox1.Items61"), (int)resources.GetObject("repositoryItemImageComboBox1.Items62")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items63"), resources.GetObject("repositoryItemImageComboBox1.Items64"), (int)resources.GetObject("repositoryItemImageComboBox1.Items65")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items66"), resources.GetObject("repositoryItemImageComboBox1.Items67"), (int)resources.GetObject("repositoryItemImageComboBox1.Items68"))
			});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			this.repositoryItemImageComboBox1.SmallImages = this.imageCollection2;
			resources.ApplyResources(this.imageCollection2, "imageCollection2");
			this.imageCollection2.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection2.ImageStream");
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
			this.imageCollection2.Images.SetKeyName(18, "ReportAccess_Cloud_Accepted.png");
			resources.ApplyResources(this.gridColumnServer, "gridColumnServer");
			this.gridColumnServer.FieldName = "_Computer";
			this.gridColumnServer.Name = "gridColumnServer";
			resources.ApplyResources(this.gridColumnFile, "gridColumnFile");
			this.gridColumnFile.FieldName = "FileName";
			this.gridColumnFile.Name = "gridColumnFile";
			resources.ApplyResources(this.gridColumnNewFileName, "gridColumnNewFileName");
			this.gridColumnNewFileName.FieldName = "NewFileName";
			this.gridColumnNewFileName.Name = "gridColumnNewFileName";
			resources.ApplyResources(this.gridColumnAccessType, "gridColumnAccessType");
			this.gridColumnAccessType.FieldName = "_AccessIdText";
			this.gridColumnAccessType.Name = "gridColumnAccessType";
			this.gridColumnAccessType.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
			resources.ApplyResources(this.gridColumnStatus, "gridColumnStatus");
			this.gridColumnStatus.FieldName = "_Accepted";
			this.gridColumnStatus.Name = "gridColumnStatus";
			this.gridColumnStatus.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
			resources.ApplyResources(this.gridColumnTime, "gridColumnTime");
			this.gridColumnTime.DisplayFormat.FormatString = "G";
			this.gridColumnTime.DisplayFormat.FormatType = FormatType.DateTime;
			this.gridColumnTime.FieldName = "EventTime";
			this.gridColumnTime.Name = "gridColumnTime";
			resources.ApplyResources(this.gridColumnUser, "gridColumnUser");
			this.gridColumnUser.FieldName = "UserAccount";
			this.gridColumnUser.Name = "gridColumnUser";
			resources.ApplyResources(this.gridColumnDomain, "gridColumnDomain");
			this.gridColumnDomain.FieldName = "DomainName";
			this.gridColumnDomain.Name = "gridColumnDomain";
			resources.ApplyResources(this.gridColumnSource, "gridColumnSource");
			this.gridColumnSource.FieldName = "_Source";
			this.gridColumnSource.Name = "gridColumnSource";
			resources.ApplyResources(this.gridColumnObjectType, "gridColumnObjectType");
			this.gridColumnObjectType.FieldName = "_ObjectTypeText";
			this.gridColumnObjectType.Name = "gridColumnObjectType";
			resources.ApplyResources(this.gridColumnRecordNumber, "gridColumnRecordNumber");
			this.gridColumnRecordNumber.FieldName = "RecordNumber";
			this.gridColumnRecordNumber.Name = "gridColumnRecordNumber";
			resources.ApplyResources(this.gridColumnLogonId, "gridColumnLogonId");
			this.gridColumnLogonId.FieldName = "LogonId";
			this.gridColumnLogonId.Name = "gridColumnLogonId";
			resources.ApplyResources(this.gridColumnAccessMask, "gridColumnAccessMask");
			this.gridColumnAccessMask.DisplayFormat.FormatString = "X";
			this.gridColumnAccessMask.DisplayFormat.FormatType = FormatType.Numeric;
			this.gridColumnAccessMask.FieldName = "AccessRights";
			this.gridColumnAccessMask.Name = "gridColumnAccessMask";
			resources.ApplyResources(this.gridColumnProcess, "gridColumnProcess");
			this.gridColumnProcess.FieldName = "Process";
			this.gridColumnProcess.Name = "gridColumnProcess";
			resources.ApplyResources(this.gridColumnClientName, "gridColumnClientName");
			this.gridColumnClientName.FieldName = "ClientName";
			this.gridColumnClientName.Name = "gridColumnClientName";
			resources.ApplyResources(this.gridColumnClientAddress, "gridColumnClientAddress");
			this.gridColumnClientAddress.FieldName = "ClientAddress";
			this.gridColumnClientAddress.Name = "gridColumnClientAddress";
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			resources.ApplyResources(this.repositoryItemImageComboBox2, "repositoryItemImageComboBox2");
			this.repositoryItemImageComboBox2.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox2.Buttons"))
			});
			this.repositoryItemImageComboBox2.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items"), resources.GetObject("repositoryItemImageComboBox2.Items1"), (int)resources.GetObject("repositoryItemImageComboBox2.Items2")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items3"), resources.GetObject("repositoryItemImageComboBox2.Items4"), (int)resources.GetObject("repositoryItemImageComboBox2.Items5"))
			});
			this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
			this.repositoryItemImageComboBox2.SmallImages = this.imageCollectionAccepted;
			resources.ApplyResources(this.imageCollectionAccepted, "imageCollectionAccepted");
			this.imageCollectionAccepted.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollectionAccepted.ImageStream");
			this.imageCollectionAccepted.Images.SetKeyName(0, "icon_error_16x16.png");
			this.imageCollectionAccepted.Images.SetKeyName(1, "icon_connected_16x16.png");
			resources.ApplyResources(this.repositoryItemImageComboBox3, "repositoryItemImageComboBox3");
			this.repositoryItemImageComboBox3.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox3.Buttons"))
			});
			this.repositoryItemImageComboBox3.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox3.Items"), resources.GetString("repositoryItemImageComboBox3.Items1"), (int)resources.GetObject("repositoryItemImageComboBox3.Items2")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox3.Items3"), resources.GetString("repositoryItemImageComboBox3.Items4"), (int)resources.GetObject("repositoryItemImageComboBox3.Items5"))
			});
			this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
			this.repositoryItemImageComboBox3.SmallImages = this.imageCollectionServer;
			resources.ApplyResources(this.imageCollectionServer, "imageCollectionServer");
			this.imageCollectionServer.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollectionServer.ImageStream");
			this.imageCollectionServer.Images.SetKeyName(0, "Windows_20x20.png");
			this.imageCollectionServer.Images.SetKeyName(1, "Cloud_20x20.png");
			resources.ApplyResources(this.repositoryItemImageComboBox4, "repositoryItemImageComboBox4");
			this.repositoryItemImageComboBox4.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox4.Buttons"))
			});
			this.repositoryItemImageComboBox4.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items"), resources.GetObject("repositoryItemImageComboBox4.Items1"), (int)resources.GetObject("repositoryItemImageComboBox4.Items2")),
				new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox4.Items3"), resources.GetObject("repositoryItemImageComboBox4.Items4"), (int)resources.GetObject("repositoryItemImageComboBox4.Items5"))
			});
			this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
			this.repositoryItemImageComboBox4.SmallImages = this.imageCollectionServer;
			this.timerStatus.Enabled = true;
			this.timerStatus.Interval = 60000;
			this.timerStatus.Tick += new EventHandler(this.TimerStatus_Tick);
			this.saveFileDialogCsv.DefaultExt = "csv";
			resources.ApplyResources(this.saveFileDialogCsv, "saveFileDialogCsv");
			this.saveFileDialogCsv.FilterIndex = 0;
			resources.ApplyResources(this.imagePermissionType, "imagePermissionType");
			this.imagePermissionType.ImageStream = (ImageCollectionStreamer)resources.GetObject("imagePermissionType.ImageStream");
			this.imagePermissionType.Images.SetKeyName(0, "None");
			this.imagePermissionType.Images.SetKeyName(1, "Added");
			this.imagePermissionType.Images.SetKeyName(2, "Modified");
			this.imagePermissionType.Images.SetKeyName(3, "Removed");
			resources.ApplyResources(this.imageCollectionChekbox, "imageCollectionChekbox");
			this.imageCollectionChekbox.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollectionChekbox.ImageStream");
			this.imageCollectionChekbox.Images.SetKeyName(0, "check");
			this.imageCollectionChekbox.Images.SetKeyName(1, "uncheck");
			this.imageCollectionChekbox.Images.SetKeyName(2, "arrow-down");
			resources.ApplyResources(this.imageCollectionArrow, "imageCollectionArrow");
			this.imageCollectionArrow.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollectionArrow.ImageStream");
			this.imageCollectionArrow.Images.SetKeyName(0, "arrow-down.png");
			resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
			this.tableLayoutPanelMain.Controls.Add(this.tableLayoutHeader, 0, 0);
			this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelGridView, 0, 1);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			base.AutoScaleMode = AutoScaleMode.Inherit;
			resources.ApplyResources(this, "$this");
			base.FormViewMode = DocumentForm.ViewMode.Main;
			base.Name = "FileAccessViewerForm";
			base.SplitterPosition = 250;
			base.SplitterPositionBackup = 250;
			base.FormClosing += new FormClosingEventHandler(this.OnClosingFileAccessViewerForm);
			base.Load += new EventHandler(this.ButtonModifyFilters_Click);
			((ISupportInitialize)this.splitContainerControlDoc).EndInit();
			this.splitContainerControlDoc.ResumeLayout(false);
			this.tableLayoutHeader.ResumeLayout(false);
			this.buttonEditFind.Properties.EndInit();
			this.popupControlExport.EndInit();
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
			this.pictureEdit1.Properties.EndInit();
			this.tableLayoutPanelGridView.ResumeLayout(false);
			this.tableLayoutPanelStatus.ResumeLayout(false);
			this.tableLayoutPanelStatus.PerformLayout();
			this.customGridControlAccesses.EndInit();
			this.customGridViewAccesses.EndInit();
			this.repositoryItemImageComboBox1.EndInit();
			this.imageCollection2.EndInit();
			this.repositoryItemPictureEdit1.EndInit();
			this.repositoryItemImageComboBox2.EndInit();
			this.imageCollectionAccepted.EndInit();
			this.repositoryItemImageComboBox3.EndInit();
			this.imageCollectionServer.EndInit();
			this.repositoryItemImageComboBox4.EndInit();
			this.imagePermissionType.EndInit();
			this.imageCollectionChekbox.EndInit();
			this.imageCollectionArrow.EndInit();
			this.tableLayoutPanelMain.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		[AccessedThroughProperty("buttonFilters")]
		private MetroNoBorderButton buttonFilters;

		[AccessedThroughProperty("buttonEditFind")]
		private ButtonEdit buttonEditFind;

		[AccessedThroughProperty("popupControlExport")]
		private PopupControlContainer popupControlExport;

		[AccessedThroughProperty("tableLayoutPanel1")]
		private TableLayoutPanel tableLayoutPanel1;

		[AccessedThroughProperty("panel1")]
		private Panel panel1;

		[AccessedThroughProperty("tableLayoutPanelPopupVersion")]
		private TableLayoutPanel tableLayoutPanelPopupVersion;

		[AccessedThroughProperty("metroButtonPDF")]
		private MetroButton metroButtonPDF;

		[AccessedThroughProperty("metroButtonRAW")]
		private MetroButton metroButtonRAW;

		[AccessedThroughProperty("metroButtonXLSX")]
		private MetroButton metroButtonXLSX;

		[AccessedThroughProperty("metroButtonMHT")]
		private MetroButton metroButtonMHT;

		[AccessedThroughProperty("metroButtonCSV")]
		private MetroButton metroButtonCSV;

		[AccessedThroughProperty("metroButtonXLS")]
		private MetroButton metroButtonXLS;

		[AccessedThroughProperty("metroButtonHTML")]
		private MetroButton metroButtonHTML;

		[AccessedThroughProperty("metroButtonTXT")]
		private MetroButton metroButtonTXT;

		[AccessedThroughProperty("metroButtonRTF")]
		private MetroButton metroButtonRTF;

		[AccessedThroughProperty("panel2")]
		private Panel panel2;

		[AccessedThroughProperty("tableLayoutPanel2")]
		private TableLayoutPanel tableLayoutPanel2;

		[AccessedThroughProperty("tableLayoutPanel3")]
		private TableLayoutPanel tableLayoutPanel3;

		[AccessedThroughProperty("metroButtonCancelExport")]
		private MetroButton metroButtonCancelExport;

		[AccessedThroughProperty("pictureEdit1")]
		private PictureEdit pictureEdit1;

		[AccessedThroughProperty("labelExport")]
		private LabelControl labelExport;

		[AccessedThroughProperty("labelStatusResult")]
		private LabelControl labelStatusResult;

		[AccessedThroughProperty("labelQueryTimeResult")]
		private LabelControl labelQueryTimeResult;

		[AccessedThroughProperty("customGridControlAccesses")]
		private CustomGridControl customGridControlAccesses;

		[AccessedThroughProperty("customGridViewAccesses")]
		private CustomGridView customGridViewAccesses;

		[AccessedThroughProperty("gridColumnImage")]
		private GridColumn gridColumnImage;

		[AccessedThroughProperty("repositoryItemImageComboBox1")]
		private RepositoryItemImageComboBox repositoryItemImageComboBox1;

		[AccessedThroughProperty("imageCollection2")]
		private ImageCollection imageCollection2;

		[AccessedThroughProperty("gridColumnFile")]
		private GridColumn gridColumnFile;

		[AccessedThroughProperty("gridColumnSource")]
		private GridColumn gridColumnSource;

		[AccessedThroughProperty("gridColumnObjectType")]
		private GridColumn gridColumnObjectType;

		[AccessedThroughProperty("gridColumnRecordNumber")]
		private GridColumn gridColumnRecordNumber;

		[AccessedThroughProperty("gridColumnLogonId")]
		private GridColumn gridColumnLogonId;

		[AccessedThroughProperty("gridColumnClientAddress")]
		private GridColumn gridColumnClientAddress;

		[AccessedThroughProperty("repositoryItemPictureEdit1")]
		private RepositoryItemPictureEdit repositoryItemPictureEdit1;

		[AccessedThroughProperty("repositoryItemImageComboBox2")]
		private RepositoryItemImageComboBox repositoryItemImageComboBox2;

		[AccessedThroughProperty("imageCollectionAccepted")]
		private ImageCollection imageCollectionAccepted;

		[AccessedThroughProperty("repositoryItemImageComboBox3")]
		private RepositoryItemImageComboBox repositoryItemImageComboBox3;

		[AccessedThroughProperty("repositoryItemImageComboBox4")]
		private RepositoryItemImageComboBox repositoryItemImageComboBox4;

		[AccessedThroughProperty("timerStatus")]
		private Timer timerStatus;

		[AccessedThroughProperty("saveFileDialogCsv")]
		private SaveFileDialog saveFileDialogCsv;

		[AccessedThroughProperty("tableLayoutPanelMain")]
		private TableLayoutPanel tableLayoutPanelMain;
	}
}
