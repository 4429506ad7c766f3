using System;
using System.Collections.Generic;
using System.IdentityModel.Claims;
using System.IdentityModel.Policy;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;

namespace FileAuditPolicies
{
    /// <summary>
    /// Authorization policy built around a FileAudit instance; Evaluate gives the caller's Windows
    /// identity a CustomPrincipal, whose roles are its rights in the FileAudit permissions.
    /// </summary>
    class FileAuditPolicy : IAuthorizationPolicy
    {
        private readonly FileAudit _fileAudit;
        private string _id;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileAuditPolicy(FileAudit fileAudit)
        {
            _fileAudit = fileAudit;
            _id = Guid.NewGuid().ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Evaluate(EvaluationContext evaluationContext, ref object state)
        {
            // PrincipalPermissionMode.Custom takes the thread principal from Properties["Principal"].
            object identities;
            if (evaluationContext.Properties.TryGetValue("Identities", out identities) && identities is IList<IIdentity>)
            {
                foreach (IIdentity identity in (IList<IIdentity>)identities)
                {
                    WindowsIdentity windowsIdentity = identity as WindowsIdentity;
                    if (windowsIdentity != null)
                    {
                        evaluationContext.Properties["Principal"] = CreatePrincipal(windowsIdentity);
                        break;
                    }
                }
            }

            // Returning true tells WCF this policy is finished and need not be evaluated again.
            return true;
        }

        /// <summary>
        /// The caller's principal, whose roles are its rights in the FileAudit permissions.
        /// </summary>
        public CustomPrincipal CreatePrincipal(WindowsIdentity identity)
        {
            return new CustomPrincipal(identity, new PrivateSecuredObject(_fileAudit.Permissions));
        }

        /// <summary>
        /// A null Issuer means this policy supplies no issuer claim set.
        /// </summary>
        public ClaimSet Issuer { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } }
        public string Id { [MethodImpl(MethodImplOptions.NoInlining)] get { return _id; } }
    }
}
