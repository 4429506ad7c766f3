using Cloud.Audit.Client.Enum;
using Cloud.Audit.Client.Exceptions;
using Cloud.Audit.Client.Http;
using Cloud.Audit.Client.Idp;
using Cloud.Audit.Client.Interfaces;
using Cloud.Audit.Models.Database;
using Cloud.Audit.Models.Enums;
using Cloud.Audit.Models.Json;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Cloud.Audit.Client.Logic
{
    /// <summary>
    /// The cloud client of one installation: signs in to the cloud services with the IDP token of
    /// IdpManager, keeps the account and subscriptions they answer, and hands the activities of the
    /// subscriptions to its ICloudClient as they come.
    /// </summary>
    public class CloudServicesManager
    {
        /// <summary>
        /// Production cloud services URL.
        /// </summary>
        private static readonly string CloudProdUrl = @"https://cloud.vendor.example";

        /// <summary>
        /// Time between two requests for new activities.
        /// </summary>
        private static readonly TimeSpan ActivityPollInterval = TimeSpan.FromSeconds(5);

        private readonly Interfaces.ICloudClient _client;
        private readonly ISimpleLogger _logger;
        private readonly IRequestManager _requestManager;
        private string _apiUrl;
        private CancellationTokenSource _polling;

        public CloudServicesManager(Interfaces.ICloudClient client, string userAgent, ISimpleLogger logger)
        {
            _client = client;
            _logger = logger;
            _requestManager = new RequestManager(userAgent, logger);
            LoginStatus = LoginStatus.Undefined;
            AzureServiceStatus = AzureServiceStatus.Unknown;
        }

        /// <summary>
        /// Whether the magic number names one of the cloud modes.
        /// </summary>
        public static bool IsCloud(int mode)
        {
            // CloudMode.None is a defined value but is not a cloud mode, and any integer outside
            // CloudMode also gives false.
            return mode != (int)CloudMode.None && System.Enum.IsDefined(typeof(CloudMode), mode);
        }

        public bool IsConnected { get; private set; }

        public LoginStatus LoginStatus { get; private set; }

        public AzureServiceStatus AzureServiceStatus { get; private set; }

        /// <summary>
        /// The account the last sign-in answered; null before it.
        /// </summary>
        public JsonAccount ClientAccount { get; private set; }

        /// <summary>
        /// The installation of this client on the cloud services; null until known.
        /// </summary>
        public string InstallationId { get; private set; }

        public void SetInstallationId(string installationId)
        {
            InstallationId = installationId;
        }

        /// <summary>
        /// Signs in with the account ("name#password", or null for a new installation) and the
        /// licence details; on success the activities start to come to the client.
        /// </summary>
        public async Task<bool> SigninAsync(string account, string licenseKey, string usageEnd, int mode,
            string adminEmail, int databaseVersion)
        {
            // Signout, unsubscribe and the subscription URL all reuse the URL chosen at the last
            // sign-in.
            _apiUrl = mode == (int)CloudMode.Local ? SlotsApplication.LocalUrl : CloudProdUrl;

            try
            {
                // On a first sign-in InstallationId is still null and goes out as a JSON null.
                var data = JsonConvert.SerializeObject(new Dictionary<string, object>
                {
                    ["account"] = account,
                    ["installationId"] = InstallationId,
                    ["licenseKey"] = licenseKey,
                    ["usageEnd"] = usageEnd,
                    ["adminEmail"] = adminEmail,
                    ["databaseVersion"] = databaseVersion
                });
                var response = await _requestManager.PostJsonRequestAsync($"{_apiUrl}/api/cloud/signin", data,
                    await GetHeadersAsync().ConfigureAwait(false)).ConfigureAwait(false);

                ClientAccount = JsonAccount.CreateFromJsonData(response);
                // An answer without an installation id keeps the one already known.
                InstallationId = ClientAccount.CurrentInstallationId ?? InstallationId;
                IsConnected = true;
                LoginStatus = LoginStatus.Connected;
                AzureServiceStatus = AzureServiceStatus.Running;
                _logger.Info($"Cloud - Signed in, installation {InstallationId}");

                // StartPolling cancels any earlier loop, so signing in again never leaves two
                // loops running.
                StartPolling();
                return true;
            }
            catch (HttpStatusException e)
            {
                _logger.Error($"Cloud Signin - Http {e.StatusCode}: {e.Message}");
                // Any HTTP status means the service answered, so it counts as running; only 503
                // marks it as in maintenance.
                AzureServiceStatus = AzureServiceStatus.Running;
                switch (e.StatusCode)
                {
                    case HttpStatusCode.PaymentRequired:
                        LoginStatus = LoginStatus.InvalidLicense;
                        break;
                    case HttpStatusCode.NotFound:
                        LoginStatus = LoginStatus.AccountNotFound;
                        break;
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                        LoginStatus = LoginStatus.InvalidAccount;
                        break;
                    case HttpStatusCode.ServiceUnavailable:
                        LoginStatus = LoginStatus.AuthWebServiceFailure;
                        AzureServiceStatus = AzureServiceStatus.Maintenance;
                        break;
                    default:
                        LoginStatus = LoginStatus.ProtocolFailure;
                        break;
                }
            }
            catch (Exception e)
            {
                // Anything but an HTTP status, such as a network or parse error, is taken as the
                // service being unreachable.
                _logger.Error($"Cloud Signin {e.GetType().Name} - {e.Message}", e);
                LoginStatus = LoginStatus.GeneralFailure;
                AzureServiceStatus = AzureServiceStatus.Unreachable;
            }

            // Only the failure paths reach here.
            IsConnected = false;
            return false;
        }

        /// <summary>
        /// Stops the activities and tells the cloud services this installation left.
        /// </summary>
        public async Task SignoutAsync()
        {
            // Polling stops before the signout request so that no activity request follows it.
            _polling?.Cancel();
            _polling = null;

            // The service is told only after a successful sign-in. A failed signout request is
            // logged, and the local state still ends disconnected.
            if (IsConnected)
            {
                try
                {
                    await _requestManager.PostJsonRequestAsync($"{_apiUrl}/api/cloud/signout", string.Empty,
                        await GetHeadersAsync().ConfigureAwait(false)).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    _logger.Error($"Cloud Signout {e.GetType().Name} - {e.Message}", e);
                }
            }

            IsConnected = false;
            LoginStatus = LoginStatus.Disconnected;
        }

        /// <summary>
        /// Ends a subscription; the account then no longer lists it.
        /// </summary>
        public async Task UnsubscribeAsync(string subscriptionId)
        {
            var data = JsonConvert.SerializeObject(new Dictionary<string, object> { ["subscriptionId"] = subscriptionId });
            await _requestManager.PostJsonRequestAsync($"{_apiUrl}/api/cloud/unsubscribe", data,
                await GetHeadersAsync().ConfigureAwait(false)).ConfigureAwait(false);

            // The subscription is removed only after the request returns; if it throws, the list
            // is unchanged. A null account or list removes nothing.
            ClientAccount?.Subscriptions?.RemoveAll(s => s.SubscriptionId == subscriptionId);
        }

        /// <summary>
        /// The URL where an administrator subscribes the provider's account, carrying this
        /// client's encrypted authentication.
        /// </summary>
        public async Task<string> GetSubscriptionUrlAsync(Provider provider, ActivityType type, string internalId)
        {
            // A null internalId is sent as an empty value, and the id is URL-encoded.
            var url = $"{_apiUrl}/api/cloud/subscriptionurl?provider={(int)provider}&type={(int)type}" +
                      $"&internalId={WebUtility.UrlEncode(internalId ?? string.Empty)}";
            var response = await _requestManager.GetRequestAsync(url, await GetHeadersAsync().ConfigureAwait(false))
                .ConfigureAwait(false);

            // The answer is a JSON string literal, so it is deserialized to drop its quotes and
            // escapes.
            var subscriptionUrl = JsonConvert.DeserializeObject<string>(response.Response);
            return await subscriptionUrl.AppendAuthenticationParams().ConfigureAwait(false);
        }

        /// <summary>
        /// Headers are fetched for every request so that each one carries the current IDP token.
        /// </summary>
        private Task<Dictionary<string, string>> GetHeadersAsync()
        {
            return IdpManager.GetInstance().GetAuthorizationHeaderAsync();
        }

        private void StartPolling()
        {
            _polling?.Cancel();
            // The loop keeps its own source, so it still sees its cancellation after _polling is
            // replaced or set to null.
            var polling = _polling = new CancellationTokenSource();

            Task.Run(async () =>
            {
                while (!polling.IsCancellationRequested)
                {
                    // While not cancelled, an error is logged and the loop tries again after the
                    // delay. Once cancelled, any error ends the loop.
                    try
                    {
                        await ReceiveActivitiesAsync(polling.Token).ConfigureAwait(false);
                    }
                    catch (Exception e) when (!polling.IsCancellationRequested)
                    {
                        _logger.Error($"Cloud Activities {e.GetType().Name} - {e.Message}", e);
                    }
                    catch (Exception)
                    {
                        break;
                    }

                    try
                    {
                        // The wait follows every attempt, good or bad, so a cycle is the request
                        // time plus 5 s.
                        await Task.Delay(ActivityPollInterval, polling.Token).ConfigureAwait(false);
                    }
                    catch (TaskCanceledException)
                    {
                        break;
                    }
                }
            });
        }

        /// <summary>
        /// Takes the activities queued for this installation and hands each to the client.
        /// </summary>
        private async Task ReceiveActivitiesAsync(CancellationToken ct)
        {
            var response = await _requestManager.GetRequestAsync($"{_apiUrl}/api/cloud/activities",
                await GetHeadersAsync().ConfigureAwait(false), ct: ct).ConfigureAwait(false);

            // An empty or blank answer means there are no activities.
            if (string.IsNullOrWhiteSpace(response.Response))
                return;

            foreach (UserActivity activity in ActivityFactory.FromJsonToList(response.Response))
            {
                // A refused activity is only logged; this code does not request it again.
                if (!_client.OnNewActivity(activity))
                    _logger.Debug($"Cloud - Activity {activity.UniqueId} not accepted");
            }
        }
    }
}
