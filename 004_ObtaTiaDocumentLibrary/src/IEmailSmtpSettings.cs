/*
 * SMTP server, port, SSL flag, sender and credentials, with the authentication mode taken from
 * SmtpAuthentication.
 */
namespace ObtaTia.DocumentLibrary;

public interface IEmailSmtpSettings
	{
	string SmtpServer { get; set; }
	string From { get; set; }
	int SmtpPort { get; set; }
	bool EnableSsl { get; set; }
	string UserName { get; set; }
	string Password { get; set; }
	SmtpAuthentication Authentication { get; set; }
	}
