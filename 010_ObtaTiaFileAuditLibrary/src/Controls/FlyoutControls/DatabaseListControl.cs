/*
 * A docked user control that wraps a grid lookup editor so the user can pick one database from the
 * list that AllDatabaseInfo builds for an IFileAudit. InitAllDatabaseInfo must run before the
 * control is useful. It binds the data source, generates columns, locks the popup grid against
 * editing and customization, groups rows by DbType and preselects the key at index 0. Each row's
 * key is its ConnectionString: SelectedDatabase reads the bound row back and writes by that key.
 * Two handlers turn DbType values into localized text, both in group headers and in the editor's
 * HTML-rendered display text.
 */
namespace ObtaTia.FileAuditLibrary.Controls.FlyoutControls
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Columns;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ObtaTia.FileAuditAPI;
    using ObtaTia.FileAuditLibrary.Properties;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    public class DatabaseListControl : UserControl
    {
        private IContainer components;
        private GridLookUpEdit gridLookUpEditDb;
        private GridView gridLookUpEdit1View;
        
        [ToolboxItem(true)]
        public DatabaseListControl()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Same as the two-argument overload with withSnapshot set to false.
        /// </summary>
        public void InitAllDatabaseInfo(IFileAudit fileAudit)
        {
            this.InitAllDatabaseInfo(fileAudit, false);
        }
        
        /// <summary>
        /// Every call replaces the data source with a new AllDatabaseInfo and repeats the whole
        /// view setup.
        /// </summary>
        public void InitAllDatabaseInfo(IFileAudit fileAudit, bool withSnapshot)
        {
            this.gridLookUpEditDb.Properties.DataSource = new AllDatabaseInfo(fileAudit, withSnapshot);
            // Columns are generated from the data source's properties, so every lookup by name
            // below relies on those property names existing.
            this.gridLookUpEditDb.Properties.PopulateViewColumns();
            GridView view = this.gridLookUpEditDb.Properties.View;
            view.OptionsFind.AlwaysVisible = false;
            view.OptionsFind.AllowFindPanel = false;
            view.OptionsBehavior.Editable = false;
            view.OptionsMenu.EnableColumnMenu = false;
            view.OptionsCustomization.AllowFilter = false;
            view.OptionsCustomization.AllowGroup = false;
            view.OptionsCustomization.AllowSort = false;
            view.OptionsCustomization.AllowQuickHideColumns = false;
            view.OptionsView.ShowColumnHeaders = true;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ColumnAutoWidth = true;
            view.OptionsView.ShowIndicator = false;
            view.OptionsView.RowAutoHeight = true;
            // DbType is sorted descending and made group level 0, so groups follow descending enum
            // order, and inside each group rows run by ascending Id.
            view.SortInfo.Add(new GridColumnSortInfo(view.Columns["DbType"], DevExpress.Data.ColumnSortOrder.Descending));
            view.Columns["DbType"].GroupIndex = 0;
            view.SortInfo.Add(new GridColumnSortInfo(view.Columns["Id"], DevExpress.Data.ColumnSortOrder.Ascending));
            // Groups open expanded so every database is listed without extra clicks.
            view.OptionsBehavior.AutoExpandAllGroups = true;
            view.Columns["DisplayName"].Caption = Resources.Db_Name;
            view.Columns["DatabaseProvider"].Caption = Resources.Db_Provider;
            view.Columns["FirstEvent"].Caption = Resources.Db_BeginDate;
            view.Columns["LastEvent"].Caption = Resources.Db_EndDate;
            view.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(this.View_CustomDrawGroupRow);
            // The editor shows DisplayName but its EditValue is the ConnectionString, so a
            // connection string is what identifies a row in SelectedDatabase and the display-text
            // handler.
            this.gridLookUpEditDb.Properties.DisplayMember = "DisplayName";
            this.gridLookUpEditDb.Properties.ValueMember = "ConnectionString";
            this.gridLookUpEditDb.Properties.PopupView.Columns["FirstEvent"].DisplayFormat.FormatType = FormatType.DateTime;
            this.gridLookUpEditDb.Properties.PopupView.Columns["FirstEvent"].DisplayFormat.FormatString = "G";
            this.gridLookUpEditDb.Properties.PopupView.Columns["LastEvent"].DisplayFormat.FormatType = FormatType.DateTime;
            this.gridLookUpEditDb.Properties.PopupView.Columns["LastEvent"].DisplayFormat.FormatString = "G";
            // Hidden columns stay in the bound rows for key lookup and for SelectedDatabase, but
            // are not shown in the popup.
            this.gridLookUpEditDb.Properties.PopupView.Columns["Id"].Visible = false;
            this.gridLookUpEditDb.Properties.PopupView.Columns["DbType"].Visible = false;
            this.gridLookUpEditDb.Properties.PopupView.Columns["ConnectionString"].Visible = false;
            this.gridLookUpEditDb.Properties.PopupView.Columns["DbCnxSettings"].Visible = false;
            this.gridLookUpEditDb.Properties.PopupView.Columns["WithSnapshot"].Visible = false;
            this.gridLookUpEditDb.Properties.CustomDisplayText += new CustomDisplayTextEventHandler(this.GridLookUpEditDb_CustomDisplayText);
            // Preselects whichever key sits at index 0 of the bound list.
            this.gridLookUpEditDb.EditValue = this.gridLookUpEditDb.Properties.GetKeyValue(0);
            this.gridLookUpEditDb.RefreshEditValue();
        }
        
        public DatabaseInfo SelectedDatabase
        {
            get
            {
                // Gives null when no row matches the current EditValue or the row is not a
                // DatabaseInfo.
                return this.gridLookUpEditDb.GetSelectedDataRow() as DatabaseInfo;
            }
            set
            {
                // Null does not clear the selection; it resets it to the key at index 0.
                if (value == null)
                {
                    this.gridLookUpEditDb.EditValue = this.gridLookUpEditDb.Properties.GetKeyValue(0);
                    return;
                }
                // An index of -1 means this connection string is not in the current list, so the
                // key at index 0 is chosen instead.
                int num = this.gridLookUpEditDb.Properties.GetIndexByKeyValue(value.ConnectionString);
                this.gridLookUpEditDb.EditValue = ((num == -1) ? this.gridLookUpEditDb.Properties.GetKeyValue(0) : value.ConnectionString);
            }
        }
        
        private void GridLookUpEditDb_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // When e.Value matches no key, row is null and the editor keeps its default text.
            DatabaseInfo row = (DatabaseInfo) this.gridLookUpEditDb.Properties.GetRowByKeyValue(e.Value);
            if (row != null)
            {
                // For example, a Production row named Main shows the bold production label, a dash
                // and Main; the bold tag renders because AllowHtmlDraw is enabled in
                // InitializeComponent.
                e.DisplayText = "<b>" + this.GetDbTypeText(row.DbType) + "</b> - " + row.DisplayName;
            }
        }
        
        private void View_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            // The group row's EditValue is the DbType shared by that group, so headers use the
            // same label text as the closed editor.
            info.GroupText = this.GetDbTypeText((DbType) info.EditValue);
        }
        
        /// <summary>
        /// Values other than Production and Archive fall back to the enum member's name.
        /// </summary>
        private string GetDbTypeText(DbType dbType)
        {
            switch (dbType)
            {
                case DbType.Production:
                    return Resources.Db_Production;
                
                case DbType.Archive:
                    return Resources.Db_Archive;
            }
            return dbType.ToString();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer-style setup; BeginInit and EndInit bracket the property changes on the editor
        /// and its popup view.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridLookUpEditDb = new GridLookUpEdit();
            this.gridLookUpEdit1View = new GridView();
            ((ISupportInitialize) this.gridLookUpEditDb.Properties).BeginInit();
            ((ISupportInitialize) this.gridLookUpEdit1View).BeginInit();
            base.SuspendLayout();
            this.gridLookUpEditDb.Dock = DockStyle.Fill;
            this.gridLookUpEditDb.Location = new System.Drawing.Point(0, 0);
            this.gridLookUpEditDb.Margin = new Padding(0);
            this.gridLookUpEditDb.Name = "gridLookUpEditDb";
            this.gridLookUpEditDb.Properties.AllowHtmlDraw = DefaultBoolean.True;
            this.gridLookUpEditDb.Properties.AutoHeight = false;
            this.gridLookUpEditDb.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            this.gridLookUpEditDb.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.gridLookUpEditDb.Properties.NullText = "No Database";
            this.gridLookUpEditDb.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEditDb.Properties.PopupWidthMode = PopupWidthMode.UseEditorWidth;
            this.gridLookUpEditDb.Size = new System.Drawing.Size(0x116, 0x1e);
            this.gridLookUpEditDb.TabIndex = 0x5f;
            this.gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.GroupDrawMode = GroupDrawMode.Office;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            base.AutoScaleMode = AutoScaleMode.Inherit;
            base.Controls.Add(this.gridLookUpEditDb);
            base.Margin = new Padding(0);
            base.MinimumSize = new System.Drawing.Size(0, 0x17);
            base.Name = "DatabaseListControl";
            base.Size = new System.Drawing.Size(0x116, 0x1e);
            ((ISupportInitialize) this.gridLookUpEditDb.Properties).EndInit();
            ((ISupportInitialize) this.gridLookUpEdit1View).EndInit();
            base.ResumeLayout(false);
        }
    }
}
