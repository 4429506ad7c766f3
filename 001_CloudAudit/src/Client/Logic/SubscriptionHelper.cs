/*
 * Extends a URL with authentication query parameters: the current JWT token from IdpManager is
 * encrypted, and the URL-encoded ciphertext and encryption key are appended as uc and k.
 */
using Cloud.Audit.Client.Http;
using Cloud.Audit.Client.Idp;
using System.Net;
using System.Threading.Tasks;

namespace Cloud.Audit.Client.Logic
{
    public static class SubscriptionHelper
    {
        public async static Task<string> AppendAuthenticationParams(this string url)
        {
            var se1 = new SubscriptionClientEncryptor();
            var se2 = se1;

            var userContext = await IdpManager.GetInstance().GetJwtTokenAsync();

            var encUserContext = WebUtility.UrlEncode(se2.Encrypt(userContext));
            se2 = null;

            var encKey = WebUtility.UrlEncode(se1.GetEncryptionKey());

            // Joined with &, so url must already hold a query.
            url += "&k=" + encKey + "&uc=" + encUserContext;

            return url;
        }
    }
}
