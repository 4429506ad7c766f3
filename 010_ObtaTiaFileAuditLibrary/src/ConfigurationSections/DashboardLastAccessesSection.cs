/*
 * Shows recent file-access events in a grid, with a filter popup, an export popup, printing, and
 * drill-down to user or file dashboards. LoadDataSource picks the table first; then
 * InitializeControl binds it to the grid and sets the filter defaults. Opening the filter popup
 * copies the current criteria into the lastFilter fields. The Validate button closes the popup,
 * rebuilds the access-event filter and starts a new load. The grid's group row lists the criteria
 * that differ from their defaults. Double-clicking a user or computer cell sets UserAccount or
 * PathFilter and then activates a dashboard page.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using ObtaTia.ConfigurationItems;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using MetroButton = ObtaTia.DocumentLibrary.Controls.MetroButton;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.MonitorRules;
using ObtaTia.FileAuditLibrary.Controls;
using ObtaTia.FileAuditLibrary.DocumentForms;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections
{
// dashboard last access page
    public partial class DashboardLastAccessesSection : ConfigurationViewSection
    {
        #region Variable(s)
        /// <summary>
        /// Table bound to the grid. LoadDataSource sets it and DisplayLast30Access reads its
        /// Rows.Count, so LoadDataSource must run before InitializeControl or that read throws on
        /// null.
        /// </summary>
        private DataTable dataSource;

        private object savedFilterStatusSettings;
        private object savedFilterAccessType;
        private int savedFilterEndDateIndex;
        private int savedFilterStartDateIndex;
        private DateTime savedFilterRevisionStartDate;
        private DateTime savedFilterRevisionEndDate;
        private object savedFilterDomain;
        private object savedFilterGroup;
        private object lastUserAccount;
        private object savedFilterUserDomain;
        private object savedFilterClientName;
        private object savedFilterLocalProcess;
        private object savedFilterObjectType;

        /// <summary>
        /// The filter popup's values as they were when it was last opened. filterMetroButton_Click
        /// overwrites all of them each time the popup is opened.
        /// </summary>
        private object lastFilterStatusSettings;
        private object lastFilterAccessType;
        private int lastFilterEndDateIndex;
        private int lastFilterStartDateIndex;
        private DateTime lastFilterRevisionStartDate;
        private DateTime lastFilterRevisionEndDate;
        private object lastFilterDomain;
        private object lastFilterGroup;
        private object lastFilterUser;
        private object lastFilterUserDomain;
        private object lastFilterClientName;
        private object lastFilterlocalProcess;
        private object lastFilterObjectType;

        /// <summary>
        /// Both constructors create these sorted lists before InitializeComponent, so they are
        /// never null once an instance exists.
        /// </summary>
        private readonly SortedList<string, StatValue> signaturesDictionary;
        private readonly SortedList<string, StatValue> eventsDictionary;

        private bool isFilterApplied;
        private bool dateRangeError;
        private bool isDataLoaded;
        #endregion

        #region Control(s)
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ImageCollection imageCollection;
        /// <summary>
        /// These expression-bodied properties give the designer-generated controls the names the
        /// logic uses. Each read returns the current designer field, so the alias holds no
        /// reference of its own and can't drift from the designer.
        /// </summary>
        private CustomGridControl gridControlScroll => customGridControlAccesses;
        private CustomGridView gridViewScroll => customGridViewAccesses;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_Date => gridColumnEventTime;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_Status => gridColumnStatus;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_Computer => gridColumnComputer;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_Filename => gridColumnFilename;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_AccessType => gridColumnAccessType;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_ObjectType => gridColumnObjectType;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_UserDomain => gridColumnUserAccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_ClientIP => gridColumnClientAddress;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_ClientName => gridColumnClientName;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_LocalProcess => gridColumnProcess;
        /// <summary>
        /// Unlike the aliases around it, these columns are plain fields and not properties that
        /// forward to a designer control.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_FileUniqueId;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_Server;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_Share;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_Details;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_Rule;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_Source => gridColumnSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
        private TableLayoutPanel tableLayoutPanelMain;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelTitle => hyperlinkReduceGrid;
        private TableLayoutPanel tableLayoutPanelButtons;
        private MetroButton filterMetroButton => metroButtonFilter;
        private MetroButton exportMetroButton => metroButtonExportData;
        private MetroButton printMetroButton => metroButtonPrint;
        private MetroButton refreshMetroButton => metroButtonRefresh;
        private DevExpress.XtraBars.PopupControlContainer FilterPop => popupControlFilters;
        private DevExpress.XtraEditors.PictureEdit pictureEditMaxUsage;
        private DevExpress.XtraEditors.LabelControl DashboardUser_Max_EventTitle;
        private DevExpress.XtraEditors.LabelControl DashboardUser_Max_UserTitle;
        private DevExpress.XtraEditors.LabelControl DashboardUser_Max_EventD;
        private DevExpress.XtraEditors.LabelControl DashboardUser_Max_UserD;
        private DateTimeConfig etRevisionEndDate => dateTimeConfigTo;
        private DevExpress.XtraEditors.LabelControl DashboardUser_Max_GroupD;
        private DevExpress.XtraEditors.CheckedComboBoxEdit clbObjectTypes => checkedComboObjectType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbStatus => checkedComboAccess;
        private CheckComboConfig cbEndDate => EndMode;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblStatus => labelAccessStatus;
        private DevExpress.XtraEditors.LabelControl lblAccessType => labelAccessType;
        private DevExpress.XtraEditors.LabelControl lblObjectType => labelObjectType;
        private DevExpress.XtraEditors.LabelControl lblDomain => labelDomain;
        private DevExpress.XtraEditors.LabelControl lblGroup => labelGroup;
        private DevExpress.XtraEditors.LabelControl lblUser => labelUser;
        private DevExpress.XtraEditors.LabelControl lblClientIP => labelClientIPAddress;
        private DevExpress.XtraEditors.LabelControl lblClientName => labelClientName;
        private DevExpress.XtraEditors.CheckedComboBoxEdit clbAccess => checkedComboAccessType;
        private DevExpress.XtraEditors.ComboBoxEdit tbUserDomain => comboBoxEditClientIPAddress;
        private DevExpress.XtraEditors.ComboBoxEdit tbDomain => comboBoxEditDomain;
        private DevExpress.XtraEditors.ComboBoxEdit tbClientName => comboBoxEditClientName;
        private DevExpress.XtraEditors.ComboBoxEdit tbGroup => comboBoxEditFilterGroup;
        private DevExpress.XtraEditors.ComboBoxEdit tbLocalProcess => comboBoxEditLocalProcess;
        private DevExpress.XtraEditors.ComboBoxEdit etRemoteIdentity => comboBoxEditAccount;
        private CheckComboConfig cbStartDate => BeginMode;
        private DateTimeConfig etRevisionStartDate => dateTimeConfigFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxAccess;
        private DevExpress.Utils.ImageCollection imageCollectionStatus;
        private DevExpress.Utils.ImageCollection imageCollectionAccess;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_ObjectIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxObject;
        private DevExpress.XtraGrid.Columns.GridColumn GridLastAccess_Size;
        private DevExpress.XtraEditors.LabelControl tblResultat => labelStatusResult;
        private DevExpress.XtraEditors.LabelControl lblResultatTitle => labelStatus;
        private DevExpress.XtraBars.PopupControlContainer ExportPop => popupControlExport;
        private TableLayoutPanel tableLayoutPanelExport;
        private Panel panelExport;
        private TableLayoutPanel tableLayoutPanelExportButtons;
        private MetroButton btExportPdf => metroButtonPDF;
        private MetroButton btExportXls => metroButtonXLS;
        private MetroButton btExportXlsx => metroButtonXLSX;
        private MetroButton btExportCsv => metroButtonCSV;
        private MetroButton btExportHtml => metroButtonHTML;
        private MetroButton btExportRtf => metroButtonRTF;
        private MetroButton btExportMht => metroButtonMHT;
        private MetroButton btExportTxt => metroButtonTXT;
        private MetroButton btExportImage;
        private Panel panelFilter;
        private TableLayoutPanel tableLayoutPanelFilter;
        private TableLayoutPanel tableLayoutPanelFilterHeader;
        private MetroButton btCloseFilter;
        private DevExpress.XtraEditors.PictureEdit pictureEditFilter;
        private DevExpress.XtraEditors.LabelControl lblFilterTitle => labelFilter;
        private TableLayoutPanel tableLayoutPanelFilterFields;
        private Panel panelFilterFields;
        private TableLayoutPanel tableLayoutPanelFilterDates;
        private Panel panelFilterButtons;
        private TableLayoutPanel tableLayoutPanelFilterButtons;
        private TableLayoutPanel tableLayoutPanelMaxUsage;
        private TableLayoutPanel tableLayoutPanelMaxUser;
        private TableLayoutPanel tableLayoutPanelMaxEvent;
        private TableLayoutPanel tableLayoutPanelMaxGroup;
        private MetroNoBorderButton btRefresh => metroButtonValidate;
        private MetroNoBorderButton btReset => metroButtonReset;
        private MetroNoBorderButton btCancel => metroButtonCancel;
        #endregion

        #region Constructor(s)
        public DashboardLastAccessesSection()
        {
            // The lists are built before InitializeComponent, so any handler the designer wires up
            // already finds them in place.
            signaturesDictionary = new SortedList<string, StatValue>();
            eventsDictionary = new SortedList<string, StatValue>();

            InitializeComponent();
        }

        /// <summary>
        /// Does the same setup as the parameterless constructor, but also hands the audit service
        /// to the base section, which the print and export paths later pass on as FileAudit.
        /// </summary>
        public DashboardLastAccessesSection(IFileAudit fileAudit)
            : base(fileAudit)
        {
            signaturesDictionary = new SortedList<string, StatValue>();
            eventsDictionary = new SortedList<string, StatValue>();

            InitializeComponent();
        }
        #endregion

        #region Event(s)
        /// <summary>
        /// Shows a loading message, binds the already-loaded table and refreshes the apply button
        /// state. It enables the domain, group and account editors only when ViewPageType is
        /// non-zero, pre-fills the account editor from UserAccount, and then opens the filter or
        /// export popup if the section was asked to.
        /// </summary>
        public override void InitializeControl()
        {
            // loading
            tblResultat.Text = "<color=" + ColorHelper.TextTertiary600 + "><size=0>" + ObtaTia.FileAuditLibrary.Properties.Resources.LoadingFromDatabase + "</size></color>";

            // display the last 30 access
            DisplayLast30Access();
            // The apply button state is refreshed right after binding, so it matches the freshly
            // bound data before the user touches any filter.
            UpdateApplyButtonState();

            // default filter
            bool isAdmin = ViewPageType != 0;
            // When ViewPageType is 0 these three editors stay disabled, so the user can't change
            // domain, group or account and the account stays fixed to UserAccount.
            tbDomain.Enabled = isAdmin;
            tbGroup.Enabled = isAdmin;
            etRemoteIdentity.Enabled = isAdmin;

            etRemoteIdentity.Text = UserAccount;
            // Keeps the account the page was opened with, separate from whatever the user later
            // types into the editor.
            lastUserAccount = UserAccount;

            if (OpenFilter) MetroHelper.DisplayPopupControlContainer(FilterPop);
            if (OpenExport) MetroHelper.DisplayPopupControlContainer(ExportPop);
        }

        public override void LoadDataSource()
        {
            // Queries through GetAccessEventSource when there is no preloaded table or a filter
            // was asked for, and otherwise reuses DataSourceLast30. For example, a non-null
            // DataSourceLast30 with WithFilter false is used as is with no database call, while
            // WithFilter true always queries, even when a preloaded table exists.
            dataSource = DataSourceLast30 == null || WithFilter ? GetAccessEventSource() : DataSourceLast30;
        }

        private void InitializeStyle(object sender, EventArgs e)
        {
            // The group value label gets an 18-point font in its current family. The other four
            // labels below take that same family at 14 points, so all five share one typeface.
            DashboardUser_Max_GroupD.Font = new Font(DashboardUser_Max_GroupD.Font.FontFamily, 18);

            DashboardUser_Max_EventD.Font =
                DashboardUser_Max_UserD.Font =
                DashboardUser_Max_UserTitle.Font =
                DashboardUser_Max_EventTitle.Font = new Font(DashboardUser_Max_GroupD.Font.FontFamily, 14);
        }

        private void DisplayLast30Access()
        {
            // Binds whatever LoadDataSource chose, whether the preloaded table or a filtered query
            // result.
            gridControlScroll.DataSource = dataSource;
            // The status label shows the row count, with a "≥" prefix when LimitReached is set.
            // For example, 500 rows with the limit reached reads "≥500" followed by the localized
            // events word; with the limit not reached it reads "500".
            tblResultat.Text = $"<color={ColorHelper.TextTertiary600}><size=0>{(LimitReached ? "≥" : String.Empty)}{dataSource.Rows.Count} {ObtaTia.DocumentConfigurations.Properties.Resources.Events}</size></color>";
        }

        // MAXIMUM USAGE GOTO USER SECTION
        private void GoToUserSection(object sender, EventArgs e)
        {
            (Parent.Parent.Parent as DashboardControl).DisplaySection("DashboardUserSection");
        }

        // MAXIMUM USAGE GOTO LAST ACCESSES SECTION
        private void GoToLastAccessesSection(object sender, EventArgs e)
        {
            (Parent.Parent.Parent as DashboardControl).DisplaySection("DashboardLastAccessesSection");
        }

        /// <summary>
        /// Prints only when a document form is registered under ReportNameForm. It builds a report
        /// from the current access-event filter, renders it landscape with every part included, and
        /// stores the result on the viewer form. Then it activates the print page named after the
        /// same report.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            try
            {
                var reportName = FileAuditMetroHelper.FindDocument(ReportNameForm);
                if (reportName.Control != null)
                {
                    // The as-cast gives null if the found control is not a FileAccessViewerForm;
                    // the exception that follows is caught below and shown to the user.
                    FileAccessViewerForm control = (reportName.Control as FileAccessViewerForm);
                    PrintReport report = new PrintReport(FileAudit, AccessEventFilter);
                    PrintCustomHelper customReport = new PrintCustomHelper(this, control.PrintDashboardDocumentForm, report.ReportConfig);
                    customReport.Landscape = true;
                    customReport.Print = PrintCustomHelper.PrintOption.All;
                    
                    customReport.PrintAllInCustomReport();

                    // This must come after PrintAllInCustomReport so that the viewer form receives
                    // the rendered output and not an empty helper.
                    control.PrintDashboardDocumentForm = customReport.DisplayInDocumentForm;

                    // The page key is the fixed "PrintDashboard_" prefix plus ReportNameForm, the
                    // same name used to find the document above.
                    FileAuditMetroHelper.ActivatePage("PrintDashboard_" + ReportNameForm);
                }
            }
            catch (Exception exception)
            {
                // Any failure while finding the form, building the report or activating the page
                // ends here and is shown to the user instead of escaping the click handler.
                Global.DisplayException(this, exception);
            }
        }

        /// <summary>
        /// Writes a summary of the active filter over the grid's group row. The defaults are status
        /// Accepted, every access type, files plus folders, both date combos at index 0, and empty
        /// text boxes. Each criterion that differs adds "label value", and parts are joined by " --
        /// ". For example, a non-default status and a domain of " SALES " give "Status … -- Domain
        /// SALES", since text values are trimmed. When nothing differs, the no-filter message is
        /// shown.
        /// </summary>
        private void backupGridview_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            MergeableString filterRevision = new MergeableString();
            if (cbEndDate.SelectedIndex == 1 || cbStartDate.SelectedIndex == 1 || 
                AccessStatusConverter.StringToAccessStatus(cbStatus.EditValue.ToString()) != AccessStatus.Accepted ||
                AccessTypeConverter.StringToAccessTypes(clbAccess.EditValue.ToString()) != AccessTypeFilter.All ||
                ObjectTypeConverter.StringToObjectTypes(clbObjectTypes.EditValue.ToString()) != (FileSystemObjectTypeFilter.File | FileSystemObjectTypeFilter.Folder) || 
                !string.IsNullOrEmpty(tbDomain.Text) || !string.IsNullOrEmpty(tbGroup.Text) || !string.IsNullOrEmpty(etRemoteIdentity.Text) ||
                !string.IsNullOrEmpty(tbUserDomain.Text) || !string.IsNullOrEmpty(tbClientName.Text) || !string.IsNullOrEmpty(tbLocalProcess.Text))
            {
                // starting date
                if (cbEndDate.SelectedIndex == 1) filterRevision.MergeWithSeparator(Resources.From + " " + etRevisionStartDate.DateTime, " -- ");
                // ending date
                if (cbStartDate.SelectedIndex == 1) filterRevision.MergeWithSeparator(Resources.To + " " + etRevisionEndDate.DateTime, " -- ");
                // status
                if (AccessStatusConverter.StringToAccessStatus(cbStatus.EditValue.ToString()) != AccessStatus.Accepted) filterRevision.MergeWithSeparator(Resources.Status + " " + cbStatus.Text, " -- ");
                // access
                if (AccessTypeConverter.StringToAccessTypes(clbAccess.EditValue.ToString()) != AccessTypeFilter.All) filterRevision.MergeWithSeparator(Resources.AccessType + " " + clbAccess.Text, " -- ");
                // object
                if (ObjectTypeConverter.StringToObjectTypes(clbObjectTypes.EditValue.ToString()) != (FileSystemObjectTypeFilter.File | FileSystemObjectTypeFilter.Folder)) filterRevision.MergeWithSeparator(Resources.ObjectType + " " + clbObjectTypes.Text, " -- ");
                // domain
                if (!string.IsNullOrEmpty(tbDomain.Text)) filterRevision.MergeWithSeparator(Resources.Domain + " " + tbDomain.Text.Trim(), " -- ");
                // group
                if (!string.IsNullOrEmpty(tbGroup.Text)) filterRevision.MergeWithSeparator(Resources.Group + " " + tbGroup.Text.Trim(), " -- ");
                // user
                if (!string.IsNullOrEmpty(etRemoteIdentity.Text)) filterRevision.MergeWithSeparator(Resources.User + " " + etRemoteIdentity.Text.Trim(), " -- ");
                // addresse ip
                if (!string.IsNullOrEmpty(tbUserDomain.Text)) filterRevision.MergeWithSeparator(Resources.ClientIPAddress + " " + tbUserDomain.Text.Trim(), " -- ");
                // nom de machine
                if (!string.IsNullOrEmpty(tbClientName.Text)) filterRevision.MergeWithSeparator(Resources.ClientName + " " + tbClientName.Text.Trim(), " -- ");
                // local process
                if (!string.IsNullOrEmpty(tbLocalProcess.Text)) filterRevision.MergeWithSeparator(Resources.LocalProcess + " " + tbLocalProcess.Text.Trim(), " -- ");
            }
            else filterRevision.String = Resources.NoFilterActivated;

            // The default group row is drawn first so that the summary text below is painted on
            // top of it and not under it.
            e.DefaultDraw();

            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            e.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // UseTextOptions must be set, or the alignment and wrap settings above are ignored
            // when the string is drawn.
            e.Appearance.Options.UseTextOptions = true;

            int left = 5;
            // The text box is the row bounds moved 5 pixels right but still full width, so wrapped
            // text can run 5 pixels past the right edge.
            e.Appearance.DrawString(e.Cache, filterRevision.String, new Rectangle(new Point(e.Bounds.X + left, e.Bounds.Y), e.Bounds.Size));
        }

        /// <summary>
        /// Acts only on double-clicks inside a row cell of the user or computer column; clicks on
        /// other columns or on headers do nothing. Each branch clears the other drill-down filter,
        /// so the page it opens is keyed by either a user or a path but not both.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs ev = e as MouseEventArgs;

            CustomGridView view = sender as CustomGridView;
            // The hit test needs the click position, which comes from treating the event arguments
            // as MouseEventArgs.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ev.X, ev.Y);
            if (info.InRowCell)
            {
                if (info.Column == GridLastAccess_UserDomain)
                {
                    PathFilter = null;
                    // The user filter is set before the page is activated, so it is already in
                    // place when that page comes up; the page title is "User" plus the cell value.
                    UserAccount = view.GetRowCellValue(info.RowHandle, info.Column).ToString();
                    FileAuditMetroHelper.ActivatePage("DashboardControl_" + ReportNameForm, $"{Resources.User} {view.GetRowCellValue(info.RowHandle, info.Column)}");
                }

                if (info.Column == GridLastAccess_Computer)
                {
                    UserAccount = "";

                    DataRow row = view.GetDataRow(info.RowHandle);
                    // The path is built from the row's Computer, Filename and FileUniqueId
                    // columns, so the bound table must contain all three.
                    AuditedPath path = new AuditedPath(row["Computer"].ToString(), row["Filename"].ToString(), row["FileUniqueId"].ToString());
                    PathFilter = path;
                    // Takes the text after the last backslash. For example, "D:\Data\report.docx"
                    // gives "report.docx". With no backslash, LastIndexOf returns -1, the start
                    // becomes 0, and the whole path is used.
                    string filename = path.LocalPath.Substring(path.LocalPath.LastIndexOf("\\") + 1);
                    // For share paths, an entry with no extension counts as a folder. For other
                    // path types the path's own IsFolder flag decides. So "\\srv\docs\archive" on
                    // a share is shown as a folder.
                    bool isFolder = path.PathType == AuditedPathType.Share ? !System.IO.Path.HasExtension(path.LocalPath) : path.IsFolder;
                    FileAuditMetroHelper.ActivatePage("DashboardControl_" + ReportNameForm, $"{(isFolder ? Resources.Folder : Resources.File)} {filename}");
                }
            }
        }

        private void exportMetroButton_Click(object sender, EventArgs e)
        {
            MetroHelper.DisplayPopupControlContainer(ExportPop);
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            // The clicked button's Name tells PrintReport which export format to produce; this
            // handler never sends the output to the clipboard.
            PrintReport report = new PrintReport(this, FileAudit, (sender as Button).Name, gridControlScroll, AccessEventFilter, false);

            report.PrintOption = PrintCustomHelper.PrintOption.All;

            report.Print();

            // As elsewhere in this section, passing true closes the popup, here once the export
            // has finished.
            MetroHelper.DisplayPopupControlContainer(ExportPop, true);
        }

        private void ExportButton_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click with Ctrl held sends the export to the clipboard; any other click
            // exports the normal way.
            bool sendToClipboard = e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control;

            PrintReport report = new PrintReport(this, FileAudit, (sender as Button).Name, gridControlScroll, AccessEventFilter, sendToClipboard);
            
            report.PrintOption = PrintCustomHelper.PrintOption.All;

            report.Print();

            MetroHelper.DisplayPopupControlContainer(ExportPop, true);            
        }

        /// <summary>
        /// Copies every filter editor's current value into the lastFilter fields before the popup
        /// opens. It also closes the export popup if it is showing, so that only one of the two
        /// popups is open at a time.
        /// </summary>
        private void filterMetroButton_Click(object sender, EventArgs e)
        {
            // backup the filter
            lastFilterDomain = tbDomain.EditValue;
            lastFilterGroup = tbGroup.EditValue;
            lastFilterUser = etRemoteIdentity.EditValue;
            lastFilterUserDomain = tbUserDomain.EditValue;
            lastFilterClientName = tbClientName.EditValue;
            lastFilterlocalProcess = tbLocalProcess.EditValue;

            lastFilterStatusSettings = cbStatus.EditValue;
            lastFilterObjectType = clbObjectTypes.EditValue;
            lastFilterAccessType = clbAccess.EditValue;
            lastFilterStartDateIndex = cbStartDate.SelectedIndex;
            lastFilterEndDateIndex = cbEndDate.SelectedIndex;
            lastFilterRevisionStartDate = etRevisionStartDate.DateTime;
            lastFilterRevisionEndDate = etRevisionEndDate.DateTime;

            // The apply button state is refreshed against the values just copied, before the popup
            // becomes visible.
            UpdateApplyButtonState();

            if (ExportPop.Visible) MetroHelper.DisplayPopupControlContainer(ExportPop, true);

            MetroHelper.DisplayPopupControlContainer(FilterPop);
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter popup closes and the loading text appears before the load starts, so
                // the old row count isn't left on screen while data is fetched.
                MetroHelper.DisplayPopupControlContainer(FilterPop, true);
                tblResultat.Text = "<color=" + ColorHelper.TextTertiary600 + "><size=0>" + FileAuditLibrary.Properties.Resources.LoadingFromDatabase + "</size></color>";
                // The filter is rebuilt from the editors before loading starts, so the load uses
                // the new criteria and not the previous ones.
                UpdateAccessEventFilter(); StartLoading();
            }
            catch (Exception exception)
            {
                // Errors while rebuilding the filter or starting the load are shown to the user
                // and do not propagate.
                Global.DisplayException(this, exception);
            }
        }

        private void ResetButton_Click(object sender, EventArgs e)
        {
            MetroHelper.DisplayPopupControlContainer(FilterPop, true);
            // The popup is closed before the editors are reset, and no new load is started here.
            ResetFilterControls();
        }

        private void cbStartDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 of this date-mode combo grays one date picker; any other index makes it
            // editable again.
            etRevisionEndDate.Grayed = cbStartDate.SelectedIndex == 0;

            UpdateApplyButtonState();
        }

        private void etUserDomain_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit to a filter field re-checks whether the apply button should be enabled.
            UpdateApplyButtonState();
        }

        private void cbEndtDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            etRevisionStartDate.Grayed = cbEndDate.SelectedIndex == 0;

            UpdateApplyButtonState();
        }

        private void cbObjectTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateApplyButtonState();
        }

        /// <summary>
        /// Turns the raw checked-combo value into an access-type filter. Only the "every type" and
        /// "no type" cases get their own text, "All" and "None"; any partial selection keeps the
        /// combo's default list of checked items.
        /// </summary>
        private void CheckedComboBoxMask_DisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            AccessTypeFilter value = AccessTypeConverter.StringToAccessTypes((string)e.Value);
            if (value == AccessTypeFilter.All)
            {
                e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.All;
                return;
            }

            if (value == AccessTypeFilter.None)
            {
                e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.None;
            }
        }

        private void cbStatus_DisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Only the empty status selection is relabelled "None"; every other selection keeps
            // the default text.
            if (AccessStatusConverter.StringToAccessStatus((string)e.Value) == AccessStatus.None)
            {
                e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.None;
            }
        }

        private void clbObjectTypes_DisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            FileSystemObjectTypeFilter value = ObjectTypeConverter.StringToObjectTypes((string)e.Value);
            // Files plus folders together count as everything and show "All", none shows "None",
            // and a single type keeps its default label.
            if (value == (FileSystemObjectTypeFilter.File | FileSystemObjectTypeFilter.Folder))
            {
                e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.All;
                return;
            }

            if (value == FileSystemObjectTypeFilter.None)
            {
                e.DisplayText = ObtaTia.DocumentLibrary.Properties.Resources.None;
            }
        }
        #endregion
    }
}
