/*
 * Holds the tokens and lifetime read from the identity provider's JSON reply, using snake_case
 * members that match its keys, and reports whether the access token's lifetime has run out.
 */
using System;

namespace Cloud.Audit.Client.Idp
{
    public class JwtToken
    {
        private string _access_token;
        private string _refresh_token;
        private int _expires_in;
        private readonly DateTime _created_at;

        public string access_token
        {
            get => _access_token;
            set => _access_token = value;
        }

        public string refresh_token
        {
            get => _refresh_token;
            set => _refresh_token = value;
        }

        public int expires_in
        {
            get => _expires_in;
            set => _expires_in = value;
        }
        public DateTime created_at => _created_at;

        /// <summary>
        /// The lifetime counts from when this object was created, not from when the token was
        /// issued. With expires_in 3600 and created_at t, this is true once now passes t plus 3600
        /// seconds; with expires_in 0 it is true right after creation.
        /// </summary>
        public bool HasExpired => DateTime.UtcNow > _created_at.AddSeconds(expires_in);

        public JwtToken()
        {
            // For parsed replies, this records when the JSON was converted, since created_at has
            // no setter.
            _created_at = DateTime.UtcNow;
        }
    }
}
