namespace ObtaTia.FileAuditLibrary.Controls
{
    partial class ConfiguredAddFileControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfiguredAddFileControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.buttonEditFile = new DevExpress.XtraEditors.ButtonEdit();
            this.labelNetworkPath = new DevExpress.XtraEditors.LabelControl();
            this.labelSelectPathForMonitoring = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBase)).BeginInit();
            this.splitContainerBase.Panel1.SuspendLayout();
            this.splitContainerBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerBase
            // 
            resources.ApplyResources(this.splitContainerBase, "splitContainerBase");
            // 
            // splitContainerBase.Panel1
            // 
            this.splitContainerBase.Panel1.Controls.Add(this.buttonEditFile);
            this.splitContainerBase.Panel1.Controls.Add(this.labelNetworkPath);
            this.splitContainerBase.Panel1.Controls.Add(this.labelSelectPathForMonitoring);
            // 
            // imageCollection40
            // 
            this.imageCollection40.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection40.ImageStream")));
            this.imageCollection40.Images.SetKeyName(0, "Validate.png");
            this.imageCollection40.Images.SetKeyName(1, "Cancel.png");
            this.imageCollection40.Images.SetKeyName(2, "Remove.png");
            this.imageCollection40.Images.SetKeyName(3, "Check2.png");
            this.imageCollection40.Images.SetKeyName(4, "Add.png");
            // 
            // buttonEditFile
            // 
            resources.ApplyResources(this.buttonEditFile, "buttonEditFile");
            this.buttonEditFile.Name = "buttonEditFile";
            this.buttonEditFile.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonEditFile.Properties.Appearance.ForeColor")));
            this.buttonEditFile.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEditFile.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditFile.Properties.AutoHeight")));
            this.buttonEditFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditFile.Properties.Buttons"))), resources.GetString("buttonEditFile.Properties.Buttons1"), ((int)(resources.GetObject("buttonEditFile.Properties.Buttons2"))), ((bool)(resources.GetObject("buttonEditFile.Properties.Buttons3"))), ((bool)(resources.GetObject("buttonEditFile.Properties.Buttons4"))), ((bool)(resources.GetObject("buttonEditFile.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("buttonEditFile.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("buttonEditFile.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("buttonEditFile.Properties.Buttons8"), resources.GetObject("buttonEditFile.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("buttonEditFile.Properties.Buttons10"))), ((bool)(resources.GetObject("buttonEditFile.Properties.Buttons11")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditFile.Properties.Buttons12"))), resources.GetString("buttonEditFile.Properties.Buttons13"), ((int)(resources.GetObject("buttonEditFile.Properties.Buttons14"))), ((bool)(resources.GetObject("buttonEditFile.Properties.Buttons15"))), ((bool)(resources.GetObject("buttonEditFile.Properties.Buttons16"))), ((bool)(resources.GetObject("buttonEditFile.Properties.Buttons17"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("buttonEditFile.Properties.Buttons18"))), ((System.Drawing.Image)(resources.GetObject("buttonEditFile.Properties.Buttons19"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("buttonEditFile.Properties.Buttons20"), resources.GetObject("buttonEditFile.Properties.Buttons21"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("buttonEditFile.Properties.Buttons22"))), ((bool)(resources.GetObject("buttonEditFile.Properties.Buttons23"))))});
            this.buttonEditFile.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditPathClick);
            this.buttonEditFile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ButtonEditFileTextKeyDown);
            // 
            // labelNetworkPath
            // 
            this.labelNetworkPath.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            resources.ApplyResources(this.labelNetworkPath, "labelControl1");
            this.labelNetworkPath.Name = "labelControl1";
            this.labelNetworkPath.StyleController = this.styleControllerTitle;
            // 
            // labelSelectPathForMonitoring
            // 
            this.labelSelectPathForMonitoring.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            resources.ApplyResources(this.labelSelectPathForMonitoring, "labelControl2");
            this.labelSelectPathForMonitoring.LookAndFeel.SkinName = "Metropolis";
            this.labelSelectPathForMonitoring.Name = "labelControl2";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            // 
            // ConfiguredAddFileControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ConfiguredAddFileControl";
            this.splitContainerBase.Panel1.ResumeLayout(false);
            this.splitContainerBase.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBase)).EndInit();
            this.splitContainerBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFile.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit buttonEditFile;
        private DevExpress.XtraEditors.LabelControl labelNetworkPath;
        private DevExpress.XtraEditors.LabelControl labelSelectPathForMonitoring;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
