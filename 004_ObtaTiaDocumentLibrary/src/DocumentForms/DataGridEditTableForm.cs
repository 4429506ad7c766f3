/*
 * Shows a configured query's result in an editable DevExpress grid and writes the user's row
 * changes back to the database. ShowDocument starts the query through the base class's Start.
 * Execute fetches a DataSet and keeps its "QueryResult" table, and OnCompleted binds that table,
 * restores the saved grid layout and calls the DataGridConfiguration hook. Toolbar buttons, the
 * action panel and the grid's own navigator all lead to one button handler that edits or moves
 * through rows and sets the shared _IsModified flag. ApplyDataTable sends deleted, changed and
 * added rows through _TableDefinition. Closing the form offers to apply pending edits and saves
 * the layout to the registry.
 */
namespace ObtaTia.DocumentLibrary.DocumentForms
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Text;
    using System.Windows.Forms;
    using DocumentConfigurations;
    using ObtaTia.DocumentLibrary.DatabaseHelper;

    /// <summary>
    /// Subclasses supply the DocConfig, connection settings and table definition, and can override
    /// the virtual hooks below to adjust columns, validate rows, react to deletes and add fields
    /// before an apply.
    /// </summary>
    public class DataGridEditTableForm : DocumentForm
    {
        #region Controls

        /// <summary>
        /// Rebuilt on every PrepareActionItems call, which clears it first, so it only holds the
        /// items of the latest build.
        /// </summary>
        private List<ActionMenuItem> _ActionMenuItems = new List<ActionMenuItem>();
        /// <summary>
        /// Action-panel entries created in PrepareActionItems; their icons reuse the images that
        /// CustomiseToolBarItem assigned to the matching toolbar buttons.
        /// </summary>
        private NavBarItem _DeleteRowNavItem;
        private NavBarItem _AddRowNavItem;

        #endregion Controls

        /// <summary>
        /// When not empty, this name replaces the document title as the last part of the registry
        /// key used to save and restore the grid layout, so several documents can share one layout.
        /// </summary>
        protected string _ViewNameLayout = string.Empty;
        /// <summary>
        /// Records the type of the last navigator button handled by gridControlEdit_ButtonClick,
        /// for use by subclasses.
        /// </summary>
        protected NavigatorButtonType _NavigatorButtonType;
        #region Properties

        /// <summary>
        /// Title of the document whose layout is currently loaded; it is set only in OnCompleted.
        /// While it is empty, layout save and load are skipped.
        /// </summary>
        private string _DocumentTitle = string.Empty;

        /// <summary>
        /// Database connection settings for opening DataSet in Design view
        /// </summary>
        public DatabaseConnectionSettings _DatabaseCnxSettings { get; set; }

        /// <summary>
        /// Name of DocConfig
        /// </summary>
        public string _TableName { get; set; }

        /// <summary>
        /// Table bound to the grid and the one ApplyDataTable reads row states from; it stays null
        /// when the query returns no DataSet or no "QueryResult" table.
        /// </summary>
        protected DataTable _QueryTable { get; set; }
        /// <summary>
        /// DataSet of results. If more than 1 table, include all tables with relationships to other tables
        /// </summary>
        protected DataSet _DataSet { get; set; }

        /// <summary>
        /// Specify the list of columns names as the primary keys  (this enable editing)
        /// </summary>
        public List<string> _PrimaryKeyList;

        /// <summary>
        /// Performs the actual delete, update and insert statements for each changed row in
        /// ApplyDataTable.
        /// </summary>
        public TableDefinition _TableDefinition;

        /// <summary>
        /// Indicate if DataGrid rows have been modified since the last apply
        /// </summary>
        private bool _IsModified = false;
        /// <summary>
        /// Set only by the Cancel action so that the closing handler skips the apply prompt; the
        /// closing handler resets it afterwards.
        /// </summary>
        private bool _IsCancelled = false;
        #region ActionButton name
        /// <summary>
        /// Read in PrepareActionItems for the action caption and the toolbar tooltip, so a new
        /// value only shows after the next PrepareActionItems call.
        /// </summary>
        private string _AddRowDisplayName = "Add row";
        private string _DeleteRowDisplayName = "Delete row";

        /// <summary>
        /// Display name of AddRow button
        /// </summary>
        public string AddRowDisplayName
        {
            get
            {
                return _AddRowDisplayName;
            }
            set
            {
                _AddRowDisplayName = value;
            }
        }

        /// <summary>
        /// Display name of DeleteRow button
        /// </summary>
        public string DeleteRowDisplayName
        {
            get
            {
                return _DeleteRowDisplayName;
            }
            set
            {
                _DeleteRowDisplayName = value;
            }
        }
        #endregion
        #endregion

        #region Default constructor

        /// <summary>
        /// Sets up toolbar state, images and localized hints. Each CustomiseToolBarItem call copies
        /// one image from the navigator's default image list by position, so the order of these
        /// calls decides which image each toolbar button gets.
        /// </summary>
        public DataGridEditTableForm()
        {
            _PrimaryKeyList = new List<string>();

            InitializeComponent();
            // Launch and Schedule have no role in this editing form, while print and export stay
            // available.
            BarLaunch.Enabled = false;
            BarSchedule.Enabled = false;
            BarPrint.Enabled = true;
            BarExport.Enabled = true;
            CustomiseToolBarItem(officeNavigatorButtonFirst, 0);
            CustomiseToolBarItem(officeNavigatorButtonPreviousPage, 1);
            CustomiseToolBarItem(officeNavigatorButtonPrevious, 2);
            CustomiseToolBarItem(officeNavigatorButtonNext, 3);
            CustomiseToolBarItem(officeNavigatorButtonNextPage, 4);
            CustomiseToolBarItem(officeNavigatorButtonLast, 5);
            CustomiseToolBarItem(officeNavigatorButtonAddRow, 6);
            CustomiseToolBarItem(officeNavigatorButtonDeleteRow, 7);
            // The same RecordOf resource is later used as a format string in the navigator Paint
            // handler, with the position and record count as its two arguments.
            gridControlEdit.EmbeddedNavigator.TextStringFormat = Properties.Resources.RecordOf;
            gridControlEdit.EmbeddedNavigator.Buttons.First.Hint = Properties.Resources.First;
            gridControlEdit.EmbeddedNavigator.Buttons.PrevPage.Hint = Properties.Resources.PreviousPage;
            gridControlEdit.EmbeddedNavigator.Buttons.Prev.Hint = Properties.Resources.Previous;
            gridControlEdit.EmbeddedNavigator.Buttons.Next.Hint = Properties.Resources.Next;
            gridControlEdit.EmbeddedNavigator.Buttons.NextPage.Hint = Properties.Resources.NextPage;
            gridControlEdit.EmbeddedNavigator.Buttons.Last.Hint = Properties.Resources.Last;
            gridControlEdit.EmbeddedNavigator.Buttons.Append.Hint = Properties.Resources.Append;
            gridControlEdit.EmbeddedNavigator.Buttons.Remove.Hint = Properties.Resources.Remove;
            gridControlEdit.EmbeddedNavigator.Buttons.Edit.Hint = Properties.Resources.Edit;
            gridControlEdit.EmbeddedNavigator.Buttons.EndEdit.Hint = Properties.Resources.EndEdit;
            gridControlEdit.EmbeddedNavigator.Buttons.CancelEdit.Hint = Properties.Resources.CancelEdit;
            BarButtonSuperTip(officeNavigatorButtonFirst, Properties.Resources.First);
            BarButtonSuperTip(officeNavigatorButtonPreviousPage, Properties.Resources.PreviousPage);
            BarButtonSuperTip(officeNavigatorButtonPrevious, Properties.Resources.Previous);
            BarButtonSuperTip(officeNavigatorButtonNext, Properties.Resources.Next);
            BarButtonSuperTip(officeNavigatorButtonNextPage, Properties.Resources.NextPage);
            BarButtonSuperTip(officeNavigatorButtonLast, Properties.Resources.Last);
            // The actions popup is attached to the shared bar manager from BarManagerHelper rather
            // than to this form's own barManager.
            popupMenuActions.Manager = BarManagerHelper.BarManager;
            gridViewEdit.OptionsNavigation.EnterMoveNextColumn = true;
        }

        #endregion

        /// <summary>
        /// Display the DocConfig in the panel
        /// </summary>
        public override void ShowDocument()
        {

            // If the DocConfig has changed since the last load, the old document's layout is saved
            // under the old title first, because _DocumentTitle still holds it until OnCompleted
            // runs. The columns are then cleared so the new result builds fresh ones.
            Text = m_DocConfig.Title;
            if (_DocumentTitle != m_DocConfig.Title)
            {
                SaveDataGridLayout();
                gridViewEdit.Columns.Clear();
            }

            // Runs Execute and then OnCompleted through the base class's Start; OnCompleted later
            // restores Text to the plain title.
            Execute_GenericQueryTools();
        }

        #region GenericQuery
        /// <summary>
        /// Execute query generating layout and call Thread work
        /// </summary>
        private void Execute_GenericQueryTools()
        {
            // Unbinding first keeps the grid from showing the previous document's rows while the
            // new query is running.
            gridControlEdit.DataSource = null;
            this.Text += @" - " + "Querying";

            Start();   // Start the work on the thread...
        }

        #region Thread WORK
        /// <summary>
        /// Execute query
        /// </summary>
        protected override void Execute()
        {
            // _QueryTable is reset before each run, so a failed or non-DataSet result leaves
            // nothing bound instead of the previous table.
            var result = m_DocConfig.GetGenericDocument();
            _QueryTable = null;
            if (result != null)
            {
                _DataSet = result as DataSet;
                if (_DataSet != null)
                {
                    // Only the table named "QueryResult" is bound. If the result is not a DataSet,
                    // or the table is missing, _QueryTable stays null.
                    _QueryTable = _DataSet.Tables["QueryResult"];
                }
            }
        }
        #endregion

        /// <summary>
        /// Executes after work is completed
        /// </summary>
        protected override void OnCompleted()
        {
            // With no result table nothing is bound, the layout is not loaded and the " -
            // Querying" suffix stays in the caption.
            if (_QueryTable == null) return;

            // The layout is restored only when a different document is loaded, so re-running the
            // same document keeps any column changes the user made in the meantime.
            if (_DocumentTitle != m_DocConfig.Title)
            {
                _DocumentTitle = m_DocConfig.Title;
                LoadDataGridLayout();
            }

            if (_QueryTable != null)
            {
                gridControlEdit.DataSource = _QueryTable;
                // Relies on grid columns having the same order as the table columns, because it
                // indexes both with c. A DateTime in column 3, for example, gets the general "G"
                // pattern on gridViewEdit.Columns[3], so the time is shown as well as the date.
                for (var c = 0; c < _QueryTable.Columns.Count; c++)
                {
                    if (_QueryTable.Columns[c].DataType == typeof(DateTime))
                    {
                        gridViewEdit.Columns[c].DisplayFormat.FormatString = "G";
                    }
                }
            }

            // The hook runs after binding and layout restore, so subclass column settings override
            // whatever the saved layout holds.
            DataGridConfiguration();

            UpdateRowCount();
            // Resets the caption, removing the " - Querying" suffix added when the query started.
            this.Text = m_DocConfig.Title;
        }
        #endregion

        /// <summary>
        /// Rebuilds the side action panel from scratch: a group named after FormTitle with add and
        /// delete row, a Modifications group with Apply, OK and Cancel, and a print group. Add and
        /// delete reuse the toolbar click handlers, so both paths go through the same navigator
        /// logic.
        /// </summary>
        public override void PrepareActionItems()
        {
            ActionPanelHelper.Clear();
            _ActionMenuItems.Clear();
            var group = ActionPanelHelper.AddActionGroup(FormTitle);
            var item = new ActionMenuItem("AddRow", AddRowDisplayName, officeNavigatorButtonAddRow_Click, officeNavigatorButtonAddRow_Click, 24);

            _ActionMenuItems.Add(item);
            _AddRowNavItem = ActionPanelHelper.AddActionItem(group, item);
            // The image index was set by CustomiseToolBarItem in the constructor, so this must run
            // after construction to get the copied navigator glyph.
            _AddRowNavItem.SmallImage = imageCollection.Images[officeNavigatorButtonAddRow.ImageIndex];
            _AddRowNavItem.Enabled = true;

            item = new ActionMenuItem("DeleteRow", DeleteRowDisplayName, officeNavigatorButtonRemoveRow_Click, officeNavigatorButtonRemoveRow_Click, 24);

            _ActionMenuItems.Add(item);
            _DeleteRowNavItem = ActionPanelHelper.AddActionItem(group, item);
            _DeleteRowNavItem.SmallImage = imageCollection.Images[officeNavigatorButtonDeleteRow.ImageIndex];
            _DeleteRowNavItem.Enabled = true;

            // IsEditable is assigned true here before the groups below are chosen, so the
            // Modifications group is added.
            IsEditable = true;

            if (!IsEditable)
            {
                ActionPanelHelper.AddActionGroup(Properties.Resources.Option);
            }

            if (IsEditable)
            {
                var groupLast = ActionPanelHelper.AddActionGroup(Properties.Resources.Modifications);

                ActionPanelHelper.AddActionItem(groupLast, Properties.Resources.Apply, officeNavigatorButtonApply_Click, "apply_png24.png");
                ActionPanelHelper.AddActionItem(groupLast, Properties.Resources.OK, officeNavigatorButtonOK_Click, "button_ok_png24.png");
                ActionPanelHelper.AddActionItem(groupLast, Properties.Resources.Cancel, officeNavigatorButtonCancel_Click, "button_cancel_png24.png");
            };

            var group2 = ActionPanelHelper.AddActionGroup(Properties.Resources.PrintDataGrid);
            ActionPanelHelper.AddActionItem(group2, Properties.Resources.Print, OnPrintDataGrid, 2);

            BarButtonSuperTip(officeNavigatorButtonAddRow, AddRowDisplayName);
            BarButtonSuperTip(officeNavigatorButtonDeleteRow, DeleteRowDisplayName);
        }

        /// <summary>
        /// Writes pending changes, refreshes the grid, and clears _IsModified so that closing later
        /// does not ask again.
        /// </summary>
        private void officeNavigatorButtonApply_Click(object sender, NavBarLinkEventArgs e)
        {
            ApplyDataTable();
            gridViewEdit.RefreshData();
            _IsModified = false;
        }

        /// <summary>
        /// Closing runs DataGridEditTableForm_Closing, which asks to apply when there are unapplied
        /// changes.
        /// </summary>
        private void officeNavigatorButtonOK_Click(object sender, NavBarLinkEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Setting _IsCancelled before Close makes the closing handler skip the apply prompt, so
        /// pending edits are not written.
        /// </summary>
        private void officeNavigatorButtonCancel_Click(object sender, NavBarLinkEventArgs e)
        {
            _IsCancelled = true;
            Close();
        }

        protected void OnPrintDataGrid(object sender, NavBarLinkEventArgs e)
        {
            PrintDataGrid();
        }

        #region Events
        #region Menu

        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintDataGrid();
        }

        /// <summary>
        /// Handles both the Export toolbar button and each export menu item; the clicked item's
        /// Name selects the export method, extension and dialog filter.
        /// </summary>
        private void barButtonItem_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportDataGrid d = null;
            // Get the filter to be used
            var filterIndex = GetTypeInformation(e.Item.Name, out d, out var defaultExtension);
            // Names not known to GetTypeInformation return a null delegate, so no dialog is shown
            // and nothing is exported.
            if (d != null)
            {
                // Now show the file save dialog with the information that was retrieved from the menu item they queryed.
                saveFileDialogExport.DefaultExt = defaultExtension;
                // The suggested file name is the loaded document's title; the delegate runs only
                // if the user confirms the dialog.
                saveFileDialogExport.FileName = _DocumentTitle;
                saveFileDialogExport.FilterIndex = filterIndex;
                if (saveFileDialogExport.ShowDialog() == DialogResult.OK)
                {
                    // Now call the method that was asscoiated with the menu time clicked...
                    d(saveFileDialogExport.FileName);
                }
            }
        }

        private void barButtonItemPreview_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        #endregion

        #region Toolbar button

        /// <summary>
        /// Passes through the same path as the navigator's own Append button so the new row and the
        /// _IsModified flag are handled in one place.
        /// </summary>
        private void officeNavigatorButtonAddRow_Click(object sender, EventArgs e)
        {
            gridControlEdit_Navigator_ButtonClick(gridControlEdit.EmbeddedNavigator.Buttons.Append);
        }
        private void officeNavigatorButtonRemoveRow_Click(object sender, EventArgs e)
        {
            gridControlEdit_Navigator_ButtonClick(gridControlEdit.EmbeddedNavigator.Buttons.Remove);
        }

        /// <summary>
        /// Shared by all navigation toolbar buttons; the designer-assigned Name of the clicked item
        /// picks the matching navigator button. Names not listed do nothing.
        /// </summary>
        private void officeNavigatorButtonAllRow_Click(object sender, ItemClickEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "barButtonItemFirst":
                    gridControlEdit_Navigator_ButtonClick(gridControlEdit.EmbeddedNavigator.Buttons.First);
                    break;
                case "barButtonItemPreviousPage":
                    gridControlEdit_Navigator_ButtonClick(gridControlEdit.EmbeddedNavigator.Buttons.PrevPage);
                    break;
                case "barButtonItemPrevious":
                    gridControlEdit_Navigator_ButtonClick(gridControlEdit.EmbeddedNavigator.Buttons.Prev);
                    break;
                case "barButtonItemNext":
                    gridControlEdit_Navigator_ButtonClick(gridControlEdit.EmbeddedNavigator.Buttons.Next);
                    break;
                case "barButtonItemNextPage":
                    gridControlEdit_Navigator_ButtonClick(gridControlEdit.EmbeddedNavigator.Buttons.NextPage);
                    break;
                case "barButtonItemLast":
                    gridControlEdit_Navigator_ButtonClick(gridControlEdit.EmbeddedNavigator.Buttons.Last);
                    break;
                case "barButtonItemAddRow":
                    gridControlEdit_Navigator_ButtonClick(gridControlEdit.EmbeddedNavigator.Buttons.Append);
                    break;
                case "barButtonItemDeleteRow":
                    gridControlEdit_Navigator_ButtonClick(gridControlEdit.EmbeddedNavigator.Buttons.Remove);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Unless Cancel was used, unapplied edits lead to a Yes/No prompt, and Yes writes them
        /// through ApplyDataTable. The flag is reset so a later close prompts again, and the layout
        /// is saved in every case.
        /// </summary>
        private void DataGridEditTableForm_Closing(object sender, FormClosingEventArgs e)
        {
            // IF modification has not been apply yet, propose select YES or not to save all.
            if (!_IsCancelled)
            {
                if (_IsModified)
                {
                    if ((XtraMessageBox.Show(Properties.Resources.ApplyAllModifiedSettings, Global.ApplicationName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        ApplyDataTable();
                    }
                }
            }

            _IsCancelled = false;
            // Save parameters in registry
            SaveDataGridLayout();
        }

        /// <summary>
        /// Set buttons event when clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControlEdit_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Stored before any action so subclass hooks called below can see which button started
            // them.
            _NavigatorButtonType = e.Button.ButtonType;

            // Works on the grid's focused view, so actions apply to whatever view currently has
            // focus in gridControlEdit.
            var v = (ColumnView)gridControlEdit.FocusedView;
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.Append:
                    // A new row is added to the view and counts as a modification even before any
                    // value is typed; ApplyDataTable later finds it as an Added row.
                    v.AddNewRow();
                    _IsModified = true;
                    e.Handled = true;
                    break;
                case NavigatorButtonType.Remove:
                    if (XtraMessageBox.Show("Do you want to delete the current row?",
                        Global.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // The hook runs before the rows leave the view, so a subclass can still
                        // read the row being deleted.
                        DeleteSelectedRow(sender);
                        v.DeleteSelectedRows();
                        _IsModified = true;
                    }
                    // CloseEditor runs whether or not the user confirmed the delete. The event is
                    // always marked handled, so the navigator's own Remove handling never runs.
                    v.CloseEditor();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.Edit:
                    v.ShowEditor();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.EndEdit:
                    // The edited values are committed to the data row before ValidateSelectedRow
                    // runs, so the hook sees the new values.
                    v.UpdateCurrentRow();
                    v.CloseEditor();
                    ValidateSelectedRow(sender);
                    _IsModified = true;
                    e.Handled = true;
                    break;
                case NavigatorButtonType.CancelEdit:
                    // The editor is hidden first, then the row's uncommitted changes are rolled
                    // back; this does not reset _IsModified.
                    v.HideEditor();
                    v.CancelUpdateCurrentRow();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.First:
                    v.MoveFirst();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.PrevPage:
                    v.MovePrevPage();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.Prev:
                    v.MovePrev();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.Next:
                    v.MoveNext();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.NextPage:
                    v.MoveNextPage();
                    e.Handled = true;
                    break;
                case NavigatorButtonType.Last:
                    // Moves to the last visible row, which with grouping or filtering can differ
                    // from the last row of the table.
                    v.MoveLastVisible();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Enter is replaced with a Tab keystroke sent through SendKeys, so it moves to the next
        /// cell instead of the grid's default Enter handling.
        /// </summary>
        private void gridControlEdit_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.SendWait("{TAB}");
                e.Handled = true;
            }

            // Any key the grid processes sets _IsModified, including keys that only move around,
            // so closing may prompt even without an edit.
            _IsModified = true;
        }

        private void gridControlEdit_EmbeddedNavigator_Paint(object sender, PaintEventArgs e)
        {
            // Shows 0 when there are no records; otherwise the zero-based Position is shifted by
            // one, so position 4 of 30 records is shown as record 5 of 30.
            var position = gridControlEdit.EmbeddedNavigator.NavigatableControl.RecordCount == 0 ? 0 : gridControlEdit.EmbeddedNavigator.NavigatableControl.Position + 1;
            barStaticItemRecord.Caption = string.Format(Properties.Resources.RecordOf, position, gridControlEdit.EmbeddedNavigator.NavigatableControl.RecordCount);
        }

        /// <summary>
        /// Keeps the external navigation buttons enabled exactly as the embedded navigator allows;
        /// the add and delete buttons are not changed here.
        /// </summary>
        private void gridControlEdit_EmbeddedNavigator_Invalidated(object sender, InvalidateEventArgs e)
        {
            officeNavigatorButtonFirst.Enabled = gridControlEdit.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.First);
            officeNavigatorButtonPreviousPage.Enabled = gridControlEdit.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.PrevPage);
            officeNavigatorButtonPrevious.Enabled = gridControlEdit.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.Prev);
            officeNavigatorButtonNext.Enabled = gridControlEdit.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.Next);
            officeNavigatorButtonNextPage.Enabled = gridControlEdit.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.NextPage);
            officeNavigatorButtonLast.Enabled = gridControlEdit.EmbeddedNavigator.NavigatableControl.IsActionEnabled(NavigatorButtonType.Last);
        }

        #endregion

        #region Procedures
        /// <summary>
        /// Assigned true by PrepareActionItems; subclasses can override how it is stored.
        /// </summary>
        public virtual bool IsEditable { get; set; }

        /// <summary>
        /// Used as the caption of the first action-panel group, so it follows the form's current
        /// Text unless overridden.
        /// </summary>
        protected virtual string FormTitle
        {
            get
            {
                return Text;
            }
        }

        /// <summary>
        /// Configuration by form for allowing user to modify grid layout.
        /// </summary>
        public virtual void DataGridConfiguration() { }

        /// <summary>
        /// User function when deleting DataGrid's row
        /// </summary>
        /// <param name="sender"></param>
        public virtual void DeleteSelectedRow(object sender) { }

        /// <summary>
        /// User function to validating DataGrid's row
        /// </summary>
        /// <param name="sender"></param>
        public virtual void ValidateSelectedRow(object sender) { }

        /// <summary>
        /// User function for adding a hidden field in order to have one primary key for update (just one)
        /// </summary>
        public virtual void AddFieldDefinitionInTable() { }


        /// <summary>
        /// User function for inserting/updating row in table
        /// </summary>
        public virtual void ApplyDataTable()
        {
            //Adding field for FillDataTable
            AddFieldDefinitionInTable();
            //Main procedure for updating record in table
            using (var dbCon = _DatabaseCnxSettings.GetConnectionEx())
            {
                // clear deleted rows. Then update modified values
                foreach (DataRow dr in _QueryTable.Select(null, null, DataViewRowState.Deleted))
                    _TableDefinition.DeleteRow(dbCon, dr);

                // ModifiedCurrent selects the current version of rows edited since the last
                // accept; rows that were added and then edited remain in the Added state and are
                // handled below.
                foreach (DataRow dr in _QueryTable.Select(null, null, DataViewRowState.ModifiedCurrent))
                    _TableDefinition.UpdateRow(dbCon, dr);

                // Add the new rows
                foreach (DataRow dr in _QueryTable.Select(null, null, DataViewRowState.Added))
                    _TableDefinition.InsertRow(dbCon, dr.ItemArray);

                // Must come after all three loops; doing it earlier would clear the row states the
                // later Select calls depend on.
                _QueryTable.AcceptChanges();
            }
        }

        /// <summary>
        /// Shows the view's row count, which follows grouping and filtering, followed by the
        /// localized "Rows" word.
        /// </summary>
        private void UpdateRowCount()
        {
            this.barStaticItemRows.Caption = gridViewEdit.RowCount + @" " + Properties.Resources.Rows;
        }

        #region DevExpress Layout Save and Restore
        /// <summary>
        /// Save current document grid layout to registry
        /// </summary>
        private void SaveDataGridLayout()
        {
            // The key is built from the application name, the layouts key and the view name. With
            // an empty _ViewNameLayout and title "Orders", the layout goes under
            // HKEY_CURRENT_USER\Software\ObtaTia\<ApplicationName>\<GridViewLayoutsKey>\Orders.
            if (_DocumentTitle != string.Empty)
                gridViewEdit.SaveLayoutToRegistry(string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}",
                        string.IsNullOrEmpty(_ViewNameLayout) ? _DocumentTitle : _ViewNameLayout, Global.ApplicationName, Global.GridViewLayoutsKey));
        }

        /// <summary>
        /// Restore current document grid layout from registry
        /// </summary>
        private void LoadDataGridLayout()
        {
            // Uses the same key pattern as SaveDataGridLayout; any failure while restoring, such
            // as a missing key, is ignored and the grid keeps its current columns.
            try
            {
                if (_DocumentTitle != string.Empty)
                    gridViewEdit.RestoreLayoutFromRegistry(string.Format(@"HKEY_CURRENT_USER\Software\ObtaTia\{1}\{2}\{0}",
                            string.IsNullOrEmpty(_ViewNameLayout) ? _DocumentTitle : _ViewNameLayout, Global.ApplicationName, Global.GridViewLayoutsKey));
            }
            catch
            {
                // ignored
            }
        }
        #endregion

        /// <summary>
        /// Appends the navigator's default image at position index to imageCollection and points
        /// the bar item at the new entry. Because Add appends, the new index is the collection's
        /// count before the call.
        /// </summary>
        private void CustomiseToolBarItem(DevExpress.XtraBars.BarButtonItem barItem, int index)
        {
            var newIndex = imageCollection.Images.Add(((ImageCollection)(gridControlEdit.EmbeddedNavigator.Buttons).DefaultImageList).Images[index]);
            barItem.ImageIndex = newIndex;
            barItem.PaintStyle = BarItemPaintStyle.Standard;
        }

        // Set button on ToolbarStrip
        public void Navigator_ButtonClick(NavigatorButtonType buttonType)
        {
            // Public entry point for other code: it looks up the navigator button for the given
            // type and sends it through the same handler as the toolbar.
            gridControlEdit_Navigator_ButtonClick((gridControlEdit.EmbeddedNavigator.Buttons).ButtonByButtonType(buttonType));
        }

        private void gridControlEdit_Navigator_ButtonClick(NavigatorButtonBase clickedbutton)
        {
            // Builds a click event for the handler with gridViewEdit as sender, so the hooks
            // receive the view when the action comes from the toolbar or action panel.
            gridControlEdit_ButtonClick(gridViewEdit, new NavigatorButtonClickEventArgs(clickedbutton));
        }

        /// <summary>
        /// Method exporting the grid to the given file.
        /// </summary>
        /// <param name="fileName"></param>
        delegate void ExportDataGrid(string fileName);

        private void ExportToCsv(string fileName)
        {
            // Separates fields with the current culture's list separator, for example a comma
            // under en-US or a semicolon under fr-FR, and writes with the system default encoding.
            var options = new DevExpress.XtraPrinting.TextExportOptions(CultureInfo.CurrentCulture.TextInfo.ListSeparator, Encoding.Default);
            gridControlEdit.ExportToText(fileName, options);
        }

        /// <summary>
        /// Get the filter that needs to be used for the file save dialog
        /// </summary>
        /// <param name="itemName"></param>
        /// <param name="exportDataGrid"></param>
        /// <param name="defaultExtension"></param>
        /// <returns></returns>
        private int GetTypeInformation(string itemName, out ExportDataGrid exportDataGrid, out string defaultExtension)
        {
            // Every case sets the delegate and the extension together with a 1-based filter index
            // into the dialog's resource filter; any other name returns index 1 with no delegate.
            exportDataGrid = null;
            defaultExtension = string.Empty;
            switch (itemName)
            {
                // The Export toolbar button itself exports to XLS, the same as the XLS menu item.
                case "barButtonItemExport":    // From button
                case "barButtonItemExportXls": // From menu item
                    exportDataGrid = gridControlEdit.ExportToXls;
                    defaultExtension = "xls";
                    return 2;
                case "barButtonItemExportCsv": // From menu item
                    exportDataGrid = this.ExportToCsv;
                    defaultExtension = "csv";
                    return 3;
                case "barButtonItemExportText": // From menu item
                    exportDataGrid = gridControlEdit.ExportToText;
                    defaultExtension = "txt";
                    return 4;
                case "barButtonItemExportRtf": // From menu item
                    exportDataGrid = gridControlEdit.ExportToRtf;
                    defaultExtension = "rtf";
                    return 5;
                case "barButtonItemExportPdf": // From menu item
                    exportDataGrid = gridControlEdit.ExportToPdf;
                    defaultExtension = "pdf";
                    return 6;
                case "barButtonItemExportHtml": // From menu item
                    exportDataGrid = gridControlEdit.ExportToHtml;
                    defaultExtension = "htm";
                    return 7;
                case "barButtonItemExportMht": // From menu item
                    exportDataGrid = gridControlEdit.ExportToMht;
                    defaultExtension = "mht";
                    return 8;
            }

            return 1;
        }

        private void PrintDataGrid()
        {

            // Printing is handed to PrintCustomHelper, which receives the whole form.
            var oPrintCustom = new PrintCustomHelper(this);
            oPrintCustom.PrintAllInCustomReport();
        }

        /// <summary>
        /// Encode all fields in QueryResult in order to avoid reserved keywords
        /// </summary>
        private string EncodeQueryResultToSql(string tableName)
        {
            // Builds a SELECT that names every column of _QueryTable, each encoded for the
            // connection's database kind, so column names that are reserved words still work; the
            // names are joined into one comma-separated list in column order.
            var fieldList = new MergeableString();

            foreach (DataColumn dc in _QueryTable.Columns)
            {
                fieldList.MergeWithComa(SqlGenerator.EncodeField(dc.ColumnName,
                    SqlGenerator.GetDatabaseImplementation(_DatabaseCnxSettings)));
            }

            return $"SELECT  {fieldList} FROM {tableName}";
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.BarButtonItem BarLaunch;
        private DevExpress.XtraBars.BarButtonItem BarSchedule;
        private DevExpress.XtraBars.BarButtonItem BarExport;
        private DevExpress.XtraBars.BarButtonItem BarPrint;
        private DevExpress.XtraBars.Bar barMainMenu;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar barNavigation;
        private DevExpress.XtraBars.BarButtonItem officeNavigatorButtonAddRow;
        private DevExpress.XtraBars.BarButtonItem officeNavigatorButtonDeleteRow;
        private DevExpress.XtraBars.PopupMenu popupMenuActions;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;
        private DevExpress.XtraBars.BarEditItem barEditItemProgress;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRows;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private DevExpress.XtraBars.PopupMenu popupMenuExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportXls;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportCsv;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportPdf;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportText;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportRtf;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportHtml;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportMht;
        private DevExpress.XtraBars.BarButtonItem officeNavigatorButtonFirst;
        private DevExpress.XtraBars.BarButtonItem officeNavigatorButtonPreviousPage;
        private DevExpress.XtraBars.BarButtonItem officeNavigatorButtonPrevious;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRecord;
        private DevExpress.XtraBars.BarButtonItem officeNavigatorButtonNext;
        private DevExpress.XtraBars.BarButtonItem officeNavigatorButtonNextPage;
        private DevExpress.XtraBars.BarButtonItem officeNavigatorButtonLast;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEdit;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;
        protected DevExpress.XtraGrid.GridControl gridControlEdit;
        private DevExpress.Utils.ImageCollection imageCollection;

        /// <summary>
        /// Disposes the designer's component container, which owns the bar manager, popup menus and
        /// image collection, and then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires the controls: the navigation bar items all route to
        /// officeNavigatorButtonAllRow_Click by Name, every export item routes to
        /// barButtonItem_Export_ItemClick, and the embedded navigator's ButtonClick, Invalidated
        /// and Paint events plus ProcessGridKey and FormClosing are connected here. The item Name
        /// values must match the strings in the switch statements above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridEditTableForm));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barTools = new DevExpress.XtraBars.Bar();
            this.BarLaunch = new DevExpress.XtraBars.BarButtonItem();
            this.BarSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.BarExport = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuExport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemExportXls = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportCsv = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportText = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportPdf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportRtf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportHtml = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportMht = new DevExpress.XtraBars.BarButtonItem();
            this.BarPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barMainMenu = new DevExpress.XtraBars.Bar();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItemRows = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barNavigation = new DevExpress.XtraBars.Bar();
            this.officeNavigatorButtonFirst = new DevExpress.XtraBars.BarButtonItem();
            this.officeNavigatorButtonPreviousPage = new DevExpress.XtraBars.BarButtonItem();
            this.officeNavigatorButtonPrevious = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemRecord = new DevExpress.XtraBars.BarStaticItem();
            this.officeNavigatorButtonNext = new DevExpress.XtraBars.BarButtonItem();
            this.officeNavigatorButtonNextPage = new DevExpress.XtraBars.BarButtonItem();
            this.officeNavigatorButtonLast = new DevExpress.XtraBars.BarButtonItem();
            this.officeNavigatorButtonAddRow = new DevExpress.XtraBars.BarButtonItem();
            this.officeNavigatorButtonDeleteRow = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            this.gridControlEdit = new DevExpress.XtraGrid.GridControl();
            this.gridViewEdit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
            this.splitContainerControlDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlDoc
            // 
            this.splitContainerControlDoc.Location = new System.Drawing.Point(0, 51);
            this.splitContainerControlDoc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.splitContainerControlDoc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControlDoc.Panel1.Controls.Add(this.gridControlEdit);
            this.splitContainerControlDoc.Size = new System.Drawing.Size(569, 230);
            this.splitContainerControlDoc.SplitterPosition = 244;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTools,
            this.barMainMenu,
            this.barStatus,
            this.barNavigation});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarLaunch,
            this.BarSchedule,
            this.BarExport,
            this.BarPrint,
            this.officeNavigatorButtonAddRow,
            this.officeNavigatorButtonDeleteRow,
            this.barStaticItemRows,
            this.barEditItemProgress,
            this.barButtonItemExportXls,
            this.barButtonItemExportCsv,
            this.barButtonItemExportText,
            this.barButtonItemExportPdf,
            this.barButtonItemExportRtf,
            this.barButtonItemExportHtml,
            this.barButtonItemExportMht,
            this.officeNavigatorButtonFirst,
            this.officeNavigatorButtonPreviousPage,
            this.officeNavigatorButtonPrevious,
            this.officeNavigatorButtonNext,
            this.officeNavigatorButtonNextPage,
            this.officeNavigatorButtonLast,
            this.barButtonItem7,
            this.barStaticItemRecord});
            this.barManager.MainMenu = this.barMainMenu;
            this.barManager.MaxItemId = 11;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar});
            this.barManager.StatusBar = this.barStatus;
            // 
            // barTools
            // 
            this.barTools.BarName = "Tools";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 1;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarLaunch),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarSchedule),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarPrint)});
            this.barTools.Text = "Tools";
            this.barTools.Visible = false;
            // 
            // BarLaunch
            // 
            this.BarLaunch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BarLaunch.Caption = "Launch";
            this.BarLaunch.Id = 4;
            this.BarLaunch.ImageIndex = 0;
            this.BarLaunch.Name = "barButtonItemLaunch";
            this.BarLaunch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPreview_ItemClick);
            // 
            // BarSchedule
            // 
            this.BarSchedule.Caption = "Schedule";
            this.BarSchedule.Id = 5;
            this.BarSchedule.ImageIndex = 1;
            this.BarSchedule.Name = "barButtonItemSchedule";
            // 
            // BarExport
            // 
            this.BarExport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BarExport.Caption = "Export";
            this.BarExport.DropDownControl = this.popupMenuExport;
            this.BarExport.Id = 6;
            this.BarExport.ImageIndex = 2;
            this.BarExport.MergeOrder = 5;
            this.BarExport.Name = "barButtonItemExport";
            this.BarExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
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
            this.barButtonItemExportXls.Caption = "Export to XLS";
            this.barButtonItemExportXls.Id = 9;
            this.barButtonItemExportXls.Name = "barButtonItemExportXls";
            this.barButtonItemExportXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // barButtonItemExportCsv
            // 
            this.barButtonItemExportCsv.Caption = "Export to CSV";
            this.barButtonItemExportCsv.Id = 10;
            this.barButtonItemExportCsv.Name = "barButtonItemExportCsv";
            this.barButtonItemExportCsv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // barButtonItemExportText
            // 
            this.barButtonItemExportText.Caption = "Export to text";
            this.barButtonItemExportText.Id = 12;
            this.barButtonItemExportText.Name = "barButtonItemExportText";
            this.barButtonItemExportText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // barButtonItemExportPdf
            // 
            this.barButtonItemExportPdf.Caption = "Export to PDF";
            this.barButtonItemExportPdf.Id = 11;
            this.barButtonItemExportPdf.Name = "barButtonItemExportPdf";
            this.barButtonItemExportPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // barButtonItemExportRtf
            // 
            this.barButtonItemExportRtf.Caption = "Export to RTF";
            this.barButtonItemExportRtf.Id = 13;
            this.barButtonItemExportRtf.Name = "barButtonItemExportRtf";
            this.barButtonItemExportRtf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // barButtonItemExportHtml
            // 
            this.barButtonItemExportHtml.Caption = "Export to HTML";
            this.barButtonItemExportHtml.Id = 14;
            this.barButtonItemExportHtml.Name = "barButtonItemExportHtml";
            this.barButtonItemExportHtml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // barButtonItemExportMht
            // 
            this.barButtonItemExportMht.Caption = "Export to MHT";
            this.barButtonItemExportMht.Id = 15;
            this.barButtonItemExportMht.Name = "barButtonItemExportMht";
            this.barButtonItemExportMht.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // BarPrint
            // 
            this.BarPrint.Caption = "Print";
            this.BarPrint.Id = 7;
            this.BarPrint.ImageIndex = 3;
            this.BarPrint.MergeOrder = 6;
            this.BarPrint.Name = "barButtonItemPrint";
            this.BarPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barMainMenu
            // 
            this.barMainMenu.BarName = "Main menu";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenu.OptionsBar.MultiLine = true;
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "Main menu";
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemRows),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemProgress, "", false, true, true, 143)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Status bar";
            this.barStatus.Visible = false;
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
            // barNavigation
            // 
            this.barNavigation.BarName = "Navigation";
            this.barNavigation.DockCol = 1;
            this.barNavigation.DockRow = 1;
            this.barNavigation.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barNavigation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.officeNavigatorButtonFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.officeNavigatorButtonPreviousPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.officeNavigatorButtonPrevious),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.officeNavigatorButtonNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.officeNavigatorButtonNextPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.officeNavigatorButtonLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.officeNavigatorButtonAddRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.officeNavigatorButtonDeleteRow)});
            this.barNavigation.Offset = 46;
            this.barNavigation.OptionsBar.AllowRename = true;
            this.barNavigation.Text = "ToolsDataGrid";
            this.barNavigation.Visible = false;
            // 
            // officeNavigatorButtonFirst
            // 
            this.officeNavigatorButtonFirst.Caption = "First";
            this.officeNavigatorButtonFirst.Id = 2;
            this.officeNavigatorButtonFirst.Name = "barButtonItemFirst";
            this.officeNavigatorButtonFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.officeNavigatorButtonAllRow_Click);
            // 
            // officeNavigatorButtonPreviousPage
            // 
            this.officeNavigatorButtonPreviousPage.Caption = "PreviousPage";
            this.officeNavigatorButtonPreviousPage.Id = 3;
            this.officeNavigatorButtonPreviousPage.Name = "barButtonItemPreviousPage";
            this.officeNavigatorButtonPreviousPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.officeNavigatorButtonAllRow_Click);
            // 
            // officeNavigatorButtonPrevious
            // 
            this.officeNavigatorButtonPrevious.Caption = "Previous";
            this.officeNavigatorButtonPrevious.Id = 4;
            this.officeNavigatorButtonPrevious.Name = "barButtonItemPrevious";
            this.officeNavigatorButtonPrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.officeNavigatorButtonAllRow_Click);
            // 
            // barStaticItemRecord
            // 
            this.barStaticItemRecord.Caption = "Record 1 of 30";
            this.barStaticItemRecord.Id = 10;
            this.barStaticItemRecord.Name = "barStaticItemRecord";
            this.barStaticItemRecord.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // officeNavigatorButtonNext
            // 
            this.officeNavigatorButtonNext.Caption = "Next";
            this.officeNavigatorButtonNext.Id = 5;
            this.officeNavigatorButtonNext.Name = "barButtonItemNext";
            this.officeNavigatorButtonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.officeNavigatorButtonAllRow_Click);
            // 
            // officeNavigatorButtonNextPage
            // 
            this.officeNavigatorButtonNextPage.Caption = "NextPage";
            this.officeNavigatorButtonNextPage.Id = 6;
            this.officeNavigatorButtonNextPage.Name = "barButtonItemNextPage";
            this.officeNavigatorButtonNextPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.officeNavigatorButtonAllRow_Click);
            // 
            // officeNavigatorButtonLast
            // 
            this.officeNavigatorButtonLast.Caption = "Last";
            this.officeNavigatorButtonLast.Id = 7;
            this.officeNavigatorButtonLast.Name = "barButtonItemLast";
            this.officeNavigatorButtonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.officeNavigatorButtonAllRow_Click);
            // 
            // officeNavigatorButtonAddRow
            // 
            this.officeNavigatorButtonAddRow.Caption = "Add";
            this.officeNavigatorButtonAddRow.Id = 0;
            this.officeNavigatorButtonAddRow.Name = "barButtonItemAddRow";
            this.officeNavigatorButtonAddRow.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.officeNavigatorButtonAddRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.officeNavigatorButtonAllRow_Click);
            // 
            // officeNavigatorButtonDeleteRow
            // 
            this.officeNavigatorButtonDeleteRow.Caption = "Delete";
            this.officeNavigatorButtonDeleteRow.Id = 1;
            this.officeNavigatorButtonDeleteRow.Name = "barButtonItemDeleteRow";
            this.officeNavigatorButtonDeleteRow.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.officeNavigatorButtonDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.officeNavigatorButtonAllRow_Click);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 9;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // popupMenuActions
            // 
            this.popupMenuActions.Name = "popupMenuActions";
            // 
            // saveFileDialogExport
            // 
            this.saveFileDialogExport.DefaultExt = "xls";
            this.saveFileDialogExport.Filter = resources.GetString("saveFileDialogExport.Filter");
            this.saveFileDialogExport.Title = "Export data";
            // 
            // gridControlEdit
            // 
            this.gridControlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEdit.EmbeddedNavigator.Name = "";
            this.gridControlEdit.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlEdit_ButtonClick);
            this.gridControlEdit.EmbeddedNavigator.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.gridControlEdit_EmbeddedNavigator_Invalidated);
            this.gridControlEdit.EmbeddedNavigator.Paint += new System.Windows.Forms.PaintEventHandler(this.gridControlEdit_EmbeddedNavigator_Paint);
            this.gridControlEdit.Location = new System.Drawing.Point(0, 0);
            this.gridControlEdit.MainView = this.gridViewEdit;
            this.gridControlEdit.Name = "gridControlEdit";
            this.gridControlEdit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox});
            this.gridControlEdit.Size = new System.Drawing.Size(563, 195);
            this.gridControlEdit.TabIndex = 0;
            this.gridControlEdit.UseEmbeddedNavigator = true;
            this.gridControlEdit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEdit});
            this.gridControlEdit.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControlEdit_ProcessGridKey);
            // 
            // gridViewEdit
            // 
            this.gridViewEdit.GridControl = this.gridControlEdit;
            this.gridViewEdit.Name = "gridViewEdit";
            this.gridViewEdit.OptionsLayout.Columns.AddNewColumns = false;
            this.gridViewEdit.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridViewEdit.OptionsNavigation.EnterMoveNextColumn = true;
            // 
            // repositoryItemComboBox
            // 
            this.repositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox.Name = "repositoryItemComboBox";
            this.repositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // DataGridEditTableForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 304);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DataGridEditTableForm";
            this.SplitterPosition = 244;
            this.SplitterPositionBackup = 244;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataGridEditTableForm_Closing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.splitContainerControlDoc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
            this.splitContainerControlDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
