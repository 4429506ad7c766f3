/*
 * Models FileAudit access rights for one account, and lists of such entries, on top of the
 * Permission and Permissions base types, which keep rights as plain int masks. FileAuditPermission
 * casts those masks to FileAuditRights and exposes each right as an Allowed and a Denied boolean
 * that sets or clears one flag in the matching mask. The two masks are kept independently, so a
 * right can be allowed and denied at once. FileAuditPermissions adds helpers to write a FileAudit
 * ACE into a DACL and to build the default list of entries.
 */
using System.Security.AccessControl;
using System.Security.Principal;
using ObtaTia.DocumentLibrary;

namespace ObtaTia.FileAuditAPI
{
    public class FileAuditPermission : Permission
    {

        public FileAuditPermission()
        {
        }

        /// <summary>
        /// The rights enums are cast to int for the base constructor, with the denied mask first
        /// and the granted mask second.
        /// </summary>
        public FileAuditPermission(string accountName, FileAuditRights uiDeniedAccessPermissions, FileAuditRights uiGrantedAccessPermissions)
            : base(accountName, (int)uiDeniedAccessPermissions, (int)uiGrantedAccessPermissions)
        {
        }

        public FileAuditPermission(SecurityIdentifier securityidentifier, FileAuditRights uiDeniedAccessPermissions, FileAuditRights uiGrantedAccessPermissions)
            : base(securityidentifier, (int)uiDeniedAccessPermissions, (int)uiGrantedAccessPermissions)
        {

        }

        /// <summary>
        /// False for a group's SID: the built-in groups, Everyone and Authenticated Users.
        /// </summary>
        public bool IsUser
        {
            get
            {
                // A non-empty Sid string is used as it is; the SID is computed with
                // GetSecurityIdentifier only when that string is null or empty.
                string sid = !string.IsNullOrEmpty(Sid) ? Sid : GetSecurityIdentifier().Value;
                return sid != "S-1-1-0" && sid != "S-1-5-11" && !sid.StartsWith("S-1-5-32-");
            }
        }

        /// <summary>
        /// Typed views over the base int masks; assigning one replaces the whole mask.
        /// </summary>
        public FileAuditRights AllowedFileAuditRights
        {
            get { return (FileAuditRights)AllowedRights; }
            set { AllowedRights = (int)value; }
        }

        public FileAuditRights DeniedFileAuditRights
        {
            get { return (FileAuditRights)DeniedRights; }
            set { DeniedRights = (int)value; }
        }

        /// <summary>
        /// True when any bit of right is set in the allowed mask, so a right made of several bits
        /// counts as held if even one of them is present.
        /// </summary>
        private bool GetAllowedFileAuditFlags(FileAuditRights right)
        {
            return (AllowedFileAuditRights & right) != 0;
        }

        /// <summary>
        /// Sets or clears only the bits of right and leaves all others alone; with mask 0110 and
        /// right 0010, setting gives 0110 and clearing gives 0100.
        /// </summary>
        private void SetAllowedFileAuditFlags(FileAuditRights right, bool val)
        {
            if (val)
            {
                AllowedFileAuditRights = AllowedFileAuditRights | right;
            }
            else
            {
                AllowedFileAuditRights = AllowedFileAuditRights & ~right;
            }
        }

        /// <summary>
        /// Same bit test as the allowed form, applied to the denied mask.
        /// </summary>
        private bool GetDeniedFileAuditFlags(FileAuditRights right)
        {
            return (DeniedFileAuditRights & right) != 0;
        }

        private void SetDeniedFileAuditFlags(FileAuditRights right, bool val)
        {
            if (val)
            {
                DeniedFileAuditRights = DeniedFileAuditRights | right;
            }
            else
            {
                DeniedFileAuditRights = DeniedFileAuditRights & ~right;
            }
        }

        /// <summary>
        /// Each Allowed/Denied pair below maps one FileAuditRights flag onto the allowed or denied
        /// mask; writing one never changes the other mask.
        /// </summary>
        public bool AllowedAuditor
        {
            get { return GetAllowedFileAuditFlags(FileAuditRights.Auditor); }
            set { SetAllowedFileAuditFlags(FileAuditRights.Auditor, value); }
        }

