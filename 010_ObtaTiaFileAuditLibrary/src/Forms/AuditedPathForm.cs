/*
 * Edits one audited path in a dialog. Setting Item shows the path's EffectivePath in a text
 * editor. The user can type a path there or pick one with a file or folder dialog, chosen by the
 * type combo. On validation the text is turned into a new AuditedPath by the IFileAudit from the
 * constructor, and the Item getter then returns that object.
 */
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using System;

namespace ObtaTia.FileAuditLibrary.Forms
{
  public class AuditedPathForm : EditItemFormBase
  {
    private FileAuditAPI.IFileAudit _fileAudit;
    private FileAuditAPI.AuditedPath _path;
    private LabelControl labelControlPath;
    private ButtonEdit buttonEditPath;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditType;
    private System.Windows.Forms.OpenFileDialog openFileDialogPath;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogPath;

    public AuditedPathForm() : this(null)
    {
    }
    public AuditedPathForm(FileAuditAPI.IFileAudit fileAudit)
    {
      InitializeComponent();

      _fileAudit = fileAudit;
      _path = new AuditedPath();
    }
    
    override public Object Item
    {
      // Until ValidateData runs, this is the object last assigned, or the empty AuditedPath made
      // in the constructor.
      get { return _path; }
      set
      {
        _path = (AuditedPath)value;

        buttonEditPath.Text = _path.EffectivePath;
      }
    }
    /// <summary>
    /// Replaces the item with whatever GetAuditedPath builds from the current text. It returns true
    /// in every case, so this method never rejects input.
    /// </summary>
    protected override bool ValidateData()
    {
      string path = buttonEditPath.Text;

      _path = _fileAudit.GetAuditedPath(path);

      return true;
    }

    /// <summary>
    /// The combo starts at "File", which opens the file dialog, and any other choice opens the
    /// folder dialog. Cancelling either dialog leaves the text unchanged.
    /// </summary>
    private void buttonEditPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (((string)comboBoxEditType.SelectedItem) == "File")
      {
        if (openFileDialogPath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          buttonEditPath.Text = openFileDialogPath.FileName;
        }
      }
      else
      {
        if (folderBrowserDialogPath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
          buttonEditPath.Text = folderBrowserDialogPath.SelectedPath;
      }
    }

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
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
      this.labelControlPath = new DevExpress.XtraEditors.LabelControl();
      this.buttonEditPath = new DevExpress.XtraEditors.ButtonEdit();
      this.comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.openFileDialogPath = new System.Windows.Forms.OpenFileDialog();
      this.folderBrowserDialogPath = new System.Windows.Forms.FolderBrowserDialog();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditPath.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // simpleButtonCancel
      // 
      this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButtonCancel.Location = new System.Drawing.Point(232, 71);
      // 
      // simpleButtonOk
      // 
      this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButtonOk.Location = new System.Drawing.Point(133, 71);
      // 
      // labelControlPath
      // 
      this.labelControlPath.Location = new System.Drawing.Point(13, 22);
      this.labelControlPath.Name = "labelControlPath";
      this.labelControlPath.Size = new System.Drawing.Size(22, 13);
      this.labelControlPath.TabIndex = 6;
      this.labelControlPath.Text = "Path";
      // 
      // buttonEditPath
      // 
      this.buttonEditPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonEditPath.Location = new System.Drawing.Point(54, 19);
      this.buttonEditPath.Name = "buttonEditPath";
      this.buttonEditPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.buttonEditPath.Size = new System.Drawing.Size(253, 20);
      this.buttonEditPath.TabIndex = 7;
      this.buttonEditPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditPath_ButtonClick);
      // 
      // comboBoxEditType
      // 
      this.comboBoxEditType.EditValue = "File";
      this.comboBoxEditType.Location = new System.Drawing.Point(12, 70);
      this.comboBoxEditType.Name = "comboBoxEditType";
      this.comboBoxEditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditType.Properties.Items.AddRange(new object[] {
            "File",
            "Folder"});
      this.comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditType.Size = new System.Drawing.Size(100, 20);
      this.comboBoxEditType.TabIndex = 8;
      // 
      // openFileDialogPath
      // 
      this.openFileDialogPath.Multiselect = true;
      // 
      // AuditedPathForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(325, 106);
      this.Controls.Add(this.labelControlPath);
      this.Controls.Add(this.buttonEditPath);
      this.Controls.Add(this.comboBoxEditType);
      this.Name = "AuditedPathForm";
      this.Text = "Path to monitor";
      this.Controls.SetChildIndex(this.comboBoxEditType, 0);
      this.Controls.SetChildIndex(this.simpleButtonOk, 0);
      this.Controls.SetChildIndex(this.buttonEditPath, 0);
      this.Controls.SetChildIndex(this.labelControlPath, 0);
      this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
      ((System.ComponentModel.ISupportInitialize)(this.buttonEditPath.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
