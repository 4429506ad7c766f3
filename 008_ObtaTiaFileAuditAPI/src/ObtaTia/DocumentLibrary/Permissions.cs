using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.AccessControl;
using System.Security.Principal;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// The rights one account has on a secured object: a mask of granted rights and a mask of
    /// denied ones.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Permission
    {
        public Permission()
        {
        }

        public Permission(string accountName, int deniedRights, int allowedRights)
        {
            AccountName = accountName;
            DeniedRights = deniedRights;
            AllowedRights = allowedRights;
        }

        public Permission(SecurityIdentifier securityIdentifier, int deniedRights, int allowedRights)
            : this(GetAccountName(securityIdentifier), deniedRights, allowedRights)
        {
            Sid = securityIdentifier.Value;
        }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string Sid { get; set; }

        [DataMember]
        public int AllowedRights { get; set; }

        [DataMember]
        public int DeniedRights { get; set; }

        public SecurityIdentifier GetSecurityIdentifier()
        {
            if (!string.IsNullOrEmpty(Sid))
                return new SecurityIdentifier(Sid);
            return (SecurityIdentifier)new NTAccount(AccountName).Translate(typeof(SecurityIdentifier));
        }

        private static string GetAccountName(SecurityIdentifier securityIdentifier)
        {
            try
            {
                return securityIdentifier.Translate(typeof(NTAccount)).Value;
            }
            catch (Exception)
            {
                return securityIdentifier.Value;
            }
        }
    }

    /// <summary>
    /// The permissions of all accounts on a secured object, one entry per account; built from a
    /// DACL, whose allow and deny entries of one account are merged into its masks.
    /// </summary>
    [Serializable]
    public class Permissions<T> : List<T> where T : Permission, new()
    {
        /// <summary>The standard rights FileAuditPermissions.AddFileAuditAce adds to every ACE.</summary>
        private const int StandardRights = 0xF0000;

        public Permissions()
        {
        }

        public Permissions(IEnumerable<T> permissions) : base(permissions)
        {
        }

        public Permissions(DiscretionaryAcl dacl)
        {
            foreach (CommonAce ace in dacl.OfType<CommonAce>())
            {
                string sid = ace.SecurityIdentifier.Value;
                T permission = this.FirstOrDefault(p => p.Sid == sid);
                if (permission == null)
                {
                    permission = new T { Sid = sid, AccountName = ace.SecurityIdentifier.Value };
                    try
                    {
                        permission.AccountName = ace.SecurityIdentifier.Translate(typeof(NTAccount)).Value;
                    }
                    catch (Exception)
                    {
                    }
                    Add(permission);
                }
                int rights = ace.AccessMask & ~StandardRights;
                if (ace.AceQualifier == AceQualifier.AccessDenied)
                    permission.DeniedRights |= rights;
                else
                    permission.AllowedRights |= rights;
            }
        }
    }

    /// <summary>
    /// An object secured by a permission list: a Windows token passes an access check for a right
    /// when one of its SIDs is granted the right and none of them is denied it.
    /// </summary>
    public class PrivateSecuredObject
    {
        private readonly List<Permission> permissions;

        public PrivateSecuredObject(IEnumerable<Permission> permissions)
        {
            this.permissions = permissions == null ? new List<Permission>() : permissions.ToList();
        }

        public bool AccessCheck(IntPtr token, int right)
        {
            var sids = new HashSet<string>(WindowsHost.HostIdentity.GetSids(new WindowsIdentity(token)).Select(sid => sid.Value));

            bool allowed = false;
            foreach (Permission permission in permissions)
            {
                string sid;
                try
                {
                    sid = permission.GetSecurityIdentifier().Value;
                }
                catch (Exception)
                {
                    continue;
                }
                if (!sids.Contains(sid))
                    continue;
                if ((permission.DeniedRights & right) != 0)
                    return false;
                if ((permission.AllowedRights & right) != 0)
                    allowed = true;
            }
            return allowed;
        }
    }
}
