/*
 * Asks for a task name, either typed as a new name or picked from the existing names passed to the
 * constructor. Two radio-style check edits pick the mode. Their change handler and the text edit's
 * handler call SetActionButtonsEnabledStatus, which enables the matching input and decides whether
 * OK is allowed. After the dialog closes, TaskName and NewTask report the choice.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ObtaTia.DocumentLibrary.Forms
{
  public class ScheduleActionForm : DialogFormBase
  {
    /// <summary>
    /// Read only in the Load handler, to fill the combo box, so changes to this list after the form
    /// has loaded do not reach the dialog.
    /// </summary>
    List<string> existingTasks;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.CheckEdit checkEditAddNew;
    private DevExpress.XtraEditors.TextEdit textEditTaskName;
    private DevExpress.XtraEditors.CheckEdit checkEditExisting;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditExistingTask;
    
    public ScheduleActionForm( List<string> existingTasks )
    {
      InitializeComponent();
      SetActionButtonsEnabledStatus();
      this.existingTasks = existingTasks;
    }

    public string TaskName
    {
      get
      {
        if ( checkEditAddNew.Checked )
        {
          return textEditTaskName.Text;
        }

        return ( string ) comboBoxEditExistingTask.SelectedItem;
      }
    }

    /// <summary>
    /// Load presets the mode from the task list, so a value set here before the form is shown is
    /// overwritten.
    /// </summary>
    public bool NewTask
    {
      get { return checkEditAddNew.Checked; }
      set { checkEditAddNew.Checked = value; }
    }

    private void ScheduleActionForm_Load(
      object sender, EventArgs e )
    {
      foreach ( string taskname in existingTasks )
      {
        comboBoxEditExistingTask.Properties.Items.Add( taskname );
      }

      comboBoxEditExistingTask.SelectedIndex = 0;
      // With no existing tasks, a new name is the only option, so both mode choices and the combo
      // are locked.
      if ( existingTasks.Count == 0 )
      {
        checkEditExisting.Checked = false;
        checkEditAddNew.Checked = true;
        checkEditExisting.Enabled = false;
        checkEditAddNew.Enabled = false;
        comboBoxEditExistingTask.Enabled = false;
      }
      else
      {
        checkEditExisting.Checked = true;
        SetActionButtonsEnabledStatus();
      }
    }

    private void SetActionButtonsEnabledStatus()
    {
      this.textEditTaskName.Enabled = !this.checkEditExisting.Checked;
      this.comboBoxEditExistingTask.Enabled = this.checkEditExisting.Checked;
      // OK needs either an existing task or a non-empty typed name. For example, with Add New
      // checked and empty text, OK stays disabled.
      simpleButtonOk.Enabled = this.checkEditExisting.Checked
                               || !string.IsNullOrEmpty( this.textEditTaskName.Text );
    }

    /// <summary>
    /// Both check edits share RadioGroupIndex 0, so flipping either one also changes this edit.
    /// That is why this one handler serves both and tests checkEditExisting.
    /// </summary>
    private void checkEditAddNew_CheckedChanged( object sender, EventArgs e )
    {
      SetActionButtonsEnabledStatus();
      if ( !this.checkEditExisting.Checked )
        this.textEditTaskName.Focus();
    }

    private void textEditTaskName_EditValueChanged( object sender, EventArgs e )
    {
      SetActionButtonsEnabledStatus();
    }

    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ScheduleActionForm ) );
      this.checkEditAddNew = new DevExpress.XtraEditors.CheckEdit();
      this.textEditTaskName = new DevExpress.XtraEditors.TextEdit();
      this.checkEditExisting = new DevExpress.XtraEditors.CheckEdit();
      this.comboBoxEditExistingTask = new DevExpress.XtraEditors.ComboBoxEdit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.checkEditAddNew.Properties ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.textEditTaskName.Properties ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.checkEditExisting.Properties ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.comboBoxEditExistingTask.Properties ) ).BeginInit();
      this.SuspendLayout();
      // 
      // simpleButtonCancel
      // 
      resources.ApplyResources( this.simpleButtonCancel, "simpleButtonCancel" );
      // 
      // simpleButtonOk
      // 
      resources.ApplyResources( this.simpleButtonOk, "simpleButtonOk" );
      // 
      // checkEditAddNew
      // 
      resources.ApplyResources( this.checkEditAddNew, "checkEditAddNew" );
      this.checkEditAddNew.Name = "checkEditAddNew";
      this.checkEditAddNew.Properties.Caption = resources.GetString( "checkEditAddNew.Properties.Caption" );
      this.checkEditAddNew.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditAddNew.Properties.RadioGroupIndex = 0;
      this.checkEditAddNew.CheckedChanged += new System.EventHandler( this.checkEditAddNew_CheckedChanged );
      // 
      // textEditTaskName
      // 
      resources.ApplyResources( this.textEditTaskName, "textEditTaskName" );
      this.textEditTaskName.Name = "textEditTaskName";
      this.textEditTaskName.EditValueChanged += new System.EventHandler( this.textEditTaskName_EditValueChanged );
      // 
      // checkEditExisting
      // 
      resources.ApplyResources( this.checkEditExisting, "checkEditExisting" );
      this.checkEditExisting.Name = "checkEditExisting";
      this.checkEditExisting.Properties.Caption = resources.GetString( "checkEditExisting.Properties.Caption" );
      this.checkEditExisting.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditExisting.Properties.RadioGroupIndex = 0;
      this.checkEditExisting.TabStop = false;
      // 
      // comboBoxEditExistingTask
      // 
      resources.ApplyResources( this.comboBoxEditExistingTask, "comboBoxEditExistingTask" );
      this.comboBoxEditExistingTask.Name = "comboBoxEditExistingTask";
      this.comboBoxEditExistingTask.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton( ( ( DevExpress.XtraEditors.Controls.ButtonPredefines ) ( resources.GetObject( "comboBoxEditExistingTask.Properties.Buttons" ) ) ) ) } );
      this.comboBoxEditExistingTask.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // ScheduleActionForm
      // 
      resources.ApplyResources( this, "$this" );
      this.Controls.Add( this.textEditTaskName );
      this.Controls.Add( this.checkEditAddNew );
      this.Controls.Add( this.comboBoxEditExistingTask );
      this.Controls.Add( this.checkEditExisting );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "ScheduleActionForm";
      this.Load += new System.EventHandler( this.ScheduleActionForm_Load );
      this.Controls.SetChildIndex( this.checkEditExisting, 0 );
      this.Controls.SetChildIndex( this.comboBoxEditExistingTask, 0 );
      this.Controls.SetChildIndex( this.checkEditAddNew, 0 );
      this.Controls.SetChildIndex( this.simpleButtonOk, 0 );
      this.Controls.SetChildIndex( this.simpleButtonCancel, 0 );
      this.Controls.SetChildIndex( this.textEditTaskName, 0 );
      ( ( System.ComponentModel.ISupportInitialize ) ( this.checkEditAddNew.Properties ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.textEditTaskName.Properties ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.checkEditExisting.Properties ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.comboBoxEditExistingTask.Properties ) ).EndInit();
      this.ResumeLayout( false );
    }
  }
}
