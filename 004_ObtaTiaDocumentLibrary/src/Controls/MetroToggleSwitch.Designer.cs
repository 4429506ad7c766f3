namespace ObtaTia.DocumentLibrary.Controls
{
    partial class MetroToggleSwitch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelLeft = new DevExpress.XtraEditors.LabelControl();
            this.customToggleSwitch1 = new CustomToggleSwitch();
            this.labelRight = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customToggleSwitch1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 5;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.Controls.Add(this.labelLeft, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.customToggleSwitch1, 2, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelRight, 4, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(115, 30);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // labelLeft
            // 
            this.labelLeft.AllowHtmlString = true;
            this.labelLeft.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelLeft.Appearance.Options.UseForeColor = true;
            this.labelLeft.Appearance.Options.UseTextOptions = true;
            this.labelLeft.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelLeft.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLeft.Location = new System.Drawing.Point(0, 0);
            this.labelLeft.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(30, 27);
            this.labelLeft.TabIndex = 37;
            this.labelLeft.Text = "Left";
            // 
            // customToggleSwitch1
            // 
            this.customToggleSwitch1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customToggleSwitch1.Location = new System.Drawing.Point(38, 0);
            this.customToggleSwitch1.Margin = new System.Windows.Forms.Padding(0);
            this.customToggleSwitch1.Name = "customToggleSwitch1";
            this.customToggleSwitch1.Properties.AutoHeight = false;
            this.customToggleSwitch1.Properties.AutoWidth = true;
            this.customToggleSwitch1.Properties.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.customToggleSwitch1.Properties.OffText = "Off";
            this.customToggleSwitch1.Properties.OnText = "On";
            this.customToggleSwitch1.Properties.ShowText = false;
            this.customToggleSwitch1.Properties.UseDefaultMode = true;
            this.customToggleSwitch1.Size = new System.Drawing.Size(36, 30);
            this.customToggleSwitch1.TabIndex = 0;
            this.customToggleSwitch1.Toggled += new System.EventHandler(this.CustomToggleSwitch1_Toggled);
            // 
            // labelRight
            // 
            this.labelRight.AllowHtmlString = true;
            this.labelRight.Appearance.ForeColor = System.Drawing.Color.FromArgb(53, 57, 87);
            this.labelRight.Appearance.Options.UseForeColor = true;
            this.labelRight.Appearance.Options.UseTextOptions = true;
            this.labelRight.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelRight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRight.Location = new System.Drawing.Point(85, 0);
            this.labelRight.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(30, 27);
            this.labelRight.TabIndex = 37;
            this.labelRight.Text = "Right";
            // 
            // MetroToggleSwitch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MaximumSize = new System.Drawing.Size(600, 30);
            this.Name = "MetroToggleSwitch";
            this.Size = new System.Drawing.Size(115, 30);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customToggleSwitch1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private CustomToggleSwitch customToggleSwitch1;
        private DevExpress.XtraEditors.LabelControl labelLeft;
        private DevExpress.XtraEditors.LabelControl labelRight;
    }
}
