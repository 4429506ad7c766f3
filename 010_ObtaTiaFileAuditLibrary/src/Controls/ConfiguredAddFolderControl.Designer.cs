namespace ObtaTia.FileAuditLibrary.Controls
{
    partial class ConfiguredAddFolderControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfiguredAddFolderControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.buttonEditFolder = new DevExpress.XtraEditors.ButtonEdit();
            this.labelNetworkPath = new DevExpress.XtraEditors.LabelControl();
            this.labelSelectPathForMonitoring = new DevExpress.XtraEditors.LabelControl();
            this.fBDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBase)).BeginInit();
            this.splitContainerBase.Panel1.SuspendLayout();
            this.splitContainerBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFolder.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerBase
            // 
            resources.ApplyResources(this.splitContainerBase, "splitContainerBase");
            // 
            // splitContainerBase.Panel1
            // 
            this.splitContainerBase.Panel1.Controls.Add(this.buttonEditFolder);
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
            // buttonEditFolder
            // 
            resources.ApplyResources(this.buttonEditFolder, "buttonEditFolder");
            this.buttonEditFolder.Name = "buttonEditFolder";
            this.buttonEditFolder.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("buttonEditFolder.Properties.Appearance.ForeColor")));
            this.buttonEditFolder.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEditFolder.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditFolder.Properties.AutoHeight")));
            serializableAppearanceObject1.Options.UseBackColor = true;
            this.buttonEditFolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditFolder.Properties.Buttons"))), resources.GetString("buttonEditFolder.Properties.Buttons1"), ((int)(resources.GetObject("buttonEditFolder.Properties.Buttons2"))), ((bool)(resources.GetObject("buttonEditFolder.Properties.Buttons3"))), ((bool)(resources.GetObject("buttonEditFolder.Properties.Buttons4"))), ((bool)(resources.GetObject("buttonEditFolder.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("buttonEditFolder.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("buttonEditFolder.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("buttonEditFolder.Properties.Buttons8"), resources.GetObject("buttonEditFolder.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("buttonEditFolder.Properties.Buttons10"))), ((bool)(resources.GetObject("buttonEditFolder.Properties.Buttons11")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditFolder.Properties.Buttons12"))), resources.GetString("buttonEditFolder.Properties.Buttons13"), ((int)(resources.GetObject("buttonEditFolder.Properties.Buttons14"))), ((bool)(resources.GetObject("buttonEditFolder.Properties.Buttons15"))), ((bool)(resources.GetObject("buttonEditFolder.Properties.Buttons16"))), ((bool)(resources.GetObject("buttonEditFolder.Properties.Buttons17"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("buttonEditFolder.Properties.Buttons18"))), ((System.Drawing.Image)(resources.GetObject("buttonEditFolder.Properties.Buttons19"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("buttonEditFolder.Properties.Buttons20"), resources.GetObject("buttonEditFolder.Properties.Buttons21"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("buttonEditFolder.Properties.Buttons22"))), ((bool)(resources.GetObject("buttonEditFolder.Properties.Buttons23"))))});
            this.buttonEditFolder.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditFolderButtonClick);
            this.buttonEditFolder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ButtonEditFolderTextKeyDown);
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
            // ConfiguredAddFolderControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ConfiguredAddFolderControl";
            this.splitContainerBase.Panel1.ResumeLayout(false);
            this.splitContainerBase.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBase)).EndInit();
            this.splitContainerBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleControllerBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFolder.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit buttonEditFolder;
        private DevExpress.XtraEditors.LabelControl labelNetworkPath;
        private DevExpress.XtraEditors.LabelControl labelSelectPathForMonitoring;
        private System.Windows.Forms.FolderBrowserDialog fBDialog;
    }
}
