namespace Cloud.Audit.Client.Idp
{
    /// <summary>
    /// Plain holder for account registration fields; it does no validation.
    /// </summary>
    public class RegisterAccountArgs
    {
        private string _email;
        private string _password;
        private string _installationId;

        public string Email 
        { 
            get => _email; 
            set => _email = value; 
        }

        public string Password 
        { 
            get => _password; 
            set => _password = value;
        }

        public string InstallationId 
        { 
            get => _installationId; 
            set => _installationId = value; 
        }

        /// <summary>
        /// The registered account as its listeners store it: the email is the account name and
        /// the installation id its domain.
        /// </summary>
        public ApiAccount account => new ApiAccount
        {
            account_name = _email,
            password = _password,
            ADDomainNEW = _installationId
        };
    }
}
