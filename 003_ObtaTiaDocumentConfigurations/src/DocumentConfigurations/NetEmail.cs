/*
 * Wraps a System.Net.Mail.MailMessage so that each property setter stores its value and copies it
 * into the message at once, which means the message is complete by the time Send runs. The
 * constructor keeps the SMTP settings, and they are read only inside Send. Send builds a fresh
 * SmtpClient from those settings, sends the message, and then disposes the attachments that
 * AddAttachment queued.
 */
using System;
using System.Linq;

using ObtaTia.Base;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
	public class NetEmail : DocumentLibrary.IEmail
	{
		public EmailAddress From
		{
			get { return _from; }

			set
			{
				_from = value;
				// MailAddress is built on every set, so a null value throws here, and so does an
				// empty or badly formed Address.
				_smtpMessage.From = new System.Net.Mail.MailAddress(_from.Address, _from.Name);
			}
		}

		public EmailAddress[] To
		{
			get { return _to; }

			// Each set clears the message's To list before adding, so only the latest recipients
			// receive the mail. A null value throws before anything
			// is added.
			set
			{
				_to = Array.Empty<EmailAddress>();
				_to = value.ToArray();
				_smtpMessage.To.Clear();

				foreach (var item in _to)
				{
					_smtpMessage.To.Add(new System.Net.Mail.MailAddress(item.Address, item.Name));
				}
			}
		}

		public EmailAddress[] Cc
		{
			get { return _cc; }

			// Works like To: the CC list is cleared and rebuilt from the new array, and a null
			// array throws before anything is added.
			set
			{
				_cc = Array.Empty<EmailAddress>();
				_cc = value.ToArray();
				_smtpMessage.CC.Clear();

				foreach (var item in _cc)
				{
					_smtpMessage.CC.Add(new System.Net.Mail.MailAddress(item.Address, item.Name));
				}
			}
		}

		public EmailAddress[] Bcc
		{
			get { return _bcc; }

			// Works like To and Cc: the message's Bcc list holds only the latest array that was
			// set.
			set
			{
				_bcc = Array.Empty<EmailAddress>();
				_bcc = value.ToArray();
				_smtpMessage.Bcc.Clear();

				foreach (var item in _bcc)
				{
					_smtpMessage.Bcc.Add(new System.Net.Mail.MailAddress(item.Address, item.Name));
				}
			}
		}

		public string Subject
		{
			get { return _subject; }

			set
			{
				_subject = value;
				_smtpMessage.Subject = _subject;
			}
		}

		public string Body
		{
			get { return _body; }

			set
			{
				_body = value;
				_smtpMessage.Body = _body;
			}
		}

		private EmailSmtpSettings _smtpSettings;
		private System.Net.Mail.MailMessage _smtpMessage;
		private EmailAddress _from;
		private EmailAddress[] _to;
		private EmailAddress[] _cc;
		private EmailAddress[] _bcc;
		private string _subject;
		private string _body;

		public NetEmail(EmailSmtpSettings smtpSettings)
		{
			_smtpSettings = new EmailSmtpSettings();
			_smtpMessage = new System.Net.Mail.MailMessage();

			// The settings are not read here. Send reads them each time it runs.
			_smtpSettings = smtpSettings;
		}

		public void Send()
		{
			using (var smtpClient = new System.Net.Mail.SmtpClient(_smtpSettings.SmtpServer, _smtpSettings.SmtpPort))
			{
				// Writes ClientName into the non-public clientDomain field of SmtpClient by
				// reflection, because no public property exposes it. A blank ClientName leaves the
				// field as it is.
				if (!string.IsNullOrWhiteSpace(_smtpSettings.ClientName))
				{
					System.Reflection.FieldInfo info = typeof(System.Net.Mail.SmtpClient).GetField("clientDomain", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
					info.SetValue(smtpClient, _smtpSettings.ClientName);
				}
				smtpClient.Timeout = _smtpSettings.TimeOut;
				smtpClient.EnableSsl = _smtpSettings.EnableSsl;

				// Any other Authentication value leaves Credentials unset.
				if (_smtpSettings.Authentication == DocumentLibrary.SmtpAuthentication.Windows)
				{
					smtpClient.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
				}
				else if (_smtpSettings.Authentication == DocumentLibrary.SmtpAuthentication.ProvideCredentials)
				{
					smtpClient.Credentials = new System.Net.NetworkCredential(_smtpSettings.UserName, _smtpSettings.Password);
				}

				smtpClient.Send(_smtpMessage);
			}

			// Runs only after a successful send, because an exception from Send leaves the method
			// before this point. Disposing the attachments releases their content streams.
			if (_smtpMessage.Attachments != null)
			{
				foreach (var attachment in _smtpMessage.Attachments)
				{
					attachment.Dispose();
				}
			}
		}

		public void AddAttachment(string document)
		{
			// Each call appends one more attachment, so passing the same path twice attaches that
			// file twice.
			var attachment = new System.Net.Mail.Attachment(document);
			_smtpMessage.Attachments.Add(attachment);
		}
	}
}
