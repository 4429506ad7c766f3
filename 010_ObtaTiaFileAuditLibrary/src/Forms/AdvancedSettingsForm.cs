/*
 * Shows the audit options object in a property grid and writes edits back on apply. The
 * constructor sets which properties are shown ("Show", plus "Beta" in beta mode) and enlarges the
 * help pane. RefreshProperties and OnApply read and store the options through the IFileAudit
 * passed in. Pressing F8 three times turns beta mode on.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.Forms;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObtaTia.FileAuditLibrary.Forms
{
  public class AdvancedSettingsForm : PropertyGridForm
  {
    private FileAuditAPI.IFileAudit _fileAudit;
    private System.ComponentModel.IContainer components;

    public AdvancedSettingsForm(IFileAudit fileAudit) : this()
    {
      _fileAudit = fileAudit;

      // The filter is built only here and RefreshProperties does not rebuild it, so turning beta
      // mode on later affects only forms created afterwards.
      var show = "Show";
      if (FileAuditGlobal.BetaMode)
        show += ",Beta";
      var attributes = new AttributeCollection(new Attribute[] { new DisplaySettingAttribute(show) });

      propertyGrid.BrowsableAttributes = attributes;
      propertyGrid.SelectedObject = _fileAudit.Options;

      ChangeHelpHeight(50);
    }

    /// <summary>
    /// Scales the help pane by a percentage, so 50 turns a height of 40 into 40*150/100 = 60. The
    /// pane is found by its type name. A non-public userSized field on its base type is set to true
    /// before the height is changed.
    /// </summary>
    private void ChangeHelpHeight(int dHeight)
    {
      if (dHeight < -50 || dHeight == 0)
        return;
      foreach (Control ctrl in propertyGrid.Controls)
      {
        if (ctrl.GetType().Name == "DocComment")
        {
          ctrl.GetType().BaseType.GetField("userSized", System.Reflection.BindingFlags.NonPublic |
              System.Reflection.BindingFlags.Instance).SetValue(ctrl, true);
          ctrl.Height = ctrl.Height * (100 + dHeight) / 100;
          return;
        }
      }
    }

    public AdvancedSettingsForm()
    {
      InitializeComponent();
    }

    protected override void RefreshProperties()
    {
      propertyGrid.SelectedObject = (_fileAudit.Options);
      base.RefreshProperties();
    }

    /// <summary>
    /// Stores the edited object, then selects whatever the Options getter returns, so the grid
    /// shows the stored value.
    /// </summary>
    protected override void OnApply()
    {
      _fileAudit.Options = (OptionsConfig)propertyGrid.SelectedObject;
      propertyGrid.SelectedObject = _fileAudit.Options;
    }

    int _betaKeyPressCount;

    /// <summary>
    /// Each F8 press is reported as handled, and the third one while beta mode is off turns it on.
    /// Other keys return false. An exception is shown to the user and the key counts as handled.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      try
      {
        if (keyData == Keys.F8)
        {
          if (!FileAuditGlobal.BetaMode)
          {
            _betaKeyPressCount++;
            if (_betaKeyPressCount == 3)
              FileAuditGlobal.BetaMode = true;
          }

          return true;
        }

        return false;
      }
      catch (Exception ex)
      {
        Global.DisplayError(ex.Message);
      }

      return true;
    }

    /// <summary>
    ///   Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // AdvancedSettingsForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(538, 419);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AdvancedSettingsForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Advanced settings";
      this.ResumeLayout(false);
    }
  }
}
