namespace ObtaTia.FileAuditAPI.DocumentConfigurations
{
    using DocumentLibrary.DocumentConfigurations;
    using ObtaTia.DocumentConfigurations.DocumentConfigurations;

    /// <summary>
    /// FileAudit notifications using email or SMS and a basic message as SMS or body of an email.
    /// </summary>
    [HiddenDisplay("EmailNotification")]
    [Icon(30)]
    public class FileAuditNotificationConfig : EmailNotificationConfiguration
    {
        /// <summary>
        /// The configuration is built by its action sequence, outside any task of a scheduler.
        /// </summary>
        public FileAuditNotificationConfig() : base(null, null)
        {
        }

        /// <summary>
        /// SMTP settings always come from the shared default FileAudit options rather than being
        /// stored in this configuration.
        /// </summary>
        protected override EmailSmtpSettings GetEmailSmtpSettings()
        {
            return FileAudit.DefaultInstance.Options.SmtpSettings;
        }
    }
}
