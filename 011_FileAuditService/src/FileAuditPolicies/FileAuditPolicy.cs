using System.IdentityModel.Claims;
using System.IdentityModel.Policy;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using ObtaTia.FileAuditAPI;

namespace FileAuditPolicies
{
    /// <summary>
    /// Authorization policy built around a FileAudit instance; Evaluate grants every caller without
    /// reading or adding claims.
    /// </summary>
    class FileAuditPolicy : IAuthorizationPolicy
    {
        private readonly FileAudit _fileAudit;
        private string _id;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileAuditPolicy(FileAudit fileAudit)
        {
            _fileAudit = fileAudit;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Evaluate(EvaluationContext evaluationContext, ref object state)
        {
            // Returning true tells WCF this policy is finished and need not be evaluated again.
            return true;
        }

        /// <summary>
        /// A null Issuer and Id mean this policy supplies no issuer claim set and no identifier.
        /// </summary>
        public ClaimSet Issuer { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } }
        public string Id { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } }
    }
}
