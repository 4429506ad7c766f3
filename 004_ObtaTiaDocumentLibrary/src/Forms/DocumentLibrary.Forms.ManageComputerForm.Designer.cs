namespace ObtaTia.DocumentLibrary.Forms
{
    public partial class ManageComputerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditLocal;
        private DevExpress.XtraEditors.CheckEdit checkEditAnother;
        private DevExpress.XtraEditors.ButtonEdit buttonEditComputer;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageComputerForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.buttonEditComputer = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditAnother = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLocal = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.buttonEditComputer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.checkEditAnother.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.checkEditLocal.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.buttonEditComputer);
            this.groupControl1.Controls.Add(this.checkEditAnother);
            this.groupControl1.Controls.Add(this.checkEditLocal);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // buttonEditComputer
            // 
            resources.ApplyResources(this.buttonEditComputer, "buttonEditComputer");
            this.buttonEditComputer.Name = "buttonEditComputer";
            this.buttonEditComputer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.buttonEditComputer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EdtComputer_ButtonClick);
            this.buttonEditComputer.EditValueChanged += new System.EventHandler(this.BtnEdtComputer_EditValueChanged);
            // 
            // checkEditAnother
            // 
            resources.ApplyResources(this.checkEditAnother, "checkEditAnother");
            this.checkEditAnother.Name = "checkEditAnother";
            this.checkEditAnother.Properties.Caption = resources.GetString("checkEditAnother.Properties.Caption");
            this.checkEditAnother.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditAnother.Properties.RadioGroupIndex = 0;
            this.checkEditAnother.TabStop = false;
            // 
            // checkEditLocal
            // 
            resources.ApplyResources(this.checkEditLocal, "checkEditLocal");
            this.checkEditLocal.Name = "checkEditLocal";
            this.checkEditLocal.Properties.Caption = resources.GetString("checkEditLocal.Properties.Caption");
            this.checkEditLocal.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditLocal.Properties.RadioGroupIndex = 0;
            this.checkEditLocal.CheckedChanged += new System.EventHandler(this.CheckEditLocal_CheckedChanged);
            // 
            // ManageComputerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "ManageComputerForm";
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.buttonEditComputer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.checkEditAnother.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.checkEditLocal.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
