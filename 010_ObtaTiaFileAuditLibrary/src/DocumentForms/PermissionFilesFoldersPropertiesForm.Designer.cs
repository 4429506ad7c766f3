using ObtaTia.FileAuditLibrary.Properties;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    partial class PermissionFilesFoldersPropertiesForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PermissionFilesFoldersPropertiesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 551);
            this.Name = "PermissionFilesFoldersPropertiesForm";
            this.Text = "PermissionFilesFoldersPropertiesForm";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
