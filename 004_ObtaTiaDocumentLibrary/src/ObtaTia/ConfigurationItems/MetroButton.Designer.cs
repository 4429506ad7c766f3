namespace ObtaTia.ConfigurationItems
{
    partial class MetroButton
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.button = new System.Windows.Forms.Button();
            this.toolTipMVB = new System.Windows.Forms.ToolTip();
            this.SuspendLayout();
            // 
            // button
            // 
            this.button.AutoSize = true;
            this.button.FlatAppearance.BorderSize = 0;
            this.button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button.Location = new System.Drawing.Point(0, 0);
            this.button.Margin = new System.Windows.Forms.Padding(0);
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(61, 27);
            this.button.TabIndex = 1;
            this.button.Text = "button1";
            this.button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button.UseVisualStyleBackColor = true;
            this.button.Click += new System.EventHandler(this.button_Click);
            this.button.Paint += new System.Windows.Forms.PaintEventHandler(this.button_Paint);
            this.button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.button.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // toolTipMVB
            // 
            this.toolTipMVB.BackColor = System.Drawing.Color.FromArgb(48, 53, 56);
            this.toolTipMVB.ForeColor = System.Drawing.Color.White;
            // 
            // MetroButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.button);
            this.Name = "MetroButton";
            this.Size = new System.Drawing.Size(62, 28);
            this.Load += new System.EventHandler(this.MetroButton_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button;
        private System.Windows.Forms.ToolTip toolTipMVB;
    }
}
