using WindowsHost;

namespace NativeLibrary
{
    /// <summary>
    /// The identity-service credentials the native client keeps in the system's credential
    /// storage (here, LSA secrets).
    /// </summary>
    public static class NativeMethods
    {
        private const string TokenSecret = "FA$IDP-TOKEN";
        private const string OrgIdSecret = "FA$IDP-ORGID";

        /// <summary>
        /// True when the native client holds a token to sign in with.
        /// </summary>
        public static bool IsIdpClientSideWorks()
        {
            return !string.IsNullOrEmpty(GetTokenFromNativeStorage());
        }

        public static string GetTokenFromNativeStorage()
        {
            string token;
            return LsaSecrets.Retrieve(TokenSecret, out token) ? token : null;
        }

        public static string GetOrgIdFromNativeStorage()
        {
            string orgId;
            return LsaSecrets.Retrieve(OrgIdSecret, out orgId) ? orgId : null;
        }

        /// <summary>
        /// Forgets the stored token and organisation.
        /// </summary>
        public static void DelAccessCredentials()
        {
            LsaSecrets.Store(TokenSecret, null);
            LsaSecrets.Store(OrgIdSecret, null);
        }
    }
}
