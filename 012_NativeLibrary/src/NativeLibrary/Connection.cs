using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Serialization;
using ObtaTia.Base;
using WindowsHost;

namespace NativeLibrary
{
    /// <summary>
    /// A connection to a computer of the scan, and the credentials the connections use: the
    /// accounts to connect with, the identity and cloud accounts, kept as LSA secrets.
    /// </summary>
    public class Connection
    {
        private const string AccountsSecret = "FA$ACCOUNTS";
        private const string IdpAccountSecret = "FA$IDP";
        private const string CloudAccountSecret = "FA$CLOUD";

        /// <summary>
        /// An account to connect with; the domain is empty for an account of the target computer.
        /// </summary>
        public class Account
        {
            public string AccountName { get; set; }
            public string Password { get; set; }
            public string Domain { get; set; }

            public Account()
            {
            }

            public Account(string password, string accountName, string domain)
            {
                Password = password;
                AccountName = accountName;
                Domain = domain;
            }

            public override string ToString()
            {
                return string.IsNullOrEmpty(Domain) ? AccountName : Domain + "\\" + AccountName;
            }
        }

        /// <summary>
        /// An account as the identity service returns it.
        /// </summary>
        public class ApiAccount
        {
            public string account_name { get; set; }
            public string password { get; set; }
            public string ADDomainNEW { get; set; }
        }

        /// <summary>
        /// File name of the agent launched on each computer.
        /// </summary>
        public static string LauncherName;

        /// <summary>
        /// Name of the service that starts the agent.
        /// </summary>
        public static string LauncherService;

        /// <summary>
        /// Name of the pipe the agent sends its data through.
        /// </summary>
        public static string CommunicationPipe;

        /// <summary>
        /// Keeps the agents from showing an error box on the computers.
        /// </summary>
        public static bool DisableDebugPopup;

        private static readonly object passwordsLock = new object();
        private static List<Account> passwords = new List<Account>();

        public Connection(string computerName)
        {
            ComputerName = computerName;
            ClusterName = HostIdentity.IsLocalComputer(computerName)
                ? HostIdentity.ComputerName.ToUpperInvariant()
                : computerName.Split('.')[0].ToUpperInvariant();
        }

        public string ComputerName { get; private set; }

        /// <summary>
        /// The NetBIOS name the computer's licence is held under, upper-case.
        /// </summary>
        public string ClusterName { get; private set; }

        #region Accounts

        private static List<Account> LoadAccounts(string secretName)
        {
            string text;
            if (!LsaSecrets.Retrieve(secretName, out text) || string.IsNullOrEmpty(text))
                return new List<Account>();
            using (var reader = new StringReader(text))
            {
                return (List<Account>)new XmlSerializer(typeof(List<Account>)).Deserialize(reader);
            }
        }

        private static void SaveAccounts(string secretName, List<Account> accounts)
        {
            if (accounts == null)
            {
                LsaSecrets.Store(secretName, null);
                return;
            }
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(List<Account>)).Serialize(writer, accounts);
                LsaSecrets.Store(secretName, writer.ToString());
            }
        }

        /// <summary>
        /// Reads the stored accounts.
        /// </summary>
        public static void LoadPasswords()
        {
            List<Account> loaded = LoadAccounts(AccountsSecret);
            lock (passwordsLock)
            {
                passwords = loaded;
            }
        }

        public static List<Account> GetPasswords()
        {
            lock (passwordsLock)
            {
                return passwords.Select(a => new Account(a.Password, a.AccountName, a.Domain)).ToList();
            }
        }

        /// <summary>
        /// Replaces the stored accounts.
        /// </summary>
        public static void SetPasswords(List<Account> accounts)
        {
            List<Account> copy = (accounts ?? new List<Account>()).Select(a => new Account(a.Password, a.AccountName, a.Domain)).ToList();
            SaveAccounts(AccountsSecret, copy);
            lock (passwordsLock)
            {
                passwords = copy;
            }
        }

        /// <summary>
        /// The password stored for the account, or null.
        /// </summary>
        [Obsolete("The password is returned in clear text.")]
        public static string GetPassword(string domain, string accountName)
        {
            lock (passwordsLock)
            {
                Account account = passwords.FirstOrDefault(a =>
                    string.Equals(a.AccountName, accountName, StringComparison.OrdinalIgnoreCase) &&
                    string.Equals(a.Domain ?? string.Empty, domain ?? string.Empty, StringComparison.OrdinalIgnoreCase));
                return account == null ? null : account.Password;
            }
        }

        /// <summary>
        /// Tries a logon with each stored account and traces those that fail.
        /// </summary>
        public static void TestPasswords()
        {
            foreach (Account account in GetPasswords())
            {
                if (HostIdentity.IsCurrentUser(account.Domain, account.AccountName))
                    TraceLog.TraceInformation("Account {0}: logon succeeded", account);
                else
                    TraceLog.TraceWarning("Account {0}: logon failure, unknown user name or bad password", account);
            }
        }

        public static Account GetIdpAccount()
        {
            return LoadAccounts(IdpAccountSecret).FirstOrDefault();
        }

        public static void SaveIdpAccount(Account account)
        {
            SaveAccounts(IdpAccountSecret, account == null ? null : new List<Account> { account });
        }

        public static Account GetCloudAccount()
        {
            return LoadAccounts(CloudAccountSecret).FirstOrDefault();
        }

        /// <summary>
        /// Stores the cloud account; null removes it.
        /// </summary>
        public static void SaveCloudAccount(Account account)
        {
            SaveAccounts(CloudAccountSecret, account == null ? null : new List<Account> { account });
        }

        #endregion

        #region LSA strings

        /// <summary>
        /// Reads an LSA secret; value is left as it is when there is none.
        /// </summary>
        public static void LoadLsaString(string keyName, ref string value)
        {
            string stored;
            if (LsaSecrets.Retrieve(keyName, out stored))
                value = stored;
        }

        /// <summary>
        /// Stores an LSA secret; null removes it.
        /// </summary>
        public static void SaveLsaString(string keyName, string value)
        {
            LsaSecrets.Store(keyName, value);
        }

        #endregion

        /// <summary>
        /// A text of the library's resources.
        /// </summary>
        public static string GetString(string name)
        {
            return new ResourceManager("NativeLibrary.Resources", Assembly.GetExecutingAssembly()).GetString(name);
        }
    }
}