        public bool DeniedAuditor
        {
            get { return GetDeniedFileAuditFlags(FileAuditRights.Auditor); }
            set { SetDeniedFileAuditFlags(FileAuditRights.Auditor, value); }
        }

        public bool AllowedAuditConfigurator
        {
            get { return GetAllowedFileAuditFlags(FileAuditRights.AuditConfigurator); }
            set { SetAllowedFileAuditFlags(FileAuditRights.AuditConfigurator, value); }
        }

        public bool DeniedAuditConfigurator
        {
            get { return GetDeniedFileAuditFlags(FileAuditRights.AuditConfigurator); }
            set { SetDeniedFileAuditFlags(FileAuditRights.AuditConfigurator, value); }
        }

        public bool AllowedMonitorConfigurator
        {
            get { return GetAllowedFileAuditFlags(FileAuditRights.MonitorConfigurator); }
            set { SetAllowedFileAuditFlags(FileAuditRights.MonitorConfigurator, value); }
        }

        public bool DeniedMonitorConfigurator
        {
            get { return GetDeniedFileAuditFlags(FileAuditRights.MonitorConfigurator); }
            set { SetDeniedFileAuditFlags(FileAuditRights.MonitorConfigurator, value); }
        }

        public bool AllowedServerAdmin
        {
            get { return GetAllowedFileAuditFlags(FileAuditRights.ServerAdmin); }
            set { SetAllowedFileAuditFlags(FileAuditRights.ServerAdmin, value); }
        }

        public bool DeniedServerAdmin
        {
            get { return GetDeniedFileAuditFlags(FileAuditRights.ServerAdmin); }
            set { SetDeniedFileAuditFlags(FileAuditRights.ServerAdmin, value); }
        }

        public bool AllowedPermissions
        {
            get { return GetAllowedFileAuditFlags(FileAuditRights.Permissions); }
            set { SetAllowedFileAuditFlags(FileAuditRights.Permissions, value); }
        }

        public bool DeniedPermissions
        {
            get { return GetDeniedFileAuditFlags(FileAuditRights.Permissions); }
            set { SetDeniedFileAuditFlags(FileAuditRights.Permissions, value); }
        }

        /// <summary>
        /// Prints the account name together with both masks as FileAuditRights values.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}  Allowed: {1}  Denied: {2}", AccountName, AllowedFileAuditRights, DeniedFileAuditRights);
        }
    }

    [System.Serializable]
    public class FileAuditPermissions : Permissions<FileAuditPermission>
    {
        public FileAuditPermissions() : base()
        {
        }

        public FileAuditPermissions(DiscretionaryAcl dacl) : base(dacl)
        {
        }

        public FileAuditPermissions(Permissions<FileAuditPermission> permissions) : base(permissions)
        {
        }

        /// <summary>
        /// Adds one ACE for sid whose access mask is a fixed constant plus the FileAuditRights
        /// value. No inheritance or propagation flags are set, so the ACE applies to the object
        /// itself only, and the DACL is changed in place.
        /// </summary>
        public static void AddFileAuditAce(DiscretionaryAcl dacl, AccessControlType accessType, SecurityIdentifier sid, FileAuditRights fileAuditRights)
        {
            dacl.AddAccess(accessType, sid, 983040 + (int)fileAuditRights, InheritanceFlags.None, PropagationFlags.None);
        }

        /// <summary>
        /// Builds a new list on each call, with a single entry that grants every right to the
        /// built-in Administrators group and denies none.
        /// </summary>
        public static FileAuditPermissions GetDefaultPermissions()
        {
            FileAuditPermissions fileAuditPermissions = new FileAuditPermissions();

            FileAuditPermission permission = new FileAuditPermission(new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null), FileAuditRights.None, FileAuditRights.All);
            fileAuditPermissions.Add(permission);

            return fileAuditPermissions;
        }
    }

}
