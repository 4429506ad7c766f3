namespace ObtaTia.FileAuditAPI
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Principal;
    using System.Threading;
    using ObtaTia.DocumentLibrary;

    /// <summary>
    /// A <see cref="IPrincipal"/> implementation based on windows identities, whose roles
    /// are the rights granted to the identity on a secured object.
    /// </summary>
    public class CustomPrincipal : IPrincipal
    {
        /// <summary>
        /// Roles and rights are computed lazily from this object and then cached until RefreshRoles
        /// is called.
        /// </summary>
        private PrivateSecuredObject _securedObject;
        private WindowsIdentity _identity;
        string[] _roles;
        FileAuditRights _rights;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomPrincipal"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="securedObject">Private Secured Object to run security checks on</param>
        public CustomPrincipal(WindowsIdentity identity, PrivateSecuredObject securedObject)
        {
            _identity = identity;
            _securedObject = securedObject;
        }

        /// <summary>
        /// Gets the current principal.
        /// </summary>
        /// <value>The current principal.</value>
        public static CustomPrincipal Current
        {
            // Null when the thread principal is any other IPrincipal type.
            get { return Thread.CurrentPrincipal as CustomPrincipal; }
        }

        #region IPrincipal implementations

        /// <summary>
        /// Gets the identity.
        /// </summary>
        /// <value>The identity.</value>
        public IIdentity Identity
        {
            get { return _identity; }
        }

        /// <summary>
        /// Gets the roles.
        /// </summary>
        /// <value>The roles.</value>
        public string[] Roles
        {
            get
            {
                EnsureRoles();
                return _roles;
            }
        }

        /// <summary>
        /// Only meaningful after roles have been computed; before then it stays
        /// FileAuditRights.None's default.
        /// </summary>
        public FileAuditRights AccessRights
        {
            get { return _rights; }
            private set { _rights = value; }
        }

        /// <summary>
        /// Determines whether the <see cref="Identity"/> is a member of the specified role.
        /// </summary>
        /// <param name="role">The role to check.</param>
        /// <returns>
        /// <c>true</c> if the specified principle is in the specified role; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks>Can be a '|' separated list of role names, in which case this method will
        /// return <c>true</c> of the principle is in any of the roles.</remarks>
        public bool IsInRole(string role)
        {
            // Forces the first access check so _roles is never null below.
            EnsureRoles();

            // "Auditor|ServerAdmin" passes if either role is held. Role names must match the enum
            // ToString text exactly, and a null role throws.
            foreach (var roleToCheck in role.Split('|'))
            {
                if (_roles.Contains(roleToCheck))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        bool AccessCheck(FileAuditRights right)
        {
            // The LocalSystem identity gets ServerAdmin without asking the secured object; other
            // rights still go through the normal check.
            if (WindowsHost.HostIdentity.GetSids(_identity)[0].IsWellKnown(WellKnownSidType.LocalSystemSid) && right == FileAuditRights.ServerAdmin)
                return true; // Service always has server admin rights

            return _securedObject.AccessCheck(_identity.Token, (int)right);
        }

        /// <summary>
        /// Accumulates each granted right both as a flag in a and as its name in roles, so the two
        /// stay in step.
        /// </summary>
        void InternalRightsCheck(ref FileAuditRights a, List<string> roles, FileAuditRights toCheck)
        {
            if (AccessCheck(toCheck))
            {
                a = a|toCheck;
                roles.Add(toCheck.ToString());
            }
        }

        /// <summary>
        /// Updates roles from the Current authentication information.
        /// </summary>
        protected virtual void EnsureRoles()
        {
            // Cached after the first call; permission changes are not seen until RefreshRoles
            // runs.
            if (_roles != null)
                return;

            RefreshRoles();
        }


        /// <summary>
        /// Rebuilds from scratch, so a right revoked since the last check drops out of both Roles
        /// and AccessRights.
        /// </summary>
        public void RefreshRoles()
        {
            List<string> roles = new List<string>();
            FileAuditRights rights = FileAuditRights.None;
            InternalRightsCheck(ref rights, roles,  FileAuditRights.Auditor);  
            InternalRightsCheck(ref rights, roles,  FileAuditRights.AuditConfigurator);
            InternalRightsCheck(ref rights, roles,  FileAuditRights.MonitorConfigurator);
            InternalRightsCheck(ref rights, roles,  FileAuditRights.ServerAdmin);
            InternalRightsCheck(ref rights, roles,  FileAuditRights.Permissions);

            // Both fields are replaced together so AccessRights and Roles describe the same check.
            AccessRights = rights;
            _roles = roles.ToArray();
        }
    }
}
