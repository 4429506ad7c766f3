/*
 * Reads the access token as a JWT without validating its signature and returns its subject claim
 * as the user name; a malformed token makes ReadToken throw.
 */
using Cloud.Audit.Client.Idp;
using System.IdentityModel.Tokens.Jwt;

namespace Cloud.Audit.Client.Logic
{
    public static class IdentityHelper
    {
        internal static string GetUserName(this Idp.JwtToken token)
        {
            var handler = new JwtSecurityTokenHandler();
            var jwt = handler.ReadToken(token.access_token);
            return ((JwtSecurityToken)jwt).Subject;
        }
    }
}
