/*
 * Shows statistics for the access events matched by one AccessEventFilter: a grid grouped by the
 * field list chosen in a combo, plus three totals. Load fills the grid and the totals. Changing
 * the combo only refills the grid, so the totals keep the values from Load.
 */
namespace ObtaTia.FileAuditLibrary.Forms
{
  using ObtaTia.FileAuditAPI;
  using System.Collections.Generic;
  using System.IO;
  using System;
  using System.Windows.Forms;

  public class StatisticsForm : Form
  {
    private AccessEventFilter accessEventFilter;
    private IFileAudit fileAudit;
    private MemoryStream memoryStream;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraEditors.TextEdit textEditCount;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditGroupField;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.TextEdit textEditDistinctPaths;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.TextEdit textEditUserCount;

    /// <summary>
    /// Both dependencies are left null by this constructor.
    /// </summary>
    public StatisticsForm() : this(null, null) { }

    public StatisticsForm(IFileAudit fileAudit, AccessEventFilter accessEventFilter)
    {
      this.memoryStream = new MemoryStream();

      InitializeComponent();

      this.accessEventFilter = accessEventFilter;
      this.fileAudit = fileAudit;
    }

    public object DataSource
    {
      get { return gridControl1.DataSource; }
      set { gridControl1.DataSource = value; }
    }

    private void LoadDataSource()
    {
      // Unbinding and clearing the columns first lets the grid build its columns from the new
      // table, so columns from a previous grouping do not linger.
      this.DataSource = null;
      gridView1.Columns.Clear();
      // The combo text, such as "Computer, FileName", is passed as the grouping, and only the
      // first table of the returned DataSet is shown. The first load uses the combo's initial
      // value "AccessId".
      this.DataSource = fileAudit.GetStatistics(this.accessEventFilter, this.comboBoxEditGroupField.Text, 100).Tables[0];
    }

    private void XtraForm2_Load(object sender, EventArgs e)
    {
      LoadDataSource();
      this.textEditCount.Text = fileAudit.GetEventCount(accessEventFilter).ToString();
      // Column-name pairs are passed: Computer with FileName fills the Paths count box, and
      // DomainName with UserAccount fills the Users box.
      this.textEditDistinctPaths.Text = fileAudit.GetValuesCountEx(accessEventFilter, new string[] { "Computer", "FileName" }).ToString();
      this.textEditUserCount.Text = fileAudit.GetValuesCountEx(accessEventFilter, new string[] { "DomainName", "UserAccount" }).ToString();
    }

    private void comboBoxEditGroupField_SelectedIndexChanged(object sender, EventArgs e)
    {
      LoadDataSource();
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
      this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.textEditCount = new DevExpress.XtraEditors.TextEdit();
      this.comboBoxEditGroupField = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.textEditDistinctPaths = new DevExpress.XtraEditors.TextEdit();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.textEditUserCount = new DevExpress.XtraEditors.TextEdit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGroupField.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditDistinctPaths.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditUserCount.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // gridControl1
      // 
      this.gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.gridControl1.Location = new System.Drawing.Point(0, 53);
      this.gridControl1.MainView = this.gridView1;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.Size = new System.Drawing.Size(728, 341);
      this.gridControl1.TabIndex = 0;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
      // 
      // gridView1
      // 
      this.gridView1.GridControl = this.gridControl1;
      this.gridView1.Name = "gridView1";
      // 
      // textEditCount
      // 
      this.textEditCount.Location = new System.Drawing.Point(288, 13);
      this.textEditCount.Name = "textEditCount";
      this.textEditCount.Properties.ReadOnly = true;
      this.textEditCount.Size = new System.Drawing.Size(71, 20);
      this.textEditCount.TabIndex = 1;
      // 
      // comboBoxEditGroupField
      // 
      this.comboBoxEditGroupField.EditValue = "AccessId";
      this.comboBoxEditGroupField.Location = new System.Drawing.Point(30, 13);
      this.comboBoxEditGroupField.Name = "comboBoxEditGroupField";
      this.comboBoxEditGroupField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.comboBoxEditGroupField.Properties.DropDownRows = 15;
      this.comboBoxEditGroupField.Properties.Items.AddRange(new object[] {
        "Computer",
        "Computer, FileName",
        "FileName",
        "Computer, FileName, DomainName, UserAccount",
        "AccessId",
        "Accepted",
        "DomainName",
        "DomainName, UserAccount",
        "UserAccount",
        "Process" });
      this.comboBoxEditGroupField.Size = new System.Drawing.Size(166, 20);
      this.comboBoxEditGroupField.TabIndex = 2;
      this.comboBoxEditGroupField.SelectedIndexChanged += new EventHandler(this.comboBoxEditGroupField_SelectedIndexChanged);
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(224, 12);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(58, 13);
      this.labelControl1.TabIndex = 3;
      this.labelControl1.Text = "Event count";
      // 
      // textEditDistinctPaths
      // 
      this.textEditDistinctPaths.Location = new System.Drawing.Point(440, 13);
      this.textEditDistinctPaths.Name = "textEditDistinctPaths";
      this.textEditDistinctPaths.Properties.ReadOnly = true;
      this.textEditDistinctPaths.Size = new System.Drawing.Size(78, 20);
      this.textEditDistinctPaths.TabIndex = 4;
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(377, 16);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(57, 13);
      this.labelControl2.TabIndex = 5;
      this.labelControl2.Text = "Paths count";
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(534, 15);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(27, 13);
      this.labelControl3.TabIndex = 6;
      this.labelControl3.Text = "Users";
      // 
      // textEditUserCount
      // 
      this.textEditUserCount.Location = new System.Drawing.Point(577, 13);
      this.textEditUserCount.Name = "textEditUserCount";
      this.textEditUserCount.Size = new System.Drawing.Size(77, 20);
      this.textEditUserCount.TabIndex = 7;
      // 
      // StatisticsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(727, 394);
      this.Controls.Add(this.textEditUserCount);
      this.Controls.Add(this.labelControl3);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.textEditDistinctPaths);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.comboBoxEditGroupField);
      this.Controls.Add(this.textEditCount);
      this.Controls.Add(this.gridControl1);
      this.Name = "StatisticsForm";
      this.Text = "StatisticsForm";
      this.Load += new EventHandler(this.XtraForm2_Load);
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditCount.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGroupField.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditDistinctPaths.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditUserCount.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
