/*
 * A dialog that asks for a folder path. The path is simply the text of buttonEditFolder: the user
 * can type it, or press the editor's button to open a FolderBrowserDialog. On OK, the ValidateData
 * override accepts only a directory that exists; otherwise it shows an error and keeps the dialog
 * open. Callers set FolderPath before showing the dialog and read it after a DialogResult.OK.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ObtaTia.DocumentLibrary.Forms
{
    public class FolderForm : DialogFormBase
    {
        #region Init

        IContainer components = null;
        ButtonEdit buttonEditFolder;
        LabelControl labelControlPath;
        FolderBrowserDialog folderBrowserDialog1;

        public FolderForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderForm));
            this.buttonEditFolder = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlPath = new DevExpress.XtraEditors.LabelControl();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFolder.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.AccessibleDescription = null;
            this.simpleButtonCancel.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.BackgroundImage = null;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.AccessibleDescription = null;
            this.simpleButtonOk.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.BackgroundImage = null;
            // 
            // buttonEditFolder
            // 
            resources.ApplyResources(this.buttonEditFolder, "buttonEditFolder");
            this.buttonEditFolder.BackgroundImage = null;
            this.buttonEditFolder.EditValue = null;
            this.buttonEditFolder.Name = "buttonEditFolder";
            this.buttonEditFolder.Properties.AccessibleDescription = null;
            this.buttonEditFolder.Properties.AccessibleName = null;
            this.buttonEditFolder.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditFolder.Properties.AutoHeight")));
            this.buttonEditFolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditFolder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditFolder_ButtonClick);
            // 
            // labelControlPath
            // 
            this.labelControlPath.AccessibleDescription = null;
            this.labelControlPath.AccessibleName = null;
            resources.ApplyResources(this.labelControlPath, "labelControlPath");
            this.labelControlPath.Name = "labelControlPath";
            // 
            // folderBrowserDialog1
            // 
            resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
            // 
            // FolderForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlPath);
            this.Controls.Add(this.buttonEditFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.Name = "FolderForm";
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.buttonEditFolder, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.labelControlPath, 0);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFolder.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public string FolderPath
        {
            get { return buttonEditFolder.Text; }
            set { buttonEditFolder.Text = value; }
        }

        protected override bool ValidateData()
        {
            // Directory.Exists returns false for empty or malformed text and for a path to a file,
            // so all of these are rejected.
            if (Directory.Exists(FolderPath))
            {
                return true;
            }
            else
            {
                XtraMessageBox.Show(Properties.Resources.FolderNoExist, Global.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Shows folder picker dialog
        /// </summary>
        private void buttonEditFolder_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The browser opens at the current text. If the user cancels it, FolderPath keeps its
            // previous value.
            folderBrowserDialog1.SelectedPath = FolderPath;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                FolderPath = folderBrowserDialog1.SelectedPath;
        }

        #region Disposal

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
