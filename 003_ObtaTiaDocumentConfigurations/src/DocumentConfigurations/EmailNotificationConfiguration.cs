/*
 * Sends a notification e-mail as a document configuration that produces no document of its own,
 * and can carry the files made by earlier steps. GenerateDocuments gets settings from the
 * overridable GetEmailSmtpSettings, lets Email.CreateEmail pick the sender type, fills recipients
 * parsed by Split, attaches each file and then sends. The serialized properties edited on the
 * EmailNotificationSection page drive this. Outcomes go to the static MailError and MailSuccess
 * callbacks, and the settings last used stay in the static EmailSmtpSettings field; all three are
 * shared by every instance.
 */
using System;
using System.Collections.Generic;
using ObtaTia.Base;
using ObtaTia.Base.TaskScheduler;
using ObtaTia.DocumentConfigurations.ConfigurationSections;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary.DocumentForms;
using NativeLibrary;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
	/// <summary>
	/// Defines configuration of report that does not produce document.
	/// </summary>
	[Icon(30)]
	[SrHiddenDisplayAttribute("EmailNotification")]
	public class EmailNotificationConfiguration : DocumentConfiguration
	{
		public delegate void NotifyMailError(Exception ex);

		public delegate void NotifyMailSuccess();

		/// <summary>
		/// Static, so one handler pair serves every instance. GenerateDocuments catches every send
		/// failure and reports it only through MailError and the trace log, never by throwing.
		/// </summary>
		public static NotifyMailError MailError;
		public static NotifyMailSuccess MailSuccess;

		/// <summary>
		/// Overwritten at the start of each send attempt with the settings GenerateDocuments is
		/// about to use.
		/// </summary>
		public static EmailSmtpSettings EmailSmtpSettings;

		#region Private Members
		private bool mSendEmail;
		private bool mClearList;
		private string mTo;
		private string mCc;
		private string mBcc;
		private string mSubject;
		private string mBody;
		private readonly IScheduler mScheduler;
		private readonly string mTaskName;
		#endregion

		#region Constructor
		/// <summary>
		/// Creates a new Report configuration with scheduler.
		/// </summary>
		public EmailNotificationConfiguration(IScheduler scheduler, string taskName)
		{
			mTaskName = taskName;
			mScheduler = scheduler;
			mSendEmail = false;
			mClearList = false;
			// The default subject is the ApplicationDocuments resource formatted with the
			// application name; To, Cc, Bcc and Body start null.
			mSubject = string.Format(Resources.ApplicationDocuments, Global.ApplicationName);
		}
		#endregion

		protected override void AddPages()
		{
			this.AddPage("EmailNotificationSection", Resources.EmailNotification, typeof(EmailNotificationSection));
		}

		#region Properties

		[SerializeProperty(typeof(EmailNotificationSection))]
		public bool SendEmail
		{
			get
			{
				return mSendEmail;
			}
			set
			{
				mSendEmail = value;
			}
		}

		[SerializeProperty(typeof(EmailNotificationSection))]
		public bool ClearList
		{
			get
			{
				return mClearList;
			}
			set
			{
				mClearList = value;
			}
		}

		[SerializeProperty(typeof(EmailNotificationSection))]
		public string To
		{
			get
			{
				return mTo;
			}
			set
			{
				mTo = value;
			}
		}

		[SerializeProperty(typeof(EmailNotificationSection))]
		public string Cc
		{
			get
			{
				return mCc;
			}
			set
			{
				mCc = value;
			}
		}

		[SerializeProperty(typeof(EmailNotificationSection))]
		public string Bcc
		{
			get
			{
				return mBcc;
			}
			set
			{
				mBcc = value;
			}
		}

		[SerializeProperty(typeof(EmailNotificationSection))]
		public string Subject
		{
			get
			{
				return mSubject;
			}
			set
			{
				mSubject = value;
			}
		}

		[SerializeProperty(typeof(EmailNotificationSection))]
		public string Body
		{
			get
			{
				return mBody;
			}
			set
			{
				mBody = value;
			}
		}

		#endregion

		/// <summary>
		/// The notification method does not create a physical document.
		/// </summary>
		/// <returns></returns>
		public override object GetDocument()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// The base version returns the defaults of the parameterless EmailSmtpSettings constructor
		/// (port 25, timeout 100000, no server), so a derived class overrides it to supply real
		/// settings.
		/// </summary>
		protected virtual EmailSmtpSettings GetEmailSmtpSettings()
		{
			return new EmailSmtpSettings();
		}

		/// <summary>
		/// Uses ';' as the separator if the text contains one, otherwise ','. Mixed text such as
		/// "a;b,c" gives "a" and "b,c". Empty entries are kept, and null input throws.
		/// </summary>
		public static string[] Split(string to)
		{
			return to.Split(to.Contains(";") ? ';' : ',');
		}

		public override void GenerateDocuments(ref List<string> files)
		{
			ImpersonateEngine impersonateEngine = null;
			if (mSendEmail)
			{
				try
				{
					EmailSmtpSettings = GetEmailSmtpSettings();
					var email = Email.CreateEmail(EmailSmtpSettings);
					email.From = EmailSmtpSettings.GetSender();

					// Blank input gives an empty array rather than null, because the MailKit
					// setters call ToArray on the value. Blank pieces, such as the one after a
					// trailing separator, are skipped.
					var listTo = new List<EmailAddress>();
					if (!string.IsNullOrWhiteSpace(To))
					{
						foreach (var email1 in Split(To))
						{
							if (!string.IsNullOrWhiteSpace(email1))
							{
								listTo.Add(new EmailAddress(email1));
							}
						}
					}
					email.To = listTo.ToArray();

					var listCc = new List<EmailAddress>();
					if (!string.IsNullOrWhiteSpace(Cc))
					{
						foreach (var email1 in Split(Cc))
						{
							if (!string.IsNullOrWhiteSpace(email1))
							{
								listCc.Add(new EmailAddress(email1));
							}
						}
					}
					email.Cc = listCc.ToArray();

					var listBcc = new List<EmailAddress>();
					if (!string.IsNullOrWhiteSpace(Bcc))
					{
						foreach (var email1 in Split(Bcc))
						{
							if (!string.IsNullOrWhiteSpace(email1))
							{
								listBcc.Add(new EmailAddress(email1));
							}
						}
					}
					email.Bcc = listBcc.ToArray();

					if (files.Count > 0)
					{
						foreach (var file in files)
						{
							// If the write/delete permission check fails or throws, the file is
							// attached under an impersonation of the server taken from its UNC
							// path, which is disposed right after AddAttachment.
							var map = false;
							try
							{
								if (!PathEx.CheckWriteDeletePermissions(file))
								{
									map = true;
								}
							}
							catch (Exception)
							{
								map = true;
							}
							if (map)
							{
								impersonateEngine = new ImpersonateEngine(PathEx.GetServerFromUnc(file));
							}
							email.AddAttachment(file);
							if (impersonateEngine != null)
							{
								impersonateEngine.Dispose();
								impersonateEngine = null;
							}
						}
						// The configured Body is used only when files are attached; with none, the
						// fixed NoDocumentsInAttachment text replaces it.
						email.Body = Body;
					}
					else // if nothing to send
					{
						email.Body = Resources.NoDocumentsInAttachment;
					}
					email.Subject = Subject;
					email.Send();
					if (MailSuccess != null)
					{
						MailSuccess();
					}
				}
				catch (Exception ex)
				{
					// Releases an impersonation still open when AddAttachment threw partway
					// through the loop.
					if (impersonateEngine != null)
					{
						impersonateEngine.Dispose();
						impersonateEngine = null;
					}
					TraceLog.TraceError("Unable to send an E-mail: {0}", ex);
					if (MailError != null)
					{
						MailError(ex);
					}
				}
			}
			// Runs whether or not sending was enabled or succeeded, so the caller's list is
			// emptied even after a failed send.
			if (mClearList)
			{
				files.Clear();
			}
		}

		public override Type GetDocumentFormType()
		{
			return typeof(PropertyForm);
		}

		public override string Description
		{
			get { throw new Exception("The method or operation is not implemented."); }
		}

		public override string DescriptionReportFooter
		{
			get { throw new Exception("The method or operation is not implemented."); }
		}
	}
}
