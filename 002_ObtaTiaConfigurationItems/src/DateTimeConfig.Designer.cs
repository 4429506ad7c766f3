#pragma warning disable CS1591
#pragma warning disable CS1573

using System.Windows.Forms;

namespace ObtaTia.ConfigurationItems
{
    partial class DateTimeConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.timeEdit1 = new DevExpress.XtraEditors.TimeEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // timeEdit1
            // 
            this.timeEdit1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                    | System.Windows.Forms.AnchorStyles.Left 
                    | System.Windows.Forms.AnchorStyles.Right;
            this.timeEdit1.EditValue = new System.DateTime(2007, 9, 10, 19, 29, 0, 905);
            this.timeEdit1.Location = new System.Drawing.Point(95, 0);
            this.timeEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.timeEdit1.Name = "timeEdit1";
            this.timeEdit1.Properties.AutoHeight = false;
            this.timeEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEdit1.Size = new System.Drawing.Size(80, 20);
            this.timeEdit1.TabIndex = 1;
            this.timeEdit1.EditValueChanged += new System.EventHandler(this.change);
            this.timeEdit1.Paint += new System.Windows.Forms.PaintEventHandler(this.timeEdit1_Paint);
            // 
            // dateEdit1
            // 
            this.dateEdit1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                    | System.Windows.Forms.AnchorStyles.Left 
                    | System.Windows.Forms.AnchorStyles.Right;
            this.dateEdit1.EditValue = new System.DateTime(2007, 9, 10, 19, 29, 0, 905);
            this.dateEdit1.Location = new System.Drawing.Point(0, 0);
            this.dateEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.AutoHeight = false;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(89, 20);
            this.dateEdit1.TabIndex = 0;
            this.dateEdit1.DateTimeChanged += new System.EventHandler(this.change);
            this.dateEdit1.Paint += new System.Windows.Forms.PaintEventHandler(this.dateEdit1_Paint);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.Anchor = (System.Windows.Forms.AnchorStyles.Top
               | System.Windows.Forms.AnchorStyles.Bottom)
               | System.Windows.Forms.AnchorStyles.Left
               | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelMain.Controls.Add(this.timeEdit1, 2, 0);
            this.tableLayoutPanelMain.Controls.Add(this.dateEdit1, 0, 0);
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(175, 20);
            this.tableLayoutPanelMain.TabIndex = 2;
            // 
            // DateTimeConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(150, 20);
            this.Name = "DateTimeConfig";
            this.Size = new System.Drawing.Size(175, 20);
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TimeEdit timeEdit1;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private TableLayoutPanel tableLayoutPanelMain;
    }
}
