/*
 * Declares two small contracts: a settable list of MailRecipient values, and settable mail subject
 * and body template strings.
 */
#region Using Directives

using System.Collections.Generic;


#endregion

namespace ObtaTia.FileAuditLibrary
{
    public interface IRecipients
    {
        List<MailRecipient> Recipients { get; set; }
    }

    public interface IMailTemplate
    {
        string MailSubjectTemplate { get; set; }
        string MailBodyTemplate { get; set; }
    }
}
