/*
 * A dialog for entering a task name, built on EditValueFormBase and its textEditValue editor. It
 * passes the task-configuration title resource as both base constructor arguments and applies its
 * own layout resources.
 */
using System.Windows.Forms;

using System.ComponentModel;
using DevExpress.XtraEditors;

namespace ObtaTia.DocumentLibrary.Forms
{
  public class TaskNameForm : EditValueFormBase
  {
    private System.ComponentModel.IContainer components = null;

    public TaskNameForm() : base(Properties.Resources.TaskConfiguration_Title, Properties.Resources.TaskConfiguration_Title)
    {
      InitializeComponent();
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TaskNameForm ) );
      ( ( System.ComponentModel.ISupportInitialize ) ( this.textEditValue.Properties ) ).BeginInit();
      this.SuspendLayout();
      // 
      // TaskNameForm
      // 
      resources.ApplyResources( this, "$this" );
      this.Name = "TaskNameForm";
      ( ( System.ComponentModel.ISupportInitialize ) ( this.textEditValue.Properties ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();
    }
  }
}
