namespace Cloud.Audit.Client.Idp
{
    /// <summary>
    /// Body of the IDP authenticate call; the lower-case property names are the JSON field names.
    /// </summary>
    public class AuthorizeArgs
    {
        public string email { get; set; }
        public string password { get; set; }
        public string authTypeId { get; set; }

        public AuthorizeArgs(string email, string password, string authTypeId)
        {
            this.email = email;
            this.password = password;
            this.authTypeId = authTypeId;
        }
    }
}
