/*
 * A document form that fills the left pane of the split container with a progress panel and lets
 * worker threads update the form. SetProgressTitle, InsertProgressError and ProgressNotification
 * each wrap a handler in a delegate and call Invoke, so the handler runs on the form's UI thread
 * while the caller blocks until it returns. InsertError and ExecutionNotification are empty
 * virtual hooks for subclasses to fill in.
 */
namespace ObtaTia.DocumentLibrary.DocumentForms
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class ProgressForm : DocumentForm, IProgressForm
    {
        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.PanelControl panelControlProgress;

        public delegate void InsertErrorRoutine(string item, string step,
            string message);
        public delegate void SetTitleRoutine(string title);

        public ProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resize the panels
        /// </summary>
        private void Panel1_Resize(object sender, EventArgs e)
        {
            // Copies Panel1's size onto the panel; its location stays at (-2, -2), so the panel
            // overhangs the pane's right and bottom edges by 2 pixels.
            this.panelControlProgress.Width =
                splitContainerControlDoc.Panel1.Width;
            this.panelControlProgress.Height =
                splitContainerControlDoc.Panel1.Height;
        }
        /// <summary>
        /// Routine that updates the text
        /// to the progress
        /// </summary>
        private void UpdateTitle(string title)
        {
            this.Text = title;

            // Used to update the graphics size of the title
            Application.DoEvents();
        }
        public void SetProgressTitle(string title)
        {
            // Invoke runs UpdateTitle, including its DoEvents call, on the UI thread rather than
            // on the calling thread.
            this.Invoke(
                new SetTitleRoutine(this.UpdateTitle),
                new object[] { title });
        }
        public virtual void InsertError(string item, string step, string message)
        {
        }
        /// <summary>
        /// use Invocation to set the object
        /// </summary>
        public virtual void InsertProgressError(string item, string step, string message)
        {
            // Because this goes through Invoke, an overriding InsertError always runs on the UI
            // thread and may touch controls directly.
            this.Invoke(
                new InsertErrorRoutine(this.InsertError),
                new object[] { item, step, message });
        }
        /// <summary>
        /// Notification of an execution step
        /// </summary>
        public virtual void ExecutionNotification(ConnectionItem connectionItem,
            PooledWorkerThread.NotifyLevel notifyLevel)
        {

        }
        void IProgressForm.ProgressNotification(ConnectionItem connectionItem, PooledWorkerThread.NotifyLevel notifyLevel)
        {
            // The Notification delegate's signature must match ExecutionNotification for Invoke to
            // pass these two arguments through.
            this.Invoke(new PooledConnectionThread.Notification(this.ExecutionNotification),
                new Object[] { connectionItem, notifyLevel });
        }
        /// <summary>
        /// Dispose of the components
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing in InitializeComponent creates components, so it can still be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControlProgress = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).BeginInit();
            this.splitContainerControlDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlDoc.Panel1
            // 
            this.splitContainerControlDoc.Panel1.Controls.Add(this.panelControlProgress);
            this.splitContainerControlDoc.Panel1.Resize += new System.EventHandler(this.Panel1_Resize);
            // 
            // panelControlProgress
            // 
            this.panelControlProgress.Location = new System.Drawing.Point(-2, -2);
            this.panelControlProgress.Name = "panelControlProgress";
            this.panelControlProgress.Size = new System.Drawing.Size(309, 76);
            this.panelControlProgress.TabIndex = 0;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(569, 304);
            this.Name = "ProgressForm";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlDoc)).EndInit();
            this.splitContainerControlDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProgress)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
