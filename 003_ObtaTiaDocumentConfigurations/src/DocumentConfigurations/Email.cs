using System.ServiceModel;
using MailKit.Net.Smtp;
using ObtaTia.Base;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
	public class Email
	{
		/// <summary>
		/// Authentication values below ProvideCredentials (None, Windows) use NetEmail;
		/// ProvideCredentials and higher, including OAuth2, use MailKit.
		/// </summary>
		public static DocumentLibrary.IEmail CreateEmail(EmailSmtpSettings smtpSettings)
		{
			var authenticationType = smtpSettings.Authentication;
			if (authenticationType < DocumentLibrary.SmtpAuthentication.ProvideCredentials)
			{
				return new NetEmail(smtpSettings);
			}
			return new MailKitEmail(smtpSettings);
		}
	}
}
