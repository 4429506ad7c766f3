/*
 * Shows audit events that changed a file's security descriptor as a master grid with two embedded
 * detail levels, one for basic and one for advanced permissions. GetDataSource drops events with
 * no usable change, gives each kept row a RelationKey, a background colour and multi-line
 * principal and change text, and links the master table to two empty detail tables. Detail rows
 * are not filled up front. When a master row is expanded, the grid asks for a child list and
 * CreatePermissionsChangesView builds that row's ACE rows into the shared tempdataset; collapsing
 * the row deletes them again. Live events that arrive later go through GetRowToDisplay, which
 * continues the key numbering from the last master row, and are added on the UI thread.
 */
namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Localization;
    using DevExpress.XtraGrid.Menu;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using static ObtaTia.ConfigurationItems.MetroCalendarControl;
    using ObtaTia.DocumentLibrary;
    using ObtaTia.DocumentLibrary.Controls;
    using ObtaTia.FileAccessLibrary;
    using ObtaTia.FileAuditAPI;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public class PermissionsChangesNewForm : ObtaTia.FileAuditLibrary.DocumentForms.FileAccessViewerForm
    {
        /// <summary>
        /// Master row background colours, picked alternately by GetDataSource and GetRowToDisplay.
        /// Both read the same ColorHelper member, so the stored Sd_Color text is the same whichever
        /// one is chosen.
        /// </summary>
        private readonly string BasicBackColorHtml = DocumentLibrary.ColorHelper.TextPrimaryOnBrand;
        private readonly string AdvanceBackColorHtml = DocumentLibrary.ColorHelper.TextPrimaryOnBrand;
        /// <summary>
        /// Detail row stripes: CreatePermissionsChangesView gives even ACE positions
        /// titleBackColorHtml and odd positions lineBackColorHtml.
        /// </summary>
        private readonly string titleBackColorHtml = DocumentLibrary.ColorHelper.TextPrimaryOnBrand;
        private readonly string lineBackColorHtml = DocumentLibrary.ColorHelper.UtilityBlue100;
        /// <summary>
        /// Detail views built by CreateDetailCustomGridView and registered in the grid's level tree
        /// under the relation names, which is how the grid finds the view for each expanded
        /// relation.
        /// </summary>
        private ObtaTia.DocumentLibrary.Controls.CustomGridView gridViewPermissionsBasic;
        private ObtaTia.DocumentLibrary.Controls.CustomGridView customGridViewAdvanced;
        /// <summary>
        /// The DataSet last returned by GetDataSource. Its detail tables get rows built on demand
        /// when a master row expands and lose them on collapse, and its master table supplies
        /// NewRow for live rows.
        /// </summary>
        private DataSet tempdataset;
        /// <summary>
        /// Set the first time LoadLayoutFromRegistry runs. Until then OnGridView_Layout writes
        /// nothing, so layout events raised while the views are being built are not saved to the
        /// registry.
        /// </summary>
        private bool isFormLoaded;
        private bool isServiceChanged;
        /// <summary>
        /// Default layout of the main view, captured by GetDefaultViewLayout. It is left at
        /// position 0 between uses so ResetViewLayout can read it again.
        /// </summary>
        private Stream stream;

        /// <summary>
        /// Chooses which image collection a column's HTML memo editor uses for its
        /// &lt;image=...&gt; tags; None means the editor has no images.
        /// </summary>
        private enum GridHtmlType
        {
            None,
            Image,
            CheckBox,
            DetailArrow
        }

        /// <summary>
        /// The order matters. InitializeComponent sets Name, which the registry paths and
        /// SaveConfigDate are built from. GetDefaultViewLayout runs after ConfigureGridView, so the
        /// captured default already has the reordered, hidden and added columns.
        /// </summary>
        public PermissionsChangesNewForm(ObtaTia.FileAuditAPI.IFileAudit fileAudit, ObtaTia.FileAuditAPI.FileAuditCallBack fileAuditCallBack, ObtaTia.FileAuditLibrary.DocumentForms.IFileAuditMainForm fileAuditMainForm) : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            this.InitializeComponent();
            this.IsChangedService = false;
            this.ConfigureGridView();
            this.GetDefaultViewLayout();
        }

        /// <summary>
        /// Fixes this report's access-type filter to the value "2" and turns off editing of it. It
        /// then copies the calendar's begin and end modes (0 when selected, otherwise 1) and its
        /// date settings into the filters before the base class applies them.
        /// </summary>
        public override void InitializeReport(AccessFilters filters)
        {
            filters.AccessTypesEdit = 2.ToString();
            filters.AccessTypesEnable = false;
            // The ternaries turn the calendar's boolean mode flags into the integer form the
            // filter fields hold.
            filters.BeginModeSelected = this.metroCalendarViewer.BeginModeSelected ? 0 : 1;
            filters.EndModeSelected = this.metroCalendarViewer.EndModeSelected ? 0 : 1;
            filters.BeginDateTimeConfig = this.metroCalendarViewer.BeginDateTimeConfig;
            filters.EndDateTimeConfig = this.metroCalendarViewer.EndDateTimeConfig;
                
            base.InitializeReport(filters);
        }

        protected override void LoadConfigDate(ObtaTia.DocumentLibrary.XmlSection section)
        {
            // The incoming section is not used. Settings are read from a PermissionsChangesNewForm
            // node under the user config node, created if it is absent. SaveConfigDate writes to a
            // node named by base.Name, which InitializeComponent sets to the same text.
            ObtaTia.DocumentLibrary.XmlSection section2 = new ObtaTia.DocumentLibrary.XmlSection(ObtaTia.DocumentLibrary.XmlDataHelper.GetCreateNode(ObtaTia.DocumentLibrary.Global.UserConfigNode, "PermissionsChangesNewForm"));
            this.metroCalendarViewer.BeginDateTimeConfig.LoadConfig(section2.Node, "dateTimeConfigFrom");
            this.metroCalendarViewer.EndDateTimeConfig.LoadConfig(section2.Node, "dateTimeConfigTo");
            ((ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationControl) this.metroCalendarViewer.BeginModeConfig).LoadConfig(section2.Node);
            ((ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationControl) this.metroCalendarViewer.EndModeConfig).LoadConfig(section2.Node);
            // An empty node means nothing has been saved yet, so the calendar falls back to a
            // one-month period.
            if (string.IsNullOrWhiteSpace(section2.Node.InnerText))
            {
                this.metroCalendarViewer.SelectedPredefinedPeriod = PredefinedPeriod.Month;
            }
        }

        protected override void SaveConfigDate(ObtaTia.DocumentLibrary.XmlSection section)
        {
            // Writes the same four settings LoadConfigDate reads, under the same attribute names,
            // so a saved range comes back on the next load.
            ObtaTia.DocumentLibrary.XmlSection section2 = new ObtaTia.DocumentLibrary.XmlSection(ObtaTia.DocumentLibrary.XmlDataHelper.GetCreateNode(ObtaTia.DocumentLibrary.Global.UserConfigNode, base.Name));
            this.metroCalendarViewer.BeginDateTimeConfig.SaveConfig(section2.Node, "dateTimeConfigFrom");
            this.metroCalendarViewer.EndDateTimeConfig.SaveConfig(section2.Node, "dateTimeConfigTo");
            ((ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationControl) this.metroCalendarViewer.BeginModeConfig).SaveConfig(section2.Node);
            ((ObtaTia.DocumentLibrary.ConfigurationControls.ConfigurationControl) this.metroCalendarViewer.EndModeConfig).SaveConfig(section2.Node);
        }

        protected override object GetDataSource(ObtaTia.FileAuditAPI.AccessEventFilter accessEventFilter)
        {
            // The first table of the extended DataSet is the master table. The columns added below
            // hold the key and the display text that the grid columns and relations are bound to.
            DataSet dataSourceExtended = (DataSet) base.GetDataSourceExtended(accessEventFilter);
            DataTable table = dataSourceExtended.Tables[0];
            // RelationKey is typed string, matching the untyped detail columns from
            // AddDetailDataTable, which default to string. A DataRelation needs matching column
            // types, so the integer keys assigned below are stored as text such as "0".
            table.Columns.Add("RelationKey", typeof(string));
            table.Columns.Add("Sd_Principal", typeof(string));
            table.Columns.Add("Sd_ModifType", typeof(string));
            // _Sd_ModifType holds the same translated change names as Sd_ModifType, but without
            // the <image=...> tag.
            table.Columns.Add("_Sd_ModifType", typeof(string));
            this.AddDetailDataTable(dataSourceExtended, "ResultDetailBasic");
            this.AddDetailDataTable(dataSourceExtended, "ResultDetailAdvanced");
            table.Columns.Add("Sd_Color", typeof(string));
            // Rows are collected here and removed after the loop, because removing rows from
            // table.Rows while the foreach enumerates it would break the enumeration.
            List<DataRow> rowsToRemove = new List<DataRow>();
            bool basicColor = true;
            int relationKey = 0;
            foreach (DataRow row in table.Rows)
            {
                AccessEvent accessEvent = AccessEvent.FromRow(row);
                // An event with neither an old nor a new security descriptor carries no permission
                // change, so it is dropped.
                if (string.IsNullOrWhiteSpace(accessEvent.OldSd) && string.IsNullOrWhiteSpace(accessEvent.NewSd))
                {
                    rowsToRemove.Add(row);
                    continue;
                }
                // RelationKey is a running number over kept rows only. relationKey is not advanced for
                // rows dropped below, so kept keys run 0, 1, 2, ... with no gaps. Example: five
                // kept events get keys 0 through 4.
                row["RelationKey"] = relationKey;
                row["Sd_Color"] = basicColor ? this.BasicBackColorHtml : this.AdvanceBackColorHtml;
                SecurityDescriptorChangesTranslator translator = new SecurityDescriptorChangesTranslator(accessEvent);
                // The row already holds a key and a colour, but basicColor and relationKey stay unchanged, so
                // the next kept row reuses both.
                if (translator.Aces.Count == 0)
                {
                    rowsToRemove.Add(row);
                }
                else
                {
                    // Each ACE adds one line to each of the three text columns. The columns start
                    // as DBNull, whose ToString is empty, so two ACEs give the first principal, a
                    // newline, the second principal and a trailing newline. The image tag names
                    // the ModificationType value, which the column's editor looks up in
                    // imagePermissionType.
                    foreach (AceChangesTranslator aceTranslator in translator.Aces)
                    {
                        row["Sd_Principal"] = row["Sd_Principal"]?.ToString() + aceTranslator.Principal + Environment.NewLine;
                        row["Sd_ModifType"] = row["Sd_ModifType"]?.ToString() + $"<image={aceTranslator.ModificationType}> {EnumTranslater.Translate(aceTranslator.ModificationType)}{Environment.NewLine}";
                        row["_Sd_ModifType"] = row["_Sd_ModifType"]?.ToString() + EnumTranslater.Translate(aceTranslator.ModificationType) + Environment.NewLine;
                    }
                    // Colour and key advance only once a row is kept with at least one ACE, so
                    // kept rows alternate colours in order.
                    basicColor = !basicColor;
                    relationKey++;
                }
            }
            foreach (DataRow rowToRemove in rowsToRemove)
            {
                table.Rows.Remove(rowToRemove);
                // AcceptChanges commits each removal; it runs once per removed row, inside the
                // loop.
                table.AcceptChanges();
            }
            // Kept so that the detail builders and the collapse handler work on the same DataSet
            // this method returns.
            this.tempdataset = dataSourceExtended;
            this.AddMasterDetailRelation(this.tempdataset);
            return dataSourceExtended;
        }

        /// <summary>
        /// Links the master RelationKey to both detail tables under the names that the level tree
        /// and MasterRowGetRelationName use. Relations are added only when none exist, so later
        /// calls after live rows arrive change nothing; adding an existing relation name again
        /// would throw.
        /// </summary>
        private void AddMasterDetailRelation(DataSet dataSource)
        {
            if (dataSource.Relations.Count == 0)
            {
                // Both relations share the master RelationKey column as parent, so one master row
                // keys its rows in both detail tables.
                DataColumn parentColumn = dataSource.Tables[0].Columns["RelationKey"];
                DataColumn childColumn = dataSource.Tables["ResultDetailBasic"].Columns["RelationKey"];
                dataSource.Relations.Add("DetailPermissionsBasic", parentColumn, childColumn);
                parentColumn = dataSource.Tables[0].Columns["RelationKey"];
                childColumn = dataSource.Tables["ResultDetailAdvanced"].Columns["RelationKey"];
                dataSource.Relations.Add("DetailPermissionsAdvanced", parentColumn, childColumn);
            }
        }

        /// <summary>
        /// Builds a master row for a live event in the same shape GetDataSource produces. It
        /// returns false when the event has no descriptor change or no ACEs. index counts the rows
        /// kept so far in the current batch, starting at 1.
        /// </summary>
        private bool GetRowToDisplay(DataRow newRow, out DataRow row, int index)
        {
            // These are the defaults for an empty master table: the key is index itself, and odd
            // indexes get the basic colour.
            bool basicColor = index % 2 == 1;
            int relationKey = index;
            row = this.tempdataset.Tables[0].NewRow();
            // Copies every value from the filled source row, so the base event columns carry over
            // into the new row.
            row.ItemArray = newRow.ItemArray.Clone() as object[];
            AccessEvent accessEvent = AccessEvent.FromRow(newRow);
            if (string.IsNullOrWhiteSpace(accessEvent.OldSd) && string.IsNullOrWhiteSpace(accessEvent.NewSd))
            {
                return false;
            }
            // Continues numbering from the last master row. Example: a last key of 7 gives 8 for
            // index 1 and 9 for index 2, so live keys follow on from the loaded ones.
            DataRow lastRow = this.DataSetSource.Tables[0].AsEnumerable().LastOrDefault<DataRow>();
            if (lastRow != null)
            {
                relationKey = Convert.ToInt32(lastRow["RelationKey"]) + index;
                // When a previous row exists, the basic colour is chosen only if that row holds
                // the advanced colour and index is odd.
                basicColor = (lastRow["Sd_Color"].ToString() == this.AdvanceBackColorHtml) && ((index % 2) == 1);
            }
            row["RelationKey"] = relationKey;
            row["Sd_Color"] = basicColor ? this.BasicBackColorHtml : this.AdvanceBackColorHtml;
            // Key and colour are already set when the event proves to have no ACEs. The caller
            // then discards the row, so it never reaches a table.
            SecurityDescriptorChangesTranslator translator = new SecurityDescriptorChangesTranslator(accessEvent);
            if (translator.Aces.Count == 0)
            {
                return false;
            }
            foreach (AceChangesTranslator aceTranslator in translator.Aces)
            {
                row["Sd_Principal"] = row["Sd_Principal"]?.ToString() + aceTranslator.Principal + Environment.NewLine;
                row["Sd_ModifType"] = row["Sd_ModifType"]?.ToString() + $"<image={aceTranslator.ModificationType}> {EnumTranslater.Translate(aceTranslator.ModificationType)}{Environment.NewLine}";
                row["_Sd_ModifType"] = row["_Sd_ModifType"]?.ToString() + EnumTranslater.Translate(aceTranslator.ModificationType) + Environment.NewLine;
            }
            return true;
        }

        /// <summary>
        /// Appends one detail row per ACE to the shared detail table and returns a view filtered to
        /// this master's key. Rows stay in the table until the master row collapses (see
        /// RemoveSignalRows) or until this master's detail is requested again, which replaces them.
        /// </summary>
        private DataView CreatePermissionsChangesView(SecurityDescriptorChangesTranslator sdTranslator, bool isBasic, int childRelationKey)
        {
            // isBasic picks the detail table. Both tables have the same columns; they differ only
            // in whether Sd_Old and Sd_New take the basic or the advanced access-right lists.
            DataTable table = this.tempdataset.Tables[isBasic ? "ResultDetailBasic" : "ResultDetailAdvanced"];
            int aceIndex = 0;
            List<DataRow> newRows = new List<DataRow>();
            foreach (AceChangesTranslator translator in sdTranslator.Aces)
            {
                DataRow row = table.NewRow();
                row["RelationKey"] = childRelationKey;
                // RelationChild is the ACE's position within this master row, counted from 0.
                row["RelationChild"] = aceIndex;
                row["Sd_Principal"] = translator.Principal ?? "";
                row["Sd_ModifType"] = $"<image={translator.ModificationType}> {EnumTranslater.Translate(translator.ModificationType)}";
                row["_Sd_ModifType"] = EnumTranslater.Translate(translator.ModificationType) ?? "";
                // Cell text depends on the change. Added ACEs show new values, removed ones show
                // old values struck through with <s>, modified ones go through FormatMultiLine,
                // and unchanged ones show old values. Any other enum value leaves the three
                // columns empty.
                switch (translator.ModificationType)
                {
                    case AceChangesTranslator.ModificationTypeEnum.Added:
                        row["Sd_AccessType"] = translator.AccessType.New ?? "";
                        row["Sd_Inheritance"] = translator.Inheritance.NewInheritance ?? "";
                        row["Sd_ApplyTo"] = translator.Inheritance.NewApplyTo ?? "";
                        break;

                    case AceChangesTranslator.ModificationTypeEnum.Removed:
                        // A null old value still yields "<s></s>", an empty struck-through cell.
                        row["Sd_AccessType"] = "<s>" + translator.AccessType.Old + "</s>";
                        row["Sd_Inheritance"] = "<s>" + translator.Inheritance.OldInheritance + "</s>";
                        row["Sd_ApplyTo"] = "<s>" + translator.Inheritance.OldApplyTo + "</s>";
                        break;

                    case AceChangesTranslator.ModificationTypeEnum.Modified:
                        row["Sd_AccessType"] = this.FormatMultiLine(translator.AccessType.IsModified, translator.AccessType.Old, translator.AccessType.New);
                        row["Sd_Inheritance"] = this.FormatMultiLine(translator.Inheritance.IsInheritedModified, translator.Inheritance.OldInheritance, translator.Inheritance.NewInheritance);
                        row["Sd_ApplyTo"] = this.FormatMultiLine(translator.Inheritance.IsApplyToModified, translator.Inheritance.OldApplyTo, translator.Inheritance.NewApplyTo);
                        break;

                    case AceChangesTranslator.ModificationTypeEnum.None:
                    case AceChangesTranslator.ModificationTypeEnum.Identical:
                        row["Sd_AccessType"] = translator.AccessType.Old ?? "";
                        row["Sd_Inheritance"] = translator.Inheritance.OldInheritance ?? "";
                        row["Sd_ApplyTo"] = translator.Inheritance.OldApplyTo ?? "";
                        break;

                    default:
                        break;
                }
                // Permission lists are filled only when the rights changed; otherwise Sd_Old and
                // Sd_New stay DBNull.
                if (translator.AccessRights.IsModified)
                {
                    TranslateAccessRightList accessRightList = new TranslateAccessRightList(translator.AccessRights);
                    row["Sd_New"] = isBasic ? accessRightList.NewBasic : accessRightList.NewAdvanced;
                    row["Sd_Old"] = isBasic ? accessRightList.OldBasic : accessRightList.OldAdvanced;
                }
                // Example: ACEs 0 and 2 get titleBackColorHtml and ACE 1 gets lineBackColorHtml,
                // giving alternating stripes.
                row["Sd_Color"] = (aceIndex % 2) == 0 ? this.titleBackColorHtml : this.lineBackColorHtml;
                newRows.Add(row);
                aceIndex++;
            }
            // All new rows are built before the old rows for this key are removed and the new ones
            // added. Opening the same master row again therefore leaves one set of rows for it,
            // not duplicates.
            foreach (DataRow oldRow in table.Select($"RelationKey = {childRelationKey}"))
            {
                table.Rows.Remove(oldRow);
            }
            for (int i = 0; i < newRows.Count; i++)
            {
                table.Rows.Add(newRows[i]);
            }
            // The view narrows the shared table down to this master key. DataView implements
            // IList, which the grid's child list requires.
            DataView view = table.AsDataView();
            view.RowFilter = $"RelationKey = {childRelationKey}";
            return view;
        }

        /// <summary>
        /// Drains the base class's queue of new events into master rows while holding _DisplayLock,
        /// then adds them on the UI thread.
        /// </summary>
        protected override void DisplayAvailableNewRows()
        {
            List<DataRow> newRows = new List<DataRow>();
            lock (base._DisplayLock)
            {
                // index counts only accepted rows, so keys from GetRowToDisplay stay contiguous
                // past rejected events. Example: with a last key of 4, accepted, rejected,
                // accepted gives keys 5 and 6.
                int index = 1;
                while (base.GetNewRowsCount() > 0)
                {
                    AccessEvent newRowToDisplay = base.GetNewRowToDisplay();
                    DataRow newRowSource = this.DataSetSource.Tables[0].NewRow();
                    newRowToDisplay.ToRow(newRowSource);
                    DataRow row;
                    if (this.GetRowToDisplay(newRowSource, out row, index))
                    {
                        newRows.Add(row);
                        index++;
                    }
                }
                // Control.Invoke waits for the UI thread, so the lock stays held until the rows
                // are in the table. The relation call adds nothing once relations exist.
                base.Invoke(new Action(() =>
                {
                    this.LoadNewRows(this.DataSetSource.Tables[0], newRows);
                    this.AddMasterDetailRelation(this.DataSetSource);
                }));
            }
        }

        private void LoadNewRows(DataTable dataTable, List<DataRow> newRows)
        {
            // BeginLoadData suspends notifications, index upkeep and constraint checks while the
            // batch is added, and EndLoadData turns them back on.
            dataTable.BeginLoadData();
            foreach (DataRow row in newRows)
            {
                dataTable.Rows.Add(row);
            }
            dataTable.EndLoadData();
        }

        /// <summary>
        /// Example: modified, with old "Read" and new "Full", gives
        /// "&lt;s&gt;Read&lt;/s&gt;&lt;br&gt;&lt;image=arrow-down.png&gt;&lt;br&gt;Full".
        /// Unmodified gives just the old text, and data2 is ignored.
        /// </summary>
        private string FormatMultiLine(bool isModified, string data1, string data2)
        {
            return ((isModified ? "<s>" : "") + data1 + (isModified ? "</s>" : "")) + (isModified ? "<br><image=arrow-down.png><br>" + data2 : "");
        }

        /// <summary>
        /// Turns off auto width so that BestFit sizes the three master text columns. It then
        /// applies fixed widths and saved layouts to the main view and both detail views before the
        /// base class runs its own column setup.
        /// </summary>
        protected override void CustomGridViewColumn(ObtaTia.DocumentLibrary.Controls.CustomGridView customGridView)
        {
            customGridView.OptionsView.ColumnAutoWidth = false;
            customGridView.Columns["_Computer"].BestFit();
            customGridView.Columns["Sd_Principal"].BestFit();
            customGridView.Columns["Sd_ModifType"].BestFit();
            this.CustomGridView(customGridView);
            this.CustomGridView(this.gridViewPermissionsBasic);
            this.CustomGridView(this.customGridViewAdvanced);
            // Only scheduled exports with expanded data open the detail rows up front; otherwise
            // rows are expanded by hand.
            if (base.IsScheduleExport && base.ExpandedData)
            {
                this.ExpandAll(customGridView);
            }
            base.CustomGridViewColumn(customGridView);
        }

        /// <summary>
        /// ForceInitialize makes the grid load its data so that DataRowCount is correct. Each
        /// master row is then expanded to one relation, chosen by IsExpandedRelationBasic, which
        /// raises MasterRowGetChildList and fills that detail table. BeginUpdate/EndUpdate make the
        /// grid redraw once.
        /// </summary>
        private void ExpandAll(ObtaTia.DocumentLibrary.Controls.CustomGridView baseloadGridView)
        {
            baseloadGridView.GridControl.ForceInitialize();
            baseloadGridView.BeginUpdate();
            for (int i = 0; i < baseloadGridView.DataRowCount; i++)
            {
                baseloadGridView.SetMasterRowExpanded(i, base.IsExpandedRelationBasic ? "DetailPermissionsBasic" : "DetailPermissionsAdvanced", true);
            }
            baseloadGridView.EndUpdate();
        }

        /// <summary>
        /// Called once, from the constructor. It sets cell styling, column order and visibility,
        /// the three added columns, the two detail views and the handlers that supply detail data.
        /// </summary>
        private void ConfigureGridView()
        {
            this.GridViewAccess.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridViewAccess.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.GridViewAccess.OptionsSelection.EnableAppearanceHideSelection = false;
            this.GridViewAccess.OptionsView.RowAutoHeight = true;
            this.GridViewAccess.OptionsView.EnableAppearanceEvenRow = false;
            this.GridViewAccess.OptionsView.EnableAppearanceOddRow = false;
            this.GridViewAccess.OptionsDetail.DetailMode = DetailMode.Embedded;
            this.GridViewAccess.OptionsDetail.ShowEmbeddedDetailIndent = DefaultBoolean.True;
            this.GridViewAccess.OptionsDetail.EnableMasterViewMode = true;
            base.GridViewAccess.RowCellStyle += new RowCellStyleEventHandler(this.GridViewAccess_RowCellStyle);
            // Event time, file name and user account lead the visible columns. The first hidden
            // group stays in the customization form so users can show it again; the second group
            // is removed from it as well. Columns not listed keep their base settings.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.GridViewAccess.Columns)
            {
                column.AppearanceCell.Options.UseTextOptions = true;
                column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Top;
                switch (column.FieldName)
                {
                    case "EventTime":
                        column.VisibleIndex = 0;
                        continue;

                    case "FileName":
                        column.VisibleIndex = 1;
                        continue;

                    case "UserAccount":
                        column.VisibleIndex = 2;
                        continue;
                                            
                    case "_Computer":
                    case "DomainName":
                    case "ClientName":
                    case "_Source":
                    case "Process":
                    case "ClientAddress":
                    case "_ObjectTypeText":
                        column.Visible = false;
                        continue;

                    case "_Accepted":
                    case "_ImageIndex":
                    case "NewFileName":
                    case "LogonId":
                    case "_AccessIdText":
                    case "_Sd_Principal":
                    case "RecordNumber":
                    case "AccessRights":
                    case "Status":
                        column.Visible = false;
                        column.OptionsColumn.ShowInCustomizationForm = false;
                        continue;


                }
            }

            // CustomGridViewColumn always sets Visible to true, so hiding RelationKey and Sd_Color
            // has to come after it.
            this.CustomGridViewColumn(base.GridViewAccess, "RelationKey", "RelationKey", GridHtmlType.None, HorzAlignment.Near, true);
            base.GridViewAccess.Columns["RelationKey"].Visible = false;
            base.GridViewAccess.Columns["RelationKey"].OptionsColumn.ShowInCustomizationForm = false; 
            this.CustomGridViewColumn(base.GridViewAccess, "Sd_Principal", ObtaTia.FileAuditLibrary.Properties.Resources.Sd_Principal, GridHtmlType.None, HorzAlignment.Near, true);
            // Filtering is turned off for the change column, whose text holds image markup.
            this.CustomGridViewColumn(base.GridViewAccess, "Sd_ModifType", ObtaTia.FileAuditLibrary.Properties.Resources.Sd_Change, GridHtmlType.Image, HorzAlignment.Near, false);
            this.CustomGridViewColumn(base.GridViewAccess, "Sd_Color", "Color", GridHtmlType.None, HorzAlignment.Near, true);
            base.GridViewAccess.Columns["Sd_Color"].Visible = false;
            base.GridViewAccess.Columns["Sd_Color"].OptionsColumn.ShowInCustomizationForm = false;
            // Expand buttons check all details, and empty details may still expand, which works
            // with MasterRowEmpty reporting no row as empty.
            this.GridViewAccess.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.CheckAllDetails;
            this.GridViewAccess.OptionsDetail.AllowExpandEmptyDetails = true;
            this.GridViewAccess.OptionsView.RowAutoHeight = true;
            this.gridViewPermissionsBasic = this.CreateDetailCustomGridView("DetailPermissionsBasic", ObtaTia.FileAuditLibrary.Properties.Resources.Sd_BasicPermissions);
            this.customGridViewAdvanced = this.CreateDetailCustomGridView("DetailPermissionsAdvanced", ObtaTia.FileAuditLibrary.Properties.Resources.Sd_AdvancedPermissions);
            // Detail data is supplied by these handlers rather than by the relations alone. Each
            // row reports two relations and names them; the child list is built on expand and
            // cleared on collapse.
            this.GridViewAccess.MasterRowEmpty += new MasterRowEmptyEventHandler(this.OnGridViewAccess_MasterRowEmpty);
            this.GridViewAccess.MasterRowGetRelationCount += new MasterRowGetRelationCountEventHandler(this.OnGridViewAccess_MasterRowGetRelationCount);
            this.GridViewAccess.MasterRowGetChildList += new MasterRowGetChildListEventHandler(this.OnGridViewAccess_MasterRowGetChildList);
            this.GridViewAccess.MasterRowGetRelationName += new MasterRowGetRelationNameEventHandler(this.OnGridViewAccess_MasterRowGetRelationName);
            this.GridViewAccess.MasterRowCollapsed += new CustomMasterRowEventHandler(this.GridViewAccess_MasterRowCollapsed);
            this.GridViewAccess.OptionsDetail.ShowDetailTabs = true;
            this.GridViewAccess.OptionsView.ShowDetailButtons = true;
            this.GridViewAccess.LevelIndent = 12;
            this.GridViewAccess.DetailVerticalIndent = 24;
            this.GridViewAccess.GridControl.ViewRegistered += new ViewOperationEventHandler(this.OnGridControl_ViewRegistered);

        }


        private void OnGridControl_ViewRegistered(object sender, ViewOperationEventArgs e)
        {
           
        }

        /// <summary>
        /// Deletes this master row's detail rows from both tables, so the next expansion rebuilds
        /// them from the event.
        /// </summary>
        private void GridViewAccess_MasterRowCollapsed(object sender, CustomMasterRowEventArgs e)
        {
            DataRow dataRow = this.GridViewAccess.GetDataRow(e.RowHandle);
            this.RemoveSignalRows(this.tempdataset, Convert.ToInt32(dataRow["RelationKey"]));
        }

        /// <summary>
        /// Relation index 0 is the basic level and 1 the advanced level. The names match the level
        /// tree nodes and the DataSet relations.
        /// </summary>
        private void OnGridViewAccess_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            switch (e.RelationIndex)
            {
                case 0:
                    e.RelationName = "DetailPermissionsBasic";
                    return;

                case 1:
                    e.RelationName = "DetailPermissionsAdvanced";
                    return;
            }
        }

        /// <summary>
        /// Rebuilds the descriptor translation from the master row's event each time a detail
        /// opens, and fills the matching detail table. Any other relation index leaves ChildList
        /// unset.
        /// </summary>
        private void OnGridViewAccess_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            DataRow dataRow = this.GridViewAccess.GetDataRow(e.RowHandle);
            SecurityDescriptorChangesTranslator sdTranslator = new SecurityDescriptorChangesTranslator(AccessEvent.FromRow(dataRow));
            switch (e.RelationIndex)
            {
                case 0:
                    e.ChildList = this.CreatePermissionsChangesView(sdTranslator, true, Convert.ToInt32(dataRow["RelationKey"])) as IList;
                    return;

                case 1:
                    e.ChildList = this.CreatePermissionsChangesView(sdTranslator, false, Convert.ToInt32(dataRow["RelationKey"])) as IList;
                    return;
            }
        }

        private void OnGridViewAccess_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every master row offers both detail levels.
            e.RelationCount = 2;
        }

        private void OnGridViewAccess_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Reporting no row as empty keeps the expand button on every master row.
            e.IsEmpty = false;
        }

        /// <summary>
        /// Creates a detail view on the main grid control with fixed behaviour, HTML columns and
        /// wrapped headers. It is then registered in the level tree under name, which has to equal
        /// a relation name for the grid to use the view.
        /// </summary>
        private ObtaTia.DocumentLibrary.Controls.CustomGridView CreateDetailCustomGridView(string name, string caption)
        {
            ObtaTia.DocumentLibrary.Controls.CustomGridView view = new ObtaTia.DocumentLibrary.Controls.CustomGridView
            {
                Name = "customGridView" + name,
                GridControl = this.GridViewAccess.GridControl,
                BorderStyle = BorderStyles.Simple
            };


            view.OptionsFind.AlwaysVisible = false;
            view.OptionsFind.AllowFindPanel = false;
            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            view.OptionsCustomization.AllowColumnMoving = true;
            view.OptionsCustomization.AllowFilter = false;
            view.OptionsCustomization.AllowGroup = false;
            view.OptionsCustomization.AllowSort = true;
            view.OptionsCustomization.AllowQuickHideColumns = false;
            view.OptionsView.ShowColumnHeaders = true;
            view.OptionsView.AllowHtmlDrawHeaders = true;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.RowAutoHeight = true;
            view.OptionsView.ShowIndicator = false;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsView.ShowFooter = false;
            view.OptionsView.GroupFooterShowMode = GroupFooterShowMode.Hidden;
            view.OptionsView.GroupDrawMode = GroupDrawMode.Office;
            view.OptionsView.EnableAppearanceEvenRow = false;
            view.OptionsView.EnableAppearanceOddRow = false;
            view.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
            view.FocusRectStyle = DrawFocusRectStyle.None;
            view.OptionsSelection.EnableAppearanceFocusedCell = false;
            view.OptionsSelection.EnableAppearanceFocusedRow = false;
            view.OptionsSelection.EnableAppearanceHideSelection = false;

            view.VertScrollVisibility = ScrollVisibility.Auto;
            view.ScrollStyle = ScrollStyleFlags.LiveVertScroll;


            // Row colouring and the trimmed header menu are hooked up only outside scheduled
            // export. The choice is made once, when the view is built, from IsScheduleExport at
            // that moment.
            if (!base.IsScheduleExport)
            {
                view.RowCellStyle += new RowCellStyleEventHandler(this.GridViewAccess_RowCellStyle);
                view.PopupMenuShowing += new PopupMenuShowingEventHandler(this.GridViewDetail_PopupMenuShowing);
            }

            this.CustomGridViewColumn(view, "RelationKey", "RelationKey", GridHtmlType.None, HorzAlignment.Near, true);
            view.Columns["RelationKey"].Visible = false;
            view.Columns["RelationKey"].OptionsColumn.ShowInCustomizationForm = false;
            this.CustomGridViewColumn(view, "Sd_Principal", ObtaTia.FileAuditLibrary.Properties.Resources.Sd_Principal, GridHtmlType.None, HorzAlignment.Near, true);
            this.CustomGridViewColumn(view, "Sd_ModifType", ObtaTia.FileAuditLibrary.Properties.Resources.Sd_Change, GridHtmlType.Image, HorzAlignment.Near, true);
            this.CustomGridViewColumn(view, "Sd_AccessType", ObtaTia.FileAuditLibrary.Properties.Resources.Sd_Type, GridHtmlType.DetailArrow, HorzAlignment.Near, true);
            this.CustomGridViewColumn(view, "Sd_ApplyTo", ObtaTia.FileAuditLibrary.Properties.Resources.Sd_ApplyTo, GridHtmlType.DetailArrow, HorzAlignment.Near, true);
            this.CustomGridViewColumn(view, "Sd_Inheritance", ObtaTia.FileAuditLibrary.Properties.Resources.Sd_Inherited, GridHtmlType.DetailArrow, HorzAlignment.Near, true);
            this.CustomGridViewColumn(view, "Sd_Old", ObtaTia.FileAuditLibrary.Properties.Resources.Sd_OldPermissions , GridHtmlType.CheckBox, HorzAlignment.Near, true);
            this.CustomGridViewColumn(view, "Sd_New", ObtaTia.FileAuditLibrary.Properties.Resources.Sd_NewPermissions, GridHtmlType.CheckBox, HorzAlignment.Near, true);
            this.CustomGridViewColumn(view, "Sd_Color", "", GridHtmlType.None, HorzAlignment.Near, true);
            view.Columns["Sd_Color"].Visible = false;
            view.Columns["Sd_Color"].OptionsColumn.ShowInCustomizationForm = false;
            view.Appearance.HeaderPanel.Options.UseTextOptions = true;
            view.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            view.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Near;
            view.Appearance.HeaderPanel.TextOptions.VAlignment = VertAlignment.Center;
            base.GridViewAccess.GridControl.LevelTree.Nodes.Add(name, view);
            view.ViewCaption = caption;
            view.LevelIndent = 0;
            // Keeps layout changes in step between this pattern view and the clone views the grid
            // creates for expanded rows.
            view.SynchronizeClones = true;
            // Layout changes are written to the registry by OnGridView_Layout, once isFormLoaded
            // is set.
            view.Layout += new EventHandler(this.OnGridView_Layout);
            return view;
        }

        /// <summary>
        /// An existing column of that name is reused, otherwise one is added. In both cases the
        /// column ends up visible, with the given caption, top alignment, wrapping and filter
        /// setting.
        /// </summary>
        private void CustomGridViewColumn(ObtaTia.DocumentLibrary.Controls.CustomGridView gridView, string columnName, string columnCaption, GridHtmlType gridHtmlType = GridHtmlType.None, HorzAlignment cellAlignment = HorzAlignment.Near, bool allowFilter = true)
        {
            // Each call creates a new HTML-enabled, word-wrapping memo editor and adds it to the
            // grid control's repository. Arrow, checkbox or permission-type images are chosen by
            // gridHtmlType.
            RepositoryItemMemoEdit edit1 = new RepositoryItemMemoEdit
            {
                Name = "repositoryItemMemo" + columnName,
                AllowHtmlDraw = DefaultBoolean.True,
                WordWrap = true,
                HtmlImages = (gridHtmlType == GridHtmlType.DetailArrow) ? this.imageCollectionArrow : ((gridHtmlType == GridHtmlType.CheckBox) ? this.imageCollectionChekbox : (gridHtmlType == GridHtmlType.Image) ? this.imagePermissionType : null)
            };
            base.GridViewAccess.GridControl.RepositoryItems.Add(edit1);
            DevExpress.XtraGrid.Columns.GridColumn column = (gridView.Columns[columnName] != null) ? gridView.Columns[columnName] : gridView.Columns.AddField(columnName);
            column.OptionsFilter.AllowFilter = allowFilter;
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Top;
            column.AppearanceCell.TextOptions.HAlignment = cellAlignment;
            column.AppearanceCell.TextOptions.WordWrap = WordWrap.Wrap;
            column.AppearanceHeader.Options.UseTextOptions = true;
            column.AppearanceHeader.TextOptions.HAlignment = cellAlignment;
            column.ColumnEdit = edit1;
            column.Caption = columnCaption;
            column.Visible = true;
        }

        /// <summary>
        /// Views that have an Sd_Old column get fixed widths of 125 for the old and new permission
        /// columns. If all columns together are narrower than the panel, auto width is switched on
        /// so they fill it. Those same views then load their saved registry layout, which can
        /// override these widths.
        /// </summary>
        private void CustomGridView(ObtaTia.DocumentLibrary.Controls.CustomGridView gridView)
        {
            if (gridView.Columns["Sd_Old"] != null)
            {
                gridView.Columns["Sd_Old"].Width = 125;
                gridView.Columns["Sd_New"].Width = 125;
            }
            GridViewInfo viewInfo = gridView.GetViewInfo() as GridViewInfo;
            if (viewInfo.ViewRects.ColumnTotalWidth < viewInfo.ViewRects.ColumnPanelWidth)
            {
                gridView.OptionsView.ColumnAutoWidth = true;
            }
            if (gridView.Columns["Sd_Old"] != null)
            {
                this.LoadLayoutFromRegistry(gridView);
            }
        }

        /// <summary>
        /// Captured in the constructor after ConfigureGridView, so a reset returns to the
        /// configured master layout. Seeking to 0 lets RestoreLayoutFromStream read from the start.
        /// </summary>
        protected override void GetDefaultViewLayout()
        {
            this.stream = new MemoryStream();
            base.GridViewAccess.SaveLayoutToStream(this.stream);
            this.stream.Seek(0L, SeekOrigin.Begin);
        }

        /// <summary>
        /// Returns false without changing anything when no data is bound. Otherwise it restores the
        /// captured layout, rewinds the stream for the next reset and reapplies the base column
        /// setup.
        /// </summary>
        public override bool ResetViewLayout()
        {
            if (base.GridViewAccess.GridControl.DataSource == null)
            {
                return false;
            }
            // Restoring reads the stream to its end, which is why it is rewound right after.
            base.GridViewAccess.RestoreLayoutFromStream(this.stream);
            this.stream.Seek(0L, SeekOrigin.Begin);
            base.CustomGridViewColumn(base.GridViewAccess);
            base.GridViewAccess.GridControl.ForceInitialize();
            return true;
        }

        private void LoadLayoutFromRegistry(ObtaTia.DocumentLibrary.Controls.CustomGridView gridView)
        {
            // Any exception from restoring is swallowed, and the view keeps its current layout.
            try
            {
                // Set before the name check and the restore, so saving is switched on even when
                // restoring fails or is skipped.
                this.isFormLoaded = true;
                // Registry key: HKCU\Software\ObtaTia\<application>\<layouts key>\<form
                // name>\<view name>, giving one layout per form and detail view for each user.
                if (base.Name != string.Empty)
                {
                    gridView.RestoreLayoutFromRegistry(@"HKEY_CURRENT_USER\Software\ObtaTia\" + ObtaTia.DocumentLibrary.Global.ApplicationName + @"\" + ObtaTia.DocumentLibrary.Global.GridViewLayoutsKey + @"\" + base.Name + @"\" + gridView.Name);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves a view's layout under the same per-form, per-view key that LoadLayoutFromRegistry
        /// reads. Any exception while saving is ignored.
        /// </summary>
        private void OnGridView_Layout(object sender, EventArgs e)
        {
            try
            {
                if ((base.Name != string.Empty) && this.isFormLoaded)
                {
                    ObtaTia.DocumentLibrary.Controls.CustomGridView baseGridView = sender as ObtaTia.DocumentLibrary.Controls.CustomGridView;
                    baseGridView.SaveLayoutToRegistry(@"HKEY_CURRENT_USER\Software\ObtaTia\" + ObtaTia.DocumentLibrary.Global.ApplicationName + @"\" + ObtaTia.DocumentLibrary.Global.GridViewLayoutsKey + @"\" + base.Name + @"\" + baseGridView.Name);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Paints each cell with its row's Sd_Color. The value is read from the list source by data
        /// source index, so it follows the row after sorting. Master and detail rows each carry
        /// their own Sd_Color column.
        /// </summary>
        private void GridViewAccess_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (base.IsScheduleExport)
            {
                return;
            }
            ObtaTia.DocumentLibrary.Controls.CustomGridView view = sender as ObtaTia.DocumentLibrary.Controls.CustomGridView;
            int dataSourceRowIndex = view.GetDataSourceRowIndex(e.RowHandle);
            string webSafeColor = view.GetListSourceRowCellValue(dataSourceRowIndex, "Sd_Color").ToString();
            // The stored colour is HTML text, which ColorTranslator.FromHtml turns back into a
            // Color.
            e.Appearance.BackColor = ColorTranslator.FromHtml(webSafeColor);
        }

        /// <summary>
        /// Header menus of the detail views keep only column customization, remove column and the
        /// two best-fit items; every other item is hidden.
        /// </summary>
        private void GridViewDetail_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                foreach (DXMenuItem tag in ((DXSubMenuItem)e.Menu).Items)
                {

                    if (((GridStringId)tag.Tag != GridStringId.MenuColumnColumnCustomization) && ((GridStringId)tag.Tag != GridStringId.MenuColumnRemoveColumn) && ((GridStringId)tag.Tag != GridStringId.MenuColumnBestFit) && ((GridStringId)tag.Tag != GridStringId.MenuColumnBestFitAllColumns))
                    {
                        tag.Visible = false;

                    }                   
                }
            }
        }

        /// <summary>
        /// Detail columns are created without a type, so they hold strings. This keeps RelationKey
        /// compatible with the string master column in the DataRelation.
        /// </summary>
        private void AddDetailDataTable(DataSet dataSet, string tableName)
        {
            DataTable table = new DataTable(tableName);
            table.Columns.AddRange(new DataColumn[] { new DataColumn("RelationKey"), new DataColumn("RelationChild"), new DataColumn("Sd_Principal"), new DataColumn("Sd_ModifType"), new DataColumn("Sd_AccessType"), new DataColumn("Sd_Inheritance"), new DataColumn("Sd_ApplyTo"), new DataColumn("Sd_Old"), new DataColumn("Sd_New"),new DataColumn("Sd_Color") , new DataColumn("_Sd_ModifType") });
            dataSet.Tables.Add(table);
        }

        /// <summary>
        /// Removes every row with this key from both detail tables. Columns["RelationKey"].Table
        /// resolves back to the same table, so Select runs on it.
        /// </summary>
        private void RemoveSignalRows(DataSet detailDataSet, int relationKey)
        {
            DataRow[] rowArray = detailDataSet.Tables["ResultDetailBasic"].Columns["RelationKey"].Table.Select($"RelationKey = {relationKey}");
            if (rowArray.Length != 0)
            {
                foreach (DataRow row in rowArray)
                {
                    detailDataSet.Tables["ResultDetailBasic"].Rows.Remove(row);
                }
            }
            rowArray = detailDataSet.Tables["ResultDetailAdvanced"].Columns["RelationKey"].Table.Select($"RelationKey = {relationKey}");
            if (rowArray.Length != 0)
            {
                foreach (DataRow row2 in rowArray)
                {
                    detailDataSet.Tables["ResultDetailAdvanced"].Rows.Remove(row2);
                }
            }
        }


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PermissionsChangesNewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1084, 552);
            this.Name = "PermissionsChangesNewForm";
            this.Text = "PermissionsChangesNewForm";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// A plain property over isServiceChanged, which the constructor starts at false.
        /// </summary>
        public override bool IsChangedService
        {
            get => this.isServiceChanged;
            set => this.isServiceChanged = value;
        }
    }
}
