/*
 * Builds a MimeKit message through the IEmail setters and sends it with MailKit's SmtpClient. Most
 * setters write straight into the MimeMessage. Body and attachments collect in a BodyBuilder until
 * Send turns them into the message body, so all content must be set before Send. Credentials are
 * chosen once, in the constructor, from the authentication mode. Send checks port and SSL rules
 * for two known hosts, connects, signs in unless the mode is None, sends and disconnects, logging
 * each failure and throwing a localized message.
 */
using System;
using System.Linq;
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
    public class MailKitEmail : IEmail
    {
	    private BodyBuilder mBodyBuilder;
	    
	    private MimeMessage mMimeMessage;

	    public EmailSmtpSettings SmtpSettings;

	    private string mUserName;
	    private string mPassword;

	    private EmailAddress mFrom;
	    public EmailAddress From
	    {
		    get { return mFrom; }
		    set
		    {
			    mFrom = value;
			    // Each assignment adds another mailbox to the message's From list; earlier ones
			    // are not removed.
			    mMimeMessage.From.Add(new MailboxAddress(mFrom.Name, mFrom.Address));
		    }
	    }

		private EmailAddress[] mEmailAddressesTo;
		public EmailAddress[] To
		{
			get { return mEmailAddressesTo; }
			set
			{
				mEmailAddressesTo = (Array.Empty<EmailAddress>());
				// Throws on null. Each assignment replaces the message's recipient list, so only
				// the latest addresses receive the mail.
				mEmailAddressesTo = value.ToArray();
				mMimeMessage.To.Clear();
				foreach (var item in mEmailAddressesTo)
				{
					mMimeMessage.To.Add(new MailboxAddress(item.Name, item.Address));
				}				
			}
		}

		private EmailAddress[] mEmailAddressesCc;
		public EmailAddress[] Cc
		{
			get { return mEmailAddressesCc; }
			set
			{
				mEmailAddressesCc = Array.Empty<EmailAddress>();
				mEmailAddressesCc = value.ToArray();
				// Replaces any earlier Cc recipients, like To; a null value throws in ToArray.
				mMimeMessage.Cc.Clear();
				foreach (var item in mEmailAddressesCc)
				{
					mMimeMessage.Cc.Add(new MailboxAddress(item.Name, item.Address));
				}				
			}
		}

		private EmailAddress[] mEmailAddressesBcc;
		public EmailAddress[] Bcc
		{
			get { return mEmailAddressesBcc; }
			set
			{
				mEmailAddressesBcc = Array.Empty<EmailAddress>();
				mEmailAddressesBcc = value.ToArray();
				mMimeMessage.Bcc.Clear();
				foreach (var item in mEmailAddressesBcc)
				{
					mMimeMessage.Bcc.Add(new MailboxAddress(item.Name, item.Address));
				}				
			}
		}

		private string mSubject;
		public string Subject
		{
			get { return mSubject; }
			set
			{
				mSubject = value;
				mMimeMessage.Subject = mSubject;
			}
		}

		private string mBody;
		public string Body
		{
			get { return mBody; }
			set
			{
				mBody = value;
				// Only stored in the builder; it reaches the message when Send calls
				// ToMessageBody.
				mBodyBuilder.TextBody = mBody;
			}
		}

		public MailKitEmail(EmailSmtpSettings smtpSettings)
		{
			mBodyBuilder = new BodyBuilder();
			mMimeMessage = new MimeMessage();
			SmtpSettings = new EmailSmtpSettings();

			SmtpSettings = smtpSettings;
			// Credentials are captured here, so later changes to the settings do not affect them.
			// For OAuth2 the user is the From address, and the password slot holds an access token
			// fetched at this point.
			if (smtpSettings.Authentication == DocumentLibrary.SmtpAuthentication.ProvideCredentials)
			{
				mUserName = SmtpSettings.UserName;
				mPassword = SmtpSettings.Password;
			}
			else if (smtpSettings.Authentication == DocumentLibrary.SmtpAuthentication.OAuth2)
			{
				mUserName = SmtpSettings.From;
				mPassword = SmtpSettings.OAuth2.GetAccessTokenSilently();
			}
			else
			{
				// Any other mode leaves both values null.
				mUserName = null;
				mPassword = null;
			}
		}

		public void Send()
		{		
			// Must run before sending; a body or attachments set after this call are not in the
			// message.
			mMimeMessage.Body = mBodyBuilder.ToMessageBody();
			// With SSL on, Auto lets MailKit choose implicit SSL or STARTTLS for the port; with
			// SSL off, no encryption is attempted.
			var secureSocketOptions = SmtpSettings.EnableSsl ? SecureSocketOptions.Auto : SecureSocketOptions.None;

			using (var smtp = new SmtpClient())
			{
				int portNumber = SmtpSettings.SmtpPort;
				string serverAddress = SmtpSettings.SmtpServer;

				// Host names are compared exactly, so these checks apply only to these exact
				// strings. Example: smtp.gmail.com on port 25 throws before connecting, and port
				// 587 with SSL off throws the SSL requirement.
				if (serverAddress == "smtp.gmail.com")
				{
					// for any current gmail clients that are not set to a specific port...
					if (portNumber != 465 && portNumber != 587)
					{
						throw new Exception(string.Format(Resources.GmailSmtpPortRequirement ?? "", serverAddress));
					}
					else if (!SmtpSettings.EnableSsl && !secureSocketOptions.HasFlag(SecureSocketOptions.Auto))
					{
						// for gmail, they require that SSL is enabled since port 587 forces starttls...					
						throw new Exception(string.Format(Resources.SmtpSslRequirement ?? "", serverAddress));
					}
				}

				if (serverAddress == "smtp.office365.com")
				{
					// for any Microsoft smtp-outlook.com or office/office365 client that is not set to a specific port...
					if (portNumber != 587)
					{
						throw new Exception(string.Format(Resources.MicrosoftSmtpPortRequirement ?? "", serverAddress));
					}
					else if (!SmtpSettings.EnableSsl && !secureSocketOptions.HasFlag(SecureSocketOptions.Auto))
					{
						// for Microsoft mail, they require that SSL is enabled, in which SSL/TLS is on port 587...					
						throw new Exception(string.Format(Resources.SmtpSslRequirement ?? "", serverAddress));
					}
				}

				try
				{
					smtp.Connect(serverAddress, portNumber, secureSocketOptions);
				}
				catch (Exception ex)
				{
					TraceLog.TraceError($"MailKit SMTP client ({serverAddress}) connection error: {ex.GetType()} - {ex.Message}");
					// Callers see only the localized message naming the server; the original
					// exception type and text appear only in the trace log.
					throw new Exception($"{string.Format(Resources.SmtpConnectionError + ". " + Resources.ContactAdmin + ".", serverAddress)}");
				}

				// None skips sign-in entirely. OAuth2 uses the XOAUTH2 mechanism with the
				// token; other modes use the user name and password.
				if (SmtpSettings.Authentication != DocumentLibrary.SmtpAuthentication.None)
				{
					try
					{
						if (SmtpSettings.Authentication == DocumentLibrary.SmtpAuthentication.OAuth2)
						{
							smtp.Authenticate(new SaslMechanismOAuth2(mUserName, mPassword));
						}
						else
						{
							smtp.Authenticate(mUserName, mPassword);
						}
					}
					catch (Exception ex)
					{
						TraceLog.TraceError($"MailKit SMTP client authentication error: {ex.GetType()} - {ex.Message}");
						throw new Exception(string.Format(Resources.SmtpAuthenticationError + " " + Resources.ContactAdmin + ".", serverAddress));
					}
				}

				try
				{
					smtp.Send(mMimeMessage);

				}
				catch(Exception ex)
				{
					TraceLog.TraceError($"MailKit sending message error: {ex.GetType()} - {ex.Message}");
					throw new Exception(string.Format(Resources.SmtpSendMailError + " " + Resources.ContactAdmin + ".", serverAddress));
				}

				// Reached only after a successful send. On any earlier throw, the using block
				// disposes the client without this clean disconnect.
				smtp.Disconnect(true);
			}
		}


		/// <summary>
		/// Takes a file path, and the builder reads the file here. The caller must have access at
		/// this moment, which is why GenerateDocuments impersonates only around this call.
		/// </summary>
		public void AddAttachment(string document)
	    {
		    mBodyBuilder.Attachments.Add(document);
	    }
	}
}
