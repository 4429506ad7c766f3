namespace Cloud.Audit.Client.Idp
{
    /// <summary>
    /// Body of the IDP registerclient call; the lower-case property names are the JSON field names.
    /// </summary>
    public class RegisterArgs
    {
        public string email { get; set; }
        public string password { get; set; }
        public string company { get; set; }
        public string companyId { get; set; }
        public string clientIdentifier { get; set; }

        public RegisterArgs(string email, string password, string company, string companyId, string clientIdentifier)
        {
            this.email = email;
            this.password = password;
            this.company = company;
            this.companyId = companyId;
            this.clientIdentifier = clientIdentifier;
        }
    }
}
