/*
 * Shows the result of a document query in an editable DevExpress grid, and routes toolbar,
 * action-panel and navigator buttons through one navigator click handler. ShowDocument saves the
 * previous grid layout and then PreAfterShow starts the query. Execute keeps either the DataSet's
 * QueryResult table or any other returned object. OnCompleted binds that result (the object
 * through a derived class's BindingListItems), restores the layout stored in the registry for the
 * title and calls the DataGridConfiguration hook. A row with a cell that displays NULL keeps
 * focus, with its editor open, steered by the skipCurrentRow and _allowChangeRow flags that the
 * row events share. Edits are written by a derived class's ApplyBindingList, either from Apply or
 * after a prompt on closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.ComponentModel;

namespace ObtaTia.DocumentLibrary.DocumentForms
{
    /// <summary>
    /// Document form without extensions
    /// </summary>
    public class DataGridEditForm : DocumentForm
    {
        #region Declare and Construct
        /// <summary>
        /// Display text that marks a cell as not yet filled; IsRowInvalid and SetInvalidRow compare
        /// cell display text against it exactly.
        /// </summary>
        private const string NullText = "NULL";

        /// <summary>
        /// Action-panel items built by PrepareActionItems; the list is cleared and refilled on each
        /// call, so entries do not pile up.
        /// </summary>
        private List<ActionMenuItem> arrlstMenuItems;

        /// <summary>
        /// Shape shared by the grid's export methods and ExportCsv, so the export click handler can
        /// pick one by button name and call it with the chosen file path.
        /// </summary>
        private delegate void ExportFormatFunctonDelegate(string fileName);

        /// <summary>
        /// Action-panel links created in PrepareActionItems. SetInterfaceControls and
        /// EmbeddedNavigator_Invalidated dereference them, so PrepareActionItems has to run before
        /// those.
        /// </summary>
        private NavBarItem _AddRowButton;
        private NavBarItem _DeleteRowButton;

        /// <summary>
        /// Title of the document whose layout the grid currently holds. It is empty until the first
        /// query completes, and while it is empty no layout is saved or restored.
        /// </summary>
        private string currentConfigAssembly;
        /// <summary>
        /// Optional registry name for the layout; when set, it replaces the title in the layout
        /// key.
        /// </summary>
        protected string _ViewNameLayout;

        /// <summary>
        /// One-shot flag: when true, the next BeforeLeaveRow on a row with a NULL cell clears the
        /// flag and does not reopen that cell's editor.
        /// </summary>
        private bool skipCurrentRow = false;
        /// <summary>
        /// Set by SetInvalidRow and passed to BeforeLeaveRow as e.Allow; false keeps focus on a row
        /// that still shows NULL.
        /// </summary>
        private bool _allowChangeRow;

        /// <summary>
        /// Last navigator action handled, kept for derived classes to inspect.
        /// </summary>
        protected NavigatorButtonType _NavigatorButtonType;

        /// <summary>
        /// The two results are mutually exclusive: Execute resets both, then fills at most one.
        /// </summary>
        protected Object _GenericDataSource;
        private DataTable _tableToEdit;
        /// <summary>
        /// List the grid shows, whether a derived class's binding list or the table's default view;
        /// RemoveRow deletes through it and AddNewRow uses its count.
        /// </summary>
        private IBindingList _BindingList;

        /// <summary>
        /// Set by add, remove, end-edit and valid-row events; on closing it triggers the apply
        /// prompt, and ApplyFormSetting clears it.
        /// </summary>
        private bool _IsDataModified = false;
        /// <summary>
        /// Set by the Cancel action so the closing handler skips the apply prompt; that handler
        /// resets it.
        /// </summary>
        private bool cancelClick = false;
        private string _AddRowDisplayName = "Add row";
        private string _DeleteRowDisplayName = "Delete row";
        private DevExpress.XtraGrid.Columns.GridColumn _focusedColumn;

        public DataGridEditForm()
        {
            // Culture is set up before InitializeComponent, so resources applied by the designer
            // code use it.
            Global.InitCulture();
            arrlstMenuItems = new List<ActionMenuItem>();
            currentConfigAssembly = string.Empty;
            _ViewNameLayout = string.Empty;
            _allowChangeRow = true;

            InitializeComponent();

            barButtonItemLaunch.Enabled = false;
            barButtonItemPrint.Enabled = true;
            barButtonItemExport.Enabled = true;
            barButtonItemSchedule.Enabled = false;

            // Each toolbar button gets a copy of the navigator image at the given index, so
            // toolbar and embedded navigator look alike.
            SetButtonImage(barButtonItemFirst, 0);
            SetButtonImage(barButtonItemPreviousPage, 1);
            SetButtonImage(barButtonItemPrevious, 2);
            SetButtonImage(barButtonItemNext, 3);
            SetButtonImage(barButtonItemNextPage, 4);
            SetButtonImage(barButtonItemLast, 5);
            SetButtonImage(barButtonItemAddRow, 6);
            SetButtonImage(barButtonItemDeleteRow, 7);

            DataGridEditControl.EmbeddedNavigator.TextStringFormat = Resources.RecordOf;
            DataGridEditControl.EmbeddedNavigator.Buttons.First.Hint = Resources.First;
            DataGridEditControl.EmbeddedNavigator.Buttons.PrevPage.Hint = Resources.PreviousPage;
            DataGridEditControl.EmbeddedNavigator.Buttons.Prev.Hint = Resources.Previous;
            DataGridEditControl.EmbeddedNavigator.Buttons.Next.Hint = Resources.Next;
            DataGridEditControl.EmbeddedNavigator.Buttons.NextPage.Hint = Resources.NextPage;
            DataGridEditControl.EmbeddedNavigator.Buttons.Last.Hint = Resources.Last;
            DataGridEditControl.EmbeddedNavigator.Buttons.Append.Hint = Resources.Append;
            DataGridEditControl.EmbeddedNavigator.Buttons.Remove.Hint = Resources.Remove;
            DataGridEditControl.EmbeddedNavigator.Buttons.Edit.Hint = Resources.Edit;
            DataGridEditControl.EmbeddedNavigator.Buttons.EndEdit.Hint = Resources.EndEdit;
            DataGridEditControl.EmbeddedNavigator.Buttons.CancelEdit.Hint = Resources.CancelEdit;

            BarButtonSuperTip(barButtonItemFirst, Resources.First);
            BarButtonSuperTip(barButtonItemPreviousPage, Resources.PreviousPage);
            BarButtonSuperTip(barButtonItemPrevious, Resources.Previous);
            BarButtonSuperTip(barButtonItemNext, Resources.Next);
            BarButtonSuperTip(barButtonItemNextPage, Resources.NextPage);
            BarButtonSuperTip(barButtonItemLast, Resources.Last);

            // The actions popup is attached to the shared bar manager rather than this form's own
            // barManager.
            popupMenuActions.Manager = BarManagerHelper.BarManager;
        }

        private void SetButtonImage(BarButtonItem barButtonItem, int sourceImageIndex)
        {
            // The navigator's default image list is cast to an ImageCollection; its image is
            // appended to imageCollection1, and the new index is what the toolbar button uses.
            var imageIndex = imageCollection1.Images.Add(((DevExpress.Utils.ImageCollection)DataGridEditControl.EmbeddedNavigator.Buttons.DefaultImageList).Images[sourceImageIndex]);
            barButtonItem.ImageIndex = imageIndex;
            barButtonItem.PaintStyle = BarItemPaintStyle.Standard;
        }

        public string AddRowDisplayName
        {
            get { return _AddRowDisplayName; }
            set { _AddRowDisplayName = value; }
        }

        public string DeleteRowDisplayName
        {
            get { return _DeleteRowDisplayName; }
            set { _DeleteRowDisplayName = value; }
        }

        /// <summary>
        /// Switches between edit mode (true) and read-only mode (false): editing buttons and grid
        /// editing follow the flag, and the launch button gets the opposite state.
        /// </summary>
        private void SetInterfaceControls(bool flag)
        {
            DataGridEditControl.EmbeddedNavigator.Buttons.Append.Visible = flag;
            DataGridEditControl.EmbeddedNavigator.Buttons.Remove.Visible = flag;
            DataGridEditControl.EmbeddedNavigator.Buttons.Edit.Visible = flag;
            DataGridEditControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = flag;
            DataGridEditControl.EmbeddedNavigator.Buttons.EndEdit.Visible = flag;

            barButtonItemAddRow.Enabled = flag;
            barButtonItemDeleteRow.Enabled = flag;

            barButtonItemLaunch.Enabled = !flag;

            _DeleteRowButton.Enabled = flag;
            _AddRowButton.Enabled = flag;
            gridViewEdit.OptionsBehavior.Editable = flag;
        }

        #endregion

        #region On Show & Completed
        /// <summary>
        /// prepare the form and start to fill the data
        /// </summary>
        public override void ShowDocument()
        {
            this.Text = m_DocConfig.Title;

            // The title differs when another document is shown; the old layout is saved under the
            // old key, which is still in currentConfigAssembly, before OnCompleted replaces it.
            if (currentConfigAssembly != m_DocConfig.Title)
            {
                //Save current layout
                SaveGridViewLayout();
                // Clearing the columns lets the next data source create its own columns rather
                // than keep the previous document's.
                gridViewEdit.Columns.Clear();
            }

            // Uses the action-panel links, so PrepareActionItems must already have run.
            SetInterfaceControls(IsEditable);

            PreAfterShow();
        }

        /// <summary>
        /// Read by SetInterfaceControls and PrepareActionItems; derived classes can override it to
        /// make a document editable.
        /// </summary>
        public virtual bool IsEditable { get; set; }

        /// <summary>
        /// apply params and start filling the data
        /// </summary>
        private void PreAfterShow()
        {
            // Unbinds the old data before querying, and the title shows the query is running until
            // OnCompleted resets it.
            DataGridEditControl.DataSource = null;
            Text = string.Format("{0} - {1}", m_DocConfig.Title, "Querying");
            // Start belongs to the base class; this class supplies Execute for the query and
            // OnCompleted for showing its result.
            Start();
        }

        /// <summary>
        /// do the querying
        /// </summary>
        protected override void Execute()
        {
            // Both results are reset first, so a failed or empty query cannot leave a previous
            // result in place.
            _tableToEdit = null;
            _GenericDataSource = null;
            var docResult = m_DocConfig.GetGenericDocument();

            if (docResult != null)
            {
                // A DataSet result is edited through its table named QueryResult; if there is no
                // such table, both fields stay null and OnCompleted shows nothing.
                var resultSet = docResult as DataSet;
                if (resultSet != null)
                {
                    _tableToEdit = resultSet.Tables["QueryResult"];
                }
                else
                {
                    _GenericDataSource = docResult;
                }
            }
        }

        /// <summary>
        /// query completed
        /// </summary>
        protected override void OnCompleted()
        {
            // Nothing came back from the query, so the grid stays unbound and the title keeps its
            // querying text.
            if (_tableToEdit == null && _GenericDataSource == null)
                return;

            if (_GenericDataSource != null)
            {
                // The base BindingListItems returns null, so a generic result only shows rows when
                // a derived class overrides it.
                _BindingList = BindingListItems();

                DataGridEditControl.DataSource = _BindingList;
            }

            // Layout is restored only when the document changes, after currentConfigAssembly takes
            // the new title, so the registry key uses that title.
            if (currentConfigAssembly != m_DocConfig.Title)
            {
                currentConfigAssembly = m_DocConfig.Title;
                RetrieveGridViewLayout();
            }

            if (_tableToEdit != null)
            {
                DataGridEditControl.DataSource = _tableToEdit;
                // The table's rows are added and removed through its default view, the list the
                // grid shows.
                _BindingList = _tableToEdit.DefaultView;
                // Assumes the grid's columns follow the table's column order. Each DateTime column
                // is shown with the general "G" format, date plus long time in the current
                // culture.
                for (int index = 0; index < _tableToEdit.Columns.Count; index++)
                    if (_tableToEdit.Columns[index].DataType == typeof(DateTime))
                        gridViewEdit.Columns[index].DisplayFormat.FormatString = "G";
            }

            // Hook for derived classes to set up columns, editors and captions once data is bound.
            DataGridConfiguration();

            RefreshBarManager();

            this.Text = m_DocConfig.Title;
        }

        /// <summary>
        /// Refreshes the Rows counter on the Toolbar "Rows: "
        /// </summary>
        private void RefreshBarManager()
        {
            // Caption is the view's row count followed by the localized word, for example "12
            // Rows" when 12 rows are shown.
            barStaticItemRows.Caption = string.Format("{0} {1}", gridViewEdit.RowCount, Resources.Rows);
        }
        #endregion

        #region Data Grid Configuration / Filter Params

        /// <summary>
        /// Calls the overload with false; refresh and apply pass true to ask for a fresh list.
        /// </summary>
        public virtual IBindingList BindingListItems()
        {
            return BindingListItems(false);
        }

        /// <summary>
        /// Derived classes return the list to bind for a non-table result; this base version
        /// returns null.
        /// </summary>
        public virtual IBindingList BindingListItems(bool newBindingList)
        {
            return null;
        }

        public virtual void DataGridConfiguration()
        {

        }
        #endregion

        #region Setup Action Panel

        /// <summary>
        /// Title of the action group; derived classes may give another caption.
        /// </summary>
        protected virtual string FormTitle
        {
            get { return this.Text; }
        }

        /// <summary>
        /// Rebuilds the action panel: add and delete row items enabled per IsEditable, a refresh
        /// group only when read-only, Apply/OK/Cancel only when editable, and a print group in both
        /// modes.
        /// </summary>
        public override void PrepareActionItems()
        {
            ActionPanelHelper.Clear();
            arrlstMenuItems.Clear();

            NavBarGroup _ActionGroup = ActionPanelHelper.AddActionGroup(FormTitle);

            ActionMenuItem _CurrentActionMenuItem = new ActionMenuItem("AddRow", this.AddRowDisplayName, AddRowButton, AddRowButton, 24);
            arrlstMenuItems.Add(_CurrentActionMenuItem);
            _AddRowButton = ActionPanelHelper.AddActionItem(_ActionGroup, _CurrentActionMenuItem);

            // Action items reuse the toolbar button images that SetButtonImage copied into
            // imageCollection1.
            _AddRowButton.SmallImage = imageCollection1.Images[barButtonItemAddRow.ImageIndex];
            _AddRowButton.Enabled = IsEditable;

            _CurrentActionMenuItem = new ActionMenuItem("DeleteRow", this.DeleteRowDisplayName, DeleteRowButton, DeleteRowButton, 24);
            arrlstMenuItems.Add(_CurrentActionMenuItem);
            _DeleteRowButton = ActionPanelHelper.AddActionItem(_ActionGroup, _CurrentActionMenuItem);

            _DeleteRowButton.SmallImage = imageCollection1.Images[barButtonItemDeleteRow.ImageIndex];
            _DeleteRowButton.Enabled = IsEditable;

            if (!IsEditable)
            {
                NavBarGroup _actionGroupOption = ActionPanelHelper.AddActionGroup(Resources.Option);
                ActionPanelHelper.AddActionItem(_actionGroupOption, Resources.Refresh, OnRefresh, 24);
            }
            

            if (IsEditable)
            {

                NavBarGroup _ModificationsActionGroup = ActionPanelHelper.AddActionGroup(Resources.Modifications);

                ActionPanelHelper.AddActionItem(_ModificationsActionGroup, Resources.Apply, ApplyFormSetting, "apply_png24.png");
                ActionPanelHelper.AddActionItem(_ModificationsActionGroup, Resources.OK, OnOK, "button_ok_png24.png");
                ActionPanelHelper.AddActionItem(_ModificationsActionGroup, Resources.Cancel, OnCancel, "button_cancel_png24.png");
            }

            NavBarGroup _PrintActionGroup = ActionPanelHelper.AddActionGroup(Resources.PrintDataGrid);

            
            ActionPanelHelper.AddActionItem(_PrintActionGroup, Resources.Print, OnPrintDataGrid, 2);

            // Toolbar tooltips use the display names, so names set by a derived class before this
            // call appear there too.
            BarButtonSuperTip(barButtonItemAddRow, AddRowDisplayName);
            BarButtonSuperTip(barButtonItemDeleteRow, DeleteRowDisplayName);
        }

        protected void OnPrintDataGrid(object sender, NavBarLinkEventArgs e)
        {
            DataGridEditControl.ShowPrintPreview();
        }

        #endregion

        #region Toolbar Button Clicked

        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataGridEditControl.ShowPrintPreview();
        }

        /// <summary>
        /// Shared by the export drop-down and each format item. The button name selects the export
        /// method, file extension and filter index of the save dialog.
        /// </summary>
        private void barButtonItemExportFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportFormatFunctonDelegate exportFormatFunctionDelegate;
            string fileExtension;
            int filterIndex = GetExportFormatFunctionDelegate(e.Item.Name, out exportFormatFunctionDelegate, out fileExtension);

            // A name not handled by GetExportFormatFunctionDelegate leaves the delegate null, so
            // the click does nothing.
            if (exportFormatFunctionDelegate != null)
            {
                saveFileDialogExport.DefaultExt = fileExtension;
                // The proposed file name is the current document title.
                saveFileDialogExport.FileName = currentConfigAssembly;
                saveFileDialogExport.FilterIndex = filterIndex;

                // Export runs only when the user confirms a path; cancelling the dialog writes
                // nothing.
                if (saveFileDialogExport.ShowDialog() == DialogResult.OK)
                    exportFormatFunctionDelegate(saveFileDialogExport.FileName);
            }
        }

        private void barButtonItemLaunch_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnRefresh();
        }
        #endregion

        #region DataGrid Navigator - Data Actions

        /// <summary>
        /// Reload the data grid.
        /// </summary>
        /// <param name="sender">The object that invoked this method.</param>
        /// <param name="e">Event arguments.</param>
        protected void OnRefresh(object sender, NavBarLinkEventArgs e)
        {
            OnRefresh();
        }

        /// <summary>
        /// Reload the data grid.
        /// </summary>
        private void OnRefresh()
        {
            // A table result is queried again from the document configuration; any other result
            // asks the derived class for a new list and rebinds it.
            if (_tableToEdit != null)
            {
                PreAfterShow();
                return;
            }
            _BindingList = BindingListItems(true);
            DataGridEditControl.DataSource = _BindingList;
            gridViewEdit.RefreshData();
        }

        /// <summary>
        /// A Polymorphic routine to apply the data grid edits to the DB.
        /// By default this does nothing but can be overridden in derived classes.
        /// </summary>
        public virtual void ApplyBindingList()
        {
            // no implementation here.
            // must be polymorphically applied
        }

        private void ApplyFormSetting(object sender, NavBarLinkEventArgs e)
        {
            // Edits are written first and then the list is reloaded (a table result is queried
            // again), so the grid shows what was stored. The modified flag is cleared only after
            // both steps.
            ApplyBindingList();
            if (_tableToEdit != null)
                PreAfterShow();
            else
            {
                _BindingList = BindingListItems(true);
                DataGridEditControl.DataSource = _BindingList;
                gridViewEdit.RefreshData();
            }
            _IsDataModified = false;
        }

        /// <summary>
        /// Closing runs DataGridEditForm_Closing, which offers to apply pending edits.
        /// </summary>
        private void OnOK(object sender, NavBarLinkEventArgs e)
        {
            Close();
        }

        private void OnCancel(object sender, NavBarLinkEventArgs e)
        {
            // Marks this close as a cancel, so the closing handler discards edits without asking.
            cancelClick = true;
            Close();
        }

        private void DataGridEditForm_Closing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only if something was modified and the close did not come from
            // Cancel; answering No drops the edits.
            if (!cancelClick && _IsDataModified)
            {
                DialogResult result = XtraMessageBox.Show(Resources.ApplyAllModifiedSettings, Global.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    ApplyBindingList();
                }
            }
            // Reset so a later close asks again; the layout is saved on every close.
            cancelClick = false;
            SaveGridViewLayout();
        }
        #endregion

        #region DataGrid Navigator - AddRows, DeleteRow and IsNavigator Button Clicked

        /// <summary>
        /// Append a row to the data grid.
        /// </summary>
        /// <param name="sender">The object that invoked this method.</param>
        /// <param name="e">Event arguments.</param>
        private void AddRowButton(object sender, EventArgs e)
        {
            DataGridEditControl_ButtonClickAction(DataGridEditControl.EmbeddedNavigator.Buttons.Append);
        }

        private void DeleteRowButton(object sender, EventArgs e)
        {
            DataGridEditControl_ButtonClickAction(DataGridEditControl.EmbeddedNavigator.Buttons.Remove);
        }

        /// <summary>
        /// Maps toolbar buttons, by item name, to navigator buttons; a name not listed is ignored.
        /// </summary>
        private void BarLayoutActionButtons_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "barButtonItemFirst":
                    DataGridEditControl_ButtonClickAction(DataGridEditControl.EmbeddedNavigator.Buttons.First);
                    break;
                case "barButtonItemPreviousPage":
                    DataGridEditControl_ButtonClickAction(DataGridEditControl.EmbeddedNavigator.Buttons.PrevPage);
                    break;
                case "barButtonItemPrevious":
                    DataGridEditControl_ButtonClickAction(DataGridEditControl.EmbeddedNavigator.Buttons.Prev);
                    break;
                case "barButtonItemNext":
                    DataGridEditControl_ButtonClickAction(DataGridEditControl.EmbeddedNavigator.Buttons.Next);
                    break;
                case "barButtonItemNextPage":
                    DataGridEditControl_ButtonClickAction(DataGridEditControl.EmbeddedNavigator.Buttons.NextPage);
                    break;
                case "barButtonItemLast":
                    DataGridEditControl_ButtonClickAction(DataGridEditControl.EmbeddedNavigator.Buttons.Last);
                    break;
                case "barButtonItemAddRow":
                    DataGridEditControl_ButtonClickAction(DataGridEditControl.EmbeddedNavigator.Buttons.Append);
                    break;
                case "barButtonItemDeleteRow":
                    DataGridEditControl_ButtonClickAction(DataGridEditControl.EmbeddedNavigator.Buttons.Remove);
                    break;
            }
        }

        /// <summary>
        /// Builds navigator click arguments by hand so toolbar and panel clicks take the same path
        /// as the grid's embedded navigator.
        /// </summary>
        private void DataGridEditControl_ButtonClickAction(NavigatorButtonBase navButtonBase)
        {
            gridViewEdit_ButtonClick(this.gridViewEdit,
                                     new NavigatorButtonClickEventArgs(navButtonBase));
        }

        /// <summary>
        /// The layout is stored in the current user's registry under a key ending in the view name
        /// if one is set, else the title; for a title of "Orders" the last part is "Orders".
        /// </summary>
        private void SaveGridViewLayout()
        {
            if (currentConfigAssembly != string.Empty)
            {
                var key = $"HKEY_CURRENT_USER\\Software\\ObtaTia\\{Global.ApplicationName}\\{Global.GridViewLayoutsKey}\\{(string.IsNullOrEmpty(_ViewNameLayout) ? currentConfigAssembly : _ViewNameLayout)}";

                gridViewEdit.SaveLayoutToRegistry(key);
            }
        }

        private void RetrieveGridViewLayout()
        {
            // Restore errors are swallowed, so a missing or unreadable layout leaves the grid's
            // own column layout.
            try
            {
                if (currentConfigAssembly != string.Empty)
                {
                    var key = $"HKEY_CURRENT_USER\\Software\\ObtaTia\\{Global.ApplicationName}\\{Global.GridViewLayoutsKey}\\{(string.IsNullOrEmpty(_ViewNameLayout) ? currentConfigAssembly : _ViewNameLayout)}";

                    gridViewEdit.RestoreLayoutFromRegistry(key);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Central handler for every navigator action, whether from the embedded navigator, the
        /// toolbar or the action panel.
        /// </summary>
        private void gridViewEdit_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _NavigatorButtonType = e.Button.ButtonType;
            // Posts the open editor's value first, so the NULL check below sees what was just
            // typed.
            gridViewEdit.PostEditor();

            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.Append:
                    // Rather than add a row, Append returns focus to the first NULL cell of the
                    // focused row when there is one; either way the data counts as modified.
                    int indexOfRow = IsRowInvalid(gridViewEdit, gridViewEdit.FocusedRowHandle);
                    if (indexOfRow >= 0)
                        SetInvalidRow(gridViewEdit, gridViewEdit.FocusedRowHandle, indexOfRow);
                    else
                        AddNewRow();
                    _IsDataModified = true;
                    break;
                case NavigatorButtonType.Remove:
                    if (XtraMessageBox.Show(Resources.RowDeletionWarning, Global.ApplicationName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // Set before removing, so the BeforeLeaveRow raised as the row goes away
                        // does not reopen an editor on it.
                        skipCurrentRow = true;
                        RemoveRow(gridViewEdit, gridViewEdit.FocusedRowHandle);
                        _IsDataModified = true;
                    }
                    break;
                case NavigatorButtonType.EndEdit:
                    gridViewEdit.CloseEditor();
                    // UpdateCurrentRow returns true when the row was saved, which also makes the
                    // next leave of an incomplete row skip the editor once.
                    skipCurrentRow = gridViewEdit.UpdateCurrentRow();
                    _IsDataModified = true;
                    break;
                case NavigatorButtonType.CancelEdit:
                    gridViewEdit.HideEditor();
                    gridViewEdit.CancelUpdateCurrentRow();
                    break;
                case NavigatorButtonType.First:
                    gridViewEdit.MoveFirst();
                    break;
                case NavigatorButtonType.PrevPage:
                    gridViewEdit.MovePrevPage();
                    break;
                case NavigatorButtonType.Prev:
                    gridViewEdit.MovePrev();
                    break;
                case NavigatorButtonType.Next:
                    gridViewEdit.MoveNext();
                    break;
                case NavigatorButtonType.NextPage:
                    gridViewEdit.MoveNextPage();
                    break;
                case NavigatorButtonType.Last:
                    gridViewEdit.MoveLastVisible();
                    break;
            }
            // Marks the click as handled, so the navigator does not run its built-in action as
            // well.
            e.Handled = true;
        }

        /// <summary>
        /// Runs before focus leaves a row. Rows without a NULL cell keep the default Allow; for a
        /// row with one, either the one-shot skip is used or the editor is reopened, and
        /// _allowChangeRow then decides.
        /// </summary>
        private void gridViewEdit_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            int indexOfRow = IsRowInvalid(view, e.RowHandle);
            if (indexOfRow >= 0)
            {
                if (skipCurrentRow)
                {
                    // Used once: the following leave of an incomplete row reopens the editor
                    // again.
                    skipCurrentRow = false;
                }
                else
                    SetInvalidRow((DevExpress.XtraGrid.Views.Grid.GridView)sender, e.RowHandle, indexOfRow);
                e.Allow = _allowChangeRow;
            }
        }

        private void gridViewEdit_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // An incomplete row gets its editor reopened and the skip flag set, so the
            // BeforeLeaveRow that follows does not do it again; a complete row marks the data
            // modified.
            int indexOfRow = IsRowInvalid(view, e.RowHandle);
            if (indexOfRow >= 0)
            {
                SetInvalidRow(view, e.RowHandle, indexOfRow);
                skipCurrentRow = true;
            }
            else _IsDataModified = true;
        }

        /// <summary>
        /// Returns the absolute index of the first column whose cell displays NullText, -1 when
        /// none does, and InvalidRowHandle itself (a negative value) for that handle. With columns
        /// Name and Address and Address showing NULL, the result is 1. Callers test for &gt;= 0.
        /// </summary>
        public virtual int IsRowInvalid(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
        {
            if (rowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return rowHandle;
            else
                foreach (GridColumn column in view.Columns)
                    if (view.GetRowCellDisplayText(rowHandle, column) == NullText)
                        return column.AbsoluteIndex;
            return -1;
        }

        /// <summary>
        /// Column given focus on a new row; it falls back to the grid's first column when none was
        /// set.
        /// </summary>
        public DevExpress.XtraGrid.Columns.GridColumn FocusedColumn
        {
            get 
            {
                if (_focusedColumn != null)
                    return _focusedColumn;
                else 
                    return gridViewEdit.Columns[0];
            }
            set { _focusedColumn = value; }
        }

        public virtual void AddNewRow()
        {
            // A table result gets its new, empty row here; a binding list gets its new record
            // from the derived class.
            if (_tableToEdit != null)
                _tableToEdit.Rows.Add(_tableToEdit.NewRow());
            gridViewEdit.RefreshData();
            // The last item of _BindingList is focused, so the new record must already be at the
            // end of the list.
            gridViewEdit.FocusedRowHandle = gridViewEdit.GetRowHandle(_BindingList.Count - 1);
            // Starting an edit and flagging the row modified makes the grid validate it through
            // ValidateRow when focus leaves.
            gridViewEdit.DataController.BeginCurrentRowEdit();
            gridViewEdit.SetFocusedRowModified();
            gridViewEdit.FocusedColumn = FocusedColumn;
            gridViewEdit.ShowEditor();
        }

        public virtual void RemoveRow(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
        {
            // Converts the view's row handle to the list index, since sorting or filtering makes
            // them differ; in a sorted view handle 0 can be list item 5.
            _BindingList.RemoveAt(view.GetDataSourceRowIndex(rowHandle));
            view.RefreshData();
        }

        private void SetInvalidRow(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, int columnIndex)
        {
            // The cell is checked again before the row is locked; if it no longer shows NULL,
            // leaving the row is allowed again.
            if (view.GetRowCellDisplayText(rowHandle, view.Columns[columnIndex]) == NullText)
            {
                view.DataController.BeginCurrentRowEdit();
                view.SetFocusedRowModified();
                view.FocusedColumn = view.Columns[columnIndex];
                view.ShowEditor();
                // Blocks BeforeLeaveRow until the cell is filled.
                _allowChangeRow = false;
            }
            else _allowChangeRow = true;
        }

        /// <summary>
        /// Runs whenever the navigator redraws, so toolbar and action-panel buttons follow the
        /// navigator's own enabled states.
        /// </summary>
        private void EmbeddedNavigator_Invalidated(object sender, InvalidateEventArgs e)
        {
            bool canRemove = DataGridEditControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.Remove);
            _DeleteRowButton.Enabled = barButtonItemDeleteRow.Enabled = canRemove;
            barButtonItemFirst.Enabled = DataGridEditControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.First);
            barButtonItemPreviousPage.Enabled = DataGridEditControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.PrevPage);
            barButtonItemPrevious.Enabled = DataGridEditControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.Prev);
            barButtonItemNext.Enabled = DataGridEditControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.Next);
            barButtonItemNextPage.Enabled = DataGridEditControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.NextPage);
            barButtonItemLast.Enabled = DataGridEditControl.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.Last);
        }

        #endregion

        #region Static Methods: Value Validation & Value Export

        /// <summary>
        /// Process data value getting ready for Edit
        /// </summary>
        /// <param name="sender">The object that invoked this method.</param>
        /// <param name="e">Event arguments.</param>
        public virtual void gridViewEdit_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
        }

        /// <summary>
        /// Process a key pressed in a grid editor
        /// </summary>
        /// <param name="sender">The object that invoked this method.</param>
        /// <param name="e">Event arguments.</param>
        public virtual void DataGridEditControl_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Valid MAC format => XX-XX-XX-XX-XX-XX
        /// </summary>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        protected bool IsValidMacAddress(string macAddress)
        {
            string macAddressRegEx = string.Empty;
            // Overload for callers that need only the yes/no answer and drop the normalized text.
            return IsValidMacAddress(macAddress, out macAddressRegEx);
        }

        /// <summary>
        /// Valid MAC format => XX-XX-XX-XX-XX-XX
        /// </summary>
        /// <param name="macAddress"></param>
        /// <param name="macAddressRegEx"></param>
        /// <returns></returns>
        protected bool IsValidMacAddress(string macAddress, out string macAddressRegEx)
        {
            // Exactly six dash-separated parts are required, each parsed as hexadecimal.
            string[] hexa = macAddress.Split('-');
            int hexLength = hexa.Length;
            const int hexProperLength = 6;

            // Check if there are 6 hexadecimal values

            if (hexLength != hexProperLength)
            {
                // On failure the out value holds the input unchanged.
                macAddressRegEx = macAddress;
                return false;
            }
            try
            {
                macAddressRegEx = string.Empty;
                foreach (string item in hexa)
                {
                    int value = int.Parse(item, NumberStyles.HexNumber);
                    // Each part is written back as uppercase hex padded to at least two digits and
                    // merged with dashes, so "a-b-c-d-e-f" yields "0A-0B-0C-0D-0E-0F".
                    SqlGenerator.MergeWithSeparator(ref macAddressRegEx, string.Format("{0:X2}", value), "-");
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                macAddressRegEx = macAddress;
                return false;
            }

            // Each of them are in valid range
            return true;
        }

        /// <summary>
        /// Same pattern as the MAC check: four dot-separated parts, each converted to a byte, and
        /// on success the out value holds the normalized address.
        /// </summary>
        protected bool IsValidIp(string ip, out string ipRegEx)
        {
            string[] hexa = ip.Split('.');
            int hexLength = hexa.Length;
            const int hexProperLength = 4;

            // Check if there are 4 decimal values

            if (hexLength != hexProperLength)
            {
                ipRegEx = ip;
                return false;
            }
            try
            {
                ipRegEx = string.Empty;
                foreach (string item in hexa)
                {
                    // Convert.ToByte accepts only 0 to 255, so "256" fails; a valid part is
                    // written back in plain decimal, so "010" becomes "10".
                    Byte value = Convert.ToByte(item);
                    SqlGenerator.MergeWithSeparator(ref ipRegEx, string.Format("{0}", value), ".");
                }
            }
            catch (Exception)
            {
                ipRegEx = ip;
                return false;
            }

            // Each of them are in valid range
            return true;
        }

        private void ExportCsv(string fileName)
        {
            // The separator is the current culture's list separator, for example "," in en-US and
            // ";" in many European cultures; text uses the system default encoding.
            DevExpress.XtraPrinting.TextExportOptions _TextExportOptions = new DevExpress.XtraPrinting.TextExportOptions(CultureInfo.CurrentCulture.TextInfo.ListSeparator, Encoding.Default);
            DataGridEditControl.ExportToText(fileName, _TextExportOptions);
        }

        /// <summary>
        /// Returns the save dialog's filter index for the button and sets the export method and
        /// extension; the main Export button exports as XLS. Unknown names give a null method, an
        /// empty extension and index 1.
        /// </summary>
        private int GetExportFormatFunctionDelegate(string itemName, out ExportFormatFunctonDelegate exportFunction, out string fileExtension)
        {
            exportFunction = null;
            fileExtension = string.Empty;
            switch (itemName)
            {
                case "barButtonItemExport":
                case "barButtonItemExportXls":
                    exportFunction = DataGridEditControl.ExportToXls;
                    fileExtension = "xls";
                    return 2;
                case "barButtonItemExportCsv":
                    exportFunction = ExportCsv;
                    fileExtension = "csv";
                    return 3;
                case "barButtonItemExportText":
                    exportFunction = DataGridEditControl.ExportToText;
                    fileExtension = "txt";
                    return 4;
                case "barButtonItemExportRtf":
                    exportFunction = DataGridEditControl.ExportToRtf;
                    fileExtension = "rtf";
                    return 5;
                case "barButtonItemExportPdf":
                    exportFunction = DataGridEditControl.ExportToPdf;
                    fileExtension = "pdf";
                    return 6;
                case "barButtonItemExportHtml":
                    exportFunction = DataGridEditControl.ExportToHtml;
                    fileExtension = "htm";
                    return 7;
                case "barButtonItemExportMht":
                    exportFunction = DataGridEditControl.ExportToMht;
                    fileExtension = "mht";
                    return 8;
            }
            return 1;
        }
        #endregion

        #region Manage BarManager
        private void GridEdit_GridChanged(object sender, EventArgs e)
        {
            // Bound to the view's RowCountChanged, so the row counter follows adds, deletes and
            // filtering.
            RefreshBarManager();
        }
        #endregion

        #region SetFont

        /// <summary>
        /// Bound to the navigator's Paint: shows the 1-based position, or 0 when there are no
        /// records, for example "3" of "10" for the third of ten records.
        /// </summary>
        private void DataGridEditForm_Paint(object sender, PaintEventArgs e)
        {
            var position = DataGridEditControl.EmbeddedNavigator.NavigatableControl.RecordCount == 0 ? 0 : DataGridEditControl.EmbeddedNavigator.NavigatableControl.Position + 1;
            barStaticItemRecord.Caption = string.Format(Resources.RecordOf, position, DataGridEditControl.EmbeddedNavigator.NavigatableControl.RecordCount);
        }
        #endregion

        #region Data Grid View Settings

        #region Auto Generated Area
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLaunch;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSchedule;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExport;
        private DevExpress.XtraBars.PopupMenu popupMenuExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportXls;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportCsv;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportPdf;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportText;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportRtf;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportHtml;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportMht;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRows;
        private DevExpress.XtraBars.BarEditItem barEditItemProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private DevExpress.XtraBars.Bar barToolsDataGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFirst;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPreviousPage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrevious;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRecord;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNext;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNextPage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLast;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteRow;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.PopupMenu popupMenuActions;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewEdit;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;
        public DevExpress.XtraGrid.GridControl DataGridEditControl;
        private SaveFileDialog saveFileDialogExport;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose, not from a finalizer.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Besides layout, it binds the navigator's ButtonClick, Invalidated and
        /// Paint events, the view's ValidatingEditor, RowCountChanged, BeforeLeaveRow and
        /// ValidateRow events, and FormClosing to the handlers above; it also turns off adding new
        /// columns when a layout is restored.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridEditForm));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemLaunch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuExport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemExportXls = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportCsv = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportText = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportPdf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportRtf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportHtml = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportMht = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItemRows = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barToolsDataGrid = new DevExpress.XtraBars.Bar();
            this.barButtonItemFirst = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPreviousPage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrevious = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemRecord = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNextPage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLast = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteRow = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.DataGridEditControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewEdit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
            this.splitContainerControlDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridEditControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlDoc
            // 
            resources.ApplyResources(this.splitContainerControlDoc, "splitContainerControlDoc");
            this.splitContainerControlDoc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControlDoc.Panel1.Controls.Add(this.DataGridEditControl);
            this.splitContainerControlDoc.SplitterPosition = 201;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3,
            this.barToolsDataGrid});
            this.barManager.DockControls.Add(this.barDockControl1);
            this.barManager.DockControls.Add(this.barDockControl2);
            this.barManager.DockControls.Add(this.barDockControl3);
            this.barManager.DockControls.Add(this.barDockControl4);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection1;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemLaunch,
            this.barButtonItemSchedule,
            this.barButtonItemExport,
            this.barButtonItemPrint,
            this.barButtonItemAddRow,
            this.barButtonItemDeleteRow,
            this.barStaticItemRows,
            this.barEditItemProgress,
            this.barButtonItemExportXls,
            this.barButtonItemExportCsv,
            this.barButtonItemExportText,
            this.barButtonItemExportPdf,
            this.barButtonItemExportRtf,
            this.barButtonItemExportHtml,
            this.barButtonItemExportMht,
            this.barButtonItemFirst,
            this.barButtonItemPreviousPage,
            this.barButtonItemPrevious,
            this.barButtonItemNext,
            this.barButtonItemNextPage,
            this.barButtonItemLast,
            this.barButtonItem7,
            this.barStaticItemRecord});
            this.barManager.MainMenu = this.bar2;
            this.barManager.MaxItemId = 11;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar});
            this.barManager.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLaunch),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSchedule),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint)});
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.Visible = false;
            // 
            // barButtonItemLaunch
            // 
            resources.ApplyResources(this.barButtonItemLaunch, "barButtonItemLaunch");
            this.barButtonItemLaunch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemLaunch.Id = 4;
            this.barButtonItemLaunch.ImageIndex = 0;
            this.barButtonItemLaunch.Name = "barButtonItemLaunch";
            this.barButtonItemLaunch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLaunch_ItemClick);
            // 
            // barButtonItemSchedule
            // 
            resources.ApplyResources(this.barButtonItemSchedule, "barButtonItemSchedule");
            this.barButtonItemSchedule.Id = 5;
            this.barButtonItemSchedule.ImageIndex = 1;
            this.barButtonItemSchedule.Name = "barButtonItemSchedule";
            // 
            // barButtonItemExport
            // 
            resources.ApplyResources(this.barButtonItemExport, "barButtonItemExport");
            this.barButtonItemExport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemExport.DropDownControl = this.popupMenuExport;
            this.barButtonItemExport.Id = 6;
            this.barButtonItemExport.ImageIndex = 2;
            this.barButtonItemExport.MergeOrder = 5;
            this.barButtonItemExport.Name = "barButtonItemExport";
            this.barButtonItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportFormat_ItemClick);
            // 
            // popupMenuExport
            // 
            this.popupMenuExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportXls),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportCsv),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportPdf),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportRtf),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportHtml),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportMht)});
            this.popupMenuExport.Manager = this.barManager;
            this.popupMenuExport.Name = "popupMenuExport";
            // 
            // barButtonItemExportXls
            // 
            resources.ApplyResources(this.barButtonItemExportXls, "barButtonItemExportXls");
            this.barButtonItemExportXls.Id = 9;
            this.barButtonItemExportXls.Name = "barButtonItemExportXls";
            this.barButtonItemExportXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportFormat_ItemClick);
            // 
            // barButtonItemExportCsv
            // 
            resources.ApplyResources(this.barButtonItemExportCsv, "barButtonItemExportCsv");
            this.barButtonItemExportCsv.Id = 10;
            this.barButtonItemExportCsv.Name = "barButtonItemExportCsv";
            this.barButtonItemExportCsv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportFormat_ItemClick);
            // 
            // barButtonItemExportText
            // 
            resources.ApplyResources(this.barButtonItemExportText, "barButtonItemExportText");
            this.barButtonItemExportText.Id = 12;
            this.barButtonItemExportText.Name = "barButtonItemExportText";
            this.barButtonItemExportText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportFormat_ItemClick);
            // 
            // barButtonItemExportPdf
            // 
            resources.ApplyResources(this.barButtonItemExportPdf, "barButtonItemExportPdf");
            this.barButtonItemExportPdf.Id = 11;
            this.barButtonItemExportPdf.Name = "barButtonItemExportPdf";
            this.barButtonItemExportPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportFormat_ItemClick);
            // 
            // barButtonItemExportRtf
            // 
            resources.ApplyResources(this.barButtonItemExportRtf, "barButtonItemExportRtf");
            this.barButtonItemExportRtf.Id = 13;
            this.barButtonItemExportRtf.Name = "barButtonItemExportRtf";
            this.barButtonItemExportRtf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportFormat_ItemClick);
            // 
            // barButtonItemExportHtml
            // 
            resources.ApplyResources(this.barButtonItemExportHtml, "barButtonItemExportHtml");
            this.barButtonItemExportHtml.Id = 14;
            this.barButtonItemExportHtml.Name = "barButtonItemExportHtml";
            this.barButtonItemExportHtml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportFormat_ItemClick);
            // 
            // barButtonItemExportMht
            // 
            resources.ApplyResources(this.barButtonItemExportMht, "barButtonItemExportMht");
            this.barButtonItemExportMht.Id = 15;
            this.barButtonItemExportMht.Name = "barButtonItemExportMht";
            this.barButtonItemExportMht.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportFormat_ItemClick);
            // 
            // barButtonItemPrint
            // 
            resources.ApplyResources(this.barButtonItemPrint, "barButtonItemPrint");
            this.barButtonItemPrint.Id = 7;
            this.barButtonItemPrint.ImageIndex = 3;
            this.barButtonItemPrint.MergeOrder = 6;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemRows),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemProgress, "", false, true, true, 143)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            this.bar3.Visible = false;
            // 
            // barStaticItemRows
            // 
            this.barStaticItemRows.Id = 2;
            this.barStaticItemRows.Name = "barStaticItemRows";
            this.barStaticItemRows.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItemProgress
            // 
            this.barEditItemProgress.Edit = this.repositoryItemProgressBar;
            this.barEditItemProgress.Id = 16;
            this.barEditItemProgress.Name = "barEditItemProgress";
            // 
            // repositoryItemProgressBar
            // 
            this.repositoryItemProgressBar.Name = "repositoryItemProgressBar";
            // 
            // barToolsDataGrid
            // 
            this.barToolsDataGrid.BarName = "Navigation";
            this.barToolsDataGrid.DockCol = 1;
            this.barToolsDataGrid.DockRow = 1;
            this.barToolsDataGrid.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barToolsDataGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPreviousPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNextPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteRow)});
            this.barToolsDataGrid.Offset = 46;
            this.barToolsDataGrid.OptionsBar.AllowRename = true;
            resources.ApplyResources(this.barToolsDataGrid, "barToolsDataGrid");
            this.barToolsDataGrid.Visible = false;
            // 
            // barButtonItemFirst
            // 
            resources.ApplyResources(this.barButtonItemFirst, "barButtonItemFirst");
            this.barButtonItemFirst.Id = 2;
            this.barButtonItemFirst.Name = "barButtonItemFirst";
            this.barButtonItemFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLayoutActionButtons_ItemClick);
            // 
            // barButtonItemPreviousPage
            // 
            resources.ApplyResources(this.barButtonItemPreviousPage, "barButtonItemPreviousPage");
            this.barButtonItemPreviousPage.Id = 3;
            this.barButtonItemPreviousPage.Name = "barButtonItemPreviousPage";
            this.barButtonItemPreviousPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLayoutActionButtons_ItemClick);
            // 
            // barButtonItemPrevious
            // 
            resources.ApplyResources(this.barButtonItemPrevious, "barButtonItemPrevious");
            this.barButtonItemPrevious.Id = 4;
            this.barButtonItemPrevious.Name = "barButtonItemPrevious";
            this.barButtonItemPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLayoutActionButtons_ItemClick);
            // 
            // barStaticItemRecord
            // 
            resources.ApplyResources(this.barStaticItemRecord, "barStaticItemRecord");
            this.barStaticItemRecord.Id = 10;
            this.barStaticItemRecord.Name = "barStaticItemRecord";
            this.barStaticItemRecord.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemNext
            // 
            resources.ApplyResources(this.barButtonItemNext, "barButtonItemNext");
            this.barButtonItemNext.Id = 5;
            this.barButtonItemNext.Name = "barButtonItemNext";
            this.barButtonItemNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLayoutActionButtons_ItemClick);
            // 
            // barButtonItemNextPage
            // 
            resources.ApplyResources(this.barButtonItemNextPage, "barButtonItemNextPage");
            this.barButtonItemNextPage.Id = 6;
            this.barButtonItemNextPage.Name = "barButtonItemNextPage";
            this.barButtonItemNextPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLayoutActionButtons_ItemClick);
            // 
            // barButtonItemLast
            // 
            resources.ApplyResources(this.barButtonItemLast, "barButtonItemLast");
            this.barButtonItemLast.Id = 7;
            this.barButtonItemLast.Name = "barButtonItemLast";
            this.barButtonItemLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLayoutActionButtons_ItemClick);
            // 
            // barButtonItemAddRow
            // 
            resources.ApplyResources(this.barButtonItemAddRow, "barButtonItemAddRow");
            this.barButtonItemAddRow.Id = 0;
            this.barButtonItemAddRow.Name = "barButtonItemAddRow";
            this.barButtonItemAddRow.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAddRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLayoutActionButtons_ItemClick);
            // 
            // barButtonItemDeleteRow
            // 
            resources.ApplyResources(this.barButtonItemDeleteRow, "barButtonItemDeleteRow");
            this.barButtonItemDeleteRow.Id = 1;
            this.barButtonItemDeleteRow.Name = "barButtonItemDeleteRow";
            this.barButtonItemDeleteRow.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarLayoutActionButtons_ItemClick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Id = 9;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.Name = "popupMenuActions";
            // 
            // DataGridEditControl
            // 
            resources.ApplyResources(this.DataGridEditControl, "DataGridEditControl");
            // 
            // 
            // 
            this.DataGridEditControl.EmbeddedNavigator.Name = "";
            this.DataGridEditControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridViewEdit_ButtonClick);
            this.DataGridEditControl.EmbeddedNavigator.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.EmbeddedNavigator_Invalidated);
            this.DataGridEditControl.EmbeddedNavigator.Paint += new System.Windows.Forms.PaintEventHandler(this.DataGridEditForm_Paint);
            this.DataGridEditControl.MainView = this.gridViewEdit;
            this.DataGridEditControl.Name = "DataGridEditControl";
            this.DataGridEditControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox});
            this.DataGridEditControl.UseEmbeddedNavigator = true;
            this.DataGridEditControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEdit});
            this.DataGridEditControl.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DataGridEditControl_EditorKeyPress);
            // 
            // gridViewEdit
            // 
            this.gridViewEdit.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gridViewEdit.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewEdit.GridControl = this.DataGridEditControl;
            this.gridViewEdit.Name = "gridViewEdit";
            this.gridViewEdit.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridViewEdit.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridViewEdit.OptionsLayout.Columns.AddNewColumns = false;
            this.gridViewEdit.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewEdit.OptionsView.ColumnAutoWidth = false;
            this.gridViewEdit.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewEdit.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewEdit_ValidatingEditor);
            this.gridViewEdit.RowCountChanged += new System.EventHandler(this.GridEdit_GridChanged);
            this.gridViewEdit.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewEdit_BeforeLeaveRow);
            this.gridViewEdit.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewEdit_ValidateRow);
            // 
            // repositoryItemComboBox
            // 
            resources.ApplyResources(this.repositoryItemComboBox, "repositoryItemComboBox");
            this.repositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox.Buttons"))))});
            this.repositoryItemComboBox.Name = "repositoryItemComboBox";
            this.repositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // saveFileDialogExport
            // 
            this.saveFileDialogExport.DefaultExt = "xls";
            resources.ApplyResources(this.saveFileDialogExport, "saveFileDialogExport");
            // 
            // DataGridEditForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "DataGridEditForm";
            this.SplitterPosition = 201;
            this.SplitterPositionBackup = 201;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataGridEditForm_Closing);
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.splitContainerControlDoc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
            this.splitContainerControlDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridEditControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
