/*
 * Holds one installation record linked to an account. Every property has a private setter, so
 * after construction state changes only through UpdateLoginParams, UpdateLastNotification, Enable,
 * Disable and UpdateConnectionId. UpdateLoginParams records a login: it stamps the current UTC
 * time, always replaces the API version, and keeps the existing chargeBeeId and administrator when
 * the new values are null or empty. ParseVersion turns a version string into an ApiVersion and
 * falls back to v100 whenever it cannot get a member.
 */
using System;
using Cloud.Audit.Models.Enums;

namespace Cloud.Audit.Models.Database
{
    [Serializable]
    public class Installation : UniqueRecord
    {
        private string _accountId;

        private string _admin;

        private string _connectionId;

        private DateTime _lastLogin;

        private DateTime? _lastNotificationSent;

        private bool _enabled;

        private ApiVersion _apiVersion;

        private string _chargeBeeId;

        public Installation(int recordId, string uniqueId, string accountId, string administrator, string connectionId, DateTime lastLogin, DateTime? lastNotificationSent, bool isEnabled, ApiVersion version, string chargeBeeId)
            : base(recordId, uniqueId)
        {
            AccountId = accountId;
            Administrator = administrator;
            ConnectionId = connectionId;
            LastLogin = lastLogin;
            LastNotificationSent = lastNotificationSent;
            IsEnabled = isEnabled;
            ApiVersion = version;
            ChargeBeeId = chargeBeeId;
        }

        public string AccountId { get { return _accountId; } private set { _accountId = value; } }
        public string Administrator { get { return _admin; } private set { _admin = value; } }
        public string ConnectionId { get { return _connectionId; } private set { _connectionId = value; } }
        public DateTime LastLogin { get { return _lastLogin; } private set { _lastLogin = value; } }
        public DateTime? LastNotificationSent { get { return _lastNotificationSent; } private set { _lastNotificationSent = value; } }
        public bool IsEnabled { get { return _enabled; } private set { _enabled = value; } }
        public ApiVersion ApiVersion { get { return _apiVersion; } private set { _apiVersion = value; } }
        public string ChargeBeeId { get { return _chargeBeeId; } private set { _chargeBeeId = value; } }

        /// <summary>
        /// Example: calling this with chargeBeeId "" and administrator null changes only LastLogin
        /// and ApiVersion.
        /// </summary>
        public void UpdateLoginParams(ApiVersion version, string chargeBeeId, string administrator)
        {
            LastLogin = DateTime.UtcNow;
            ApiVersion = version;
            if (!string.IsNullOrEmpty(chargeBeeId))
            {
                ChargeBeeId = chargeBeeId;
            }

            // string.Equals is ordinal and case-sensitive, so a name that differs only in case
            // replaces the stored one.
            if (!string.IsNullOrEmpty(administrator) && !string.Equals(Administrator, administrator))
            {
                Administrator = administrator;
            }
        }

        public void UpdateLastNotification()
        {
            LastNotificationSent = DateTime.UtcNow;
        }

        public void Enable()
        {
            IsEnabled = true;
        }

        public void Disable()
        {
            IsEnabled = false;
        }

        /// <summary>
        /// The value is stored as given; null or empty is accepted.
        /// </summary>
        public void UpdateConnectionId(string connectionId)
        {
            ConnectionId = connectionId;
        }

        /// <summary>
        /// Example: "v100" parses to ApiVersion.v100 because it matches the member name exactly.
        /// Null, empty or unmatched text also yields v100.
        /// </summary>
        public static ApiVersion ParseVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
            {
                return ApiVersion.v100;
            }

            // Strings shorter than four characters never reach Enum.TryParse; for example, "v1"
            // returns v100.
            if (version.Length < 4)
            {
                return ApiVersion.v100;
            }

            try
            {
                ApiVersion ver;
                // Enum.TryParse is case-sensitive here, and it also accepts a numeric string as
                // that integer value.
                if (!Enum.TryParse(version, out ver))
                {
                    ver = ApiVersion.v100;
                }

                return ver;
            }
            catch(Exception)
            {
            }

            return ApiVersion.v100;
        }
    }
}
