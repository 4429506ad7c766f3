/*
 * Shows audit events in a grid, adding two text columns for the old and new owner taken from each
 * event's security descriptor change. Rows from the initial query go through GetDataSource, and
 * rows that arrive later are drained in DisplayAvailableNewRows; both paths fill the owner cells
 * through AddOwnerToRow. The calendar range is loaded from and saved to a node of the user config
 * named after the form. The constructor snapshots the grid layout once the owner columns exist,
 * and ResetViewLayout replays that snapshot.
 */
using DevExpress.XtraGrid.Views.Base;
using static ObtaTia.ConfigurationItems.MetroCalendarControl;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    public class OwnershipChangesForm : FileAccessViewerForm
    {
        DataSet _dataSet;

        /// <inheritdoc cref="IsChangedService"/> 
        private bool _isChangedSetvice = false;
        /// <summary>
        /// Layout captured at construction, kept at position 0 so every restore reads it from the
        /// start.
        /// </summary>
        private Stream _initLayoutStream;
        private IContainer components = null;

        public OwnershipChangesForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallBack, IFileAuditMainForm fileAuditMainForm) : base(fileAudit, fileAuditCallBack, fileAuditMainForm)
        {
            InitializeComponent();
            CreateColumn(GridViewAccess, "Sd_OldOwner", Resources.Sd_OldOwner);
            CreateColumn(GridViewAccess, "Sd_NewOwner", Resources.Sd_NewOwner);
            // Places the owner columns right after EventTime: if EventTime has VisibleIndex 2, old
            // owner gets 3 and new owner 4; an EventTime column must already exist.
            GridViewAccess.Columns["Sd_OldOwner"].VisibleIndex = GridViewAccess.Columns["EventTime"].VisibleIndex + 1;
            GridViewAccess.Columns["Sd_NewOwner"].VisibleIndex = GridViewAccess.Columns["Sd_OldOwner"].VisibleIndex + 1;
            IsChangedService = false;
            // Taken after the owner columns are added, so a layout reset keeps them.
            GetDefaultViewLayout();
        }

        public override void InitializeReport(AccessFilters filters)
        {
            // Pins the access-type filter to "1" and disables editing it, so the user cannot widen
            // the query.
            filters.AccessTypesEdit = 1.ToString();
            filters.AccessTypesEnable = false;
            // The mode flags are inverted into numbers: a selected mode gives 0, an unselected one
            // gives 1.
            filters.BeginModeSelected = !metroCalendarViewer.BeginModeSelected ? 1 : 0;
            filters.EndModeSelected = !metroCalendarViewer.EndModeSelected ? 1 : 0;
            filters.BeginDateTimeConfig = metroCalendarViewer.BeginDateTimeConfig;
            filters.EndDateTimeConfig = metroCalendarViewer.EndDateTimeConfig;
            base.InitializeReport(filters);
        }

        /// <inheritdoc cref="IsChangedService"/> 
        public override bool IsChangedService { get => _isChangedSetvice; set => _isChangedSetvice = value; }

        protected override void LoadConfigDate(XmlSection section)
        {
            // The node is keyed by the class name; SaveConfigDate writes under Name, which
            // InitializeComponent sets to the same text.
            XmlSection sectionReport = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, nameof(OwnershipChangesForm)));
            metroCalendarViewer.BeginDateTimeConfig.LoadConfig(sectionReport.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.LoadConfig(sectionReport.Node, "dateTimeConfigTo");
            metroCalendarViewer.BeginModeConfig.LoadConfig(sectionReport.Node);
            metroCalendarViewer.EndModeConfig.LoadConfig(sectionReport.Node);
            // An empty node means nothing was saved yet, so the range falls back to today.
            if (string.IsNullOrWhiteSpace(sectionReport.Node.InnerText))
            {
                metroCalendarViewer.SelectedPredefinedPeriod = PredefinedPeriod.Today;
            }
        }

        protected override void SaveConfigDate(XmlSection section)
        {
            XmlSection sectionReport = new XmlSection(XmlDataHelper.GetCreateNode(Global.UserConfigNode, Name));
            metroCalendarViewer.BeginDateTimeConfig.SaveConfig(sectionReport.Node, "dateTimeConfigFrom");
            metroCalendarViewer.EndDateTimeConfig.SaveConfig(sectionReport.Node, "dateTimeConfigTo");
            metroCalendarViewer.BeginModeConfig.SaveConfig(sectionReport.Node);
            metroCalendarViewer.EndModeConfig.SaveConfig(sectionReport.Node);
        }

        protected override object GetDataSource(AccessEventFilter accessEventFilter)
        {
            // Expects the base result to be a DataSet whose first table holds the events; the
            // owner columns are added before the rows are filled.
            var dataSet = (DataSet)base.GetDataSourceExtended(accessEventFilter);
            var dataTable = dataSet.Tables[0];
            dataTable.Columns.Add("Sd_OldOwner", typeof(string));
            dataTable.Columns.Add("Sd_NewOwner", typeof(string));
            foreach (DataRow row in dataTable.Rows)
            {
                AddOwnerToRow(row);
            }
            return dataSet;
        }

        DataRow CreateRow(DataRow dataRow)
        {
            // The new row takes its schema from the live table but is not attached to it; the
            // caller adds it.
            DataRow newRow = DataSetSource.Tables[0].NewRow();
            newRow.ItemArray = dataRow.ItemArray.Clone() as object[];
            AddOwnerToRow(newRow);
            return newRow;
        }

        private void AddOwnerToRow(DataRow dataRow)
        {
            var accessEvent = AccessEvent.FromRow(dataRow);
            //пропускаем события без изменений в Sd
            if (string.IsNullOrWhiteSpace(accessEvent.OldSd) && string.IsNullOrWhiteSpace(accessEvent.NewSd))
            {
                return;
            }
            var securityDescriptor = new SecurityDescriptorChangesTranslator(accessEvent);
            // A freshly added column holds DBNull, whose text is empty, so the concatenation
            // leaves just the owner name.
            dataRow["Sd_OldOwner"] += securityDescriptor.OldOwner;
            dataRow["Sd_NewOwner"] += securityDescriptor.NewOwner;
        }

        protected override void CustomGridViewColumn(CustomGridView customGridView)
        {
            // Sizes the owner columns to their content before the base class applies its own
            // column settings.
            customGridView.Columns["Sd_OldOwner"].BestFit();
            customGridView.Columns["Sd_NewOwner"].BestFit();
            base.CustomGridViewColumn(customGridView);
        }

        protected override void DisplayAvailableNewRows()
        {
            var updatedRows = new List<DataRow>();
            // Holding the lock while draining stops another drain from running until the built
            // rows are on screen.
            lock (_DisplayLock)
            {
                while (GetNewRowsCount() > 0)
                {
                    var newEvent = GetNewRowToDisplay();
                    var row = DataSetSource.Tables[0].NewRow();
                    newEvent.ToRow(row);
                    var updatedRow = CreateRow(row);
                    if (updatedRow != null)
                        updatedRows.Add(updatedRow);
                }
                // Invoke runs the insert on the UI thread and waits for it; BeginLoadData and
                // EndLoadData bracket the batch so the table handles the rows as one load.
                Invoke(new Action(() =>
                {
                    DataSetSource.Tables[0].BeginLoadData();
                    foreach (var row in updatedRows)
                    {
                        DataSetSource.Tables[0].Rows.Add(row);
                    }
                    DataSetSource.Tables[0].EndLoadData();
                }));
            }
        }

        private void CreateColumn(CustomGridView gridView, string fieldName, string caption)
        {
            // Reuses a column that already exists for the field, so calling this twice never
            // creates a duplicate.
            var column = gridView.Columns[fieldName] != null ? gridView.Columns[fieldName] : gridView.Columns.AddField(fieldName);
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            column.Caption = caption;
            column.Visible = true;
        }
        protected override void GetDefaultViewLayout()
        {
            _initLayoutStream = new MemoryStream();
            GridViewAccess.SaveLayoutToStream(_initLayoutStream);
            _initLayoutStream.Seek(0, SeekOrigin.Begin);
        }

        public override bool ResetViewLayout()
        {
            // With no data bound there is nothing to reset, and false tells the caller so.
            if (GridViewAccess.GridControl.DataSource == null)
            {
                return false;
            }
            GridViewAccess.RestoreLayoutFromStream(_initLayoutStream);
            // Rewinds after reading so the next reset can read the whole layout again.
            _initLayoutStream.Seek(0, SeekOrigin.Begin);
            // Restoring the layout resets column widths, so the best-fit and base column settings
            // are applied again.
            CustomGridViewColumn(GridViewAccess);
            GridViewAccess.GridControl.ForceInitialize();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Inherit;
            ClientSize = new Size(1084, 551);
            Name = "OwnershipChangesForm";
            Text = "OwnershipChangesForm";
            ResumeLayout(false);
        }
    }
}
