/*
 * Email message with a sender, To, Cc and Bcc lists, subject, body and attachments named by a
 * string; Send dispatches it.
 */
using ObtaTia.Base;

namespace ObtaTia.DocumentLibrary;

public interface IEmail
	{
	EmailAddress From { get; set; }
	EmailAddress[] To { get; set; }
	EmailAddress[] Cc { get; set; }
	EmailAddress[] Bcc { get; set; }
	string Subject { get; set; }
	string Body { get; set; }
	void AddAttachment(string document);
	void Send();
	}
