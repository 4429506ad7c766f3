/*
 * OAuth 2.0 tokens and client settings, all held as strings, including the expiration date.
 */
namespace ObtaTia.DocumentLibrary;

public interface IOAuth2
	{
	string AccessToken { get; set; }
	string RefreshToken { get; set; }
	string IdToken { get; set; }
	string ExpirationDate { get; set; }
	string ClientId { get; set; }
	string ClientSecret { get; set; }
	string Scopes { get; set; }
	string RedirectUri { get; set; }
	string State { get; set; }
	}
