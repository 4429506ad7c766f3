using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using NativeLibrary;

namespace ObtaTia.FileAuditLibrary
{
    /// <summary>
    /// CustomPrincipal object with built in FileAuditRights retrieval
    /// Based on the CustomPrincipal example provided by Microsoft:
    /// http://msdn.microsoft.com/en-us/library/system.security.principal.iprincipal.aspx
    /// </summary>
    public class CustomPrincipal : IPrincipal
    {
        /// <summary>
        /// Used for every access check on the identity's token; it must not be null once roles are
        /// first requested, except for local system asking for ServerAdmin.
        /// </summary>
        private PrivateSecuredObject securedObject;
        private WindowsIdentity identity;
        /// <summary>
        /// Null until the first request, then cached; RefreshRoles rebuilds it.
        /// </summary>
        private string[] roles;

        /// <summary>
        /// Initializes a new instance of the CustomPrincipal class with the supplied Identity
        /// </summary>
        /// <param name="identity">Identity to build object from</param>
        /// <param name="securedObject">The private secured object used to get user rights for.</param>
        public CustomPrincipal(WindowsIdentity identity, PrivateSecuredObject securedObject)
        {
            // Assume identity is valid, as we might actually call this intentionally
            // with an invalid object, in the case of guest
            this.identity = identity;
            // Nothing is checked here; access checks run lazily on first use of roles.
            this.securedObject = securedObject;
        }

        /// <summary>
        /// Returns a CustomPrincipal if you are using CustomPrincipal.Current to get the current principal
        /// </summary>
        public static CustomPrincipal Current
        {
            get
            {
                // Null when the thread principal is not a CustomPrincipal.
                return Thread.CurrentPrincipal as CustomPrincipal;
            }
        }

        /// <summary>
        /// Returns our private identity object - must be private to comply with IPrincipal interface
        /// </summary>
        public IIdentity Identity
        {
            get
            {
                return identity;
            }
        }

        /// <summary>
        /// Returns the AccessRights for this CustomPrincipal
        /// </summary>
        /// <returns>The rights for this object</returns>
        public string[] Roles
        {
            get
            {
                // make sure we have this data
                this.EnsureRoles();

                // Holds the names of the granted FileAuditRights values, e.g. "Auditor".
                return roles;
            }
        }

        /// <summary>
        /// Returns the AccessRights for this CustomPrincipal
        /// </summary>
        /// <returns>The AccessRights for this CustomPrincipal</returns>
        public FileAuditRights AccessRights { get; private set; }

        /// <summary>
        /// Returns if the object is in the specified role or not
        /// </summary>
        /// <param name="role">The role to check</param>
        /// <returns>Returns true if the user is in that role, otheriwse false</returns>
        public bool IsInRole(string role)
        {
            // make sure we have this data
            this.EnsureRoles();

            // Role names are compared with the default case-sensitive string match.
            return this.roles.Contains(role);
        }

        /// <summary>
        /// Checks if an access right is applied to the current principal
        /// </summary>
        /// <param name="rightsType">The rights type to check</param>
        /// <returns>TRUE if the principal has these access rights</returns>
        private bool HasAccessRight(FileAuditRights rightsType)
        {
            // an identity without a user (guest or anonymous) has no rights
            if (identity.User == null)
            {
                return false;
            }

            // local system has full rights
            if (identity.User.IsWellKnown(WellKnownSidType.LocalSystemSid) && (rightsType == FileAuditRights.ServerAdmin))
            {
                // Local system is granted ServerAdmin without asking the secured object; every
                // other right still goes through AccessCheck.
                return true;
            }

            // Each right is checked on its own, so the enum value is passed as a single access
            // mask.
            return securedObject.AccessCheck(identity.Token, (int)rightsType);
        }

        /// <summary>
        /// Checks the rights
        /// </summary>
        /// <param name="rights">The rights enum</param>
        /// <param name="roles">A roles list</param>
        /// <param name="fileAuditRights">The rights to check</param>
        private void CheckRights(ref FileAuditRights rights, List<string> roles, FileAuditRights fileAuditRights)
        {
            if (HasAccessRight(fileAuditRights))
            {
                // Rights accumulate as flags, and the role name is the enum value's name.
                rights |= fileAuditRights;
                roles.Add(fileAuditRights.ToString());
            }
        }

        /// <summary>
        /// This method checks we have the information we need
        /// </summary>
        protected virtual void EnsureRoles()
        {
            if (roles != null)
            {
                return;
            }

            // refresh roles
            this.RefreshRoles();
        }

        /// <summary>
        /// Refreshes the roles collection
        /// </summary>
        public void RefreshRoles()
        {
            // a roles list
            List<string> roles = new List<string>();

            // starting access rights
            FileAuditRights accessRights = FileAuditRights.None;

            // check auditor rights
            this.CheckRights(ref accessRights, roles, FileAuditRights.Auditor);

            // check audit configurators
            this.CheckRights(ref accessRights, roles, FileAuditRights.AuditConfigurator);

            // monitor configurator rights
            this.CheckRights(ref accessRights, roles, FileAuditRights.MonitorConfigurator);

            // server admin rights
            this.CheckRights(ref accessRights, roles, FileAuditRights.ServerAdmin);

            // permissions
            this.CheckRights(ref accessRights, roles, FileAuditRights.Permissions);

            // set access rights and roles
            AccessRights = accessRights;
            // AccessRights stays None until roles are first requested or RefreshRoles is called.
            this.roles = roles.ToArray();
        }
    }
}
