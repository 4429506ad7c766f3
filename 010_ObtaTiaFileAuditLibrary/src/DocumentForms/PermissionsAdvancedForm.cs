/*
 * Shows file-system permission entries in a grid, one row per account entry, grouped by server,
 * drive partition and path, with a column for each individual right. GetDataSource adds a
 * Partition column to the base table, taken from each path. GetFilter supplies the query
 * parameters: the export filters, or a filter built from the snapshot picker and the permission
 * filters. CustomGridView runs when a grid view is prepared. It loads the saved layout unless
 * exporting, and calls InitColumnsConfiguration for the full column order, widths and grouping
 * when needed. It then sets captions and hidden columns and hooks the cell handlers that choose
 * editors, fonts and display text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using IFileAudit = ObtaTia.FileAuditAPI.IFileAudit;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    /// <summary>
    /// Adds three things to the base permission form: the Partition column, the per-right column
    /// scheme and a filter that uses the non-simplified mode.
    /// </summary>
    public class PermissionsAdvancedForm : PermissionAccessFormBase
    {
        #region Поля и свойства
        /// <summary>
        /// Backing field for IsChangedService; it defaults to false, and the full constructor sets
        /// it false again explicitly.
        /// </summary>
        private bool _isChangedService;
        private IContainer components;

        /// <summary>
        /// Plain pass-through to the field; setting it triggers nothing in this class.
        /// </summary>
        public override bool IsChangedService
        {
            get { return _isChangedService; }
            set { _isChangedService = value; }
        }
        #endregion

        #region Конструкторы

        /// <summary>
        /// Builds only the form layout; no audit service, callback or main form is passed to the
        /// base.
        /// </summary>
        public PermissionsAdvancedForm() : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hands the audit service, callback and main form to the base, then lays out the form and
        /// clears the change flag.
        /// </summary>
        public PermissionsAdvancedForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm) : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            InitializeComponent();
            IsChangedService = false;
        }
        #endregion

        #region Методы
        /// <summary>
        /// Prepares a grid view; initColumn forces the full column arrangement even when a layout
        /// is already in place.
        /// </summary>
        protected override void CustomGridView(CustomGridView customGridView, bool initColumn = false)
        {
            customGridView.PopupMenuShowing += CustomGridViewOnPopupMenuShowing;

            // When IsExport is set, the saved user layout is not loaded, so the columns keep the
            // configuration applied below.
            if (!IsExport)
            {
                LoadViewLayout();
            }

            // Both configuration passes hide ObjectType, so finding it visible with a real
            // position means these methods have not arranged the current layout. Because && binds
            // tighter than ||, initColumn alone is enough to force the full pass.
            if (initColumn || customGridView.Columns["ObjectType"].Visible && customGridView.Columns["ObjectType"].VisibleIndex != -1)
            {
                InitColumnsConfiguration(customGridView);
            }

            // Captions and the hidden state of the key columns are reapplied on every call, after
            // any saved layout has loaded, so localised captions and the hidden grouping and code
            // columns take precedence over what the layout stored.
            foreach (GridColumn column in customGridView.Columns)
            {
                switch (column.FieldName)
                {
                    // server_name, Partition and pathname are hidden and kept out of the
                    // customization form because rows are grouped by them instead.
                    case "server_name":
                        column.Caption = Properties.Resources.Server;
                        column.VisibleIndex = 0;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "Partition":
                        column.VisibleIndex = 1;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "pathname":
                        column.Caption = Properties.Resources.Path;
                        column.VisibleIndex = 2;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "account_name":
                        column.Caption = Properties.Resources.Account;
                        break;
                    case "Inherited":
                        column.Caption = Properties.Resources.Inherited;
                        // A plain text editor replaces the default check box for this boolean so
                        // the Yes/No text from CustomColumnDisplayText can appear.
                        column.ColumnEdit = new RepositoryItemTextEdit();
                        column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "_AceTypeText":
                        column.Caption = Properties.Resources.Permission_Type;
                        column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    // The fourteen right columns from Full to TakeOwnership get only a caption and
                    // a centred header here; their editor is chosen per row in
                    // CustomGridView1OnCustomRowCellEdit.
                    case "Full":
                        column.Caption = Properties.Resources.Permission_FullControl;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "ExecuteFile":
                        column.Caption = Properties.Resources.Permission_ExecuteFile;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "ReadData":
                        column.Caption = Properties.Resources.Permission_ReadData;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "ReadAttributes":
                        column.Caption = Properties.Resources.Permission_ReadAttributes;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "ReadExtendedAttributes":
                        column.Caption = Properties.Resources.Permission_ReadExtendedAttributes;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "WriteData":
                        column.Caption = Properties.Resources.Permission_WriteData;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "AppendData":
                        column.Caption = Properties.Resources.Permission_AppendData;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "WriteAttributes":
                        column.Caption = Properties.Resources.Permission_WriteAttributes;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "WriteExtendedAttributes":
                        column.Caption = Properties.Resources.Permission_WriteExtendedAttributes;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "DeleteChilds":
                        column.Caption = Properties.Resources.Permission_DeleteChilds;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "Delete":
                        column.Caption = Properties.Resources.Permission_Delete;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "ReadPermissions":
                        column.Caption = Properties.Resources.Permission_ReadPermissions;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "ChangePermissions":
                        column.Caption = Properties.Resources.Permission_ChangePermissions;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "TakeOwnership":
                        column.Caption = Properties.Resources.Permission_TakeOwnership;
                        column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                        break;
                    case "owner":
                        column.Caption = Properties.Resources.Permission_Owner;
                        break;
                    // These four fields stay hidden and out of the customization form, at
                    // positions 21 to 24.
                    case "ObjectType":
                        column.VisibleIndex = 21;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "AceType":
                        column.VisibleIndex = 22;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "rightmask":
                        column.VisibleIndex = 23;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "aceflags":
                        column.VisibleIndex = 24;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                }
            }

            // The edit handler picks a repository item for the right columns, the style handler
            // bolds non-inherited entries, and the display handler localises Inherited and
            // permission-type values.
            customGridView.CustomRowCellEdit += CustomGridView1OnCustomRowCellEdit;
            customGridView.RowCellStyle += CustomGridView1OnRowCellStyle;

            customGridView.CustomColumnDisplayText += CustomGridView1OnCustomColumnDisplayText;
        }
        /// <summary>
        /// Hides the group-by-box toggle in column header menus; the item is looked up by its
        /// localised caption, so the lookup follows whatever language GridLocalizer.Active
        /// supplies.
        /// </summary>
        private void CustomGridViewOnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                e.Menu.Items[GridLocalizer.Active.GetLocalizedString(GridStringId.MenuColumnGroupBox)].Visible = false;
            }
        }
        /// <summary>
        /// Applies the default arrangement: visible columns at positions 3 to 19 in a fixed order
        /// with minimum widths, key and code columns hidden, rows grouped by server, partition and
        /// path, and widths fitted to content.
        /// </summary>
        protected void InitColumnsConfiguration(CustomGridView customGridView)
        {
            foreach (GridColumn column in customGridView.Columns)
            {
                switch (column.FieldName)
                {
                    case "server_name":
                        column.VisibleIndex = 0;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "Partition":
                        column.VisibleIndex = 1;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "pathname":
                        column.VisibleIndex = 2;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "account_name":
                        column.VisibleIndex = 3;
                        // Account names get a minimum width of 150 pixels, TakeOwnership 105, and
                        // the other visible columns 100.
                        column.MinWidth = 150;
                        break;
                    case "Inherited":
                        column.VisibleIndex = 4;
                        column.MinWidth = 100;
                        break;
                    case "_AceTypeText":
                        column.VisibleIndex = 5;
                        column.MinWidth = 100;
                        break;
                    case "Full":
                        column.VisibleIndex = 6;
                        column.MinWidth = 100;
                        break;
                    case "ExecuteFile":
                        column.VisibleIndex = 7;
                        column.MinWidth = 100;
                        break;
                    case "ReadData":
                        column.VisibleIndex = 8;
                        column.MinWidth = 100;
                        break;
                    case "ReadAttributes":
                        column.VisibleIndex = 9;
                        column.MinWidth = 100;
                        break;
                    case "ReadExtendedAttributes":
                        column.VisibleIndex = 10;
                        column.MinWidth = 100;
                        break;
                    case "WriteData":
                        column.VisibleIndex = 11;
                        column.MinWidth = 100;
                        break;
                    case "AppendData":
                        column.VisibleIndex = 12;
                        column.MinWidth = 100;
                        break;
                    case "WriteAttributes":
                        column.VisibleIndex = 13;
                        column.MinWidth = 100;
                        break;
                    case "WriteExtendedAttributes":
                        column.VisibleIndex = 14;
                        column.MinWidth = 100;
                        break;
                    case "DeleteChilds":
                        column.VisibleIndex = 15;
                        column.MinWidth = 100;
                        break;
                    case "Delete":
                        column.VisibleIndex = 16;
                        column.MinWidth = 100;
                        break;
                    case "ReadPermissions":
                        column.VisibleIndex = 17;
                        column.MinWidth = 100;
                        break;
                    case "ChangePermissions":
                        column.VisibleIndex = 18;
                        column.MinWidth = 100;
                        break;
                    case "TakeOwnership":
                        column.VisibleIndex = 19;
                        column.MinWidth = 105;
                        break;
                    // Owner is hidden by default but, unlike the key columns, stays in the
                    // customization form so a user can show it.
                    case "owner":
                        column.VisibleIndex = 20;
                        column.Visible = false;
                        break;
                    case "ObjectType":
                        column.VisibleIndex = 21;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "AceType":
                        column.VisibleIndex = 22;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "rightmask":
                        column.VisibleIndex = 23;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                    case "aceflags":
                        column.VisibleIndex = 24;
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        break;
                }
            }
            // Three grouping levels: server, then partition, then path. DisplayText grouping
            // groups on the shown text rather than on the raw value.
            customGridView.Columns["server_name"].GroupIndex = 0;
            customGridView.Columns["server_name"].GroupInterval = ColumnGroupInterval.DisplayText;
            customGridView.Columns["Partition"].GroupIndex = 1;
            customGridView.Columns["Partition"].GroupInterval = ColumnGroupInterval.DisplayText;
            customGridView.Columns["pathname"].GroupIndex = 2;
            customGridView.Columns["pathname"].GroupInterval = ColumnGroupInterval.DisplayText;

            // Auto width is switched off first so BestFit can size the four text columns to their
            // content instead of squeezing them into the panel.
            customGridView.OptionsView.ColumnAutoWidth = false;
            customGridView.Columns["server_name"].BestFit();
            customGridView.Columns["Partition"].BestFit();
            customGridView.Columns["pathname"].BestFit();
            customGridView.Columns["account_name"].BestFit();
            // If the fitted columns are narrower than the panel, auto width is turned back on to
            // stretch them; otherwise it stays off and the grid scrolls horizontally. For example,
            // columns totalling 900 pixels in a 1000-pixel panel are stretched, while 1200 pixels
            // are left as they are.
            GridViewInfo viewInfo = customGridView.GetViewInfo() as GridViewInfo;
            if (viewInfo.ViewRects.ColumnTotalWidth < viewInfo.ViewRects.ColumnPanelWidth)
            {
                customGridView.OptionsView.ColumnAutoWidth = true;
            }
        }
        /// <summary>
        /// Turns Inherited into localised Yes/No and _AceTypeText into localised Allow/Deny; any
        /// _AceTypeText other than exactly "Allow" shows as Deny. Other columns keep their default
        /// text.
        /// </summary>
        private void CustomGridView1OnCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Inherited")
            {
                e.DisplayText = (bool)e.Value ? Properties.Resources.Yes : Properties.Resources.No;
            }
            else if (e.Column.FieldName == "_AceTypeText")
            {
                e.DisplayText = (string)e.Value == @"Allow" ? Properties.Resources.Allow : Properties.Resources.Deny;
            }
        }
        /// <summary>
        /// For the fourteen right columns, picks the repository item AllowedNormal when the row's
        /// field at ItemArray index 5 equals 0, and DeniedNormal for any other value. Both items
        /// are looked up in the grid control's RepositoryItems and are not created here.
        /// </summary>
        private void CustomGridView1OnCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (new[] { "Full", "ExecuteFile", "ReadData", "ReadAttributes", "ReadExtendedAttributes", "WriteData", "AppendData", "WriteAttributes", "WriteExtendedAttributes", "DeleteChilds", "Delete", "ReadPermissions", "ChangePermissions", "TakeOwnership" }.Contains(e.Column.FieldName))
            {
                // Any exception, such as a null row view for a group row or a value at index 5
                // that does not unbox to int, is swallowed, and the cell keeps its default editor.
                try
                {
                    CustomGridView currentView = sender as CustomGridView;
                    DataRowView rowView = currentView.GetRow(e.RowHandle) as DataRowView;
                    if (Convert.ToBoolean((int)rowView.Row.ItemArray[5] == 0))
                        e.RepositoryItem = currentView.GridControl.RepositoryItems["AllowedNormal"];
                    else
                        e.RepositoryItem = currentView.GridControl.RepositoryItems["DeniedNormal"];
                }
                catch
                {
                    // ignored
                }
            }
        }
        /// <summary>
        /// Bolds Inherited cells holding false, so non-inherited entries stand out;
        /// Convert.ToBoolean turns a null value into false, so such cells are bolded too.
        /// </summary>
        private void CustomGridView1OnRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e == null) return;
            if (e.Column.FieldName == "Inherited" && !Convert.ToBoolean(e.CellValue))
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Adds Partition from the first two characters of pathname; for example, "C:\Data\Reports"
        /// gives "C:". InitColumnsConfiguration groups by this column, so it has to exist in the
        /// table.
        /// </summary>
        protected override DataTable GetDataSource()
        {
            DataTable dataSource = base.GetDataSource();

            dataSource.Columns.Add(new DataColumn { ColumnName = "Partition", DataType = typeof(string) });
            foreach (DataRow row in dataSource.Rows)
            {
                // Blank or whitespace paths, including a DBNull path, which prints as an empty
                // string, leave Partition as DBNull, so those rows fall into one empty partition
                // group.
                if (!string.IsNullOrWhiteSpace(row["pathname"].ToString()))
                    row["Partition"] = row["pathname"].ToString().Substring(0, 2);
            }
            return dataSource;
        }
        /// <summary>
        /// During export the stored export filters are returned as they are; otherwise a new filter
        /// is built from the current snapshot selection and the permission filters.
        /// </summary>
        protected override object GetFilter()
        {
            if (IsExport)
            {
                return (PermissionsFilter)FiltersExport;
            }
            // UseSimplifiedMode is always false here, and DatabaseConnectionSettings becomes null
            // when no database info is set.
            return new PermissionsFilter
            {
                Snapshot = (int)lookUpEditSnapshot.EditValue,
                SnapshotDescription = SnapshotDescription,
                PathFilters = PathFilters,
                UseSimplifiedMode = false,
                PermissionTypeFilter = _PermissionFilters.PermissionTypeFilter,
                InheritedFilter = _PermissionFilters.InheritedFilter,
                Owner = _PermissionFilters.Owner,
                DatabaseConnectionSettings = _PermissionFilters.DatabaseInfo?.DbCnxSettings
            };
        }
        /// <summary>
        /// Disposes the designer components, then lets the base release its own resources.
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
        /// Designer layout: font-based scaling from 6x13 base units and a 1084x551 client area, set
        /// while layout is suspended.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1084, 551);
            Name = "PermissionsAdvancedForm";
            Text = "PermissionsAdvancedForm";
            ResumeLayout(false);
        }
        #endregion
    }
}
