/*
 * Runs the OAuth2 authorization-code flow for an SMTP mail provider and keeps the tokens it
 * returns. GetAuthorizationUrl first resolves the endpoints and extra parameters through
 * SetDefaultOAuth2Info, using the configured overrides or built-in values for the Gmail and Office
 * 365 SMTP hosts. It then builds the URL the user opens and records the redirect_uri, scope and
 * state that URL carries. The redirect the user lands on goes to GetTokenResponseFromRedirectUri,
 * which checks it and exchanges the code for tokens. After that, GetAccessTokenSilently returns
 * the stored token until ExpirationDate and refreshes it once that time has passed. Both token
 * requests parse the reply in GetContentOnHttpMessage and store the result through SetToken.
 */
using System;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Web;
using ObtaTia.Base;
using ObtaTia.DocumentConfigurations.Properties;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
	/// <summary>
	/// A DataContract serializer writes only the members marked DataMember. The private working
	/// fields, RedirectUri, Scope and IsRefreshTokenFail are therefore unset after deserialization.
	/// </summary>
	[DataContract]
	public class OAuth2
	{
		public delegate void OAuth2EventHandler();

		[SerializeCryptedProperty2(typeof(OAuth2))]
		[DataMember]
		public string AccessToken
		{
			get
			{
				return _accessToken;
			}
			set
			{
				_accessToken = value;
			}
		}

		[SerializeCryptedProperty2(typeof(OAuth2))]
		[DataMember]
		public string RefreshToken
		{
			get
			{
				return _refreshToken;
			}
			set
			{
				_refreshToken = value;
			}
		}

		[SerializeCryptedProperty2(typeof(OAuth2))]
		[DataMember]
		public string IdToken
		{
			get
			{
				return _idToken;
			}
			set
			{
				_idToken = value;
			}
		}

		/// <summary>
		/// Holds a UTC time set by SetToken. GetAccessTokenSilently compares its ticks with
		/// DateTime.UtcNow, and DateTime.MinValue counts as already expired.
		/// </summary>
		[SerializeProperty(typeof(OAuth2))]
		[DataMember]
		public DateTime ExpirationDate
		{
			get;
			set;
		}

		/// <summary>
		/// Selects the built-in defaults by exact, case-sensitive comparison with the Gmail and
		/// Office 365 SMTP host names. Any other host needs the endpoints configured explicitly.
		/// </summary>
		[SerializeProperty(typeof(OAuth2))]
		[DataMember]
		public string SmtpServer
		{
			get
			{
				return _smtpServer;
			}
			set
			{
				_smtpServer = value;
			}
		}

		[SerializeProperty(typeof(OAuth2))]
		[DataMember]
		public string ClientId
		{
			get
			{
				return _clientId;
			}
			set
			{
				_clientId = value;
			}
		}

		[SerializeCryptedProperty2(typeof(OAuth2))]
		[DataMember]
		public string ClientSecret
		{
			get
			{
				return _clientSecret;
			}
			set
			{
				_clientSecret = value;
			}
		}

		/// <summary>
		/// A blank value makes SetDefaultOAuth2Info choose the endpoint from SmtpServer. The
		/// resolved value goes into _authorizationEndpoint, not back into this property.
		/// </summary>
		[SerializeCryptedProperty2(typeof(OAuth2))]
		[DataMember]
		public string AuthorizationEndpoint
		{
			get
			{
				return _authorizationEndpointSetting;
			}
			set
			{
				_authorizationEndpointSetting = value;
			}
		}

		[SerializeCryptedProperty2(typeof(OAuth2))]
		[DataMember]
		public string TokenEndpoint
		{
			get
			{
				return _tokenEndpointSetting;
			}
			set
			{
				_tokenEndpointSetting = value;
			}
		}

		/// <summary>
		/// Appended verbatim after client_id, so it must begin with "&amp;". For example,
		/// "&amp;scope=x&amp;state=y" gives
		/// "...?response_type=code&amp;client_id=C&amp;scope=x&amp;state=y".
		/// </summary>
		[SerializeCryptedProperty2(typeof(OAuth2))]
		[DataMember]
		public string AdditionalAuthorizationCodeUrl
		{
			get
			{
				return _additionalAuthorizationCodeUrl;
			}
			set
			{
				_additionalAuthorizationCodeUrl = value;
			}
		}

		/// <summary>
		/// Query-string text whose key/value pairs are added to the form body of the code exchange.
		/// For example, "&amp;client_secret=S" adds client_secret=S.
		/// </summary>
		[SerializeCryptedProperty2(typeof(OAuth2))]
		[DataMember]
		public string AdditionalTokenRequestUrl
		{
			get
			{
				return _additionalTokenRequestUrl;
			}
			set
			{
				_additionalTokenRequestUrl = value;
			}
		}

		/// <summary>
		/// Same format as AdditionalTokenRequestUrl, but its pairs go into the form body of the
		/// refresh request.
		/// </summary>
		[SerializeCryptedProperty2(typeof(OAuth2))]
		[DataMember]
		public string AdditionalTokenRefreshUrl
		{
			get
			{
				return _additionalTokenRefreshUrl;
			}
			set
			{
				_additionalTokenRefreshUrl = value;
			}
		}

		/// <summary>
		/// Read from the authorization URL in GetAuthorizationUrl. When it is not blank, it is sent
		/// back as redirect_uri in the code exchange.
		/// </summary>
		public string RedirectUri
		{
			get
			{
				return _redirectUri;
			}
			set
			{
				_redirectUri = value;
			}
		}

		public string Scope
		{
			get
			{
				return _scope;
			}
			set
			{
				_scope = value;
			}
		}

		/// <summary>
		/// Set when a refresh reply says invalid_grant. It is cleared only when a token reply
		/// brings a new refresh_token, and CleanTokens leaves it unchanged.
		/// </summary>
		public bool IsRefreshTokenFail
		{
			get
			{
				return _isRefreshTokenFail;
			}
			set
			{
				_isRefreshTokenFail = value;
			}
		}

		public bool IsEmpty
		{
			// Only null or empty counts as missing here. A whitespace value passes this check,
			// unlike the blank checks in GetAccessTokenSilently.
			get { return string.IsNullOrEmpty(ClientId) || string.IsNullOrEmpty(ClientSecret) || string.IsNullOrEmpty(AccessToken); }
		}

		/// <summary>
		/// Static, so every instance shares one handler. RefreshAccessToken raises
		/// OAuth2RefreshTokenFail on invalid_grant, and GetAccessTokenSilently raises
		/// OAuth2Restablished on the next success.
		/// </summary>
		public static OAuth2EventHandler OAuth2RefreshTokenFail;
		public static OAuth2EventHandler OAuth2Restablished;

		private string _authorizationEndpointSetting;
		private string _tokenEndpointSetting;
		private string _additionalAuthorizationCodeUrl;
		private string _additionalTokenRequestUrl;
		private string _additionalTokenRefreshUrl;
		/// <summary>
		/// The resolved endpoint and parameter strings actually used for requests.
		/// SetDefaultOAuth2Info fills them from the Setting fields and the public properties.
		/// </summary>
		private string _authorizationEndpoint;
		private string _tokenEndpoint;
		private string _accessToken;
		private string _refreshToken;
		private string _idToken;
		private string _additionalTokenRequestUrlParam;
		private string _additionalAuthorizationCodeUrlParam;
		private string _additionalTokenRefreshUrlParam;
		private string _clientId;
		private string _clientSecret;
		private string _smtpServer;
		private string _redirectUri;
		private string _scope;
		/// <summary>
		/// The state value of the last authorization URL. When that URL had no state, this is empty
		/// and the state check on the redirect is skipped.
		/// </summary>
		private string _state;
		/// <summary>
		/// A private guard so that OAuth2RefreshTokenFail fires once per failure streak, until a
		/// success raises OAuth2Restablished.
		/// </summary>
		private bool _refreshTokenFail;
		private bool _isRefreshTokenFail;

		/// <summary>
		/// Creates a OAuth2 class for authenticating with OAuth2
		/// </summary>
		public OAuth2()
		{
			_refreshTokenFail = false;
		}

		/// <summary>
		/// Get the authorization url to be authorized
		/// </summary>
		public string GetAuthorizationUrl(string smtpServer, string clientId, string clientSecret)
		{
			// These are stored first because SetDefaultOAuth2Info reads SmtpServer, ClientId and
			// ClientSecret.
			SmtpServer = smtpServer;
			ClientId = clientId;
			ClientSecret = clientSecret;

			SetDefaultOAuth2Info();

			var clientIdParam = "response_type=code&client_id=" + clientId;
			var authUrl = _authorizationEndpoint + "?" + clientIdParam + _additionalAuthorizationCodeUrlParam;

			// Parsing the finished URL reads redirect_uri, scope and state from whichever source
			// supplied them, the defaults or an override. A missing key becomes an empty string.
			// new Uri throws when the endpoint is not an absolute URI.
			var redirectUri = (HttpUtility.ParseQueryString((new Uri(authUrl)).Query)).Get("redirect_uri");
			RedirectUri = redirectUri != null ? redirectUri : string.Empty;

			var scope = (HttpUtility.ParseQueryString((new Uri(authUrl)).Query)).Get("scope");
			Scope = scope != null ? scope : string.Empty;

			var state = (HttpUtility.ParseQueryString((new Uri(authUrl)).Query)).Get("state");
			_state = state != null ? state : string.Empty;

			return authUrl;
		}

		public string GetAuthorizationUrl(EmailSmtpSettings emailSmtpSettings)
		{
			// The settings' UserName serves as the client id and its Password as the client
			// secret.
			return GetAuthorizationUrl(emailSmtpSettings.SmtpServer, emailSmtpSettings.UserName, emailSmtpSettings.Password);
		}

		/// <summary>
		/// Get the authorization token from a redirect URI
		/// </summary>
		/// <param name="redirectUri"></param>
		/// <returns>OAuth2TokenResponse</returns>
		public OAuth2TokenResponse GetTokenResponseFromRedirectUri(Uri redirectUri)
		{
			OAuth2TokenResponse oAuth2TokenResponse = null;
			// An error query from the provider is logged, then thrown as an HttpException that
			// carries the error and any description.
			var error = (HttpUtility.ParseQueryString(redirectUri.Query)).Get("error");
			if (error != null)
			{
				var errorDescription = (HttpUtility.ParseQueryString(redirectUri.Query)).Get("error_description");
				string errorDescriptionParam = string.IsNullOrWhiteSpace(errorDescription) ? string.Empty : ", " + errorDescription;
				TraceLog.TraceError("Invalid redirect uri: " + error + errorDescriptionParam);
				throw new HttpException(Resources.OAuth2_InvalidRedirectUri + ": " + error + errorDescriptionParam);
			}

			var returnedState = (HttpUtility.ParseQueryString(redirectUri.Query)).Get("state");
			// When a state was sent, a missing or different returned state throws.
			if (!string.IsNullOrEmpty(_state) && returnedState != _state)
			{
				TraceLog.TraceError("Invalid redirect uri: state does not match");
				throw new HttpException(Resources.OAuth2_InvalidRedirectUri + ": state");
			}

			var authorizationCode = (HttpUtility.ParseQueryString(redirectUri.Query)).Get("code");
			// With neither an error nor a code, the method returns null. With a code,
			// GetTokenResponse updates this object's tokens, and they are copied out with
			// ExpirationDate given as ticks.
			if (authorizationCode != null)
			{
				GetTokenResponse(authorizationCode);

				oAuth2TokenResponse = new OAuth2TokenResponse()
				{
					AccessToken = AccessToken,
					RefreshToken = RefreshToken,
					IdToken = IdToken,
					ExpirationDate = ExpirationDate.Ticks
				};
			}
			return oAuth2TokenResponse;
		}

		/// <summary>
		/// Returns current or refreshes access token silently
		/// </summary>
		public string GetAccessTokenSilently()
		{
			TraceLog.TraceInformation(String.Format("Try to get access token silently at {0}...", DateTime.Now));

			// The resolved endpoints are not serialized, so a freshly loaded instance resolves
			// them here. This throws for an unknown host that has no configured endpoints.
			if (string.IsNullOrWhiteSpace(_tokenEndpoint) || string.IsNullOrWhiteSpace(_authorizationEndpoint))
			{
				SetDefaultOAuth2Info();
			}

			// A blank SmtpServer, ClientId or ClientSecret throws the missing-settings exception.
			// A blank AccessToken throws a request to log back in.
			if (!string.IsNullOrWhiteSpace(SmtpServer) && !string.IsNullOrWhiteSpace(ClientId) && !string.IsNullOrWhiteSpace(ClientSecret))
			{
				if (!string.IsNullOrWhiteSpace(AccessToken))
				{
					// The stored token is returned while the current UTC time is before
					// ExpirationDate. There is no margin, so a token about to expire is still
					// returned.
					if (DateTime.UtcNow.Ticks < ExpirationDate.Ticks)
					{
						// The first success after a refresh failure clears the guard and raises
						// OAuth2Restablished.
						if (_refreshTokenFail)
						{
							_refreshTokenFail = false;
							OAuth2Restablished();
						}
						return AccessToken;
					}
					else
					{
						try
						{
							// The refresh stores the new tokens through SetToken and returns the
							// new access token. Any failure is logged and rethrown.
							var refreshInfo = RefreshAccessToken(RefreshToken);
							if (_refreshTokenFail)
							{
								_refreshTokenFail = false;
								OAuth2Restablished();
							}
							return refreshInfo;
						}
						catch (Exception e)
						{
							TraceLog.TraceError("GetAccessTokenSilently - " + e.GetType().Name + ": " + e.Message);
							throw e;
						}
					}
				}
				else
				{
					throw new Exception(Resources.OAuth2_NoAccessToken + ". " + Resources.LogBack);
				}
			}
			else
				throw new Exception(Resources.OAuth2_MinimalSettingsMissing ?? "");
		}

		/// <summary>
		/// Sets OAuth2 Info defaults if not filled
		/// </summary>
		private void SetDefaultOAuth2Info()
		{
			// A fresh random state is made on every call; GetAuthorizationUrl keeps the one sent
			// and the redirect is checked against it.
			var state = CreateState();

			// For each of the five values, a configured override wins. A blank override falls back
			// to the value for SmtpServer.
			if (string.IsNullOrWhiteSpace(AuthorizationEndpoint))
			{
				switch (SmtpServer)
				{
					case "smtp.gmail.com":
						_authorizationEndpoint = "https://accounts.google.com/o/oauth2/v2/auth";
						break;
					case "smtp.office365.com":
						// For the Office 365 host, ClientSecret is inserted as a path segment of
						// both endpoints.
						_authorizationEndpoint = "https://login.microsoftonline.com/" + ClientSecret + "/oauth2/v2.0/authorize";
						break;
					default:
						throw new Exception(Resources.OAuth2_DefineAuthEndpoint ?? "");
				}
			}
			else
				_authorizationEndpoint = AuthorizationEndpoint;

			if (string.IsNullOrWhiteSpace(TokenEndpoint))
			{
				switch (SmtpServer)
				{
					case "smtp.gmail.com":
						_tokenEndpoint = "https://oauth2.googleapis.com/token";
						break;
					case "smtp.office365.com":
						_tokenEndpoint = "https://login.microsoftonline.com/" + ClientSecret + "/oauth2/v2.0/token";
						break;
					default:
						throw new Exception(Resources.OAuth2_DefineTokenEndpoint ?? "");
				}
			}
			else
				_tokenEndpoint = TokenEndpoint;

			// For the three parameter strings, an unknown host without an override keeps the
			// previous value. At first that is null, which concatenates as empty.
			if (string.IsNullOrWhiteSpace(AdditionalAuthorizationCodeUrl))
			{
				switch (SmtpServer)
				{
					case "smtp.gmail.com":
						_additionalAuthorizationCodeUrlParam = "&scope=https://mail.google.com/&state=" + state + "&redirect_uri=http://localhost:6666/";
						break;
					case "smtp.office365.com":
						_additionalAuthorizationCodeUrlParam = "&scope=openid email offline_access https://outlook.office.com/SMTP.Send&state=" + state + "&redirect_uri=https://login.microsoftonline.com/common/oauth2/nativeclient";
						break;
					default:
						break;
				}
			}
			else
				_additionalAuthorizationCodeUrlParam = AdditionalAuthorizationCodeUrl;

			if (string.IsNullOrWhiteSpace(AdditionalTokenRequestUrl))
			{
				switch (SmtpServer)
				{
					case "smtp.gmail.com":
						// Gmail sends client_secret in the code exchange, while Office 365 sends
						// no extra pairs.
						_additionalTokenRequestUrlParam = "&client_secret=" + ClientSecret;
						break;
					case "smtp.office365.com":
						_additionalTokenRequestUrlParam = "";
						break;
					default:
						break;
				}
			}
			else
				_additionalTokenRequestUrlParam = AdditionalTokenRequestUrl;

			if (string.IsNullOrWhiteSpace(AdditionalTokenRefreshUrl))
			{
				switch (SmtpServer)
				{
					case "smtp.gmail.com":
						// Gmail adds the client id and secret to refresh requests. The empty
						// Office 365 value makes RefreshAccessToken log a warning.
						_additionalTokenRefreshUrlParam = "&client_id=" + ClientId + "&client_secret=" + ClientSecret;
						break;
					case "smtp.office365.com":
						_additionalTokenRefreshUrlParam = "";
						break;
					default:
						break;
				}
			}
			else
				_additionalTokenRefreshUrlParam = AdditionalTokenRefreshUrl;
		}

		/// <summary>
		/// Takes 32 bytes from the cryptographic random generator and renders them as 64 uppercase
		/// hex characters after a fixed prefix, with BitConverter's dashes removed.
		/// </summary>
		private static string CreateState()
		{
			var bytes = new byte[32];
			using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
			{
				rng.GetBytes(bytes);
			}
			return "ObtaTia.FileAudit." + BitConverter.ToString(bytes).Replace("-", string.Empty);
		}

		private void GetTokenResponse(string authorizationCode)
		{
			var responseDictionary = new System.Collections.Specialized.NameValueCollection();
			// The parameter string is parsed as a query by appending it to the endpoint. For
			// "&client_secret=S", the leading "&" yields an entry with a null key and an empty
			// value, which the loop skips, and then the pair client_secret=S.
			responseDictionary = HttpUtility.ParseQueryString((new Uri(_tokenEndpoint + "?" + _additionalTokenRequestUrlParam)).Query);

			// A key in the extra parameters that repeats code, client_id, grant_type or
			// redirect_uri makes Dictionary.Add throw ArgumentException.
			var tokenRequest = new System.Collections.Generic.Dictionary<string, string> { { "code", authorizationCode }, { "client_id", ClientId }, { "grant_type", "authorization_code" } };
			if (!string.IsNullOrWhiteSpace(RedirectUri))
			{
				tokenRequest.Add("redirect_uri", RedirectUri);
			}
			for (int i = 0; i < responseDictionary.Count; i++)
			{
				if (responseDictionary.GetKey(i) != null)
					tokenRequest.Add(responseDictionary.GetKey(i), responseDictionary.Get(i));
			}
			var requestContent = new FormUrlEncodedContent(tokenRequest);

			HttpResponseMessage response;
			try
			{
				// Posts the form-encoded body and blocks on Result. An HttpRequestException is
				// rethrown with the resource message in front.
				response = new HttpClient().PostAsync(_tokenEndpoint, requestContent).Result;
			}
			catch (HttpRequestException e)
			{
				throw new HttpRequestException(Resources.OAuth2_GetAccessTokenWithAuthCodeFail + ": " + e.Message);
			}

			var tokenResponse = GetContentOnHttpMessage(response);

			// Provider errors are only logged by GetContentOnHttpMessage, so any reply without
			// access_token ends here with an exception.
			if (!tokenResponse.ContainsKey("access_token"))
			{
				throw new Exception(Resources.OAuth2_RequestResponseUnknown ?? "");
			}

			SetToken(tokenResponse);
		}

		private string RefreshAccessToken(string refreshToken)
		{
			TraceLog.TraceInformation(String.Format("Refreshing access token at {0}...", DateTime.Now));

			// Uses the same query-to-form technique as GetTokenResponse, this time with the
			// refresh parameters.
			var endpoint = _tokenEndpoint + "?" + _additionalTokenRefreshUrlParam;
			TraceLog.TraceInformation("Token endpoint is \"" + _tokenEndpoint + "\"");
			if (string.IsNullOrWhiteSpace(_additionalTokenRefreshUrlParam))
			{
				TraceLog.TraceWarning("AdditionalTokenRefreshUrl is empty!");
			}

			var responseDictionary = new System.Collections.Specialized.NameValueCollection();
			responseDictionary = HttpUtility.ParseQueryString((new Uri(endpoint)).Query);

			var tokenRefreshRequest = new System.Collections.Generic.Dictionary<string, string> { { "refresh_token", refreshToken }, { "grant_type", "refresh_token" } };
			// Scope is not a DataMember, so after a reload it is empty unless set again, and no
			// scope is sent.
			if (!string.IsNullOrWhiteSpace(Scope))
				tokenRefreshRequest.Add("scope", Scope);
			for (int i = 0; i < responseDictionary.Count; i++)
			{
				if (responseDictionary.GetKey(i) != null)
					tokenRefreshRequest.Add(responseDictionary.GetKey(i), responseDictionary.Get(i));
			}
			var content = new FormUrlEncodedContent(tokenRefreshRequest);

			HttpResponseMessage response;
			try
			{
				response = new HttpClient().PostAsync(_tokenEndpoint, content).Result;
			}
			catch (Exception e)
			{
				TraceLog.TraceError(string.Format("OAuth2 {0} - {1}", e.GetType().Name, e));
				throw e;
			}

			var refreshInfo = GetContentOnHttpMessage(response);
			if (refreshInfo.ContainsKey("error"))
			{
				// invalid_grant marks the refresh token as unusable: the flag is set, the event
				// fires, and the exception asks the user to log back in.
				if (refreshInfo["error"] == "invalid_grant")
				{
					IsRefreshTokenFail = true;
					// The guard is set only when a handler exists and is raised. With no handler
					// attached, a later failure still finds the guard false.
					if (OAuth2RefreshTokenFail != null && !_refreshTokenFail)
					{
						_refreshTokenFail = true;
						OAuth2RefreshTokenFail();
					}
					throw new Exception(Resources.OAuth2_RefreshAccessTokenFail + ". " + Resources.OAuth2_TryLogBack + ".");
				}
				else
					throw new Exception(Resources.OAuth2_RefreshAccessTokenFail + ". " + Resources.OAuth2_RequestResponseUnknown + ". " + Resources.ContactAdmin + ".");
			}
			else if (!refreshInfo.ContainsKey("access_token"))
			{
				// Logs the raw reply body so an unexpected format can be seen.
				TraceLog.TraceError("OAuth2 response request returned no error but have no access_token parameter - " + response.Content.ReadAsStringAsync().Result);
				throw new Exception(Resources.OAuth2_RefreshAccessTokenFail + ". " + Resources.OAuth2_RequestResponseUnknown + ". " + Resources.ContactAdmin + ".");
			}

			SetToken(refreshInfo);
			TraceLog.TraceInformation(String.Format("Access token successfully refreshed at {0}!", DateTime.Now));
			return AccessToken;
		}

		private void SetToken(System.Collections.Generic.Dictionary<string, string> tokenResponse)
		{
			// Callers have already checked for access_token. When refresh_token or id_token is
			// absent, which is common in refresh replies, the earlier value stays.
			AccessToken = tokenResponse["access_token"];
			if (tokenResponse.ContainsKey("refresh_token"))
			{
				IsRefreshTokenFail = false;
				RefreshToken = tokenResponse["refresh_token"];
			}
			if (tokenResponse.ContainsKey("id_token"))
			{
				IdToken = tokenResponse["id_token"];
			}
			// expires_in is in seconds and is turned into ticks. For example, 3600 × 1000 × 10,000
			// = 36,000,000,000 ticks, which is one hour after now in UTC. A missing expires_in
			// throws KeyNotFoundException, and a non-numeric one throws FormatException.
			ExpirationDate = DateTime.UtcNow.AddTicks(Convert.ToInt64(tokenResponse["expires_in"]) * 1000 * TimeSpan.TicksPerMillisecond);

			// Logs only whether each token is empty, never the token values.
			TraceLog.TraceInformation(
				"SetToken: Access token is " + (string.IsNullOrWhiteSpace(AccessToken) ? "empty" : "not empty") +
				", Refresh token is " + (string.IsNullOrWhiteSpace(RefreshToken) ? "empty" : "not empty") +
				", ID token is " + (string.IsNullOrWhiteSpace(IdToken) ? "empty" : "not empty") + ", " +
				String.Format("Access token expiration date is {0}", ExpirationDate));
		}

		private System.Collections.Generic.Dictionary<string, string> GetContentOnHttpMessage(HttpResponseMessage response)
		{
			var dictionary = new System.Collections.Generic.Dictionary<string, string> { };

			var responseContent = response.Content.ReadAsStringAsync().Result;
			// token1 starts at 1 to skip the opening "{". For {"a":"x","expires_in":3599}, the
			// first piece runs up to the comma and gives a=x. The second piece ends at "}" and
			// gives expires_in=3599.
			var token1 = 1;
			var token2 = 0;
			while (token2 > -1)
			{
				var n = responseContent.IndexOf(",", token1);

				// Each piece is cut at the next comma, or at the next "}" when no comma is left.
				// When neither remains, token2 is -1, the piece is empty and the loop stops.
				token2 = n == -1 ? responseContent.IndexOf("}", token1) : n;
				var element = token2 == -1 ? string.Empty : responseContent.Substring(token1, token2 - token1);
				var array = element.Split(':');
				// Only pieces with exactly one colon are kept, so values that contain a colon,
				// such as URLs, are dropped. Values that contain commas are split apart. A
				// repeated key throws ArgumentException.
				if (array.Length == 2)
				{
					for (int i = 0; i < 2;i++)					
					{
						array[i] = array[i].Trim('\n');
						array[i] = array[i].Trim();
						array[i] = array[i].Trim('\"');
					}					
					dictionary.Add(array[0].Trim('\"'), array[1].Trim('\"'));
				}
				token1 = token2 + 1;
			}
			//error handling
			if (dictionary.ContainsKey("error"))
			{
				var errorDescription = dictionary.ContainsKey("error_description") ? ", " + dictionary["error_description"] : string.Empty;
				TraceLog.TraceError("OAuth2 error in HttpResponseMessage: " + dictionary["error"] + errorDescription);
			}
			return dictionary;
		}

		/// <summary>
		/// Once ExpirationDate is MinValue, any token set later without SetToken counts as expired.
		/// IsEmpty turns true, and the failure flags are left as they are.
		/// </summary>
		public void CleanTokens()
		{
			AccessToken = string.Empty;
			RefreshToken = string.Empty;
			IdToken = string.Empty;
			ExpirationDate = DateTime.MinValue;
		}

		/// <summary>
		/// Clears only the resolved values, not the configured overrides. The blank endpoints make
		/// the next GetAccessTokenSilently call resolve all five again.
		/// </summary>
		public void CleanAdvancedSettings()
		{
			_additionalAuthorizationCodeUrlParam = string.Empty;
			_additionalTokenRequestUrlParam = string.Empty;
			_additionalTokenRefreshUrlParam = string.Empty;
			_authorizationEndpoint = string.Empty;
			_tokenEndpoint = string.Empty;
		}
	}
}
