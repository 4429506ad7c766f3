/*
 * Holds IDP tokens and a lifetime in seconds; created_at is stamped at construction, so with
 * expires_in 3600 HasExpired turns true one hour later.
 */
using System;

namespace Cloud.Audit.Client.Logic
{
    public class JwtToken
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }
        public int expires_in { get; set; }

        public DateTime created_at { get; }

        public bool HasExpired => DateTime.UtcNow > created_at.AddSeconds(expires_in);

        /// <summary>
        /// Sets the created_at to DateTime.UtcNow
        /// </summary>
        public JwtToken()
        {
            this.created_at = DateTime.UtcNow;
        }

    }
}
