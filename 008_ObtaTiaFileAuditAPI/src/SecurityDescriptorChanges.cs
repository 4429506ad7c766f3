using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// The differences between two security descriptors in SDDL form (the OldSd and NewSd of a
    /// permission-change event): the owners, and one entry per ACE of either DACL, matched on the
    /// principal and the allow/deny type.
    /// </summary>
    public class SecurityDescriptorChanges
    {
        public string OldOwner { get; private set; }

        public string NewOwner { get; private set; }

        public List<AceChanges> AcesChangesList { get; private set; }

        /// <summary>
        /// A null or empty SDDL counts as a descriptor with no owner and no ACEs, so every ACE of
        /// the other side is reported Added or Removed. Malformed SDDL throws from
        /// RawSecurityDescriptor.
        /// </summary>
        public SecurityDescriptorChanges(string oldSd, string newSd)
        {
            var oldDescriptor = Parse(oldSd);
            var newDescriptor = Parse(newSd);
            OldOwner = oldDescriptor?.Owner?.Value;
            NewOwner = newDescriptor?.Owner?.Value;

            var oldAces = GetAces(oldDescriptor);
            var newAces = GetAces(newDescriptor);
            AcesChangesList = new List<AceChanges>();
            foreach (var oldAce in oldAces)
            {
                // Matching also compares the Inherited bit, so an ACE that turns from explicit to
                // inherited shows up as Removed plus Added. When several new ACEs match, only the
                // first is paired.
                var newAce = newAces.FirstOrDefault(a => SameEntry(a, oldAce));
                AcesChangesList.Add(new AceChanges(oldAce, newAce));
            }
            // New ACEs with no old counterpart are appended after all old ones.
            foreach (var newAce in newAces.Where(a => !oldAces.Any(o => SameEntry(o, a))))
            {
                AcesChangesList.Add(new AceChanges(null, newAce));
            }
        }

        private static RawSecurityDescriptor Parse(string sddl)
        {
            return string.IsNullOrEmpty(sddl) ? null : new RawSecurityDescriptor(sddl);
        }

        private static List<CommonAce> GetAces(RawSecurityDescriptor descriptor)
        {
            if (descriptor == null || descriptor.DiscretionaryAcl == null)
                return new List<CommonAce>();
            // Only CommonAce entries take part; object and compound ACEs are skipped.
            return descriptor.DiscretionaryAcl.OfType<CommonAce>().ToList();
        }

        private static bool SameEntry(CommonAce a, CommonAce b)
        {
            return a.SecurityIdentifier == b.SecurityIdentifier && a.AceQualifier == b.AceQualifier
                && ((a.AceFlags & AceFlags.Inherited) == (b.AceFlags & AceFlags.Inherited));
        }
    }

    /// <summary>
    /// One ACE before and after a change. A side the ACE is missing from holds 255 for its type
    /// and inheritance and 0 for its rights.
    /// </summary>
    public class AceChanges
    {
        public enum ModificationTypeEnum
        {
            None,
            Added,
            Removed,
            Modified,
            Identical
        }

        public struct RightsChange
        {
            public uint Old;
            public uint New;
        }

        public struct TypeChange
        {
            public byte Old;
            public byte New;
        }

        public struct InheritanceChange
        {
            public byte Old;
            public byte New;
            public bool IsInheritedOld;
            public bool IsInheritedNew;
        }

        public ModificationTypeEnum _ModificationType;
        public string _Principal;
        public RightsChange _Rights;
        public TypeChange _Type;
        public InheritanceChange _Inheritance;

        public AceChanges(CommonAce oldAce, CommonAce newAce)
        {
            // At least one side must be non-null, or this throws.
            _Principal = (oldAce ?? newAce).SecurityIdentifier.Value;
            // The unchecked cast keeps the bit pattern of a negative mask, e.g. int -2147483648
            // becomes 0x80000000.
            _Rights.Old = oldAce == null ? 0 : unchecked((uint)oldAce.AccessMask);
            _Rights.New = newAce == null ? 0 : unchecked((uint)newAce.AccessMask);
            // Type 0 means allowed, 1 any other qualifier, and 255 absent.
            _Type.Old = oldAce == null ? (byte)255 : (byte)(oldAce.AceQualifier == AceQualifier.AccessAllowed ? 0 : 1);
            _Type.New = newAce == null ? (byte)255 : (byte)(newAce.AceQualifier == AceQualifier.AccessAllowed ? 0 : 1);
            // The whole AceFlags byte is kept, including the Inherited bit.
            _Inheritance.Old = oldAce == null ? (byte)255 : (byte)oldAce.AceFlags;
            _Inheritance.New = newAce == null ? (byte)255 : (byte)newAce.AceFlags;
            _Inheritance.IsInheritedOld = oldAce != null && (oldAce.AceFlags & AceFlags.Inherited) != 0;
            _Inheritance.IsInheritedNew = newAce != null && (newAce.AceFlags & AceFlags.Inherited) != 0;

            // The qualifier never differs between paired ACEs, so only rights and flags decide
            // Modified.
            if (oldAce == null)
                _ModificationType = ModificationTypeEnum.Added;
            else if (newAce == null)
                _ModificationType = ModificationTypeEnum.Removed;
            else if (_Rights.Old != _Rights.New || _Inheritance.Old != _Inheritance.New)
                _ModificationType = ModificationTypeEnum.Modified;
            else
                _ModificationType = ModificationTypeEnum.Identical;
        }
    }
}
