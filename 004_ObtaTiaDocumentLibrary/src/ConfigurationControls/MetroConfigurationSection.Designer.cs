using System.ComponentModel;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.ConfigurationControls
{
    public partial class MetroConfigurationSection
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MetroConfigurationSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "MetroConfigurationSection";
            this.Size = new System.Drawing.Size(193, 175);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
