namespace ObtaTia.DocumentLibrary.Controls
{
    partial class NodeControlBase
    {
        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraEditors.LabelControl labelControlPath;
        protected DevExpress.XtraEditors.LabelControl labelControlName;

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
            this.labelControlPath = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControlPath
            // 
            this.labelControlPath.Location = new System.Drawing.Point(16, 40);
            this.labelControlPath.Name = "labelControlPath";
            this.labelControlPath.Size = new System.Drawing.Size(22, 13);
            this.labelControlPath.TabIndex = 5;
            this.labelControlPath.Text = "Path";
            // 
            // labelControlName
            // 
            this.labelControlName.Appearance.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlName.Appearance.Options.UseFont = true;
            this.labelControlName.Location = new System.Drawing.Point(13, 10);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(54, 24);
            this.labelControlName.TabIndex = 4;
            this.labelControlName.Text = "Name";
            // 
            // NodeControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlPath);
            this.Controls.Add(this.labelControlName);
            this.Name = "NodeControlBase";
            this.Size = new System.Drawing.Size(803, 59);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
