/*
 * Lists an IFileAudit's scheduled reports in a read-only grid, where the user can open a report's
 * configuration sheet or delete it. Load binds the grid. MouseUp saves the pointer position, which
 * DoubleClick hit-tests to find the row it opens. The Delete key removes the focused report and
 * rebinds the grid.
 */
namespace ObtaTia.FileAuditLibrary.Forms
{
  using ObtaTia.FileAuditAPI;
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  public class ScheduledReportsForm : DevExpress.XtraEditors.XtraForm
  {
    private IFileAudit fileAudit;
    private FileAuditCallBack fileAuditCallback;
    /// <summary>
    /// Last mouse-up point in grid coordinates; starts at (-1, -1), before any click has happened.
    /// </summary>
    private Point mouseLocation;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl gridControlScheduledReports;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnReportName;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaskName;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaths;

    /// <summary>
    /// Both dependencies are null here, so Load skips binding and the grid stays empty.
    /// </summary>
    public ScheduledReportsForm() : this(null, null) { }

    public ScheduledReportsForm(IFileAudit fileAudit, FileAuditCallBack fileAuditCallback)
    {
      InitializeComponent();

      mouseLocation = new Point(-1, -1);

      this.fileAudit = fileAudit;
      this.fileAuditCallback = fileAuditCallback;
    }

    private void XtraForm1_Load(object sender, EventArgs e)
    {
      if (this.fileAudit == null)
      {
        return;
      }

      gridControlScheduledReports.DataSource = this.fileAudit.AllScheduledReports;
    }

    private void gridView1_DoubleClick(object sender, EventArgs e)
    {
      // DoubleClick carries no coordinates, so the point saved by the preceding MouseUp picks the
      // clicked row.
      DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView1.CalcHitInfo(mouseLocation);

      // A double-click on a header or empty space gives an invalid handle and does nothing.
      if (hitInfo.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) { return; }

      ScheduledReportBase report = (ScheduledReportBase)gridView1.GetRow(hitInfo.RowHandle);
      new DocumentConfigurations.ScheduledReportDocumentConfiguration(this.fileAudit, this.fileAuditCallback, report, true).DisplayPropertySheet();
    }

    private void gridView1_MouseUp(object sender, MouseEventArgs e)
    {
      mouseLocation = new Point(e.X, e.Y);
    }

    private void gridView1_KeyPress(object sender, KeyPressEventArgs e)
    {
    }

    private void gridView1_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete)
      {
        ScheduledReport report = (ScheduledReport)gridView1.GetFocusedRow();
        if (report == null) { return; }

        // The grid is then rebound to ScheduledReports so it shows the list after the removal.
        fileAudit.RemoveScheduledReport(report);
        gridControlScheduledReports.DataSource = fileAudit.ScheduledReports;
      }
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
      this.gridControlScheduledReports = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumnReportName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnTaskName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnPaths = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlScheduledReports)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      this.SuspendLayout();
      // 
      // gridControlScheduledReports
      // 
      this.gridControlScheduledReports.Dock = DockStyle.Fill;
      this.gridControlScheduledReports.Location = new Point(0, 0);
      this.gridControlScheduledReports.MainView = this.gridView1;
      this.gridControlScheduledReports.Name = "gridControlScheduledReports";
      this.gridControlScheduledReports.Size = new Size(551, 262);
      this.gridControlScheduledReports.TabIndex = 0;
      this.gridControlScheduledReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.gridColumnReportName,
        this.gridColumnTaskName,
        this.gridColumnPaths });
      this.gridView1.GridControl = this.gridControlScheduledReports;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsBehavior.Editable = false;
      this.gridView1.KeyUp += new KeyEventHandler(this.gridView1_KeyUp);
      this.gridView1.KeyPress += new KeyPressEventHandler(this.gridView1_KeyPress);
      this.gridView1.MouseUp += new MouseEventHandler(this.gridView1_MouseUp);
      this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
      // 
      // gridColumnReportName
      // 
      this.gridColumnReportName.Caption = "Report name";
      this.gridColumnReportName.FieldName = "ScheduledReportName";
      this.gridColumnReportName.Name = "gridColumnReportName";
      this.gridColumnReportName.Visible = true;
      this.gridColumnReportName.VisibleIndex = 0;
      // 
      // gridColumnTaskName
      // 
      this.gridColumnTaskName.Caption = "Task name";
      this.gridColumnTaskName.FieldName = "ScheduleName";
      this.gridColumnTaskName.Name = "gridColumnTaskName";
      this.gridColumnTaskName.Visible = true;
      this.gridColumnTaskName.VisibleIndex = 1;
      // 
      // gridColumnPaths
      // 
      this.gridColumnPaths.Caption = "Paths";
      this.gridColumnPaths.FieldName = "Paths";
      this.gridColumnPaths.Name = "gridColumnPaths";
      this.gridColumnPaths.Visible = true;
      this.gridColumnPaths.VisibleIndex = 2;
      // 
      // ScheduledReportsForm
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(551, 262);
      this.Controls.Add(this.gridControlScheduledReports);
      this.Name = "ScheduledReportsForm";
      this.Text = "ScheduledReportsForm";
      this.Load += new EventHandler(this.XtraForm1_Load);
      ((System.ComponentModel.ISupportInitialize)(this.gridControlScheduledReports)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
