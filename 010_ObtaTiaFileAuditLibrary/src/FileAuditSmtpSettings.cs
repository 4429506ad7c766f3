/*
 * Adapts IFileAudit options to the IEmailSmtpSettings interface so mail code can read and change
 * SMTP settings. Each property getter and setter goes straight to m_fileAudit.Options on every
 * call and keeps no values of its own.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAccessLibrary;

namespace ObtaTia.FileAuditLibrary
{
	public class FileAuditSmtpSettings : IEmailSmtpSettings
	{
		IFileAudit m_fileAudit;

		/// <summary>
		/// The given IFileAudit is kept for the life of this object; every property dereferences
		/// it, so a null here fails on the first property access.
		/// </summary>
		public FileAuditSmtpSettings(IFileAudit fileAudit)
		{
			m_fileAudit = fileAudit;
		}

		#region IEmailSmtpSettings Members

		public string SmtpServer
		{
			get
			{
				return m_fileAudit.Options.SmtpServer;
			}
			set
			{
				m_fileAudit.Options.SmtpServer = value;
			}
		}

		public string From
		{
			get
			{
				return m_fileAudit.Options.From;
			}
			set
			{
				m_fileAudit.Options.From = value;
			}
		}

		public int SmtpPort
		{
			get
			{
				return m_fileAudit.Options.SmtpPort;
			}
			set
			{
				m_fileAudit.Options.SmtpPort = value;
			}
		}

		public bool EnableSsl
		{
			get
			{
				return m_fileAudit.Options.EnableSsl;
			}
			set
			{
				m_fileAudit.Options.EnableSsl = value;
			}
		}

		public string UserName
		{
			get
			{
				return m_fileAudit.Options.UserName;
			}
			set
			{
				m_fileAudit.Options.UserName = value;
			}
		}

		public string Password
		{
			get
			{
				return m_fileAudit.Options.Password;
			}
			set
			{
				m_fileAudit.Options.Password = value;
			}
		}

		public SmtpAuthentication Authentication
		{
			get
			{
				return m_fileAudit.Options.Authentication;
			}
			set
			{
				m_fileAudit.Options.Authentication = value;
			}
		}

		#endregion
	}
}
