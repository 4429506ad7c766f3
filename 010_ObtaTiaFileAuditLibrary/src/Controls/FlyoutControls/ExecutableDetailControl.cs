/*
 * A flyout form for creating or editing a TriggeredProcess, which holds an executable, working
 * folder, arguments and run-as credentials, or for filling the form from a predefined template
 * script. Two tab pages with hidden headers hold the form and the template tiles, and switching
 * between them is animated by the transition manager. The constructor fills the text boxes, and
 * every text change re-validates the name and executable and decides whether Save is enabled.
 * Save, Cancel and Delete set the DialogResult of the parent FlyoutDialog and close it. The
 * outcome is then exposed through NewOrEditProcess, IsDelete and IsReset.
 */
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.DocumentForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
    public class ExecutableDetailControl : FileAuditConfigurationControl
    {
        #region _Fields_____________________________
        /// <summary>
        /// Supplies TemplateScripts for the tiles. Only the full constructor sets it.
        /// </summary>
        private IFileAudit currFileAudit;
        /// <summary>
        /// True when an existing process was passed in. It locks the name box, makes the third
        /// button Delete instead of Reset, and makes the NewOrEditProcess setter leave the name
        /// alone.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// The process being edited. The NewOrEditProcess getter writes the text box values
        /// straight into this instance.
        /// </summary>
        private TriggeredProcess processToEdit;
        /// <summary>
        /// Set only by Cancel, so that NewOrEditProcess returns null after the dialog is cancelled.
        /// </summary>
        private bool closeForm;
        /// <summary>
        /// Holds the current rule's UniqueId, or "" when there is no rule.
        /// GetAllProcessesWithEditProcessName compares it against the collected rule names.
        /// </summary>
        private string predefindedScripts;
        /// <summary>
        /// Used for the duplicate-name check. When it is null, any non-blank name is accepted.
        /// </summary>
        private List<TriggeredProcess> allAddedProcesses;
        /// <summary>
        /// Passed to the argument-formatting helpers so that browsed executables and template
        /// scripts get arguments for this rule.
        /// </summary>
        private MonitorRule monRule;
        /// <summary>
        /// Written as a side effect of GetAllProcessesWithEditProcessName, so that method must run
        /// before this is read. When true, the in-use warning and the delete confirmation are
        /// suppressed.
        /// </summary>
        private bool fitsInOnlyAlert;
        /// <summary>
        /// Starts true, so TextBox_TextChanged re-runs name validation the first time the name is
        /// blank. This stops an empty name from passing as valid.
        /// </summary>
        private bool nameIsCorrect = true;
        /// <summary>
        /// Background colours that the template tiles cycle through in order.
        /// </summary>
        private string[] customTileColors;
        private HashSet<TileItem> tileCategoryInside;
        #endregion

        #region _Components_________________________
        private IContainer components = null;
        private MetroNoBorderButton buttonCancel;
        private TableLayoutPanel tableLayoutPanelAction;
        private LabelControl labelScript;
        private LabelControl labelArguments;
        private LabelControl labelExecutable;
        private LabelControl labelName;
        private TextEdit textEditName;
        private TextEdit textEditExecutable;
        private TextEdit textEditArguments;
        private MetroNoBorderButton buttonSave;
        private MetroNoBorderButton buttonBrowseExe;
        private LabelControl labelWorkingFolder;
        private TextEdit textEditWorkingFolder;
        private MetroNoBorderButton buttonBrowseFolder;
        private MetroNoBorderButton buttonDelete;
        private LabelControl labelWarning;
        private TableLayoutPanel tableLayoutPanelButtons;
        private TextEdit textEditDomain;
        private LabelControl labelDomain;
        private TextEdit textEditPassword;
        private LabelControl labelPassword;
        private LabelControl labelUsername;
        private TextEdit textEditUsername;
        private PictureEdit pictureEditError;
        private PictureEdit pictureEditOK;
        private Panel panelIconsName;
        private LabelControl labelPredefinedScripts;
        private CustomTileControl customTileControlPredefined;
        private TransitionManager transitionManager1;
        private XtraTabControl xtraTabControlMain;
        private XtraTabPage xtraTabPageAction;
        private XtraTabPage xtraTabPageTemplate;
        private LabelControl labelPredefinedScriptDesc;
        private TableLayoutPanel tableLayoutTemplate;
        private MetroNoBorderButton buttonGoTemplate;
        private TableLayoutPanel tableLayoutPanelPredefined;
        private MetroButton metroButtonBack;
        private TableLayoutPanel tableLayoutPanelWarning;
        private DevExpress.Utils.ImageCollection imageCollection20;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private PictureEdit pictureEditScript;
        private LabelControl labelPredefinedScript;
        private TableLayoutPanel tableLayoutPanelWarningInside;
        private PictureEdit pictureEditWarning;
        #endregion

        #region ___Constructors____________________________________________________
        /// <summary>
        /// Applies only the layout and shared defaults. No tiles are built, and the data fields
        /// stay unset.
        /// </summary>
        public ExecutableDetailControl()
        {
            InitializeComponent();
            predefindedScripts = "";
            customTileColors = new string[] { ColorHelper.UtilityGray800, ColorHelper.UtilityGray600, ColorHelper.CandyGrapFizz600, ColorHelper.UtilityBlue500 };
            tileCategoryInside = new HashSet<TileItem>();
        }

        public ExecutableDetailControl(IFileAudit fileAudit, TriggeredProcess editProcess, MonitorRule currentRule, List<TriggeredProcess> allProcessesList, TriggeredProcess templateProcess) : base(fileAudit)
        {
            InitializeComponent();
            predefindedScripts = "";
            customTileColors = new string[] { ColorHelper.UtilityGray800, ColorHelper.UtilityGray600, ColorHelper.CandyGrapFizz600, ColorHelper.UtilityBlue500 };
            tileCategoryInside = new HashSet<TileItem>();

            currFileAudit = fileAudit;
            processToEdit = editProcess;
            // Must be set before the warning check below, because
            // GetAllProcessesWithEditProcessName compares rule names against it.
            predefindedScripts = currentRule == null ? "" : currentRule.UniqueId;

            // Fills the boxes from the process being edited. isEdit is still false at this point,
            // so the setter also copies the name into the name box.
            if (editProcess != null)
            {
                NewOrEditProcess = editProcess;
            }

            allAddedProcesses = allProcessesList;
            // Set only after the setter has run, so it controls later resets and template fills
            // but not this first fill.
            isEdit = editProcess != null;
            labelScript.Text = "<size=+6>" + (!isEdit ? Properties.Resources.Exe_AddNewScript : Properties.Resources.Exe_EditScript) + "</size>";
            buttonDelete.Text = !isEdit ? Properties.Resources.Reset : Properties.Resources.Delete;

            // Stays disabled until a text change passes validation in TextBox_TextChanged.
            buttonSave.Enabled = false;
            tableLayoutTemplate.BackColor = ColorTranslator.FromHtml(ColorHelper.UtilityGray800);
            labelPredefinedScript.Text = "<color=" + ColorHelper.UtilityGray400 + "><size=+5>" + Properties.Resources.Exe_PredefinedScripts + "</size></color>";
            labelPredefinedScriptDesc.Text = "<color=" + ColorHelper.UtilityGray200 + "><size=0>" + Properties.Resources.Exe_PredefinedDesc + "</size></color>";
            buttonGoTemplate.Text = Properties.Resources.Exe_ViewScripts;

            // The Count check on the left of && runs the lookup first, which sets fitsInOnlyAlert
            // before it is read on the right. When no process is being edited, the lookup collects
            // nothing and no warning is shown.
            bool showWarning = GetAllProcessesWithEditProcessName().Count > 0 && !fitsInOnlyAlert;
            tableLayoutPanelWarning.Visible = showWarning;
            // Collapses the warning row to zero height when it is hidden, so the form moves up
            // instead of leaving a blank gap.
            tableLayoutPanelAction.RowStyles[1].Height = showWarning ? 58 : 0;
            if (showWarning)
            {
                tableLayoutPanelWarning.BackColor = ColorTranslator.FromHtml(ColorHelper.Yellow300);
                tableLayoutPanelWarningInside.BackColor = ColorTranslator.FromHtml(ColorHelper.Yellow50);
                // The href id "AlertsConcerned" is what LabelWarning_HyperlinkClick matches to
                // list the affected rules.
                var alerts = "<color=" + ColorHelper.UtilityBlue500 + "><href=AlertsConcerned>" + GetAllProcessesWithEditProcessName().Count + " " + Properties.Resources.Exe_Alerts + "</href></color>.";
                labelWarning.Text = 
                    editProcess == null ? 
                    "" :
                    "<size=+1><b><color=" + ColorHelper.UtilityWarning600 + ">" + Properties.Resources.Exe_Warning + "</color> <color=" + ColorHelper.UtilityWarning600 + ">" + Properties.Resources.Exe_ScriptUsedBy + " " + alerts + "</color></b></size><br>" +
                    "<size=+1><color=" + ColorHelper.UtilityGray500 + ">" + Properties.Resources.Exe_WarningDelete + "</color></size>";
            }

            // A process's name cannot be changed once it exists. Only a new process can be named.
            textEditName.Enabled = editProcess == null;
            buttonSave.Text = Properties.Resources.Save;
            buttonBrowseExe.Text = buttonBrowseFolder.Text = Properties.Resources.Browse;
            buttonCancel.Text = Properties.Resources.Cancel;
            labelName.Text = Properties.Resources.Exe_Name;
            labelExecutable.Text = Properties.Resources.Exe_Executable;
            labelWorkingFolder.Text = Properties.Resources.Exe_WorkingFolder;
            labelArguments.Text = Properties.Resources.Exe_Arguments;
            labelUsername.Text = Properties.Resources.Exe_Username;
            labelDomain.Text = Properties.Resources.Exe_Domain;
            labelPassword.Text = Properties.Resources.Exe_Password;

            // Puts the OK icon on the exact spot of the error icon, so whichever one is visible
            // appears in the same place.
            pictureEditOK.Location = new Point(pictureEditError.Location.X, pictureEditError.Location.Y);
            pictureEditOK.Visible = pictureEditError.Visible = false;

            monRule = currentRule;

            // A template supplies the executable and folder but leaves the name empty, so the user
            // must pick a unique one. Its arguments are rebuilt for the current rule.
            if (templateProcess != null)
            {
                textEditName.Text = string.Empty;
                textEditExecutable.Text = templateProcess.Executable;
                textEditWorkingFolder.Text = templateProcess.WorkingFolder;
                textEditArguments.Text = TriggeredProcess.GetFormattedArguments(templateProcess.Executable, monRule);
            }

            labelPredefinedScripts.Text = Properties.Resources.Exe_PredefinedScripts;
            // Built last, after monRule and currFileAudit are set, because the tiles read the
            // template scripts from currFileAudit.
            AddCustomTiles();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region _Initialize Components_____________________________________________________________
        /// <summary>
        /// Builds the two header-less tab pages, the form grid and the tile page, and wires every
        /// text box to AnyTextBox_TextChanged. The transition is bound to the tab control here. The
        /// imageCollection20 key names must match the action names that AddCustomTiles and the
        /// tooltip switch look up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExecutableDetailControl));
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageTemplate = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelPredefined = new System.Windows.Forms.TableLayoutPanel();
            this.customTileControlPredefined = new ObtaTia.DocumentLibrary.Controls.CustomTileControl();
            this.metroButtonBack = new ObtaTia.DocumentLibrary.Controls.MetroButton();
            this.labelPredefinedScripts = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageAction = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelAction = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutTemplate = new System.Windows.Forms.TableLayoutPanel();
            this.buttonGoTemplate = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.labelPredefinedScriptDesc = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditScript = new DevExpress.XtraEditors.PictureEdit();
            this.labelPredefinedScript = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSave = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonDelete = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.buttonCancel = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.textEditDomain = new DevExpress.XtraEditors.TextEdit();
            this.labelDomain = new DevExpress.XtraEditors.LabelControl();
            this.textEditExecutable = new DevExpress.XtraEditors.TextEdit();
            this.labelScript = new DevExpress.XtraEditors.LabelControl();
            this.labelExecutable = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.buttonBrowseExe = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.labelArguments = new DevExpress.XtraEditors.LabelControl();
            this.labelWorkingFolder = new DevExpress.XtraEditors.LabelControl();
            this.textEditArguments = new DevExpress.XtraEditors.TextEdit();
            this.textEditWorkingFolder = new DevExpress.XtraEditors.TextEdit();
            this.buttonBrowseFolder = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelUsername = new DevExpress.XtraEditors.LabelControl();
            this.textEditUsername = new DevExpress.XtraEditors.TextEdit();
            this.panelIconsName = new System.Windows.Forms.Panel();
            this.pictureEditOK = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditError = new DevExpress.XtraEditors.PictureEdit();
            this.tableLayoutPanelWarning = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelWarningInside = new System.Windows.Forms.TableLayoutPanel();
            this.labelWarning = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditWarning = new DevExpress.XtraEditors.PictureEdit();
            this.transitionManager1 = new DevExpress.Utils.Animation.TransitionManager();
            this.imageCollection20 = new DevExpress.Utils.ImageCollection();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageTemplate.SuspendLayout();
            this.tableLayoutPanelPredefined.SuspendLayout();
            this.xtraTabPageAction.SuspendLayout();
            this.tableLayoutPanelAction.SuspendLayout();
            this.tableLayoutTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditScript.Properties)).BeginInit();
            this.tableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExecutable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArguments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkingFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).BeginInit();
            this.panelIconsName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditError.Properties)).BeginInit();
            this.tableLayoutPanelWarning.SuspendLayout();
            this.tableLayoutPanelWarningInside.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditWarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection20)).BeginInit();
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
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageAction;
            this.xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlMain.Size = new System.Drawing.Size(921, 620);
            this.xtraTabControlMain.TabIndex = 63;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageAction,
            this.xtraTabPageTemplate});
            this.xtraTabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlMain_SelectedPageChanged);
            this.xtraTabControlMain.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControlMain_SelectedPageChanging);
            // 
            // xtraTabPageTemplate
            // 
            this.xtraTabPageTemplate.Controls.Add(this.tableLayoutPanelPredefined);
            this.xtraTabPageTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPageTemplate.Name = "xtraTabPageTemplate";
            this.xtraTabPageTemplate.Size = new System.Drawing.Size(915, 614);
            this.xtraTabPageTemplate.Text = "Template";
            // 
            // tableLayoutPanelPredefined
            // 
            this.tableLayoutPanelPredefined.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.tableLayoutPanelPredefined.ColumnCount = 3;
            this.tableLayoutPanelPredefined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPredefined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelPredefined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPredefined.Controls.Add(this.customTileControlPredefined, 2, 3);
            this.tableLayoutPanelPredefined.Controls.Add(this.metroButtonBack, 1, 1);
            this.tableLayoutPanelPredefined.Controls.Add(this.labelPredefinedScripts, 2, 1);
            this.tableLayoutPanelPredefined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPredefined.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPredefined.Name = "tableLayoutPanelPredefined";
            this.tableLayoutPanelPredefined.RowCount = 5;
            this.tableLayoutPanelPredefined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPredefined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelPredefined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanelPredefined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPredefined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanelPredefined.Size = new System.Drawing.Size(915, 614);
            this.tableLayoutPanelPredefined.TabIndex = 102;
            this.tableLayoutPanelPredefined.MouseMove += new System.Windows.Forms.MouseEventHandler(this.components_MouseMove);
            // 
            // customTileControlPredefined
            // 
            this.customTileControlPredefined.AllowDrag = false;
            this.customTileControlPredefined.AllowDragTilesBetweenGroups = false;
            this.customTileControlPredefined.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.customTileControlPredefined.AllowItemHover = true;
            this.customTileControlPredefined.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customTileControlPredefined.AppearanceGroupText.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customTileControlPredefined.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(191)))), ((int)(((byte)(169)))));
            this.customTileControlPredefined.AppearanceGroupText.Options.UseFont = true;
            this.customTileControlPredefined.AppearanceGroupText.Options.UseForeColor = true;
            this.customTileControlPredefined.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.customTileControlPredefined.IndentBetweenItems = 5;
            this.customTileControlPredefined.ItemPadding = new System.Windows.Forms.Padding(5);
            this.customTileControlPredefined.Location = new System.Drawing.Point(130, 85);
            this.customTileControlPredefined.Margin = new System.Windows.Forms.Padding(0);
            this.customTileControlPredefined.MaxId = 4;
            this.customTileControlPredefined.Name = "customTileControlPredefined";
            this.customTileControlPredefined.Padding = new System.Windows.Forms.Padding(0);
            this.customTileControlPredefined.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.customTileControlPredefined.ShowGroupText = true;
            this.customTileControlPredefined.Size = new System.Drawing.Size(785, 514);
            this.customTileControlPredefined.TabIndex = 64;
            this.customTileControlPredefined.Text = "customTileControlPredefined";
            this.customTileControlPredefined.TileItemHeight = 40;
            this.customTileControlPredefined.TileItemWidth = 100;
            this.customTileControlPredefined.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.customTileControlPredefined.MouseMove += new System.Windows.Forms.MouseEventHandler(this.customTileControlPredefined_MouseMove);
            // 
            // metroButtonBack
            // 
            this.metroButtonBack.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.metroButtonBack.Appearance.Options.UseFont = true;
            this.metroButtonBack.AutoSize = true;
            this.metroButtonBack.ButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.metroButtonBack.ButtonText = resources.GetString("metroButtonBack.Text");
            this.metroButtonBack.ColorDisabled = System.Drawing.Color.Empty;
            this.metroButtonBack.ColorHover = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(171)))), ((int)(((byte)(19)))));
            this.metroButtonBack.ColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.metroButtonBack.ColorPressed = System.Drawing.Color.Empty;
            this.metroButtonBack.ImageDisabled = global::ObtaTia.FileAuditLibrary.Properties.Resources.BackButton_Disabled;
            this.metroButtonBack.ImageHover = global::ObtaTia.FileAuditLibrary.Properties.Resources.BackButton_Hover;
            this.metroButtonBack.ImageNormal = global::ObtaTia.FileAuditLibrary.Properties.Resources.BackButton_Normal;
            this.metroButtonBack.ImagePressed = global::ObtaTia.FileAuditLibrary.Properties.Resources.BackButton_Pressed;
            this.metroButtonBack.Location = new System.Drawing.Point(80, 20);
            this.metroButtonBack.Margin = new System.Windows.Forms.Padding(0);
            this.metroButtonBack.Name = "metroButtonBack";
            this.metroButtonBack.ShowText = false;
            this.metroButtonBack.ShowToolTip = false;
            this.metroButtonBack.Size = new System.Drawing.Size(43, 43);
            this.metroButtonBack.TabIndex = 101;
            this.metroButtonBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroButtonBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.metroButtonBack.ToolTipText = "Go back";
            this.metroButtonBack.MetroButtonClick += new System.EventHandler(this.MetroButtonBack_MetroButtonClick);
            // 
            // labelPredefinedScripts
            // 
            this.labelPredefinedScripts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPredefinedScripts.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 18.25F);
            this.labelPredefinedScripts.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.labelPredefinedScripts.Appearance.Options.UseFont = true;
            this.labelPredefinedScripts.Appearance.Options.UseForeColor = true;
            this.labelPredefinedScripts.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPredefinedScripts.Location = new System.Drawing.Point(135, 20);
            this.labelPredefinedScripts.Margin = new System.Windows.Forms.Padding(5, 0, 0, 6);
            this.labelPredefinedScripts.Name = "labelPredefinedScripts";
            this.labelPredefinedScripts.Size = new System.Drawing.Size(780, 44);
            this.labelPredefinedScripts.StyleController = this.styleControllerSection;
            this.labelPredefinedScripts.TabIndex = 100;
            this.labelPredefinedScripts.Text = "Predefined scripts";
            // 
            // xtraTabPageAction
            // 
            this.xtraTabPageAction.Controls.Add(this.tableLayoutPanelAction);
            this.xtraTabPageAction.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPageAction.Name = "xtraTabPageAction";
            this.xtraTabPageAction.Size = new System.Drawing.Size(915, 614);
            this.xtraTabPageAction.Text = "Action";
            // 
            // tableLayoutPanelAction
            // 
            this.tableLayoutPanelAction.ColumnCount = 11;
            this.tableLayoutPanelAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanelAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanelAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelAction.Controls.Add(this.tableLayoutTemplate, 8, 5);
            this.tableLayoutPanelAction.Controls.Add(this.tableLayoutPanelButtons, 3, 19);
            this.tableLayoutPanelAction.Controls.Add(this.textEditDomain, 3, 13);
            this.tableLayoutPanelAction.Controls.Add(this.labelDomain, 2, 13);
            this.tableLayoutPanelAction.Controls.Add(this.textEditExecutable, 3, 7);
            this.tableLayoutPanelAction.Controls.Add(this.labelScript, 2, 3);
            this.tableLayoutPanelAction.Controls.Add(this.labelExecutable, 2, 7);
            this.tableLayoutPanelAction.Controls.Add(this.labelName, 2, 5);
            this.tableLayoutPanelAction.Controls.Add(this.textEditName, 3, 5);
            this.tableLayoutPanelAction.Controls.Add(this.buttonBrowseExe, 5, 7);
            this.tableLayoutPanelAction.Controls.Add(this.labelArguments, 2, 11);
            this.tableLayoutPanelAction.Controls.Add(this.labelWorkingFolder, 2, 9);
            this.tableLayoutPanelAction.Controls.Add(this.textEditArguments, 3, 11);
            this.tableLayoutPanelAction.Controls.Add(this.textEditWorkingFolder, 3, 9);
            this.tableLayoutPanelAction.Controls.Add(this.buttonBrowseFolder, 5, 9);
            this.tableLayoutPanelAction.Controls.Add(this.textEditPassword, 3, 17);
            this.tableLayoutPanelAction.Controls.Add(this.labelPassword, 2, 17);
            this.tableLayoutPanelAction.Controls.Add(this.labelUsername, 2, 15);
            this.tableLayoutPanelAction.Controls.Add(this.textEditUsername, 3, 15);
            this.tableLayoutPanelAction.Controls.Add(this.panelIconsName, 6, 5);
            this.tableLayoutPanelAction.Controls.Add(this.tableLayoutPanelWarning, 2, 1);
            this.tableLayoutPanelAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAction.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAction.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelAction.Name = "tableLayoutPanelAction";
            this.tableLayoutPanelAction.RowCount = 21;
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAction.Size = new System.Drawing.Size(915, 614);
            this.tableLayoutPanelAction.TabIndex = 62;
            // 
            // tableLayoutTemplate
            // 
            this.tableLayoutTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(51)))), ((int)(((byte)(81)))));
            this.tableLayoutTemplate.ColumnCount = 3;
            this.tableLayoutTemplate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutTemplate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutTemplate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutTemplate.Controls.Add(this.buttonGoTemplate, 1, 5);
            this.tableLayoutTemplate.Controls.Add(this.labelPredefinedScriptDesc, 1, 4);
            this.tableLayoutTemplate.Controls.Add(this.pictureEditScript, 1, 1);
            this.tableLayoutTemplate.Controls.Add(this.labelPredefinedScript, 1, 3);
            this.tableLayoutTemplate.Location = new System.Drawing.Point(625, 183);
            this.tableLayoutTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutTemplate.Name = "tableLayoutTemplate";
            this.tableLayoutTemplate.RowCount = 7;
            this.tableLayoutPanelAction.SetRowSpan(this.tableLayoutTemplate, 13);
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutTemplate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutTemplate.Size = new System.Drawing.Size(230, 306);
            this.tableLayoutTemplate.TabIndex = 65;
            // 
            // buttonGoTemplate
            // 
            this.buttonGoTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGoTemplate.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonGoTemplate.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonGoTemplate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonGoTemplate.Appearance.Options.UseBackColor = true;
            this.buttonGoTemplate.Appearance.Options.UseBorderColor = true;
            this.buttonGoTemplate.Appearance.Options.UseForeColor = true;
            this.buttonGoTemplate.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonGoTemplate.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.buttonGoTemplate.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.buttonGoTemplate.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonGoTemplate.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonGoTemplate.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonGoTemplate.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonGoTemplate.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonGoTemplate.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonGoTemplate.AppearanceHovered.Options.UseBackColor = true;
            this.buttonGoTemplate.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonGoTemplate.AppearanceHovered.Options.UseForeColor = true;
            this.buttonGoTemplate.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonGoTemplate.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonGoTemplate.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonGoTemplate.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonGoTemplate.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonGoTemplate.AppearancePressed.Options.UseBackColor = true;
            this.buttonGoTemplate.AppearancePressed.Options.UseBorderColor = true;
            this.buttonGoTemplate.AppearancePressed.Options.UseForeColor = true;
            this.buttonGoTemplate.IsActive = false;
            this.buttonGoTemplate.IsBackgroundDark = false;
            this.buttonGoTemplate.Location = new System.Drawing.Point(32, 244);
            this.buttonGoTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.buttonGoTemplate.Name = "buttonGoTemplate";
            this.buttonGoTemplate.Size = new System.Drawing.Size(166, 30);
            this.buttonGoTemplate.TabIndex = 10;
            this.buttonGoTemplate.Text = "Go";
            this.buttonGoTemplate.WithBorder = true;
            this.buttonGoTemplate.Click += new System.EventHandler(this.ButtonGoTemplate_Click);
            // 
            // labelPredefinedScriptDesc
            // 
            this.labelPredefinedScriptDesc.AllowHtmlString = true;
            this.labelPredefinedScriptDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPredefinedScriptDesc.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.labelPredefinedScriptDesc.Appearance.Options.UseForeColor = true;
            this.labelPredefinedScriptDesc.Appearance.Options.UseTextOptions = true;
            this.labelPredefinedScriptDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelPredefinedScriptDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelPredefinedScriptDesc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelPredefinedScriptDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPredefinedScriptDesc.Location = new System.Drawing.Point(32, 128);
            this.labelPredefinedScriptDesc.Margin = new System.Windows.Forms.Padding(0);
            this.labelPredefinedScriptDesc.Name = "labelPredefinedScriptDesc";
            this.labelPredefinedScriptDesc.Size = new System.Drawing.Size(166, 116);
            this.labelPredefinedScriptDesc.TabIndex = 64;
            this.labelPredefinedScriptDesc.Text = "Here you can fund our most common scripts, which include logging off the user from" +
    " the machine which triggered the alert";
            // 
            // pictureEditScript
            // 
            this.pictureEditScript.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.PredifinedScript;
            this.pictureEditScript.Location = new System.Drawing.Point(32, 32);
            this.pictureEditScript.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditScript.Name = "pictureEditScript";
            this.pictureEditScript.Properties.AllowFocused = false;
            this.pictureEditScript.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditScript.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditScript.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditScript.Size = new System.Drawing.Size(64, 64);
            this.pictureEditScript.TabIndex = 76;
            // 
            // labelPredefinedScript
            // 
            this.labelPredefinedScript.AllowHtmlString = true;
            this.labelPredefinedScript.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPredefinedScript.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.labelPredefinedScript.Appearance.Options.UseForeColor = true;
            this.labelPredefinedScript.Appearance.Options.UseTextOptions = true;
            this.labelPredefinedScript.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelPredefinedScript.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPredefinedScript.Location = new System.Drawing.Point(32, 100);
            this.labelPredefinedScript.Margin = new System.Windows.Forms.Padding(0);
            this.labelPredefinedScript.Name = "labelPredefinedScript";
            this.labelPredefinedScript.Size = new System.Drawing.Size(166, 28);
            this.labelPredefinedScript.TabIndex = 77;
            this.labelPredefinedScript.Text = "Predifined script";
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelButtons.ColumnCount = 5;
            this.tableLayoutPanelAction.SetColumnSpan(this.tableLayoutPanelButtons, 3);
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelButtons.Controls.Add(this.buttonSave, 0, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonDelete, 4, 0);
            this.tableLayoutPanelButtons.Controls.Add(this.buttonCancel, 2, 0);
            this.tableLayoutPanelButtons.Location = new System.Drawing.Point(179, 521);
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 1;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Size = new System.Drawing.Size(326, 30);
            this.tableLayoutPanelButtons.TabIndex = 64;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(91)))), ((int)(((byte)(224)))));
            this.buttonSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
            this.buttonSave.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonSave.Appearance.Options.UseBackColor = true;
            this.buttonSave.Appearance.Options.UseBorderColor = true;
            this.buttonSave.Appearance.Options.UseForeColor = true;
            this.buttonSave.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(188)))), ((int)(((byte)(246)))));
            this.buttonSave.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(149)))), ((int)(((byte)(240)))));
            this.buttonSave.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonSave.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonSave.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonSave.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonSave.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
            this.buttonSave.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(46)))), ((int)(((byte)(169)))));
            this.buttonSave.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonSave.AppearanceHovered.Options.UseBackColor = true;
            this.buttonSave.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonSave.AppearanceHovered.Options.UseForeColor = true;
            this.buttonSave.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(56)))), ((int)(((byte)(201)))));
            this.buttonSave.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(91)))), ((int)(((byte)(224)))));
            this.buttonSave.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(46)))), ((int)(((byte)(169)))));
            this.buttonSave.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonSave.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonSave.AppearancePressed.Options.UseBackColor = true;
            this.buttonSave.AppearancePressed.Options.UseBorderColor = true;
            this.buttonSave.AppearancePressed.Options.UseForeColor = true;
            this.buttonSave.IsActive = true;
            this.buttonSave.IsBackgroundDark = false;
            this.buttonSave.Location = new System.Drawing.Point(0, 0);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(103, 30);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "Save";
            this.buttonSave.WithBorder = true;
            this.buttonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonDelete.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonDelete.Appearance.Options.UseBackColor = true;
            this.buttonDelete.Appearance.Options.UseBorderColor = true;
            this.buttonDelete.Appearance.Options.UseForeColor = true;
            this.buttonDelete.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonDelete.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.buttonDelete.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.buttonDelete.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonDelete.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonDelete.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonDelete.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonDelete.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonDelete.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonDelete.AppearanceHovered.Options.UseBackColor = true;
            this.buttonDelete.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonDelete.AppearanceHovered.Options.UseForeColor = true;
            this.buttonDelete.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonDelete.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonDelete.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonDelete.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonDelete.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonDelete.AppearancePressed.Options.UseBackColor = true;
            this.buttonDelete.AppearancePressed.Options.UseBorderColor = true;
            this.buttonDelete.AppearancePressed.Options.UseForeColor = true;
            this.buttonDelete.IsActive = false;
            this.buttonDelete.IsBackgroundDark = false;
            this.buttonDelete.Location = new System.Drawing.Point(222, 0);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(0);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(104, 30);
            this.buttonDelete.TabIndex = 12;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.WithBorder = true;
            this.buttonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonCancel.Appearance.Options.UseBackColor = true;
            this.buttonCancel.Appearance.Options.UseBorderColor = true;
            this.buttonCancel.Appearance.Options.UseForeColor = true;
            this.buttonCancel.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonCancel.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.buttonCancel.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.buttonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonCancel.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonCancel.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.buttonCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonCancel.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonCancel.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonCancel.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonCancel.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonCancel.AppearancePressed.Options.UseBackColor = true;
            this.buttonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.buttonCancel.AppearancePressed.Options.UseForeColor = true;
            this.buttonCancel.IsActive = false;
            this.buttonCancel.IsBackgroundDark = false;
            this.buttonCancel.Location = new System.Drawing.Point(111, 0);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(103, 30);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.WithBorder = true;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // textEditDomain
            // 
            this.textEditDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAction.SetColumnSpan(this.textEditDomain, 3);
            this.textEditDomain.Location = new System.Drawing.Point(179, 367);
            this.textEditDomain.Margin = new System.Windows.Forms.Padding(0);
            this.textEditDomain.Name = "textEditDomain";
            this.textEditDomain.Properties.AllowMouseWheel = false;
            this.textEditDomain.Properties.AutoHeight = false;
            this.textEditDomain.Size = new System.Drawing.Size(326, 30);
            this.textEditDomain.TabIndex = 7;
            this.textEditDomain.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // labelDomain
            // 
            this.labelDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDomain.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelDomain.Appearance.Options.UseForeColor = true;
            this.labelDomain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDomain.Location = new System.Drawing.Point(61, 367);
            this.labelDomain.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelDomain.Name = "labelDomain";
            this.labelDomain.Size = new System.Drawing.Size(118, 30);
            this.labelDomain.TabIndex = 13;
            this.labelDomain.Text = "Domain";
            // 
            // textEditExecutable
            // 
            this.textEditExecutable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditExecutable.Location = new System.Drawing.Point(179, 229);
            this.textEditExecutable.Margin = new System.Windows.Forms.Padding(0);
            this.textEditExecutable.Name = "textEditExecutable";
            this.textEditExecutable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditExecutable.Properties.Appearance.Options.UseBackColor = true;
            this.textEditExecutable.Properties.AutoHeight = false;
            this.textEditExecutable.Size = new System.Drawing.Size(250, 30);
            this.textEditExecutable.TabIndex = 2;
            this.textEditExecutable.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // labelScript
            // 
            this.labelScript.AllowHtmlString = true;
            this.labelScript.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelScript.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.labelScript.Appearance.Options.UseForeColor = true;
            this.labelScript.Appearance.Options.UseTextOptions = true;
            this.labelScript.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelScript.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.tableLayoutPanelAction.SetColumnSpan(this.labelScript, 2);
            this.labelScript.Location = new System.Drawing.Point(59, 106);
            this.labelScript.Margin = new System.Windows.Forms.Padding(0);
            this.labelScript.Name = "labelScript";
            this.labelScript.Size = new System.Drawing.Size(370, 35);
            this.labelScript.TabIndex = 10;
            this.labelScript.Text = "Add new script";
            // 
            // labelExecutable
            // 
            this.labelExecutable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExecutable.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelExecutable.Appearance.Options.UseForeColor = true;
            this.labelExecutable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelExecutable.Location = new System.Drawing.Point(61, 229);
            this.labelExecutable.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelExecutable.Name = "labelExecutable";
            this.labelExecutable.Size = new System.Drawing.Size(118, 30);
            this.labelExecutable.TabIndex = 12;
            this.labelExecutable.Text = "Executable";
            // 
            // labelName
            // 
            this.labelName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelName.Appearance.Options.UseForeColor = true;
            this.labelName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelName.Location = new System.Drawing.Point(61, 183);
            this.labelName.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(118, 30);
            this.labelName.TabIndex = 17;
            this.labelName.Text = "Name";
            // 
            // textEditName
            // 
            this.textEditName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAction.SetColumnSpan(this.textEditName, 3);
            this.textEditName.Location = new System.Drawing.Point(179, 183);
            this.textEditName.Margin = new System.Windows.Forms.Padding(0);
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AutoHeight = false;
            this.textEditName.Size = new System.Drawing.Size(326, 30);
            this.textEditName.TabIndex = 1;
            this.textEditName.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // buttonBrowseExe
            // 
            this.buttonBrowseExe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowseExe.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonBrowseExe.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonBrowseExe.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonBrowseExe.Appearance.Options.UseBackColor = true;
            this.buttonBrowseExe.Appearance.Options.UseBorderColor = true;
            this.buttonBrowseExe.Appearance.Options.UseForeColor = true;
            this.buttonBrowseExe.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonBrowseExe.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.buttonBrowseExe.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.buttonBrowseExe.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonBrowseExe.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonBrowseExe.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonBrowseExe.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonBrowseExe.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonBrowseExe.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonBrowseExe.AppearanceHovered.Options.UseBackColor = true;
            this.buttonBrowseExe.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonBrowseExe.AppearanceHovered.Options.UseForeColor = true;
            this.buttonBrowseExe.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonBrowseExe.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonBrowseExe.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonBrowseExe.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonBrowseExe.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonBrowseExe.AppearancePressed.Options.UseBackColor = true;
            this.buttonBrowseExe.AppearancePressed.Options.UseBorderColor = true;
            this.buttonBrowseExe.AppearancePressed.Options.UseForeColor = true;
            this.buttonBrowseExe.IsActive = false;
            this.buttonBrowseExe.IsBackgroundDark = false;
            this.buttonBrowseExe.Location = new System.Drawing.Point(430, 229);
            this.buttonBrowseExe.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBrowseExe.Name = "buttonBrowseExe";
            this.buttonBrowseExe.Size = new System.Drawing.Size(75, 30);
            this.buttonBrowseExe.TabIndex = 3;
            this.buttonBrowseExe.Text = "Browse";
            this.buttonBrowseExe.WithBorder = true;
            this.buttonBrowseExe.Click += new System.EventHandler(this.ButtonBrowseExe_Click);
            // 
            // labelArguments
            // 
            this.labelArguments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelArguments.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelArguments.Appearance.Options.UseForeColor = true;
            this.labelArguments.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelArguments.Location = new System.Drawing.Point(61, 321);
            this.labelArguments.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelArguments.Name = "labelArguments";
            this.labelArguments.Size = new System.Drawing.Size(118, 30);
            this.labelArguments.TabIndex = 13;
            this.labelArguments.Text = "Arguments";
            // 
            // labelWorkingFolder
            // 
            this.labelWorkingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWorkingFolder.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelWorkingFolder.Appearance.Options.UseForeColor = true;
            this.labelWorkingFolder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelWorkingFolder.Location = new System.Drawing.Point(61, 275);
            this.labelWorkingFolder.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelWorkingFolder.Name = "labelWorkingFolder";
            this.labelWorkingFolder.Size = new System.Drawing.Size(118, 30);
            this.labelWorkingFolder.TabIndex = 13;
            this.labelWorkingFolder.Text = "Working folder";
            // 
            // textEditArguments
            // 
            this.textEditArguments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAction.SetColumnSpan(this.textEditArguments, 3);
            this.textEditArguments.Location = new System.Drawing.Point(179, 321);
            this.textEditArguments.Margin = new System.Windows.Forms.Padding(0);
            this.textEditArguments.Name = "textEditArguments";
            this.textEditArguments.Properties.AutoHeight = false;
            this.textEditArguments.Size = new System.Drawing.Size(326, 30);
            this.textEditArguments.TabIndex = 6;
            this.textEditArguments.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // textEditWorkingFolder
            // 
            this.textEditWorkingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditWorkingFolder.Location = new System.Drawing.Point(179, 275);
            this.textEditWorkingFolder.Margin = new System.Windows.Forms.Padding(0);
            this.textEditWorkingFolder.Name = "textEditWorkingFolder";
            this.textEditWorkingFolder.Properties.AutoHeight = false;
            this.textEditWorkingFolder.Size = new System.Drawing.Size(250, 30);
            this.textEditWorkingFolder.TabIndex = 4;
            this.textEditWorkingFolder.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // buttonBrowseFolder
            // 
            this.buttonBrowseFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowseFolder.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonBrowseFolder.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonBrowseFolder.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonBrowseFolder.Appearance.Options.UseBackColor = true;
            this.buttonBrowseFolder.Appearance.Options.UseBorderColor = true;
            this.buttonBrowseFolder.Appearance.Options.UseForeColor = true;
            this.buttonBrowseFolder.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonBrowseFolder.AppearanceDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(217)))), ((int)(((byte)(235)))));
            this.buttonBrowseFolder.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(161)))), ((int)(((byte)(191)))));
            this.buttonBrowseFolder.AppearanceDisabled.Options.UseBackColor = true;
            this.buttonBrowseFolder.AppearanceDisabled.Options.UseBorderColor = true;
            this.buttonBrowseFolder.AppearanceDisabled.Options.UseForeColor = true;
            this.buttonBrowseFolder.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonBrowseFolder.AppearanceHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonBrowseFolder.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonBrowseFolder.AppearanceHovered.Options.UseBackColor = true;
            this.buttonBrowseFolder.AppearanceHovered.Options.UseBorderColor = true;
            this.buttonBrowseFolder.AppearanceHovered.Options.UseForeColor = true;
            this.buttonBrowseFolder.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(233)))), ((int)(((byte)(243)))));
            this.buttonBrowseFolder.AppearancePressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.buttonBrowseFolder.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(184)))), ((int)(((byte)(219)))));
            this.buttonBrowseFolder.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(35)))), ((int)(((byte)(66)))));
            this.buttonBrowseFolder.AppearancePressed.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.buttonBrowseFolder.AppearancePressed.Options.UseBackColor = true;
            this.buttonBrowseFolder.AppearancePressed.Options.UseBorderColor = true;
            this.buttonBrowseFolder.AppearancePressed.Options.UseForeColor = true;
            this.buttonBrowseFolder.IsActive = false;
            this.buttonBrowseFolder.IsBackgroundDark = false;
            this.buttonBrowseFolder.Location = new System.Drawing.Point(430, 275);
            this.buttonBrowseFolder.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBrowseFolder.Name = "buttonBrowseFolder";
            this.buttonBrowseFolder.Size = new System.Drawing.Size(75, 30);
            this.buttonBrowseFolder.TabIndex = 5;
            this.buttonBrowseFolder.Text = "Browse";
            this.buttonBrowseFolder.WithBorder = true;
            this.buttonBrowseFolder.Click += new System.EventHandler(this.ButtonBrowseFolder_Click);
            // 
            // textEditPassword
            // 
            this.textEditPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAction.SetColumnSpan(this.textEditPassword, 3);
            this.textEditPassword.Location = new System.Drawing.Point(179, 459);
            this.textEditPassword.Margin = new System.Windows.Forms.Padding(0);
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.AutoHeight = false;
            this.textEditPassword.Properties.PasswordChar = '*';
            this.textEditPassword.Size = new System.Drawing.Size(326, 30);
            this.textEditPassword.TabIndex = 9;
            this.textEditPassword.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // labelPassword
            // 
            this.labelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPassword.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelPassword.Appearance.Options.UseForeColor = true;
            this.labelPassword.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPassword.Location = new System.Drawing.Point(61, 459);
            this.labelPassword.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(118, 30);
            this.labelPassword.TabIndex = 13;
            this.labelPassword.Text = "Password";
            // 
            // labelUsername
            // 
            this.labelUsername.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUsername.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(57)))), ((int)(((byte)(87)))));
            this.labelUsername.Appearance.Options.UseForeColor = true;
            this.labelUsername.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelUsername.Location = new System.Drawing.Point(61, 413);
            this.labelUsername.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(118, 30);
            this.labelUsername.TabIndex = 13;
            this.labelUsername.Text = "Username";
            // 
            // textEditUsername
            // 
            this.textEditUsername.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelAction.SetColumnSpan(this.textEditUsername, 3);
            this.textEditUsername.Location = new System.Drawing.Point(179, 413);
            this.textEditUsername.Margin = new System.Windows.Forms.Padding(0);
            this.textEditUsername.Name = "textEditUsername";
            this.textEditUsername.Properties.AutoHeight = false;
            this.textEditUsername.Size = new System.Drawing.Size(326, 30);
            this.textEditUsername.TabIndex = 8;
            this.textEditUsername.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // panelIconsName
            // 
            this.panelIconsName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelIconsName.Controls.Add(this.pictureEditOK);
            this.panelIconsName.Controls.Add(this.pictureEditError);
            this.panelIconsName.Location = new System.Drawing.Point(505, 183);
            this.panelIconsName.Margin = new System.Windows.Forms.Padding(0);
            this.panelIconsName.Name = "panelIconsName";
            this.panelIconsName.Size = new System.Drawing.Size(60, 30);
            this.panelIconsName.TabIndex = 66;
            // 
            // pictureEditOK
            // 
            this.pictureEditOK.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.IconSuccessFill;
            this.pictureEditOK.Location = new System.Drawing.Point(33, 0);
            this.pictureEditOK.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditOK.Name = "pictureEditOK";
            this.pictureEditOK.Properties.AllowFocused = false;
            this.pictureEditOK.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditOK.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditOK.Properties.ReadOnly = true;
            this.pictureEditOK.Size = new System.Drawing.Size(24, 30);
            this.pictureEditOK.TabIndex = 76;
            // 
            // pictureEditError
            // 
            this.pictureEditError.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.IconErrorFill;
            this.pictureEditError.Location = new System.Drawing.Point(6, 0);
            this.pictureEditError.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditError.Name = "pictureEditError";
            this.pictureEditError.Properties.AllowFocused = false;
            this.pictureEditError.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditError.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditError.Properties.ReadOnly = true;
            this.pictureEditError.Size = new System.Drawing.Size(24, 30);
            this.pictureEditError.TabIndex = 75;
            // 
            // tableLayoutPanelWarning
            // 
            this.tableLayoutPanelWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanelWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(226)))), ((int)(((byte)(114)))));
            this.tableLayoutPanelWarning.ColumnCount = 1;
            this.tableLayoutPanelAction.SetColumnSpan(this.tableLayoutPanelWarning, 7);
            this.tableLayoutPanelWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelWarning.Controls.Add(this.tableLayoutPanelWarningInside, 0, 0);
            this.tableLayoutPanelWarning.Location = new System.Drawing.Point(59, 24);
            this.tableLayoutPanelWarning.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelWarning.Name = "tableLayoutPanelWarning";
            this.tableLayoutPanelWarning.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanelWarning.RowCount = 1;
            this.tableLayoutPanelWarning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWarning.Size = new System.Drawing.Size(796, 58);
            this.tableLayoutPanelWarning.TabIndex = 68;
            // 
            // tableLayoutPanelWarningInside
            // 
            this.tableLayoutPanelWarningInside.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelWarningInside.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(251)))), ((int)(((byte)(232)))));
            this.tableLayoutPanelWarningInside.ColumnCount = 4;
            this.tableLayoutPanelWarningInside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelWarningInside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanelWarningInside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelWarningInside.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWarningInside.Controls.Add(this.labelWarning, 3, 0);
            this.tableLayoutPanelWarningInside.Controls.Add(this.pictureEditWarning, 1, 0);
            this.tableLayoutPanelWarningInside.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelWarningInside.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelWarningInside.Name = "tableLayoutPanelWarningInside";
            this.tableLayoutPanelWarningInside.RowCount = 1;
            this.tableLayoutPanelWarningInside.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWarningInside.Size = new System.Drawing.Size(794, 56);
            this.tableLayoutPanelWarningInside.TabIndex = 0;
            // 
            // labelWarning
            // 
            this.labelWarning.AllowHtmlString = true;
            this.labelWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelWarning.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(53)))), ((int)(((byte)(56)))));
            this.labelWarning.Appearance.Options.UseForeColor = true;
            this.labelWarning.Appearance.Options.UseTextOptions = true;
            this.labelWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelWarning.Location = new System.Drawing.Point(40, 0);
            this.labelWarning.Margin = new System.Windows.Forms.Padding(0);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(754, 56);
            this.labelWarning.TabIndex = 59;
            this.labelWarning.Text = resources.GetString("labelWarning.Text");
            this.labelWarning.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.LabelWarning_HyperlinkClick);
            // 
            // pictureEditWarning
            // 
            this.pictureEditWarning.EditValue = global::ObtaTia.FileAuditLibrary.Properties.Resources.IconWarningAlertFill;
            this.pictureEditWarning.Location = new System.Drawing.Point(8, 8);
            this.pictureEditWarning.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.pictureEditWarning.Name = "pictureEditWarning";
            this.pictureEditWarning.Properties.AllowFocused = false;
            this.pictureEditWarning.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditWarning.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditWarning.Properties.ReadOnly = true;
            this.pictureEditWarning.Size = new System.Drawing.Size(24, 24);
            this.pictureEditWarning.TabIndex = 77;
            // 
            // transitionManager1
            // 
            transition1.BarWaitingIndicatorProperties.Caption = "";
            transition1.BarWaitingIndicatorProperties.Description = "";
            transition1.Control = this.xtraTabControlMain;
            transition1.EasingMode = DevExpress.Data.Utils.EasingMode.EaseInOut;
            transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.LineWaitingIndicatorProperties.Caption = "";
            transition1.LineWaitingIndicatorProperties.Description = "";
            transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.RingWaitingIndicatorProperties.Caption = "";
            transition1.RingWaitingIndicatorProperties.Description = "";
            transition1.ShowWaitingIndicator = DevExpress.Utils.DefaultBoolean.False;
            transition1.WaitingIndicatorProperties.Caption = "";
            transition1.WaitingIndicatorProperties.Description = "";
            this.transitionManager1.Transitions.Add(transition1);
            // 
            // imageCollection20
            // 
            this.imageCollection20.ImageSize = new System.Drawing.Size(20, 20);
            this.imageCollection20.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection20.ImageStream")));
            this.imageCollection20.Images.SetKeyName(0, "Logoff");
            this.imageCollection20.Images.SetKeyName(1, "Shutdown");
            this.imageCollection20.Images.SetKeyName(2, "AdDisableUser");
            this.imageCollection20.Images.SetKeyName(3, "AdDisableComputer");
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.Appearance.Options.UseTextOptions = true;
            this.toolTipController1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toolTipController1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // ExecutableDetailControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.xtraTabControlMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ExecutableDetailControl";
            this.Size = new System.Drawing.Size(921, 620);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageTemplate.ResumeLayout(false);
            this.tableLayoutPanelPredefined.ResumeLayout(false);
            this.tableLayoutPanelPredefined.PerformLayout();
            this.xtraTabPageAction.ResumeLayout(false);
            this.tableLayoutPanelAction.ResumeLayout(false);
            this.tableLayoutPanelAction.PerformLayout();
            this.tableLayoutTemplate.ResumeLayout(false);
            this.tableLayoutTemplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditScript.Properties)).EndInit();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExecutable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArguments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkingFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).EndInit();
            this.panelIconsName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditError.Properties)).EndInit();
            this.tableLayoutPanelWarning.ResumeLayout(false);
            this.tableLayoutPanelWarningInside.ResumeLayout(false);
            this.tableLayoutPanelWarningInside.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditWarning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection20)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion


        #region __Objects, delegates, events, etc__________________________________________________________

        /// <summary>
        /// Reading this property produces the result. After Cancel it returns null. For a new
        /// process, each read builds a fresh TriggeredProcess from the boxes. When editing, each
        /// read overwrites processToEdit in place and returns that same instance.
        /// </summary>
        public TriggeredProcess NewOrEditProcess
        {
            get
            {
                if (!closeForm)
                {
                    if (processToEdit == null)
                    {
                        return new TriggeredProcess(textEditName.Text, textEditExecutable.Text, textEditWorkingFolder.Text, textEditArguments.Text,
                                                    textEditDomain.Text, textEditUsername.Text, textEditPassword.Text);
                    }
                    else
                    {
                        // This includes the name, which in edit mode still holds the original name
                        // because its box is disabled.
                        processToEdit.ProcessName = textEditName.Text;
                        processToEdit.Executable = textEditExecutable.Text;
                        processToEdit.WorkingFolder = textEditWorkingFolder.Text;
                        processToEdit.Arguments = textEditArguments.Text;
                        processToEdit.UserName = textEditUsername.Text;
                        processToEdit.Domain = textEditDomain.Text;
                        processToEdit.Password = textEditPassword.Text;

                        return processToEdit;
                    }
                }
                else
                    return null;
            }

            private set
            {
                // In edit mode the existing name is kept, so template fills and resets only
                // replace the other six fields.
                if (!isEdit)
                {
                    textEditName.Text = value.ProcessName;
                }
                textEditExecutable.Text = value.Executable;
                textEditWorkingFolder.Text = value.WorkingFolder;
                textEditArguments.Text = value.Arguments;
                textEditUsername.Text = value.UserName;
                textEditDomain.Text = value.Domain;
                textEditPassword.Text = value.Password;
            }
        }

        /// <summary>
        /// Scans every monitor rule of the file audit and collects the names of rules whose first
        /// process has the same ProcessName as the process being edited. Only entry [0] of each
        /// rule's list is compared. The list is empty when nothing is being edited.
        /// </summary>
        List<string> GetAllProcessesWithEditProcessName()
        {
            List<string> names = new List<string>();
            foreach (MonitorRule rule in this.FileAudit.MonitorRules)
            {
                if (rule.ProcessList.Count > 0 && 
                    processToEdit != null && 
                    rule.ProcessList[0].ProcessName == processToEdit.ProcessName)
                {
                    names.Add(rule.Name);
                }
            }

            // For example, if only the rule named by predefindedScripts uses the process, names =
            // [that one], so the flag is true. If two rules use it, the flag is false and the
            // warning and confirmation apply.
            fitsInOnlyAlert = names.Contains(predefindedScripts) && names.Count == 1;
            return names;
        }

        /// <summary>
        /// Set by Delete in edit mode just before the dialog closes with OK.
        /// </summary>
        public bool IsDelete { get; set; } = false;
        /// <summary>
        /// True only while Reset rewrites the boxes, so TextBox_TextChanged skips marking the
        /// emptied executable box red.
        /// </summary>
        public bool IsReset { get; set; } = false;

        #endregion


        #region __METHODS__________________________________________________________________

        /// <summary>
        /// Both handlers cast Parent to FlyoutDialog, so this control must sit directly inside one,
        /// otherwise the cast throws. closeForm makes NewOrEditProcess return null afterwards.
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            closeForm = true;
            ((FlyoutDialog)this.Parent).DialogResult = DialogResult.Cancel;
            ((FlyoutDialog)this.Parent).Close();
        }

        /// <summary>
        /// No values are gathered here. The process is built or updated when NewOrEditProcess is
        /// read after the dialog closes.
        /// </summary>
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            ((FlyoutDialog)this.Parent).DialogResult = DialogResult.OK;
            ((FlyoutDialog)this.Parent).Close();
        }

        /// <summary>
        /// In edit mode, deletes after an optional confirmation. Otherwise it resets the form.
        /// </summary>
        void ButtonDelete_Click(object sender, EventArgs e)
        {
            if (isEdit)
            {
                var deleteWarning = $"<size=+4><color={ColorHelper.UtilityWarning600}>{Properties.Resources.Warning}</color><br></size>" + Properties.Resources.Exe_ConfirmDelete1 + $"<br><br>" + Properties.Resources.Exe_ConfirmDelete2;
                // The confirmation box appears only when other rules use this process. Without
                // such usage, the delete goes through at once, and choosing OK also reaches the
                // else branch.
                if (GetAllProcessesWithEditProcessName().Count > 0 && !fitsInOnlyAlert && MetroMessageBox.Show(this, deleteWarning, MetroMessageBoxButtons.OKCancel, MetroMessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    IsDelete = true;
                    ((FlyoutDialog)this.Parent).DialogResult = DialogResult.OK;
                    ((FlyoutDialog)this.Parent).Close();
                }
            }
            else
            {
                // IsReset wraps the setter call so that the TextChanged events fired by each box
                // skip the red executable border. Because isEdit is false here, the name box is
                // rewritten too.
                IsReset = true;
                NewOrEditProcess = new TriggeredProcess();
                IsReset = false;
            }
        }

        /// <summary>
        /// Shared by all seven text boxes. Name validation runs only while the user is typing in
        /// the name box, so programmatic fills do not flag the name. The Save state is recomputed
        /// on every change.
        /// </summary>
        private void AnyTextBox_TextChanged(object sender, EventArgs e)
        {
            if (textEditName.IsEditorActive)
            {
                TextEditName_TextChanged();
            }

            TextBox_TextChanged();
        }

        /// <summary>
        /// Names are compared case-insensitively with spaces removed, so "Log Off" and "logoff"
        /// count as the same name. A blank or whitespace-only name is also invalid. The result sets
        /// the border, the error or OK icon, and the error tooltip text.
        /// </summary>
        void TextEditName_TextChanged()
        {
            bool nameUsed = allAddedProcesses != null && allAddedProcesses.Any(p =>
                p.ProcessName.ToLower().Replace(" ", string.Empty) == textEditName.Text.ToLower().Replace(" ", string.Empty));

            nameIsCorrect = !nameUsed && !string.IsNullOrWhiteSpace(textEditName.Text);
            FileAuditMetroHelper.BorderColorError(textEditName, !nameIsCorrect);

            pictureEditError.Visible = !nameIsCorrect;
            pictureEditOK.Visible = !pictureEditError.Visible;

            pictureEditError.ToolTip = nameUsed ? Properties.Resources.Exe_SameNameProcess : Properties.Resources.Exe_ChooseProcessName;
        }

        /// <summary>
        /// For a new process, Save needs a valid name and a non-blank executable. When editing,
        /// Save needs a non-blank executable and at least one of the six editable fields to differ
        /// from processToEdit. The name is not compared because it cannot change.
        /// </summary>
        void TextBox_TextChanged()
        {
            if (!IsReset)
            {
                FileAuditMetroHelper.BorderColorError(textEditExecutable, String.IsNullOrWhiteSpace(textEditExecutable.Text));
            }

            if (processToEdit == null)
            {
                // Catches the case where nameIsCorrect is still true from its initial value or an
                // earlier check while the name box is empty, for example after a template fill.
                // Re-validating flips it to false so Save stays disabled.
                if (nameIsCorrect && String.IsNullOrWhiteSpace(textEditName.Text))
                    TextEditName_TextChanged();
                buttonSave.Enabled = nameIsCorrect && !String.IsNullOrWhiteSpace(textEditExecutable.Text);
            }
            else
                buttonSave.Enabled = !String.IsNullOrWhiteSpace(textEditExecutable.Text) &&
                                     (processToEdit.Executable != textEditExecutable.Text ||
                                      processToEdit.WorkingFolder != textEditWorkingFolder.Text ||
                                      processToEdit.Arguments != textEditArguments.Text ||
                                      processToEdit.UserName != textEditUsername.Text ||
                                      processToEdit.Domain != textEditDomain.Text ||
                                      processToEdit.Password != textEditPassword.Text);
        }

        /// <summary>
        /// The chosen file replaces the executable, and any typed arguments are overwritten with
        /// arguments formatted for that file and the current rule. Setting the executable last
        /// means the final Save check sees the new path.
        /// </summary>
        void ButtonBrowseExe_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;
            dialog.Filter = Properties.Resources.Exe_DialogFilter;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textEditArguments.Text = TriggeredProcess.GetFormattedArguments(dialog.FileName, monRule);
                textEditExecutable.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Cancelling the folder dialog leaves the current working folder unchanged.
        /// </summary>
        void ButtonBrowseFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textEditWorkingFolder.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Lists the affected rule names one per line, under a header showing their count.
        /// </summary>
        private void LabelWarning_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            if (e.Link == "AlertsConcerned")
            {
                MetroMessageBox.Show(
                    this,
                    $"<b>{GetAllProcessesWithEditProcessName().Count} {Properties.Resources.Exe_AlertConcerned}</b>" + Environment.NewLine + string.Join(Environment.NewLine, GetAllProcessesWithEditProcessName()),
                    MetroMessageBoxButtons.OK,
                    MetroMessageBoxIcon.Information);
            }
        }

        #endregion

        #region _Template Controls______________________________________________
        /// <summary>
        /// Rebuilds the template tiles into two groups, ransomware scripts and standard scripts.
        /// Each tile carries its TriggeredProcess in Tag so that OpenWindow can apply it.
        /// </summary>
        void AddCustomTiles()
        {
            // Clearing first makes rebuilding safe and prevents duplicate groups.
            customTileControlPredefined.Groups.Clear();
            customTileControlPredefined.TileItemWidth = 230;
            customTileControlPredefined.TileItemHeight = 110;
            customTileControlPredefined.AppearanceGroupText.ForeColor = ColorTranslator.FromHtml(ColorHelper.UtilityGray400);
            var tileGroup = new TileGroup();
            tileGroup.Text = Properties.Resources.Exe_StandardScript;
            customTileControlPredefined.Groups.Add(tileGroup);
            customTileControlPredefined.AllowSelectedItem = false;

            var tileGroupRansom = new TileGroup();
            tileGroupRansom.Text = Properties.Resources.Exe_RansomwareScript;
            customTileControlPredefined.Groups.Add(tileGroupRansom);
            customTileControlPredefined.AllowSelectedItem = false;

            customTileControlPredefined.AppearanceItem.Normal.BackColor = ColorTranslator.FromHtml(ColorHelper.UtilityGray800);
            customTileControlPredefined.AppearanceItem.Normal.BorderColor = ColorTranslator.FromHtml(ColorHelper.UtilityGray800);
            customTileControlPredefined.Images = imageCollection20;

            int j = 0;
            // The second OrderBy is a stable sort, so scripts end up grouped by category and
            // ordered by title within each category.
            foreach (TriggeredProcess process in currFileAudit.TemplateScripts.OrderBy(p => p.Title).OrderBy(o => o.ScriptCategory))
            {
                TileItemConfiguration tileConfig = new TileItemConfiguration(process.ProcessName);
                tileConfig.AddTileItemElement("<size=-1><color=#ffffff>" + process.Title + "</color></size>", 11,
                    TileItemContentAlignment.TopLeft, Color.White, Color.White);
                if (process.Actions != null)
                {
                    for (int i = 0; i < process.Actions.Count; i++)
                    {
                        // Each action is drawn as an icon found by its ToString() name among the
                        // imageCollection20 keys. An action with no matching key gets index -1.
                        tileConfig.AddTileItemElementImage(imageCollection20.Images.Keys.IndexOf(process.Actions[i].ToString()),
                            TileItemContentAlignment.BottomLeft,
                            DevExpress.Utils.AnchorAlignment.Left | DevExpress.Utils.AnchorAlignment.Bottom, i == 0 ? -1 : i);
                    }
                }
                tileConfig.TileItem.Padding = new Padding(16, 16, 16, 16);
                // Cycles through the four colours. Tiles 1 to 4 use indices 0 to 3, and tile 5
                // wraps back to index 0.
                if (j == customTileColors.Length)
                {
                    j = 0;
                }
                tileConfig.SetBackColor(ColorTranslator.FromHtml(customTileColors[j]));
                j++;
                tileConfig.TileItem.Tag = (object)process;
                tileConfig.ItemClick += OpenWindow;
                tileConfig.TileItem.Enabled = true;
                if (process.ScriptCategory == ScriptCategory.Ransomware)
                {
                    tileGroupRansom.Items.Add(tileConfig.TileItem);
                }
                else
                {
                    tileGroup.Items.Add(tileConfig.TileItem);
                }
            }
        }

        /// <summary>
        /// Applies the clicked template, formatted for the current rule, through the setter, then
        /// returns to the form page. Both validations are called directly because programmatic text
        /// changes skip name validation.
        /// </summary>
        void OpenWindow(object sender, TileItemEventArgs e)
        {
            toolTipController1.HideHint();
            NewOrEditProcess = ((TriggeredProcess)e.Item.Tag).GetFormattedTriggeredProcess(monRule);
            xtraTabControlMain.SelectedTabPage = xtraTabPageAction;
            TextEditName_TextChanged();
            TextBox_TextChanged();
        }

        void components_MouseMove(object sender, MouseEventArgs e)
        {
            CustomTileControl_MouseMove(sender, e);
        }

        void customTileControlPredefined_MouseMove(object sender, MouseEventArgs e)
        {
            CustomTileControl_MouseMove(sender, e);
        }

        /// <summary>
        /// Hit-tests the tile under the mouse. If the pointer is over an action icon, it shows a
        /// tooltip whose title and text come from that icon's key name, otherwise it hides the
        /// tooltip. The handler acts only when the sender is a TileControl.
        /// </summary>
        void CustomTileControl_MouseMove(object sender, MouseEventArgs e)
        {
            TileControl tileControl = sender as TileControl;
            if (tileControl != null)
            {
                TileControlHitInfo hitInfo = tileControl.CalcHitInfo(tileControl.PointToClient(Control.MousePosition));
                if (hitInfo.InItem)
                {
                    foreach (TileItemElementViewInfo element in hitInfo.ItemInfo.Elements)
                    {
                        if (element.Element.ImageIndex != -1)
                        {
                            if (element.ImageBounds.Contains(e.Location))
                            {
                                string hintText, hintTitle, sBox;
                                // An unknown key name yields an empty title and text, so the
                                // tooltip still appears but shows no content.
                                switch (imageCollection20.Images.InnerImages[element.Element.ImageIndex].Name)
                                {
                                    case "Logoff":
                                        hintText = Properties.Resources.Action_Logoff;
                                        break;
                                    case "Shutdown":
                                        hintText = Properties.Resources.Action_Shutdown;
                                        break;
                                    case "AdDisableUser":
                                        hintText = Properties.Resources.Action_AdDisableUser;
                                        break;
                                    case "AdDisableComputer":
                                        hintText = Properties.Resources.Action_AdDisableComputer;
                                        break;
                                    default:
                                        hintText = "";
                                        break;
                                }
                                switch (imageCollection20.Images.InnerImages[element.Element.ImageIndex].Name)
                                {
                                    case "Logoff":
                                        hintTitle = Properties.Resources.Action_Logoff_Title;
                                        break;
                                    case "Shutdown":
                                        hintTitle = Properties.Resources.Action_Shutdown_Title;
                                        break;
                                    case "AdDisableUser":
                                        hintTitle = Properties.Resources.Action_AdDisableUser_Title;
                                        break;
                                    case "AdDisableComputer":
                                        hintTitle = Properties.Resources.Action_AdDisableComputer_Title;
                                        break;
                                    default:
                                        hintTitle = "";
                                        break;
                                }

                                sBox = $"<color={ColorHelper.CandyGrapFizz600}><b>" + hintTitle + "</b></color>" + "<br><color=" + ColorHelper.UtilityGray500 + "><size=-1>" + hintText + "</size></color>";
                                toolTipController1.ShowHint(sBox, Control.MousePosition);
                                // Returning here keeps the hint visible. Falling through to the
                                // line below hides it when the pointer is on a tile but not on an
                                // icon.
                                return;
                            }
                        }
                    }
                    toolTipController1.HideHint();
                }
                else
                {
                    toolTipController1.HideHint();
                }
            }
        }

        #region __Hit Info______________________________________________________
        private void HitInfo(TileItem tileItem)
        {

        }

        private void HitInfo()
        {

        }
        #endregion

        /// <summary>
        /// Fires before the page changes. Leaving the template page pushes the form in from the
        /// left, and leaving the form pushes the tiles in from the right. StartTransition captures
        /// the old page before the switch, so it must run before SelectedPageChanged calls
        /// EndTransition.
        /// </summary>
        void xtraTabControlMain_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            ((PushTransition)transitionManager1.Transitions[xtraTabControlMain].TransitionType).Parameters.EffectOptions
                = xtraTabControlMain.SelectedTabPage == xtraTabPageTemplate ? PushEffectOptions.FromLeft : PushEffectOptions.FromRight;
            transitionManager1.StartTransition(xtraTabControlMain);
        }

        private void xtraTabControlMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            transitionManager1.EndTransition();
        }

        /// <summary>
        /// Changing the selected page raises the changing and changed events, which drive the
        /// animation.
        /// </summary>
        private void ButtonGoTemplate_Click(object sender, EventArgs e)
        {
            xtraTabControlMain.SelectedTabPage = xtraTabPageTemplate;
        }

        private void MetroButtonBack_MetroButtonClick(object sender, EventArgs e)
        {
            xtraTabControlMain.SelectedTabPage = xtraTabPageAction;
        }
        #endregion
    }
}
