using System.Configuration.Install;
using System.ServiceProcess;

namespace FileAuditService
{
	/// <summary>
	/// FileAudit Service installer
	/// </summary>
	[System.ComponentModel.RunInstaller(true)]
	public class FileAuditInstaller : Installer
	{
		/// <summary>
		/// Designer components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Installer of the service process account.
		/// </summary>
		private ServiceProcessInstaller serviceProcessInstaller;

		/// <summary>
		/// Installer of the service.
		/// </summary>
		private ServiceInstaller serviceInstaller;

		/// <summary>
		/// Constructor - Installer.
		/// </summary>
		public FileAuditInstaller()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Component Designer generated code
		/// <summary>
		/// ServiceName has to stay "FileAuditService", the name FAService sets, so the installed
		/// entry matches the running service. LocalSystem needs no username or password.
		/// </summary>
		private void InitializeComponent()
		{
			this.serviceProcessInstaller = new ServiceProcessInstaller();
			this.serviceInstaller = new ServiceInstaller();
			//
			// serviceProcessInstaller
			//
			this.serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
			this.serviceProcessInstaller.Password = null;
			this.serviceProcessInstaller.Username = null;
			//
			// serviceInstaller
			//
			this.serviceInstaller.Description = "This service allows to constantly check specified servers for file access events.";
			this.serviceInstaller.DisplayName = "FileAudit service";
			this.serviceInstaller.ServiceName = "FileAuditService";
			//
			// FileAuditInstaller
			//
			this.Installers.AddRange(new Installer[] {
				this.serviceProcessInstaller,
				this.serviceInstaller});
		}
		#endregion
	}
}
