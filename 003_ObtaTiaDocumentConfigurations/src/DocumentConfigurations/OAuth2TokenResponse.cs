using System.Linq;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
    /// <summary>
    /// The token response that represents the logged in user.
    /// </summary>
    public class OAuth2TokenResponse
    {
        /// <summary>
        /// Holds the raw access token string as received; nothing in this class checks or parses
        /// it.
        /// </summary>
        private string _accessToken;
        /// <summary>
        /// The Access token, used for recipient authorization.
        /// </summary>
        public string AccessToken { get => _accessToken; set => _accessToken = value; }

        private string _refreshToken;
        /// <summary>
        /// The refresh token from the OAuth process.
        /// </summary>
        public string RefreshToken { get => _refreshToken; set => _refreshToken = value; }
        
        private string _idToken;
        /// <summary>
        /// The id token from the OAuth process.
        /// </summary>
        public string IdToken { get => _idToken; set => _idToken = value; }

        /// <summary>
        /// Kept as a plain long; the unit and epoch are not fixed by this class, so callers must
        /// agree on how to read it.
        /// </summary>
        private long _expirationDate;
        /// <summary>
        /// The expiration date of the access token.
        /// </summary>
        public long ExpirationDate { get => _expirationDate; set => _expirationDate = value; }
    }
}
