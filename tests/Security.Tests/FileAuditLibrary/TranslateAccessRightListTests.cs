using System;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using ObtaTia.FileAuditAPI;
using ObtaTia.FileAuditLibrary;
using Xunit;
using ApiResources = ObtaTia.FileAuditAPI.Properties.Resources;

namespace Security.Tests.FileAuditLibrary
{
    public class TranslateAccessRightListTests
    {
        /// <summary>
        /// An allow ACE for Everyone with no flags, so the only thing that differs between the old
        /// and new sides of a change is the access mask.
        /// </summary>
        private static CommonAce Ace(int accessMask) =>
            new CommonAce(AceFlags.None, AceQualifier.AccessAllowed, accessMask, new SecurityIdentifier(WellKnownSidType.WorldSid, null), false, null);

        /// <summary>
        /// Returns the one line of a rights list that ends in the right's name. Single throws if no
        /// line or several lines match, so a renamed resource fails here rather than in an
        /// assertion.
        /// </summary>
        private static string Line(string list, string right) =>
            list.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Single(l => l.EndsWith(" " + right));

        [Fact]
        public void PermissionChangeShowsTheRightsBeforeAndAfter()
        {
            // Read (0x120089) becomes Read + Write (0x12019F) on the same ACE.
            var rights = new AceChangesTranslator.AccessRightsChangesTranslator(new AceChanges(Ace(0x120089), Ace(0x12019F)));

            var list = new TranslateAccessRightList(rights);

            // "●" marks a granted right and "o" a right not granted. Read is granted on both
            // sides; Write and its advanced right appear only in the new lists.
            Assert.StartsWith("●", Line(list.OldBasic, ApiResources.Sd_Read));
            Assert.StartsWith("●", Line(list.NewBasic, ApiResources.Sd_Read));
            Assert.StartsWith("o", Line(list.OldBasic, ApiResources.Sd_Write));
            Assert.StartsWith("●", Line(list.NewBasic, ApiResources.Sd_Write));
            Assert.StartsWith("o", Line(list.OldAdvanced, ApiResources.Sd_CreateFilesWriteData));
            Assert.StartsWith("●", Line(list.NewAdvanced, ApiResources.Sd_CreateFilesWriteData));
        }
    }
}
