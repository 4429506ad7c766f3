/*
 * A mail thread pool that reports each send outcome, failure or success, to the FileAudit held in
 * m_fileAudit.
 */
using System;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditLibrary
{
	public class FileAuditMailThreadPool : MailThreadPool
	{
		FileAudit m_fileAudit;

		public override void NotifyMailError(Exception ex)
		{
			m_fileAudit.NotifyMailError(ex);			
		}

		public override void NotifyMailSuccess()
		{
			m_fileAudit.NotifyMailSuccess();			
		}
	}
}
