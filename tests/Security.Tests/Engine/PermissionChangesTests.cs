/*
 * Checks how SecurityDescriptorChangesTranslator compares an old and a new SDDL descriptor. It
 * reports the owner before and after, and one entry per changed access entry with which of its
 * parts changed. It also checks that an inherited, inherit-only folder entry is reported as
 * applying to subfolders and files only.
 */
using System.Linq;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI;
using Xunit;

namespace Security.Tests.Engine
{
    public class PermissionChangesTests
    {
        // Everyone read-only; then Everyone full control and a new deny for the guests, owner changed.
        private const string OldSd = "O:BAG:SYD:(A;;FR;;;WD)";
        private const string NewSd = "O:SYG:SYD:(A;;FA;;;WD)(D;;FW;;;BG)";

        [Fact]
        public void APermissionChangeListsTheModifiedAndTheAddedEntriesAndTheNewOwner()
        {
            var changes = new SecurityDescriptorChangesTranslator(OldSd, NewSd);

            Assert.Equal("S-1-5-32-544", changes.OldOwner);
            Assert.Equal("S-1-5-18", changes.NewOwner);
            // Only changed entries are listed: one modified and one added.
            Assert.Equal(2, changes.Aces.Count);

            // Rights changed but the entry stays an allow entry, so only AccessRights is marked
            // modified.
            var everyone = changes.Aces.Single(a => a.ModificationType == AceChangesTranslator.ModificationTypeEnum.Modified);
            Assert.True(everyone.AccessRights.IsModified);
            Assert.False(everyone.AccessType.IsModified);

            // An added entry counts as having its access type modified.
            var guests = changes.Aces.Single(a => a.ModificationType == AceChangesTranslator.ModificationTypeEnum.Added);
            Assert.True(guests.AccessType.IsModified);
        }

        [Fact]
        public void AnInheritedInheritOnlyEntryOfAFolderAppliesToSubfoldersAndFilesOnly()
        {
            // The users full control, inherited from the parent, for this folder's subfolders and files only.
            var folderChange = new AccessEvent { ObjectType = FileSystemObjectType.Folder, OldSd = OldSd, NewSd = OldSd + "(A;OICIIOID;FA;;;BU)" };

            // Built from an AccessEvent whose new descriptor adds exactly one entry to the old
            // one, so Single takes that added entry.
            AceChangesTranslator inherited = new SecurityDescriptorChangesTranslator(folderChange).Aces.Single();

            // The expected text is read from the library's own resources, so the check follows
            // whatever string the resources hold.
            Assert.Equal(ObtaTia.FileAuditAPI.Properties.Resources.Sd_SubfoldersAndFilesOnly, inherited.Inheritance.NewApplyTo);
        }
    }
}
