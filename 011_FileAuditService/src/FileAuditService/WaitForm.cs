/*
 * Gives the console-hosted FileAudit engine a tray icon and a small window. The icon's menu and
 * double-click reopen the window, Hide only hides it, and Run launches FileAuditMetro.exe from the
 * executable's folder. Exit tears down the engine and service host held in ServiceStartup's static
 * fields, then ends the message loop. Those fields are read at click time, and each step is
 * skipped when its field is null.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;
using ServiceHosting;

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
			this.InitializeComponent();
		}

		#region Events

		/// <summary>
		/// Double click event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void notifyIcon1_DoubleClick(object sender, EventArgs e)
		{
			this.OnOpenClicked(sender, e);
		}

		/// <summary>
		/// Form event OnOpenCliked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnOpenClicked(object sender, EventArgs e)
		{
			// Show alone would leave a minimized window minimized; setting Normal and then calling
			// Activate brings it back to the front.
			this.Show();
			this.WindowState = FormWindowState.Normal;
			this.Activate();
		}

		/// <summary>
		/// Form event OnAboutClicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAboutClicked(object sender, EventArgs e)
		{
			FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
			MessageBox.Show(this,
				string.Format("FileAudit Service (version {0}){1}Data folder: {2}", fileVersionInfo.FileVersion, Environment.NewLine, Global.CommonApplicationDataFolder),
				this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Form event OnExitClicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExitClicked(object sender, EventArgs e)
		{
			// Stops the engine as FAService.ShutDown does.
			try
			{
				Thread.CurrentThread.CurrentUICulture = Global.Culture;
				FileAudit fileAudit = ServiceStartup.ConsoleFileAudit;
				if (fileAudit != null)
				{
					fileAudit.NotifyStop();
					fileAudit.SaveToFile();
				}

				if (ServiceStartup.ConsoleServiceHost != null)
				{
					// Waits up to CloseTimeout (5 seconds) for calls still running before dropping
					// them; the host is closed even when the engine field is already null.
					ServiceStartup.ConsoleServiceHost.Close(FAService.CloseTimeout);
					ServiceStartup.ConsoleServiceHost = null;
				}

				TraceLog.TraceInformation("FileAudit Service Host Closed.");

				if (fileAudit != null)
				{
					fileAudit.Stop();
					// Both static references to the stopped engine are cleared together.
					ServiceStartup.ConsoleFileAudit = null;
					FileAudit.DefaultInstance = null;
				}

				Global.Cleanup();
				TraceLog.TraceInformation("FileAudit Service Stopped.");
			}
			catch (Exception ex)
			{
				TraceLog.TraceError(ex.ToString());
			}

			// Runs even if the teardown threw, because the catch only traces; hiding the icon
			// first keeps it from lingering in the tray after exit.
			this.notifyIcon1.Visible = false;
			Application.Exit();
		}

		/// <summary>
		/// Form event OnHideClicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnHideClicked(object sender, EventArgs e)
		{
			this.Hide();
		}

		/// <summary>
		/// Form event OnRunClicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRunClicked(object sender, EventArgs e)
		{
			// Starts the manager, installed beside the service
			string manager = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "FileAuditMetro.exe");
			try
			{
				// If the manager executable is missing or fails to start, the error is only traced
				// and the user sees no message.
				Process.Start(manager);
			}
			catch (Exception ex)
			{
				TraceLog.TraceError(string.Format("Unable to start {0}: {1}", manager, ex.Message));
			}
		}

		#endregion

		/// <summary>
		/// Form Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Initializing
        /// <summary>
        /// The tray icon and menu are created with the components container, so Dispose releases
        /// them with the form; one menu serves both the icon and the form.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.hideButton = new Button();
			this.runButton = new Button();
			this.notifyIcon1 = new NotifyIcon(this.components);
			this.contextMenuStrip = new ContextMenuStrip(this.components);
			this.openToolStripMenuItem = new ToolStripMenuItem();
			this.aboutToolStripMenuItem = new ToolStripMenuItem();
			this.exitToolStripMenuItem = new ToolStripMenuItem();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			//
			// hideButton
			//
			this.hideButton.Location = new Point(12, 12);
			this.hideButton.Name = "hideButton";
			this.hideButton.Size = new Size(100, 23);
			this.hideButton.Text = "Hide";
			this.hideButton.Click += new EventHandler(this.OnHideClicked);
			//
			// runButton
			//
			this.runButton.Location = new Point(118, 12);
			this.runButton.Name = "runButton";
			this.runButton.Size = new Size(100, 23);
			this.runButton.Text = "Run";
			this.runButton.Click += new EventHandler(this.OnRunClicked);
			//
			// notifyIcon1
			//
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip;
			this.notifyIcon1.Icon = SystemIcons.Application;
			this.notifyIcon1.Text = "FileAudit service";
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.DoubleClick += new EventHandler(this.notifyIcon1_DoubleClick);
			//
			// contextMenuStrip
			//
			this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
				this.openToolStripMenuItem,
				this.aboutToolStripMenuItem,
				this.exitToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			//
			// openToolStripMenuItem
			//
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Text = "Open";
			this.openToolStripMenuItem.Click += new EventHandler(this.OnOpenClicked);
			//
			// aboutToolStripMenuItem
			//
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new EventHandler(this.OnAboutClicked);
			//
			// exitToolStripMenuItem
			//
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new EventHandler(this.OnExitClicked);
			//
			// WaitForm
			//
			this.ClientSize = new Size(230, 47);
			this.Controls.Add(this.hideButton);
			this.Controls.Add(this.runButton);
			this.ContextMenuStrip = this.contextMenuStrip;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "WaitForm";
			this.Text = "FileAudit service";
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
