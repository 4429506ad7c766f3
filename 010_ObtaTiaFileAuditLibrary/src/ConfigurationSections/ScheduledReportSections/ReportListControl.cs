/*
 * A user control that pairs a label with a grid lookup editor for picking one report from a
 * ReportList. The constructor fills the lookup with every report whose ControlName is not in the
 * filter list, shows only the Title column and groups rows by GroupTypeText. The editor's value is
 * the chosen report's ControlName. CurrentReport maps that value back to a Report and falls back
 * to "FileAccessViewerForm" when nothing is selected. Callers listen through ListEditValueChanged,
 * which forwards to the editor's own event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.ScheduledReportSections
   {
   public class ReportListControl: UserControl
     {
     #region Variable
     /// <summary>
     /// ControlName values listed here are kept out of the lookup's data source, though
     /// CurrentReport still searches the unfiltered reports list.
     /// </summary>
     private string[] ControlFilterList = new string[]
                                  {
                                  "StatisticsControl"
                                  };
     private ReportList reports;
     #endregion

     public ReportListControl()
       {
       InitializeComponent();

       reports = new ReportList();

       // ToList takes a snapshot of the filtered reports, so later changes to the reports list do
       // not reach the lookup.
       gridLookUpEdit1.Properties.DataSource = reports.Where((a) => !ControlFilterList.Contains(a.ControlName)).ToList();
       // This must run before the loop below, because the loop walks the columns it creates from
       // the data source.
       gridLookUpEdit1.Properties.PopulateViewColumns();
       gridLookUpEdit1.Properties.DisplayMember = nameof(Report.Title);
       gridLookUpEdit1.Properties.ValueMember = nameof(Report.ControlName);
       foreach (GridColumn c in gridLookUpEdit1.Properties.View.Columns)
        {
        // Every column except Title is hidden; GroupTypeText stays hidden but still groups the
        // rows.
        c.Visible = c.FieldName == nameof(Report.Title);
        if (c.FieldName == nameof(Report.GroupTypeText))
          {
          c.GroupIndex = 0;
          c.Group();
          }
        }

       // Replaces the designer's "Scheduled report" text with the resource string.
       labelScheduledReport.Text = Resources.Report;
       }


     /// <summary>
     /// Adds a popup-view column bound to the given field name.
     /// </summary>
     void addColunm(string column)
      {
      GridColumn col = new GridColumn();
      col.FieldName = column;
      gridLookUpEdit1.Properties.View.Columns.Add(col);
      }
     
     /// <summary>
     /// These accessors pass subscribers straight to the editor's EditValueChanged, so the sender
     /// they receive is the editor, not this control.
     /// </summary>
     public event EventHandler ListEditValueChanged
      {
      add => this.gridLookUpEdit1.EditValueChanged += value;
      remove => this.gridLookUpEdit1.EditValueChanged -= value;
      }


     public  Report CurrentReport
      {
       get
        {
        // For example, with EditValue null the search looks for ControlName
        // "FileAccessViewerForm", and the setter below then writes that name into the editor, so
        // reading this property can change the selection.
        Report selectedReport = reports.Find((a) => a.ControlName == (gridLookUpEdit1.EditValue == null ? "FileAccessViewerForm" : gridLookUpEdit1.EditValue.ToString()));
        if(gridLookUpEdit1.EditValue == null )
          ControlName = "FileAccessViewerForm";
        return selectedReport;
        }
      }

     public string ControlName
      {
      get
        {
        return gridLookUpEdit1.EditValue.ToString();
        }
      set
        {
        // Null, empty or whitespace-only names select "FileAccessViewerForm". This includes the
        // designer's initial single-space value.
        if(string.IsNullOrWhiteSpace(value))
          {
          gridLookUpEdit1.EditValue = "FileAccessViewerForm";
          return;
          }
        gridLookUpEdit1.EditValue = value;
        }
      }


     #region Form Cleanup
     /// <summary>
     /// Clean up any resources being used.
     /// </summary>
     protected override void Dispose(bool disposing)
       {
       if(disposing && (components != null))
         {
         components.Dispose();
         }
       base.Dispose(disposing);
       }
     #endregion



     #region Fieldset 1: UI Controls

     #region Custom Controls
     #endregion

     #region DevExpress Controls

     private IContainer components;
     /// <summary>
     /// Its ValueMember is ControlName, so EditValue holds a report's ControlName string, not a
     /// Report.
     /// </summary>
     private GridLookUpEdit gridLookUpEdit1;
     private GridView gridLookUpEdit1View;
     private LabelControl labelScheduledReport;
     private TableLayoutPanel tableLayoutPanel1;
     #endregion
     #region Other Controls
     #endregion

     #region Designer Generated Code
     /// <summary>
     /// Required method for Designer support - do not modify
     /// the contents of this method with the code editor.
     /// </summary>
     private void InitializeComponent()
       {
            gridLookUpEdit1 = new GridLookUpEdit();
            gridLookUpEdit1View = new GridView();
            labelScheduledReport = new LabelControl();
            tableLayoutPanel1 = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // gridLookUpEdit1
            // 
            gridLookUpEdit1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridLookUpEdit1.EditValue = @" ";
            gridLookUpEdit1.Location = new System.Drawing.Point(0, 22);
            gridLookUpEdit1.Margin = new Padding(0);
            gridLookUpEdit1.Name = "gridLookUpEdit1";
            gridLookUpEdit1.Properties.AutoHeight = false;
            gridLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            gridLookUpEdit1.Properties.NullText = @"";
            gridLookUpEdit1.Properties.PopupView = gridLookUpEdit1View;
            gridLookUpEdit1.Size = new System.Drawing.Size(401, 30);
            gridLookUpEdit1.TabIndex = 94;
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.GroupFormat = "{1}";
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            gridLookUpEdit1View.OptionsBehavior.AutoExpandAllGroups = true;
            gridLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            gridLookUpEdit1View.OptionsCustomization.AllowGroup = false;
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.GroupDrawMode = GroupDrawMode.Office;
            gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            gridLookUpEdit1View.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // labelScheduledReport
            // 
            labelScheduledReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelScheduledReport.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            labelScheduledReport.Appearance.Options.UseForeColor = true;
            labelScheduledReport.Location = new System.Drawing.Point(0, 0);
            labelScheduledReport.Margin = new Padding(0, 0, 0, 1);
            labelScheduledReport.Name = "labelScheduledReport";
            labelScheduledReport.Size = new System.Drawing.Size(82, 13);
            labelScheduledReport.TabIndex = 95;
            labelScheduledReport.Text = @"Scheduled report";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(labelScheduledReport, 0, 0);
            tableLayoutPanel1.Controls.Add(gridLookUpEdit1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(401, 52);
            tableLayoutPanel1.TabIndex = 96;
            // 
            // ReportListControl
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(tableLayoutPanel1);
            Name = "ReportListControl";
            Size = new System.Drawing.Size(401, 52);
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

     #endregion Fieldset 1: UI Controls
     }
   }
