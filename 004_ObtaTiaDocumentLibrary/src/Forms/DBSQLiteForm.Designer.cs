using ObtaTia.DocumentLibrary.Controls;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ObtaTia.DocumentLibrary.Forms
{
    partial class DBSQLiteForm
    {
        private IContainer components = null;
        private ButtonEdit buttonEditPath;
        private LabelControl labelControlDatabase;
        private MetroNoBorderButton simpleButtonTest;
        private TableLayoutPanel tableLayoutPanel1;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBSQLiteForm));
            this.buttonEditPath = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlDatabase = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonTest = new ObtaTia.DocumentLibrary.Controls.MetroNoBorderButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPath.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.Appearance.BackColor")));
            this.simpleButtonCancel.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.Appearance.BorderColor")));
            this.simpleButtonCancel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.Appearance.ForeColor")));
            this.simpleButtonCancel.Appearance.Options.UseBackColor = true;
            this.simpleButtonCancel.Appearance.Options.UseBorderColor = true;
            this.simpleButtonCancel.Appearance.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceDisabled.BackColor")));
            this.simpleButtonCancel.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceDisabled.BorderColor")));
            this.simpleButtonCancel.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceDisabled.ForeColor")));
            this.simpleButtonCancel.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceHovered.BackColor")));
            this.simpleButtonCancel.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceHovered.BorderColor")));
            this.simpleButtonCancel.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearanceHovered.ForeColor")));
            this.simpleButtonCancel.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonCancel.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearancePressed.BackColor")));
            this.simpleButtonCancel.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearancePressed.BackColor2")));
            this.simpleButtonCancel.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearancePressed.BorderColor")));
            this.simpleButtonCancel.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCancel.AppearancePressed.ForeColor")));
            this.simpleButtonCancel.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButtonCancel.AppearancePressed.GradientMode")));
            this.simpleButtonCancel.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonCancel.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonCancel.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonCancel.IsActive = false;
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.Appearance.BackColor")));
            this.simpleButtonOk.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.Appearance.BorderColor")));
            this.simpleButtonOk.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.Appearance.ForeColor")));
            this.simpleButtonOk.Appearance.Options.UseBackColor = true;
            this.simpleButtonOk.Appearance.Options.UseBorderColor = true;
            this.simpleButtonOk.Appearance.Options.UseForeColor = true;
            this.simpleButtonOk.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceDisabled.BackColor")));
            this.simpleButtonOk.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceDisabled.BorderColor")));
            this.simpleButtonOk.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceDisabled.ForeColor")));
            this.simpleButtonOk.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonOk.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonOk.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceHovered.BackColor")));
            this.simpleButtonOk.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceHovered.BorderColor")));
            this.simpleButtonOk.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearanceHovered.ForeColor")));
            this.simpleButtonOk.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonOk.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonOk.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearancePressed.BackColor")));
            this.simpleButtonOk.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearancePressed.BackColor2")));
            this.simpleButtonOk.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearancePressed.BorderColor")));
            this.simpleButtonOk.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonOk.AppearancePressed.ForeColor")));
            this.simpleButtonOk.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButtonOk.AppearancePressed.GradientMode")));
            this.simpleButtonOk.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonOk.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonOk.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonOk.IsActive = true;
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // buttonEditPath
            // 
            resources.ApplyResources(this.buttonEditPath, "buttonEditPathDatabase");
            this.buttonEditPath.Name = "buttonEditPathDatabase";
            this.buttonEditPath.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditPathDatabase.Properties.AutoHeight")));
            this.buttonEditPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditPath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.type_ButtonClick);
            this.buttonEditPath.EditValueChanged += new System.EventHandler(this.path_EditValueChanged);
            // 
            // labelControlDatabase
            // 
            resources.ApplyResources(this.labelControlDatabase, "labelControlDatabase");
            this.labelControlDatabase.Name = "labelControlDatabase";
            // 
            // simpleButtonTest
            // 
            this.simpleButtonTest.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.Appearance.BackColor")));
            this.simpleButtonTest.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.Appearance.BorderColor")));
            this.simpleButtonTest.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.Appearance.ForeColor")));
            this.simpleButtonTest.Appearance.Options.UseBackColor = true;
            this.simpleButtonTest.Appearance.Options.UseBorderColor = true;
            this.simpleButtonTest.Appearance.Options.UseForeColor = true;
            this.simpleButtonTest.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.AppearanceDisabled.BackColor")));
            this.simpleButtonTest.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.AppearanceDisabled.BorderColor")));
            this.simpleButtonTest.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.AppearanceDisabled.ForeColor")));
            this.simpleButtonTest.AppearanceDisabled.Options.UseBackColor = true;
            this.simpleButtonTest.AppearanceDisabled.Options.UseBorderColor = true;
            this.simpleButtonTest.AppearanceDisabled.Options.UseForeColor = true;
            this.simpleButtonTest.AppearanceHovered.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.AppearanceHovered.BackColor")));
            this.simpleButtonTest.AppearanceHovered.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.AppearanceHovered.BorderColor")));
            this.simpleButtonTest.AppearanceHovered.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.AppearanceHovered.ForeColor")));
            this.simpleButtonTest.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonTest.AppearanceHovered.Options.UseBorderColor = true;
            this.simpleButtonTest.AppearanceHovered.Options.UseForeColor = true;
            this.simpleButtonTest.AppearancePressed.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.AppearancePressed.BackColor")));
            this.simpleButtonTest.AppearancePressed.BackColor2 = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.AppearancePressed.BackColor2")));
            this.simpleButtonTest.AppearancePressed.BorderColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.AppearancePressed.BorderColor")));
            this.simpleButtonTest.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonTest.AppearancePressed.ForeColor")));
            this.simpleButtonTest.AppearancePressed.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("simpleButtonTest.AppearancePressed.GradientMode")));
            this.simpleButtonTest.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonTest.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonTest.AppearancePressed.Options.UseForeColor = true;
            this.simpleButtonTest.IsActive = false;
            this.simpleButtonTest.IsBackgroundDark = false;
            resources.ApplyResources(this.simpleButtonTest, "simpleButtonTest");
            this.simpleButtonTest.Name = "simpleButtonTest";
            this.simpleButtonTest.WithBorder = true;
            this.simpleButtonTest.Click += new System.EventHandler(this.test_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelControlDatabase, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonEditPath, 3, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // DBSQLiteForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.simpleButtonTest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DBSQLiteForm";
            this.Load += new System.EventHandler(this.SqlServerForm_Load);
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.simpleButtonTest, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPath.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

    }
}
