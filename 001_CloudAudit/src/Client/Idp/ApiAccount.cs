namespace Cloud.Audit.Client.Idp
{
    /// <summary>
    /// An account registered with the IDP, handed to the OnRegisterAccount listeners.
    /// </summary>
    public class ApiAccount
    {
        public string account_name { get; set; }
        public string password { get; set; }
        public string ADDomainNEW { get; set; }
    }
}
