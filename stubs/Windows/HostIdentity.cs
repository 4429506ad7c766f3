// Stands in for the Windows account and network services the native library calls (LogonUser /
// ImpersonateLoggedOnUser, LookupAccountName, NetServerEnum, the domain browser), for a token's
// user and group SIDs, and for the Windows authentication of a service's callers: on this host
// there is one computer, the local one, and one account, the current user.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Principal;

namespace WindowsHost
{
	public static class HostIdentity
	{
		public static string UserName
		{
			get { return Environment.UserName; }
		}

		public static string DomainName
		{
			get { return Environment.UserDomainName; }
		}

		public static string ComputerName
		{
			get { return Environment.MachineName; }
		}

		/// <summary>
		/// The logon session of the current user, as the Security log writes it.
		/// </summary>
		public static string LogonId
		{
			get { return "0x" + ((uint)(UserName.GetHashCode() & 0x7fffffff)).ToString("x"); }
		}

		/// <summary>
		/// True when the name or address designates this computer.
		/// </summary>
		public static bool IsLocalComputer(string computerName)
		{
			if (string.IsNullOrEmpty(computerName))
				return true;

			string name = computerName.Trim().TrimStart('\\');
			if (name == "." || string.Equals(name, "localhost", StringComparison.OrdinalIgnoreCase))
				return true;

			string firstLabel = name.Split('.')[0];
			if (string.Equals(firstLabel, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
				return true;

			IPAddress address;
			if (IPAddress.TryParse(name, out address))
			{
				if (IPAddress.IsLoopback(address))
					return true;
				foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
				{
					foreach (UnicastIPAddressInformation unicast in networkInterface.GetIPProperties().UnicastAddresses)
					{
						if (unicast.Address.Equals(address))
							return true;
					}
				}
				return false;
			}

			try
			{
				return string.Equals(firstLabel, Dns.GetHostName().Split('.')[0], StringComparison.OrdinalIgnoreCase);
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Starts acting as the stored account on a computer. The local computer is served as the
		/// current user; no other computer can be reached from this host.
		/// </summary>
		public static IDisposable Impersonate(string computerName)
		{
			if (!IsLocalComputer(computerName))
				throw new System.ComponentModel.Win32Exception(53, string.Format("The network path of {0} was not found.", computerName));
			return new Session();
		}

		/// <summary>
		/// True when the account designates the current user, written "user", "domain\user",
		/// "computer\user" or "user@domain".
		/// </summary>
		public static bool IsCurrentUser(string domain, string accountName)
		{
			if (string.IsNullOrEmpty(accountName))
				return false;

			string account = accountName;
			int slash = account.LastIndexOf('\\');
			if (slash >= 0)
			{
				domain = account.Substring(0, slash);
				account = account.Substring(slash + 1);
			}
			int at = account.IndexOf('@');
			if (at >= 0)
			{
				domain = account.Substring(at + 1);
				account = account.Substring(0, at);
			}

			if (!string.Equals(account, UserName, StringComparison.OrdinalIgnoreCase))
				return false;

			return string.IsNullOrEmpty(domain) || domain == "." ||
				string.Equals(domain.Split('.')[0], DomainName, StringComparison.OrdinalIgnoreCase) ||
				IsLocalComputer(domain);
		}

		/// <summary>
		/// The SID of an account of this host: the current user or a well-known account.
		/// </summary>
		public static SecurityIdentifier LookupAccountSid(string accountName, string computerName)
		{
			if (!IsLocalComputer(computerName))
				throw new System.ComponentModel.Win32Exception(53, string.Format("The network path of {0} was not found.", computerName));

			if (IsCurrentUser(null, accountName))
				return CurrentUserSid;

			string account = accountName;
			int slash = account.LastIndexOf('\\');
			if (slash >= 0)
				account = account.Substring(slash + 1);

			foreach (KeyValuePair<string, WellKnownSidType> wellKnown in WellKnownAccounts)
			{
				if (string.Equals(wellKnown.Key, account, StringComparison.OrdinalIgnoreCase))
					return new SecurityIdentifier(wellKnown.Value, null);
			}

			throw new IdentityNotMappedException(string.Format("No mapping between account name {0} and security ID was done.", accountName));
		}

		private static readonly KeyValuePair<string, WellKnownSidType>[] WellKnownAccounts =
		{
			new KeyValuePair<string, WellKnownSidType>("Everyone", WellKnownSidType.WorldSid),
			new KeyValuePair<string, WellKnownSidType>("SYSTEM", WellKnownSidType.LocalSystemSid),
			new KeyValuePair<string, WellKnownSidType>("LOCAL SERVICE", WellKnownSidType.LocalServiceSid),
			new KeyValuePair<string, WellKnownSidType>("NETWORK SERVICE", WellKnownSidType.NetworkServiceSid),
			new KeyValuePair<string, WellKnownSidType>("Administrators", WellKnownSidType.BuiltinAdministratorsSid),
			new KeyValuePair<string, WellKnownSidType>("Users", WellKnownSidType.BuiltinUsersSid),
			new KeyValuePair<string, WellKnownSidType>("Authenticated Users", WellKnownSidType.AuthenticatedUserSid),
		};

		/// <summary>
		/// The current user's SID as Windows gives it; where the host has none, one built from
		/// the user name in the local-account form S-1-5-21-0-0-0-RID.
		/// </summary>
		public static SecurityIdentifier CurrentUserSid
		{
			get
			{
				try
				{
					SecurityIdentifier sid = WindowsIdentity.GetCurrent().User;
					if (sid != null)
						return sid;
				}
				catch (Exception)
				{
				}
				uint rid = 1000 + (uint)(UserName.GetHashCode() & 0xffff);
				return new SecurityIdentifier("S-1-5-21-0-0-0-" + rid);
			}
		}

		/// <summary>
		/// Windows authentication of a caller whose channel carries no Windows identity: on this
		/// host every caller is its one account, the current user.
		/// </summary>
		public static WindowsIdentity Authenticate()
		{
			return WindowsIdentity.GetCurrent();
		}

		/// <summary>
		/// The user's and groups' SIDs of an identity, the user's first, as its token holds them;
		/// where the host keeps none (Mono), those of this host's account: its SID, Everyone,
		/// Authenticated Users, Users, and Administrators when the account is an administrator.
		/// </summary>
		public static List<SecurityIdentifier> GetSids(WindowsIdentity identity)
		{
			try
			{
				var sids = new List<SecurityIdentifier> { identity.User };
				foreach (IdentityReference group in identity.Groups)
					sids.Add((SecurityIdentifier)group.Translate(typeof(SecurityIdentifier)));
				return sids;
			}
			catch (NotImplementedException)
			{
				var sids = new List<SecurityIdentifier> { LookupAccountSid(identity.Name, null) };
				foreach (WellKnownSidType group in new[] { WellKnownSidType.WorldSid, WellKnownSidType.AuthenticatedUserSid, WellKnownSidType.BuiltinUsersSid })
					sids.Add(new SecurityIdentifier(group, null));
				if (new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator))
					sids.Add(new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null));
				return sids;
			}
		}

		/// <summary>
		/// The computers of a domain, or of the network when domain is empty: this computer, when
		/// it belongs to that domain.
		/// </summary>
		public static List<string> GetComputers(string domain)
		{
			var computers = new List<string>();
			if (string.IsNullOrEmpty(domain) || string.Equals(domain.Split('.')[0], DomainName, StringComparison.OrdinalIgnoreCase)
				|| string.Equals(domain, ComputerName, StringComparison.OrdinalIgnoreCase))
			{
				computers.Add(ComputerName);
			}
			return computers;
		}

		private class Session : IDisposable
		{
			public void Dispose()
			{
			}
		}
	}
}
