// Stands in for the cloud audit service and its identity server, the two web services that the
// cloud client (001 CloudAudit: IdpRequestManager, CloudServicesManager) calls: the identity
// server's POST /api/auth/registerclient, /api/auth/authenticate and /api/auth/refresh (the
// refresh key is handed out in the X-LANRODEX-KEY cookie and sent back in the X-LANRODEX-KEY
// header), and the cloud service's /api/cloud/signin, signout, unsubscribe, subscriptionurl and
// activities (the activities pushed to the installation).
// A small HTTP server on localhost, on a free port chosen when it starts; it answers from what it
// was sent and what it holds: the accounts registered with it, the tokens it issued, the
// subscriptions it was given and the activities queued to it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudAuditService
{
	public class LocalCloud : IDisposable
	{
		private const string RefreshCookieName = "X-LANRODEX-KEY";
		private const int TokenLifetimeSeconds = 3600;

		private class Account
		{
			public string Password;
			public string Company;
			public string InstallationId;
			public bool SignedIn;
		}

		private class Subscription
		{
			public string SubscriptionId;
			public string Name;
			public int Provider;
		}

		private readonly HttpListener listener = new HttpListener();
		private readonly object sync = new object();
		private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, string> accessTokens = new Dictionary<string, string>();
		private readonly Dictionary<string, string> refreshTokens = new Dictionary<string, string>();
		private readonly List<Subscription> subscriptions = new List<Subscription>();
		private readonly List<JObject> queuedActivities = new List<JObject>();
		private readonly Task serving;

		/// <summary>The address the client is to be pointed at (http://localhost:port).</summary>
		public string Url { get; }

		/// <summary>Paths of the requests received, in order.</summary>
		public List<string> Calls { get; } = new List<string>();

		/// <summary>End of the cloud trial of the accounts it registers.</summary>
		public DateTime TrialEnd { get; set; } = DateTime.UtcNow.AddDays(30);

		public LocalCloud()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();

			Url = "http://localhost:" + port;
			listener.Prefixes.Add(Url + "/");
			listener.Start();
			serving = Task.Run(ServeAsync);
		}

		/// <summary>Emails of the accounts registered with the identity server.</summary>
		public List<string> RegisteredAccounts
		{
			get { lock (sync) return accounts.Keys.ToList(); }
		}

		/// <summary>Ids of the subscriptions it holds.</summary>
		public List<string> SubscriptionIds
		{
			get { lock (sync) return subscriptions.Select(s => s.SubscriptionId).ToList(); }
		}

		/// <summary>A provider account subscribed to the service; returns its subscription id.</summary>
		public string Subscribe(int provider, string name)
		{
			var subscription = new Subscription { SubscriptionId = Guid.NewGuid().ToString("N"), Name = name, Provider = provider };
			lock (sync) subscriptions.Add(subscription);
			return subscription.SubscriptionId;
		}

		/// <summary>Queues an activity of a subscription for the signed-in installations.</summary>
		public void Push(object activity)
		{
			lock (sync) queuedActivities.Add(JObject.FromObject(activity));
		}

		private async Task ServeAsync()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = await listener.GetContextAsync().ConfigureAwait(false);
				}
				catch (Exception)
				{
					return;
				}

				try
				{
					Answer(context);
				}
				catch (Exception e)
				{
					try { Reply(context, HttpStatusCode.InternalServerError, e.Message); } catch (Exception) { }
				}
			}
		}

		private void Answer(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			string path = request.Url.AbsolutePath;
			string body;
			using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
				body = reader.ReadToEnd();
			JObject data = body.Trim().StartsWith("{") ? JObject.Parse(body) : new JObject();

			lock (sync)
			{
				Calls.Add(path);

				switch (path)
				{
					case "/api/auth/registerclient":
						string email = (string)data["email"];
						if (string.IsNullOrEmpty(email) || accounts.ContainsKey(email))
						{
							Reply(context, HttpStatusCode.Conflict, "Account exists or has no email.");
							return;
						}
						accounts[email] = new Account { Password = (string)data["password"], Company = (string)data["company"] };
						IssueToken(context, email);
						return;

					case "/api/auth/authenticate":
						if (!accounts.TryGetValue((string)data["email"] ?? string.Empty, out Account account) || account.Password != (string)data["password"])
						{
							Reply(context, HttpStatusCode.Unauthorized, "Unknown account or wrong password.");
							return;
						}
						IssueToken(context, (string)data["email"]);
						return;

					case "/api/auth/refresh":
						string refreshToken = request.Headers[RefreshCookieName];
						if (refreshToken == null || !refreshTokens.TryGetValue(refreshToken, out string refreshed))
						{
							Reply(context, HttpStatusCode.Unauthorized, "Unknown refresh key.");
							return;
						}
						refreshTokens.Remove(refreshToken);
						IssueToken(context, refreshed);
						return;
				}

				// The cloud service answers the bearer of a token the identity server issued.
				string authorization = request.Headers["Authorization"] ?? string.Empty;
				string token = authorization.StartsWith("Bearer ") ? authorization.Substring(7) : null;
				if (token == null || !accessTokens.TryGetValue(token, out string owner))
				{
					Reply(context, HttpStatusCode.Unauthorized, "No valid bearer token.");
					return;
				}
				Account client = accounts[owner];

				switch (path)
				{
					case "/api/cloud/signin":
						// Past the trial, the cloud use needs a licence end date still to come.
						DateTime.TryParse((string)data["usageEnd"], null, System.Globalization.DateTimeStyles.RoundtripKind, out DateTime usageEnd);
						DateTime expiration = usageEnd > TrialEnd ? usageEnd.ToUniversalTime() : TrialEnd;
						if (expiration < DateTime.UtcNow)
						{
							Reply(context, HttpStatusCode.PaymentRequired, "The cloud use of this installation has expired.");
							return;
						}
						client.InstallationId = client.InstallationId ?? (string)data["installationId"] ?? Guid.NewGuid().ToString();
						client.SignedIn = true;
						Reply(context, HttpStatusCode.OK, new
						{
							UniqueId = owner,
							Email = owner,
							CurrentInstallationId = client.InstallationId,
							ExpirationDate = expiration,
							Subscriptions = subscriptions.Select(s => new { s.SubscriptionId, s.Name, s.Provider })
						});
						return;

					case "/api/cloud/signout":
						client.SignedIn = false;
						Reply(context, HttpStatusCode.OK, null);
						return;

					case "/api/cloud/unsubscribe":
						if (subscriptions.RemoveAll(s => s.SubscriptionId == (string)data["subscriptionId"]) == 0)
						{
							Reply(context, HttpStatusCode.NotFound, "No such subscription.");
							return;
						}
						Reply(context, HttpStatusCode.OK, null);
						return;

					case "/api/cloud/subscriptionurl":
						Reply(context, HttpStatusCode.OK, $"{Url}/consent?provider={request.QueryString["provider"]}" +
							$"&type={request.QueryString["type"]}&internalId={WebUtility.UrlEncode(request.QueryString["internalId"] ?? string.Empty)}");
						return;

					case "/api/cloud/activities":
						if (!client.SignedIn)
						{
							Reply(context, HttpStatusCode.Unauthorized, "Not signed in.");
							return;
						}
						// Only the activities of the subscriptions it holds are handed out, once.
						var delivered = queuedActivities.Where(a => subscriptions.Any(s => s.SubscriptionId == (string)a["SubscriptionId"])).ToList();
						queuedActivities.RemoveAll(delivered.Contains);
						Reply(context, HttpStatusCode.OK, delivered);
						return;
				}
			}

			Reply(context, HttpStatusCode.NotFound, "No such call.");
		}

		private void IssueToken(HttpListenerContext context, string email)
		{
			string accessToken = Guid.NewGuid().ToString("N");
			string refreshToken = Guid.NewGuid().ToString("N");
			accessTokens[accessToken] = email;
			refreshTokens[refreshToken] = email;
			context.Response.Cookies.Add(new Cookie(RefreshCookieName, refreshToken, "/"));
			Reply(context, HttpStatusCode.OK, new { access_token = accessToken, expires_in = TokenLifetimeSeconds });
		}

		private static void Reply(HttpListenerContext context, HttpStatusCode status, object answer)
		{
			context.Response.StatusCode = (int)status;
			byte[] bytes = Encoding.UTF8.GetBytes(answer == null ? string.Empty : JsonConvert.SerializeObject(answer));
			context.Response.ContentType = "application/json";
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		public void Dispose()
		{
			listener.Close();
			serving.Wait(TimeSpan.FromSeconds(5));
		}
	}
}
