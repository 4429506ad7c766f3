using System;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary;

namespace FileAuditService
{
	/// <summary>
	/// WaitForm - a system Tray form for FileAudit service
	/// </summary>
	public class WaitForm : Form
	{
		private System.ComponentModel.IContainer components;
		private Button hideButton;
		private NotifyIcon notifyIcon1;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private Button runButton;

		/// <summary>
		/// Constructor
		/// </summary>
		public WaitForm()
		{
		}

		#region Events

		/// <summary>
		/// Double click event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void notifyIcon1_DoubleClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Form event OnOpenCliked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnOpenClicked(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Form event OnAboutClicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAboutClicked(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Form event OnExitClicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExitClicked(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Form event OnHideClicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnHideClicked(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Form event OnRunClicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRunClicked(object sender, EventArgs e)
		{
		}

		#endregion

		/// <summary>
		/// Form Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
		}

		#region Initializing
        private void InitializeComponent()
		{
		}
		#endregion
	}
}
