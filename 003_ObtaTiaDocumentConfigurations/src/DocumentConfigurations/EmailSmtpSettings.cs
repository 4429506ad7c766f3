/*
 * Holds SMTP connection, sender and sign-in settings, filled with defaults by Initialize and
 * optionally read from an XML configuration by Load. The file-path constructor swallows any load
 * error and keeps the defaults. GetSender builds the From address the senders use, and
 * CheckEmailSenderIsValid tries it on a freshly created sender. First use of the type installs a
 * process-wide certificate check on ServicePointManager.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using Environment = System.Environment;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
	public class EmailSmtpSettings : IEmailSmtpSettings
	{
		private const int DefaultSmtpPort = 25;
		private const int DefaultTimeOut = 100000;

		#region Private Members

		private string mSmtpServer;
		private string mFrom;
		private string mDisplayName;
		private int mSmtpPort;
		private bool mEnableSsl;
		private SmtpAuthentication mAuthentication;
		private string mUserName;
		private string mPassword;
		private string mClientName;
		private int mTimeOut;
		private OAuth2 mOAuth2;

		#endregion

		/// <summary>
		/// Runs once before the type is first used and replaces the certificate callback for the
		/// whole process. This affects every ServicePointManager-based connection, not only mail.
		/// </summary>
		static EmailSmtpSettings()
		{
			ServicePointManager.ServerCertificateValidationCallback = RemoteCertificateValidationCallback;
		}

		/// <summary>
		/// Accepts a server certificate only when there are no SSL policy errors at all.
		/// </summary>
		public static bool RemoteCertificateValidationCallback(
			object sender,
			X509Certificate certificate,
			X509Chain chain,
			SslPolicyErrors sslPolicyErrors)
			=> sslPolicyErrors == SslPolicyErrors.None;

		/// <summary>
		/// DisplayName, ClientName, TimeOut and OAuth2 are not read here and keep their current
		/// values. User name and password are read only for ProvideCredentials. A stored password
		/// goes through EncryptDecryptString with false and the EmailSettingsSection type name; an
		/// empty one stays empty.
		/// </summary>
		public void Load(XmlDocument configuration)
		{
			XmlSection section =
				new XmlSection(configuration.SelectSingleNode("Configuration/EmailSettingsSection"));
			SmtpServer = section.ReadString("SmtpServer", string.Empty);
			From = section.ReadString("From", string.Empty);
			SmtpPort = section.ReadInt("SmtpPort", DefaultSmtpPort);
			EnableSsl = section.ReadBool("EnableSsl", false);
			// Stored as an integer; a missing value gives the enum's zero value.
			Authentication = (SmtpAuthentication) section.ReadInt("Authentication", 0);
			if (Authentication == SmtpAuthentication.ProvideCredentials)
			{
				UserName = section.ReadString("UserName", string.Empty);
				string password = section.ReadString("Password", string.Empty);
				if (!string.IsNullOrEmpty(password))
				{
					Password = ConfigurationBase.EncryptDecryptString(false, password, typeof(EmailSettingsSection).Name);
				}
				else
				{
					Password = string.Empty;
				}
			}
		}

		public static string DefaultConfigLocation =>
			$@"{Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}\ObtaTia\{Global.ApplicationName}\Default.xml";

		private void Initialize()
		{
			SmtpPort = DefaultSmtpPort;
			TimeOut = DefaultTimeOut;
			// Keeps an OAuth2 object that is already set and otherwise creates one, so OAuth2 is
			// not null after construction.
			OAuth2 = OAuth2 ?? new OAuth2();
		}

		public EmailSmtpSettings()
		{
			Initialize();
		}

		public EmailSmtpSettings(string configurationFile)
		{
			Initialize();
			try
			{
				XmlDocument xml = new XmlDocument();
				xml.Load(configurationFile);
				Load(xml);
			}
			catch
			{
			}
		}

		[SerializeProperty]
		public string SmtpServer
		{
			get
			{
				return mSmtpServer;
			}
			set
			{
				mSmtpServer = value;
			}
		}

		[SerializeProperty]
		public string From
		{
			get
			{
				return mFrom;
			}
			set
			{
				mFrom = value;
			}
		}

		[SerializeProperty]
		public string DisplayName
		{
			get
			{
				return mDisplayName;
			}
			set
			{
				mDisplayName = value;
			}
		}

		[SerializeProperty]
		public int SmtpPort
		{
			get
			{
				return mSmtpPort;
			}
			set
			{
				mSmtpPort = value;
			}
		}

		[SerializeProperty]
		public bool EnableSsl
		{
			get
			{
				return mEnableSsl;
			}
			set
			{
				mEnableSsl = value;
			}
		}

		[SerializeProperty]
		public SmtpAuthentication Authentication
		{
			get
			{
				return mAuthentication;
			}
			set
			{
				mAuthentication = value;
			}
		}

		[SerializeProperty]
		public string UserName
		{
			get
			{
				return mUserName;
			}
			set
			{
				mUserName = value;
			}
		}

		[SerializeProperty]
		public string Password
		{
			get
			{
				return mPassword;
			}
			set
			{
				mPassword = value;
			}
		}

		[SerializeProperty]
		public string ClientName
		{
			get
			{
				return mClientName;
			}
			set
			{
				mClientName = value;
			}
		}

		[DefaultValue(DefaultTimeOut)]
		[SerializeProperty]
		public int TimeOut
		{
			get
			{
				return mTimeOut;
			}
			set
			{
				mTimeOut = value;
			}
		}

		[SerializeProperty]
		public OAuth2 OAuth2
		{
			get
			{
				return mOAuth2;
			}
			set
			{
				mOAuth2 = value;
			}
		}

		/// <summary>
		/// Returns true or throws. The check is whether the sender chosen for these settings
		/// accepts an EmailAddress built from From.
		/// </summary>
		public bool CheckEmailSenderIsValid()
		{
			Email.CreateEmail(this).From = new EmailAddress(From);

			return true;
		}

		/// <summary>
		/// Without a DisplayName, the name is the application name followed by the machine name in
		/// parentheses, e.g. "App (HOST)".
		/// </summary>
		public EmailAddress GetSender()
		{
			return new EmailAddress(string.IsNullOrEmpty(DisplayName) ? $"{Global.ApplicationName} ({Environment.MachineName})" : DisplayName, From);
		}
	}
}
