/*
 * Shows file and folder properties (path, type, timestamps, sizes and attributes) from an audit
 * snapshot in a grid, on top of PermissionAccessFormBase. GetDataSource adds to the base table a
 * Partition column and three string columns that hold the ConvertBitesToString text of each
 * numeric size column. CustomGridView sets captions, hidden columns and the per-row file or folder
 * icon, and calls InitColumnsConfiguration to set column order, grouping by server and partition,
 * and widths. For export and printing, Switch puts each text size column in place of its numeric
 * column, so the output carries the converted text; PrintCustomReport swaps them back after Print.
 * GetFilter turns the current filter state, or the stored export filters, into a FileSystemFilter.
 */
using System;
using System.ComponentModel;
using System.Data;
using ObtaTia.DocumentConfigurations.DocumentConfigurations;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Properties;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Container;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public partial class PermissionFilesFoldersPropertiesForm : PermissionAccessFormBase
    {
        #region Variables

        /// <summary>
        /// Backing field for IsChangedService; reads and writes through the property have no other
        /// effect.
        /// </summary>
        private bool _isChangedService;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the controls only; no audit, callback or main-form objects are handed to the base
        /// form.
        /// </summary>
        public PermissionFilesFoldersPropertiesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three collaborators go to the base form before the controls are built, and the flag
        /// starts false.
        /// </summary>
        public PermissionFilesFoldersPropertiesForm(IFileAudit fileAudit,
            FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm)
            : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            InitializeComponent();
            IsChangedService = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Plain accessor over the field; setting it triggers nothing else in this form.
        /// </summary>
        public override bool IsChangedService
        {
            get { return _isChangedService; }
            set { _isChangedService = value; }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Saved layouts are loaded only outside export, so an export keeps the column setup
        /// applied below.
        /// </summary>
        protected override void CustomGridView(CustomGridView customGridView, bool initColumn = false)
        {
            if (!IsExport)
            {
                LoadViewLayout();
            }

            // Every setup path here hides ObjectType, so a visible ObjectType with a real position
            // means this view has not been through the column setup yet; in that case, or when the
            // caller asks, order, grouping and widths are rebuilt.
            if (initColumn
                || (customGridView.Columns["ObjectType"].Visible
                    && customGridView.Columns["ObjectType"].VisibleIndex != -1))
            {
                InitColumnsConfiguration(customGridView);
            }

            // Text Edit
            RepositoryItemTextEdit fileTextEdit = new RepositoryItemTextEdit();
            // The names matter: CustomGridView_CustomRowCellEdit looks these editors up in
            // RepositoryItems by "fileTextEdit" and "folderTextEdit".
            fileTextEdit.Name = "fileTextEdit";
            fileTextEdit.ContextImageOptions.Image = Resources.icon_file_20x20;
            customGridView.GridControl.RepositoryItems.Add(fileTextEdit);

            RepositoryItemTextEdit folderTextEdit = new RepositoryItemTextEdit();
            folderTextEdit.Name = "folderTextEdit";
            folderTextEdit.ContextImageOptions.Image = Resources.icon_folder_20x20;
            customGridView.GridControl.RepositoryItems.Add(folderTextEdit);

            // Initialize Columns 
            foreach (GridColumn gridColumn in customGridView.Columns)
            {
                switch (gridColumn.FieldName)
                {
                    case "server_name":
                        {
                            gridColumn.Caption = Resources.Server;
                            // Hidden and removed from the customization form, so it can't be shown
                            // as a column; it still serves as the top grouping level set in
                            // InitColumnsConfiguration.
                            gridColumn.Visible = false;
                            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        }
                        break;
                    case "Partition":
                        {
                            gridColumn.Visible = false;
                            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        }
                        break;
                    case "pathname":
                        {
                            gridColumn.Caption = Resources.Path;
                        }
                        break;
                    case "_ObjectTypeText":
                        {
                            gridColumn.Caption = Resources.Type;
                            // The file editor is the default for the type column;
                            // CustomGridView_CustomRowCellEdit swaps in the folder editor row by
                            // row.
                            gridColumn.ColumnEdit = fileTextEdit;
                        }
                        break;
                    case "time_created":
                        {
                            gridColumn.Caption = Resources.FileProperties_TimeCreated;
                            gridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                            // "G" is the general date/time pattern: short date plus long time in
                            // the current culture.
                            gridColumn.DisplayFormat.FormatString = "G";
                        }
                        break;
                    case "time_modified":
                        {
                            gridColumn.Caption = Resources.FileProperties_TimeModified;
                            gridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                            gridColumn.DisplayFormat.FormatString = "G";
                        }
                        break;
                    case "time_accessed":
                        {
                            gridColumn.Caption = Resources.FileProperties_TimeAccessed;
                            gridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                            gridColumn.DisplayFormat.FormatString = "G";
                        }
                        break;
                    case "realsize":
                        {
                            gridColumn.Caption = Resources.FileProperties_RealSize;
                        }
                        break;
                    case "ReadOnly":
                        {
                            gridColumn.Caption = Resources.FileProperties_ReadOnly;
                        }
                        break;
                    case "Hidden":
                        {
                            gridColumn.Caption = Resources.FileProperties_Hidden;
                        }
                        break;
                    case "rootsize":
                        {
                            gridColumn.Caption = Resources.FileProperties_RootSize;
                        }
                        break;
                    case "Compressed":
                        {
                            gridColumn.Caption = Resources.FileProperties_Compressed;
                        }
                        break;
                    case "Encrypted":
                        {
                            gridColumn.Caption = Resources.FileProperties_Encrypted;
                        }
                        break;
                    case "Archive":
                        {
                            gridColumn.Caption = Resources.FileProperties_Archive;
                        }
                        break;
                    case "compressedsize":
                        {
                            gridColumn.Caption = Resources.FileProperties_CompressedSize;
                        }
                        break;
                    case "ObjectType":
                        {
                            gridColumn.Visible = false;
                            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        }
                        break;
                    case "attribs":
                        {
                            gridColumn.Visible = false;
                            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        }
                        break;
                    case "_realsize":
                    case "_rootsize":
                    case "_compressedsize":
                        {
                            // The text copies of the sizes appear only in export and are kept out
                            // of the customization form, so on screen users see just the numeric
                            // columns.
                            gridColumn.Visible = IsExport;
                            gridColumn.BestFit();
                            gridColumn.Caption = gridColumn.FieldName == "_realsize" ? Resources.FileProperties_RealSize :
                                gridColumn.FieldName == "_rootsize" ? Resources.FileProperties_RootSize : Resources.FileProperties_CompressedSize;
                            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        }
                        break;
                }
            }
            customGridView.CustomRowCellEdit += CustomGridView_CustomRowCellEdit;
            customGridView.CustomDrawCell += GridView_CustomDrawCell;
        }

        /// <summary>
        /// Sets the default column order, hides the helper columns and groups rows by server, then
        /// partition. In export it also puts the text size columns in place of the numeric ones and
        /// fits the widths.
        /// </summary>
        protected void InitColumnsConfiguration(CustomGridView customGridView)
        {
            foreach (GridColumn gridColumn in customGridView.Columns)
            {
                switch (gridColumn.FieldName)
                {
                    case "server_name":
                        {
                            gridColumn.VisibleIndex = 0;
                            gridColumn.Visible = false;
                            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        }
                        break;
                    case "Partition":
                        {
                            gridColumn.VisibleIndex = 1;
                            gridColumn.Visible = false;
                            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        }
                        break;
                    case "pathname":
                        {
                            gridColumn.VisibleIndex = 2;
                        }
                        break;
                    case "_ObjectTypeText":
                        {
                            gridColumn.VisibleIndex = 1;
                        }
                        break;
                    case "time_created":
                        {
                            gridColumn.VisibleIndex = 6;
                            gridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                            gridColumn.DisplayFormat.FormatString = "G";
                        }
                        break;
                    case "time_modified":
                        {
                            gridColumn.VisibleIndex = 7;
                            gridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                            gridColumn.DisplayFormat.FormatString = "G";
                        }
                        break;
                    case "time_accessed":
                        {
                            gridColumn.VisibleIndex = 8;
                            gridColumn.DisplayFormat.FormatType = FormatType.DateTime;
                            gridColumn.DisplayFormat.FormatString = "G";
                        }
                        break;
                    case "realsize":
                        {
                            gridColumn.VisibleIndex = 11;
                        }
                        break;
                    case "ReadOnly":
                        {
                            gridColumn.VisibleIndex = 10;
                        }
                        break;
                    case "Hidden":
                        {
                            gridColumn.VisibleIndex = 11;
                        }
                        break;
                    case "rootsize":
                        {
                            gridColumn.VisibleIndex = 12;
                            // This column and the attribute and size columns after it are visible
                            // only in export; on screen users can add them back through the
                            // customization form.
                            gridColumn.Visible = IsExport;
                        }
                        break;
                    case "Compressed":
                        {
                            gridColumn.VisibleIndex = 13;
                            gridColumn.Visible = IsExport;
                        }
                        break;
                    case "Encrypted":
                        {
                            gridColumn.VisibleIndex = 14;
                            gridColumn.Visible = IsExport;
                        }
                        break;
                    case "Archive":
                        {
                            gridColumn.VisibleIndex = 15;
                            gridColumn.Visible = IsExport;
                        }
                        break;
                    case "compressedsize":
                        {
                            gridColumn.VisibleIndex = 16;
                            gridColumn.Visible = IsExport;
                        }
                        break;
                    case "ObjectType":
                        {
                            gridColumn.Visible = false;
                            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        }
                        break;
                    case "attribs":
                        {
                            gridColumn.Visible = false;
                            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        }
                        break;
                    case "_realsize":
                    case "_rootsize":
                    case "_compressedsize":
                        {
                            gridColumn.Visible = false;
                            gridColumn.OptionsColumn.ShowInCustomizationForm = false;
                        }
                        break;
                }
            }

            // Both grouping columns are hidden, so server and partition show only as nested group
            // rows; DisplayText intervals group rows by the text shown.
            customGridView.Columns["server_name"].GroupIndex = 0;
            customGridView.Columns["server_name"].GroupInterval = ColumnGroupInterval.DisplayText;
            customGridView.Columns["Partition"].GroupIndex = 1;
            customGridView.Columns["Partition"].GroupInterval = ColumnGroupInterval.DisplayText;

            // In export the numeric size columns give way to their text copies, so the exported
            // file has the converted size text and not raw numbers.
            if (IsExport)
            {
                Switch(customGridView, "realsize", "_realsize");
                Switch(customGridView, "rootsize", "_rootsize");
                Switch(customGridView, "compressedsize", "_compressedsize");
            }

            // Columns are first fitted to their content with auto width off; only when they don't
            // fill the panel is auto width turned back on to stretch them, otherwise the fitted
            // widths stay and the grid scrolls sideways.
            customGridView.BestFitColumns(true);
            customGridView.OptionsView.ColumnAutoWidth = false;
            GridViewInfo viewInfo = customGridView.GetViewInfo() as GridViewInfo;
            if (viewInfo.ViewRects.ColumnTotalWidth < viewInfo.ViewRects.ColumnPanelWidth)
            {
                customGridView.OptionsView.ColumnAutoWidth = true;
            }
        }

        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Chooses the icon for the type cell of each row by reading the first field of the
        /// underlying data row: 1 gives the folder editor, any other number the file editor. For
        /// example, a row whose first field is 1 shows the folder icon.
        /// </summary>
        private void CustomGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "_ObjectTypeText")
            {
                // Any failure, such as a row that isn't a DataRowView or a first field that can't
                // become a number, is swallowed and the cell keeps the file editor set in
                // CustomGridView.
                try
                {
                    CustomGridView gridView = sender as CustomGridView;
                    string type = Convert.ToInt64((gridView.GetRow(e.RowHandle) as DataRowView).Row.ItemArray[0]) == 1 ? "folderTextEdit" : "fileTextEdit";
                    e.RepositoryItem = gridView.GridControl.RepositoryItems[type];
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Only the shown text of the three numeric size columns changes; the cell values stay
        /// numeric.
        /// </summary>
        protected override void customGridViewAccesses_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            CustomGridView gridView = sender as CustomGridView;
            if (e.Column == gridView.Columns["realsize"] || e.Column == gridView.Columns["compressedsize"] || e.Column == gridView.Columns["rootsize"])
            {
                e.DisplayText = ConvertBitesToString(e.Value);
            }
        }

        /// <summary>
        /// Extends the base table with helper columns filled once per row, before the grid binds to
        /// it.
        /// </summary>
        protected override DataTable GetDataSource()
        {
            DataTable dataTable = base.GetDataSource();

            dataTable.Columns.Add(new DataColumn { ColumnName = "Partition", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn { ColumnName = "_realsize", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn { ColumnName = "_rootsize", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn { ColumnName = "_compressedsize", DataType = typeof(string) });
            foreach (DataRow row in dataTable.Rows)
            {
                // Partition is the first two characters of the path, e.g. "C:\Data\a.txt" gives
                // "C:"; a blank or whitespace path leaves Partition empty (DBNull).
                if (!string.IsNullOrWhiteSpace(row["pathname"].ToString()))
                {
                    row["Partition"] = row["pathname"].ToString().Substring(0, 2);
                }
                // The text copies are filled for every row, blank path or not, and are the columns
                // that Switch shows in export and print.
                row["_realsize"] = ConvertBitesToString(row["realsize"]);
                row["_rootsize"] = ConvertBitesToString(row["rootsize"]);
                row["_compressedsize"] = ConvertBitesToString(row["compressedsize"]);
            }
            return dataTable;
        }

        /// <summary>
        /// In export the filter stored for the export is reused as is. Otherwise the filter is
        /// built from the snapshot chosen in the lookup (its EditValue must hold an int), the path
        /// filters and the property filters. The time frame is fixed to its default with zero days,
        /// so the range comes from the from/to times and the begin/end modes; a missing
        /// DatabaseInfo leaves the connection settings null.
        /// </summary>
        protected override object GetFilter()
        {
            if (IsExport) return (FileSystemFilter)FiltersExport;
            return new FileSystemFilter
            {
                Snapshot = (int)lookUpEditSnapshot.EditValue,
                SnapshotDescription = SnapshotDescription,
                PathFilters = PathFilters,
                ObjectType = _PropertiesFilters.ObjectTypes,
                ReadOnlyAttributeFilter = _PropertiesFilters.ReadOnlyAttributeFilter,
                HiddenAttributeFilter = _PropertiesFilters.HiddenAttributeFilter,
                CompressedAttributeFilter = _PropertiesFilters.CompressedAttributeFilter,
                EncryptedAttributeFilter = _PropertiesFilters.EncryptedAttributeFilter,
                ArchiveAttributeFilter = _PropertiesFilters.ArchiveAttributeFilter,
                SizeLimit = _PropertiesFilters.SizeLimit,
                SizeFilterMode = _PropertiesFilters.SizeFilterMode,
                SizeUnit = _PropertiesFilters.SizeUnit,
                TimeFilterMode = _PropertiesFilters.TimeFilterMode,
                FromDateTime = _PropertiesFilters.BeginDateTimeConfig.DateTime,
                ToDateTime = _PropertiesFilters.EndDateTimeConfig.DateTime,
                BeginModeEx = (BeginTimeMode)_PropertiesFilters.BeginModeSelected,
                EndModeEx = (EndTimeMode)_PropertiesFilters.EndModeSelected,
                TimeFrameMode = default(TimeFrameSelectionMode),
                NumberOfDays = 0,
                DatabaseConnectionSettings = _PropertiesFilters.DatabaseInfo?.DbCnxSettings
            };
        }

        /// <summary>
        /// The order matters: the text columns are swapped in before Print and the numeric columns
        /// swapped back after, so the printout shows converted sizes while the on-screen grid goes
        /// back to numbers.
        /// </summary>
        protected override void PrintCustomReport(CustomGridControl customGridControl)
        {
            CustomGridView gridView = (CustomGridView)customGridControl.MainView;

            Switch(gridView, "realsize", "_realsize");
            Switch(gridView, "rootsize", "_rootsize");
            Switch(gridView, "compressedsize", "_compressedsize");

            Print();

            Switch(gridView, "_realsize", "realsize");
            Switch(gridView, "_rootsize", "rootsize");
            Switch(gridView, "_compressedsize", "compressedsize");
        }

        /// <summary>
        /// Puts secondColumn where firstColumn was, copying its visibility, position and shown
        /// width, then hides firstColumn. For example, realsize at index 11 and 80 wide gives
        /// _realsize at index 11 and 80 wide, with realsize hidden; calling it again with the two
        /// names reversed undoes the swap.
        /// </summary>
        private void Switch(CustomGridView gridView, string firstColumn, string secondColumn)
        {
            gridView.Columns[secondColumn].Visible = gridView.Columns[firstColumn].Visible;
            gridView.Columns[secondColumn].VisibleIndex = gridView.Columns[firstColumn].VisibleIndex;
            gridView.Columns[secondColumn].Width = gridView.Columns[firstColumn].VisibleWidth;
            gridView.Columns[firstColumn].Visible = false;
            gridView.Columns[firstColumn].VisibleIndex = -1;
        }
        #endregion
    }
}
