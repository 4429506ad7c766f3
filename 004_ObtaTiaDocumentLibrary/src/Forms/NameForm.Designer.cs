using DevExpress.XtraEditors.Controls;

namespace ObtaTia.DocumentLibrary.Forms
{
  partial class NameForm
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

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NameForm));
      this.textEditName = new DevExpress.XtraEditors.TextEdit();
      this.labelName = new System.Windows.Forms.Label();
      this.comboBoxType = new DevExpress.XtraEditors.ComboBoxEdit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxType.Properties)).BeginInit();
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
      // textEditName
      // 
      resources.ApplyResources(this.textEditName, "textEditName");
      this.textEditName.Name = "textEditName";
      this.textEditName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      // 
      // labelName
      // 
      resources.ApplyResources(this.labelName, "labelName");
      this.labelName.Name = "labelName";
      // 
      // comboBoxType
      // 
      resources.ApplyResources(this.comboBoxType, "comboBoxType");
      this.comboBoxType.Name = "comboBoxType";
      this.comboBoxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxType.Properties.Buttons"))))});
      this.comboBoxType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxType.Properties.Items"),
            resources.GetString("comboBoxType.Properties.Items1")});
      this.comboBoxType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
      // 
      // NameForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.comboBoxType);
      this.Controls.Add(this.labelName);
      this.Controls.Add(this.textEditName);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "NameForm";
      this.Controls.SetChildIndex(this.textEditName, 0);
      this.Controls.SetChildIndex(this.simpleButtonOk, 0);
      this.Controls.SetChildIndex(this.labelName, 0);
      this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
      this.Controls.SetChildIndex(this.comboBoxType, 0);
      ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxType.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private DevExpress.XtraEditors.TextEdit textEditName;
    private System.Windows.Forms.Label labelName;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxType;
  }
}
