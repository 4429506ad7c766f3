/*
 * Shows a file-permissions report in a grid grouped by server, drive partition and path.
 * GetDataSource adds a Partition column taken from each path, and GetFilter builds the query
 * filter with simplified mode on, or reuses the export filters when exporting. CustomGridView
 * reloads the saved layout outside export, applies the default layout through
 * InitColumnsConfiguration when asked or when the ObjectType column is showing, then reapplies
 * captions and hidden columns. The three grid event handlers it attaches draw Inherited as bold
 * Yes/No, translate the permission type, and pick allowed or denied editors for the permission
 * cells.
 */
#pragma warning disable 1591

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ObtaTia.DocumentLibrary.Controls;
    using ObtaTia.FileAccessLibrary;
    using ObtaTia.FileAuditAPI;
    using ObtaTia.FileAuditLibrary.Properties;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Localization;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    /// <inheritdoc />
    /// <summary>
    /// Simplified Permissions Report
    /// </summary>
    public class PermissionsSimplifiedForm : PermissionAccessFormBase
    {
        /// <summary>
        /// Backing field for IsChangedService; it starts false and changes only through the
        /// property setter.
        /// </summary>
        private bool isChangedService;
        private IContainer components = null;
        
        /// <summary>
        /// Creates instance for PermissionsSimplifiedForm
        /// </summary>
        public PermissionsSimplifiedForm() : base()
        {
            // This constructor passes nothing to the base class, so the form gets no file-audit
            // API, callback or main form.
            InitializeComponent();
        }

        /// <summary>
        /// Plain read/write access to the field with no side effects; it overrides the base class
        /// member.
        /// </summary>
        public override bool IsChangedService {
            get { return isChangedService; }
            set => isChangedService = value;
        }

        /// <inheritdoc />
        /// <summary>
        /// Creates instance for PermissionsSimplifiedForm
        /// </summary>
        /// <param name="fileAudit">File Auditing API</param>
        /// <param name="fileAuditCallBack">File Auditing API Callback delegate</param>
        /// <param name="fileAuditMainForm">File Auditing main UI form</param>
        public PermissionsSimplifiedForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm) :
            base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            InitializeComponent();
            // Sets the starting "service not changed" state explicitly through the overridden
            // property.
            this.IsChangedService = false;
        }

        /// <summary>
        /// Init Data source for Permission Report form
        /// </summary>
        /// <returns></returns>
        protected override DataTable GetDataSource()
        {
            // The base table is extended in place, so the returned object is the same table with
            // one extra column.
            DataTable dtDataSource = base.GetDataSource();
            // Adding a column named Partition to a table that already has one would throw
            // DuplicateNameException.
            var ePartition = new DataColumn {ColumnName = "Partition", DataType = typeof(string)};
            dtDataSource.Columns.Add(ePartition);
            foreach (DataRow drSaveSearch in dtDataSource.Rows)
            {
                // A DBNull or blank path converts to an empty or whitespace string and is skipped,
                // so that row's Partition stays null.
                if (!string.IsNullOrWhiteSpace(drSaveSearch["pathname"].ToString()))
                {
                    // The first two characters of the path form the drive part, e.g.
                    // "D:\Shares\Finance" gives "D:".
                    drSaveSearch["Partition"] = drSaveSearch["pathname"].ToString().Substring(0, 2);
                }
            }

            return dtDataSource;
        }

        /// <inheritdoc />
        protected override object GetFilter()
        {
            // When exporting, the stored export filters are reused as they are; the cast throws if
            // they are not a PermissionsFilter.
            if (IsExport)
            {
                return (PermissionsFilter)this.FiltersExport;
            }

            // Builds a fresh filter from the on-screen state; UseSimplifiedMode is fixed to true
            // here, and EditValue must hold a boxed int or the unboxing cast throws.
            return new PermissionsFilter
            {
                Snapshot = (int)this.lookUpEditSnapshot.EditValue,
                SnapshotDescription = this.SnapshotDescription,
                PathFilters = this.PathFilters,
                UseSimplifiedMode = true,
                PermissionTypeFilter = _PermissionFilters.PermissionTypeFilter,
                InheritedFilter = _PermissionFilters.InheritedFilter,
                Owner = _PermissionFilters.Owner,
                DatabaseConnectionSettings = _PermissionFilters.DatabaseInfo?.DbCnxSettings,
            };
        }

        /// <inheritdoc />
        /// <summary>
        /// CustomGridView and GridView Events
        /// </summary>
        /// <param name="customGridView">CustomGridView</param>
        protected override void CustomGridView(CustomGridView customGridView, bool initColumn = false)
        {
            // Hides the Filter Editor entry of the column header menu; the item is looked up by
            // its localized caption, so it matches whatever language the grid localizer is using.
            customGridView.PopupMenuShowing += (sender, e) =>
            {
                if (e.MenuType == GridMenuType.Column)
                {
                    var dxSubMenuItem = (DXSubMenuItem)e.Menu;
                    dxSubMenuItem.Items[GridLocalizer.Active.GetLocalizedString(GridStringId.MenuColumnFilterEditor)].Visible = false;
                }
            };

            // The saved layout is loaded before the check below, so that check sees the restored
            // column visibility.
            if (!IsExport)
            {
                this.LoadViewLayout();
            }

            // InitColumnsConfiguration and the loop below both hide ObjectType, so a visible,
            // positioned ObjectType means the current layout has not had these settings applied
            // yet.
            if (initColumn || (customGridView.Columns["ObjectType"].Visible
                && customGridView.Columns["ObjectType"].VisibleIndex != -1))
            {
                this.InitColumnsConfiguration(customGridView);
            }

            // This loop runs on every call, after any layout load, so captions and hidden columns
            // win over what a restored layout contained; hidden columns are also removed from the
            // customization form so users cannot bring them back.
            foreach (GridColumn gridColumn in customGridView.Columns)
            {
                switch (gridColumn.FieldName)
                {
                    case "server_name":
                        gridColumn.Caption = Resources.Server;
                        gridColumn.VisibleIndex = 0;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "Partition":
                        gridColumn.VisibleIndex = 1;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "pathname":
                        gridColumn.Caption = Resources.Path;
                        gridColumn.VisibleIndex = 2;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "account_name":
                        gridColumn.Caption = Resources.Account;
                        break;
                    case "Inherited":
                        gridColumn.Caption = Resources.Inherited;
                        // Replaces the default editor with a plain text editor so the Yes/No text
                        // set in GridView_CustomColumnDisplayText is what the cell shows.
                        gridColumn.ColumnEdit = new RepositoryItemTextEdit();
                        gridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "_AceTypeText":
                        gridColumn.Caption = Resources.Permission_Type;
                        gridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "Full":
                        gridColumn.Caption = Resources.Permission_FullControl;
                        gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "Modify":
                        gridColumn.Caption = Resources.Permission_Modify;
                        gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "ReadExecute":
                        gridColumn.Caption = Resources.Permission_ReadExecute;
                        gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "List":
                        gridColumn.Caption = Resources.Permission_List;
                        gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "Read":
                        gridColumn.Caption = Resources.Permission_Read;
                        gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "Write":
                        gridColumn.Caption = Resources.Permission_Write;
                        gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "Special":
                        gridColumn.Caption = Resources.Permission_Special;
                        gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        break;
                    case "owner":
                        gridColumn.Caption = Resources.Permission_Owner;
                        break;
                    case "ObjectType":
                        // The positions 14 to 17 for the internal columns match those in
                        // InitColumnsConfiguration.
                        gridColumn.VisibleIndex = 14;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "AceType":
                        gridColumn.VisibleIndex = 15;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "rightmask":
                        gridColumn.VisibleIndex = 16;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "aceflags":
                        gridColumn.VisibleIndex = 17;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                }
            }
            
            // Handlers are attached after the columns are set up; they format cells by field name,
            // so they depend on the field names used above.
            customGridView.CustomRowCellEdit += this.GridView_CustomRowCellEdit;
            customGridView.RowCellStyle += this.GridView_RowCellStyle;
            customGridView.CustomColumnDisplayText += this.GridView_CustomColumnDisplayText;
        }

        /// <summary>
        /// Init column Default columns configuration
        /// </summary>
        /// <param name="customGridView">Data grid view</param>
        protected void InitColumnsConfiguration(CustomGridView customGridView)
        {
            // Gives the visible columns a fixed order from 3 (account) to 12 (Special) with
            // minimum widths; owner is hidden but stays in the customization form so a user can
            // show it again.
            foreach (GridColumn gridColumn in customGridView.Columns)
            {
                switch (gridColumn.FieldName)
                {
                    case "server_name":
                        gridColumn.VisibleIndex = 0;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "Partition":
                        gridColumn.VisibleIndex = 1;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "pathname":
                        gridColumn.VisibleIndex = 2;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "account_name":
                        gridColumn.VisibleIndex = 3;
                        gridColumn.MinWidth = 150;
                        break;
                    case "Inherited":
                        gridColumn.VisibleIndex = 4;
                        gridColumn.MinWidth = 100;
                        break;
                    case "_AceTypeText":
                        gridColumn.VisibleIndex = 5;
                        gridColumn.MinWidth = 100;
                        break;
                    case "Full":
                        gridColumn.VisibleIndex = 6;
                        gridColumn.MinWidth = 100;
                        break;
                    case "Modify":
                        gridColumn.VisibleIndex = 7;
                        gridColumn.MinWidth = 100;
                        break;
                    case "ReadExecute":
                        gridColumn.VisibleIndex = 8;
                        gridColumn.MinWidth = 100;
                        break;
                    case "List":
                        gridColumn.VisibleIndex = 9;
                        gridColumn.MinWidth = 100;
                        break;
                    case "Read":
                        gridColumn.VisibleIndex = 10;
                        gridColumn.MinWidth = 100;
                        break;
                    case "Write":
                        gridColumn.VisibleIndex = 11;
                        gridColumn.MinWidth = 100;
                        break;
                    case "Special":
                        gridColumn.VisibleIndex = 12;
                        gridColumn.MinWidth = 100;
                        break;
                    case "owner":
                        gridColumn.VisibleIndex = 13;
                        gridColumn.Visible = false;
                        break;
                    case "ObjectType":
                        gridColumn.VisibleIndex = 14;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "AceType":
                        gridColumn.VisibleIndex = 15;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "rightmask":
                        gridColumn.VisibleIndex = 16;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "aceflags":
                        gridColumn.VisibleIndex = 17;
                        gridColumn.Visible = false;
                        gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                }
            }
            // Groups rows by server, then partition, then path, which is why those three columns
            // are hidden: their values appear in the group rows instead.
            customGridView.Columns["server_name"].GroupIndex = 0;
            // Grouping by display text makes rows with the same shown value fall into one group.
            customGridView.Columns["server_name"].GroupInterval = ColumnGroupInterval.DisplayText;
            customGridView.Columns["Partition"].GroupIndex = 1;
            customGridView.Columns["Partition"].GroupInterval = ColumnGroupInterval.DisplayText;
            customGridView.Columns["pathname"].GroupIndex = 2;
            customGridView.Columns["pathname"].GroupInterval = ColumnGroupInterval.DisplayText;
            // Auto width is turned off first so the BestFit widths below are kept rather than
            // stretched to the panel.
            customGridView.OptionsView.ColumnAutoWidth = false;
            customGridView.Columns["server_name"].BestFit();
            customGridView.Columns["Partition"].BestFit();
            customGridView.Columns["pathname"].BestFit();
            customGridView.Columns["account_name"].BestFit();
            // If the fitted columns are narrower than the panel, e.g. 800 px of columns in a 1000
            // px panel, auto width is turned back on so they fill the space.
            var viewInfo = customGridView.GetViewInfo() as GridViewInfo;
            if (viewInfo.ViewRects.ColumnTotalWidth < viewInfo.ViewRects.ColumnPanelWidth)
            {
                customGridView.OptionsView.ColumnAutoWidth = true;
            }
        }

        /// <summary>
        /// custom Display data value in grid view
        /// </summary>
        private void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Inherited")
            {
                // The cell value is cast straight to bool, so the column must hold booleans.
                e.DisplayText = ((bool)e.Value) ? Resources.Yes : Resources.No;
            }
            else if (e.Column.FieldName == "_AceTypeText")
            {
                // Only the exact text "Allow" shows the Allow label; any other value, e.g. "Deny"
                // or "", shows the Deny label.
                e.DisplayText = (string)e.Value == "Allow" ? Resources.Allow : Resources.Deny;
            }
        }

        /// <summary>
        /// Data cell change value event to display correct value Allow and Denied
        /// </summary>
        private void GridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the seven permission columns get a per-row editor; every other column keeps its
            // normal editor.
            if (e.Column.FieldName == "Full" || e.Column.FieldName == "Modify" || e.Column.FieldName == "ReadExecute"
                || e.Column.FieldName == "List" || e.Column.FieldName == "Read" || e.Column.FieldName == "Write" || e.Column.FieldName == "Special")
            {
                // Any failure in this block is swallowed and the cell keeps its default editor.
                try
                {
                    CustomGridView customGridView = sender as CustomGridView;
                    // If the handle does not map to a DataRowView, the null result causes an
                    // exception that is caught below.
                    var dataRowView = customGridView.GetRow(e.RowHandle) as DataRowView;
                    DataRow row = dataRowView.Row;
                    // Reads the row's field at index 5 by position, so it depends on the table's
                    // column order; 0 selects the AllowedNormal repository item and any other
                    // value selects DeniedNormal.
                    if (Convert.ToBoolean((int)row.ItemArray[5] == 0))
                    {
                        // The repository items are looked up by name in the grid control's
                        // collection.
                        e.RepositoryItem = customGridView.GridControl.RepositoryItems["AllowedNormal"];
                    }
                    else
                    {
                        e.RepositoryItem = customGridView.GridControl.RepositoryItems["DeniedNormal"];
                    }
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Format style cell edit event
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "Inherited")
            {
                // Entries that are not inherited are shown in bold so explicit permissions stand
                // out.
                if (!(bool)e.CellValue)
                {
                    // Builds a bold copy of the cell's current font, keeping its family and size.
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Clean up all resources being used
        /// </summary>
        /// <param name="disposing">true if resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base class is always called so it can release its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's design size of 1084 by 551 and font-based scaling; SuspendLayout and
        /// ResumeLayout(false) apply these changes together without forcing an immediate layout
        /// pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1084, 551);
            this.Name = "PermissionsSimplifiedForm";
            this.Text = "PermissionsSimplifiedForm";
            this.ResumeLayout(false);
        }
    }
}
