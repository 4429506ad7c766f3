/*
 * Looks up Active Directory names and models users and groups for the audit code. GetNetbiosName
 * extends Domain to find its NetBIOS name through the configuration partition. ADUser instances
 * are compared by their "name@NETBIOS" account string, which lets ADGroup keep them in a HashSet
 * without duplicates.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices.ActiveDirectory;
using System.Net.NetworkInformation;
using System.Runtime.Serialization;

namespace ObtaTia.FileAuditAPI.ADServices
{
	public static class DomainExtensions
	{
		/// <summary>
		/// Reads configurationNamingContext from RootDSE, binds to cn=Partitions under it and looks
		/// for the crossRef whose ncName is the domain's distinguished name. An empty user means
		/// binding with the process's own credentials. Returns null when nothing matches, or when
		/// any step throws, after writing a trace entry.
		/// </summary>
		public static string GetNetbiosName(this Domain domain, string user, string password)
		{
			try
			{
				using (DirectoryEntry RootDSE = string.IsNullOrEmpty(user) ? new DirectoryEntry(string.Format(@"LDAP://{0}/RootDSE", domain.Name)) : new DirectoryEntry(string.Format(@"LDAP://{0}/RootDSE", domain.Name), user, password))
				using (DirectoryEntry partitionEntry = string.IsNullOrEmpty(user) ? new DirectoryEntry(string.Format(@"LDAP://{0}/cn=Partitions,{1}", domain.Name, RootDSE.Properties["configurationNamingContext"].Value)) : new DirectoryEntry(string.Format(@"LDAP://{0}/cn=Partitions,{1}", domain.Name, RootDSE.Properties["configurationNamingContext"].Value), user, password))
				using (DirectoryEntry hostEntry = domain.GetDirectoryEntry())
				using (DirectorySearcher search = new DirectorySearcher(partitionEntry))
				{
					search.Filter = "(&(objectCategory=crossRef)(ncName=" + hostEntry.Path.Replace(@"LDAP://", string.Empty).Replace(domain.Name + @"/", string.Empty) + "))";
					search.SearchScope = SearchScope.Subtree;
					search.PropertiesToLoad.Add("netBIOSName");
					using (SearchResultCollection results = search.FindAll())
					{
						if (results.Count == 0)
						{
							return null;
						}
						return results[0].Properties["netBIOSName"][0].ToString();
					}
				}
			}
			catch (Exception e)
			{
				Base.TraceLog.TraceError("{0} exception caught while getting Netbios Domain Name for {1}: {2}{3}{4}", e.GetType().Name, domain.Name, e.Message, Environment.NewLine, e); ;
			}
			return null;
		}
	}

	public class ADGroup
	{
		/// <summary>
		/// Relies on ADUser equality, so users with the same account string are stored once.
		/// </summary>
		private HashSet<ADUser> _users;
		private int _result;
		private string _sid;

		public HashSet<ADUser> users
		{
			get
			{
				return _users;
			}
			set
			{
				_users = value;
			}
		}

		public int result
		{
			get
			{
				return _result;
			}
			set
			{
				_result = value;
			}
		}

		public string Sid
		{
			get
			{
				return _sid;
			}

			private set
			{
				_sid = value;
			}
		}

		public ADGroup(string sid)
			: base()
		{
			users = new HashSet<ADUser>();
			result = 0;
			Sid = sid;
		}
	}
	
	[DataContract]
	public class ADUser
	{
		private ADDomain _domain;
		private string _name;
		private string _email;

		[DataMember]
		public ADDomain Domain
		{
			get
			{
				return _domain;
			}

			private set
			{
				_domain = value;
			}
		}

		[DataMember]
		public string Name
		{
			get
			{
				return _name;
			}

			private set
			{
				_name = value;
			}
		}

		[DataMember]
		public string Email
		{
			get
			{
				return _email;
			}

			private set
			{
				_email = value;
			}
		}

		public string FullAccountName
		{
			get
			{
				// For name "user1" and NetBIOS name "CORP" this gives "user1@CORP"; Equals and
				// GetHashCode both rest on this value.
				return string.Format(@"{0}@{1}", Name, Domain.NetBiosName);
			}
		}

		public ADUser(ADDomain domain, UserPrincipal principal)
			: base()
		{
			this.Domain = domain;
			// Both values are lowercased, and they are null when the principal or the value is
			// missing.
			this.Name = (principal != null && !string.IsNullOrEmpty(principal.SamAccountName)) ? principal.SamAccountName.ToLower() : null;
			this.Email = (principal != null && !string.IsNullOrEmpty(principal.EmailAddress)) ? principal.EmailAddress.ToLower() : null;
		}

		public ADUser(string domain, string username)
		{
			this.Domain = new ADDomain(null, domain);
			// ToLower throws if username is null.
			this.Name = username.ToLower();
			this.Email = null;
		}
		public override string ToString()
		{
			return FullAccountName;
		}

		public override bool Equals(object obj)
		{
			var item = obj as ADUser;

			if (item == null)
				return false;

			// Compares without regard to case; any object that is not an ADUser is unequal.
			return string.Equals(FullAccountName, item.FullAccountName, StringComparison.OrdinalIgnoreCase);
		}

		public override int GetHashCode()
		{
			return FullAccountName.GetHashCode();
		}
	}
}
