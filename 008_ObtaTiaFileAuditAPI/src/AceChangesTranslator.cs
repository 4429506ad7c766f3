/*
 * Turns one ACE change record into display strings for an audit view: its change type, a readable
 * principal name, and old and new values for access rights, allow/deny type and inheritance, each
 * with a flag saying whether it changed. Each constructor maps the change type, resolves the
 * principal SID, then builds the three nested translators from the same record. The second
 * constructor also takes an access event, which names logon-session SIDs and adjusts how
 * inheritance is shown. All labels come from the Resources class, so the modified flags compare
 * those resource strings.
 */
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.Properties;
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Text;
using ObtaTia.Base;

namespace ObtaTia.FileAuditAPI
{
    public class AceChangesTranslator
    {
        /// <summary>
        /// Mirrors AceChanges.ModificationTypeEnum member for member; the constructors copy the
        /// value across with a switch on each name.
        /// </summary>
        public enum ModificationTypeEnum
        {
            None,
            Added,
            Removed,
            Modified,
            Identical
        }

        /// <summary>
        /// Stays None, the enum's default, if the source value matches no case in the constructor
        /// switch.
        /// </summary>
        public ModificationTypeEnum ModificationType { get; private set; }

        /// <summary>
        /// Holds the account name produced by NTAccount translation, or the raw SID text when
        /// translation fails.
        /// </summary>
        public string Principal { get; private set; }

        public AccessRightsChangesTranslator AccessRights { get; private set; }

        public AccessTypeChangesTranslator AccessType { get; private set; }

        public InheritanceChangesTranslator Inheritance { get; private set; }

        /// <summary>
        /// Used when no access event is available: every SID goes through account translation, and
        /// inheritance is shown without the event-dependent adjustments.
        /// </summary>
        public AceChangesTranslator(AceChanges changedAce)
        {
            switch (changedAce._ModificationType)
            {
                case AceChanges.ModificationTypeEnum.None:
                    ModificationType = ModificationTypeEnum.None;
                    break;
                case AceChanges.ModificationTypeEnum.Added:
                    ModificationType = ModificationTypeEnum.Added;
                    break;
                case AceChanges.ModificationTypeEnum.Removed:
                    ModificationType = ModificationTypeEnum.Removed;
                    break;
                case AceChanges.ModificationTypeEnum.Modified:
                    ModificationType = ModificationTypeEnum.Modified;
                    break;
                case AceChanges.ModificationTypeEnum.Identical:
                    ModificationType = ModificationTypeEnum.Identical;
                    break;
            }

            // A malformed SID string makes this constructor throw, and nothing here catches it, so
            // the whole translation fails.
            var si = new SecurityIdentifier(changedAce._Principal);

            try
            {
                // Translate throws when the SID cannot be mapped to an account; the catch keeps
                // the SID text so the entry is still shown.
                Principal = si.Translate(typeof(NTAccount)).Value;
            }
            catch (Exception)
            {
                Principal = si.Value;
            }

            AccessRights = new AccessRightsChangesTranslator(changedAce);
            AccessType = new AccessTypeChangesTranslator(changedAce);
            
            Inheritance = new InheritanceChangesTranslator(changedAce);
        }

        /// <summary>
        /// ae must be non-null when the principal is a logon-session SID, because its domain and
        /// user names replace the SID; it is also passed on to the inheritance translator.
        /// </summary>
        public AceChangesTranslator(AceChanges ace, AccessEvent ae)
        {
            switch (ace._ModificationType)
            {
                case AceChanges.ModificationTypeEnum.None:
                    ModificationType = ModificationTypeEnum.None;
                    break;
                case AceChanges.ModificationTypeEnum.Added:
                    ModificationType = ModificationTypeEnum.Added;
                    break;
                case AceChanges.ModificationTypeEnum.Removed:
                    ModificationType = ModificationTypeEnum.Removed;
                    break;
                case AceChanges.ModificationTypeEnum.Modified:
                    ModificationType = ModificationTypeEnum.Modified;
                    break;
                case AceChanges.ModificationTypeEnum.Identical:
                    ModificationType = ModificationTypeEnum.Identical;
                    break;
            }

            var si = new SecurityIdentifier(ace._Principal);

            // SIDs with the S-1-5-5- prefix are not translated but labelled as the event's logon
            // session, using the event's domain and user names.
            if (si.Value.StartsWith("S-1-5-5-"))
            {
                Principal = ae.DomainName + "\\" + ae.UserName + " (Logon session)";
            }
            else
            {
                try
                {
                    Principal = si.Translate(typeof(NTAccount)).Value;
                }
                catch (Exception)
                {
                    Principal = si.Value;
                }
            }

            AccessRights = new AccessRightsChangesTranslator(ace);
            AccessType = new AccessTypeChangesTranslator(ace);

            // Passing the event switches inheritance display to the event-aware rules in
            // ConvertApplyValues.
            Inheritance = new InheritanceChangesTranslator(ace, ae);
        }

        /// <summary>
        /// Expresses an access mask in two ways: as basic labels, plus Special for leftover bits,
        /// and as one label per individual right bit.
        /// </summary>
        public class AccessRightsChangesTranslator
        {
            public List<string> OldBasic { get; private set; }

            public List<string> NewBasic { get; private set; }

            public List<string> Old { get; private set; }

            public List<string> New { get; private set; }

            /// <summary>
            /// Set only from the detailed lists, so a change confined to bits those lists do not
            /// cover, such as the high bits stripped in ConvertBasicAccessRightsValues, does not
            /// count as modified.
            /// </summary>
            public bool IsModified { get; private set; } = false;

            public AccessRightsChangesTranslator(AceChanges changedAce)
            {

                OldBasic = new List<string>();
                OldBasic = ConvertBasicAccessRightsValues(changedAce._Rights.Old);

                Old = new List<string>();
                Old = ConvertAdditionalAccessRightsValues(changedAce._Rights.Old);


                NewBasic = new List<string>();
                NewBasic = ConvertBasicAccessRightsValues(changedAce._Rights.New);

                New = new List<string>();
                New = ConvertAdditionalAccessRightsValues(changedAce._Rights.New);

                // Both lists are built in the same fixed bit order, so joining them compares their
                // contents; an empty list joins to an empty string.
                IsModified = string.Join(",", Old) != string.Join(",", New);
            }

            /// <summary>
            /// Strips selected high bits, then adds a label for each basic combination fully
            /// present and ORs its bits into allRecognizedRightsShown; bits outside that union add
            /// Special. Example: 0x1F01FF loses 0x00100000 to become 0xF01FF, every combination
            /// matches, the union equals 0xF01FF, so the list has Read, Write, ReadExecute,
            /// ListFolderContents, Modify and FullControl with no Special. A mask of 1 matches
            /// nothing and gives only Special; 0 gives an empty list.
            /// </summary>
            private List<string> ConvertBasicAccessRightsValues(uint val)
            {
                List<string> oldVals = new List<string>();

                uint allRecognizedRightsShown = 0;
                uint right_READ_DATA__ACTION_FILE_LIST_DIRECTORY__READ = 0x20089;
                uint right_WRITE_DATA__ACTION_FILE_ADD_FILE = 0x116;
                uint right_READ_EXECUTE = 0x200a9;
                uint right_MODIFY = 0x101bf;
                uint right_FULL_CONTROL = 0xF01FF;

                // These checks run from the highest bit down, so each >= test sees a value whose
                // higher bits are already removed and so acts as a test of that single bit.
                if (val >= 0x80000000)
                {
                    val = val - 0x80000000;
                }

                if (val >= 0x40000000)
                {
                    val = val - 0x40000000;
                }

                if (val >= 0x20000000)
                {
                    val = val - 0x20000000;
                }

                if (val >= 0x10000000)
                {
                    val = val - 0x10000000;
                }

                // Any of these three bits throws; nothing in this file catches the exception, so
                // building the enclosing translators fails too.
                if (val >= 0x08000000)
                {
                    TraceLog.TraceError("Could not translate basic permission changes - Reserved access right");
                    throw new Exception("Could not translate basic permission changes - Reserved access right");
                }

                if (val >= 0x04000000)
                {
                    TraceLog.TraceError("Could not translate basic permission changes - Reserved access right");
                    throw new Exception("Could not translate basic permission changes - Reserved access right");
                }

                if (val >= 0x02000000)
                {
                    TraceLog.TraceError("Could not translate basic permission changes - Reserved access right");
                    throw new Exception("Could not translate basic permission changes - Reserved access right");
                }

                if (val >= 0x01000000)
                {
                    val = val - 0x01000000;
                }

                if (val >= 0x00100000)
                {
                    val = val - 0x00100000;
                }

                if ((val & right_READ_DATA__ACTION_FILE_LIST_DIRECTORY__READ) == right_READ_DATA__ACTION_FILE_LIST_DIRECTORY__READ)
                {
                    oldVals.Add(Resources.Sd_Read);
                    allRecognizedRightsShown |= right_READ_DATA__ACTION_FILE_LIST_DIRECTORY__READ;
                }

                if ((val & right_WRITE_DATA__ACTION_FILE_ADD_FILE) == right_WRITE_DATA__ACTION_FILE_ADD_FILE)
                {
                    oldVals.Add(Resources.Sd_Write);
                    allRecognizedRightsShown |= right_WRITE_DATA__ACTION_FILE_ADD_FILE;
                }

                // ReadExecute also marks the Read bits as shown and adds a second label, so a mask
                // of exactly 0x200a9 yields Read, ReadExecute and ListFolderContents without
                // Special.
                if ((val & right_READ_EXECUTE) == right_READ_EXECUTE)
                {
                    oldVals.Add(Resources.Sd_ReadExecute);
                    oldVals.Add(Resources.Sd_ListFolderContents);
                    allRecognizedRightsShown |= right_READ_DATA__ACTION_FILE_LIST_DIRECTORY__READ;
                    allRecognizedRightsShown |= right_READ_EXECUTE;
                }

                if ((val & right_MODIFY) == right_MODIFY)
                {
                    oldVals.Add(Resources.Sd_Modify);
                    allRecognizedRightsShown |= right_MODIFY;
                }

                if ((val & right_FULL_CONTROL) == right_FULL_CONTROL)
                {
                    oldVals.Add(Resources.Sd_FullControl);
                    allRecognizedRightsShown |= right_FULL_CONTROL;
                }

                // Compares against the union of matched combinations, so a mask that mixes a basic
                // combination with extra bits shows both the basic label and Special.
                if (val != allRecognizedRightsShown)
                {
                    oldVals.Add(Resources.Sd_Special);
                }

                return oldVals;
            }

            /// <summary>
            /// Adds one label for each set bit among bits 0 to 8 and bits 16 to 19, always in
            /// ascending bit order; all other bits are ignored.
            /// </summary>
            private List<string> ConvertAdditionalAccessRightsValues(uint val)
            {
                List<string> oldVals = new List<string>();

                if ((val & 1) == 1)
                {
                    oldVals.Add(Resources.Sd_ListFolderReadData);
                }
                if ((val & 2) == 2)
                {
                    oldVals.Add(Resources.Sd_CreateFilesWriteData);
                }
                if ((val & 4) == 4)
                {
                    oldVals.Add(Resources.Sd_CreateFoldersAppendData);
                }
                if ((val & 8) == 8)
                {
                    oldVals.Add(Resources.Sd_ReadExtendedAttributes);
                }
                if ((val & 16) == 16)
                {
                    oldVals.Add(Resources.Sd_WriteExtendedAttributes);
                }
                if ((val & 32) == 32)
                {
                    oldVals.Add(Resources.Sd_TraverseFolderExecuteFile);
                }
                if ((val & 64) == 64)
                {
                    oldVals.Add(Resources.Sd_DeleteSubfoldersAndFiles);
                }
                if ((val & 128) == 128)
                {
                    oldVals.Add(Resources.Sd_ReadAttributes);
                }
                if ((val & 256) == 256)
                {
                    oldVals.Add(Resources.Sd_WriteAttributes);
                }
                if ((val & 65536) == 65536)
                {
                    oldVals.Add(Resources.Sd_Delete);
                }
                if ((val & 131072) == 131072)
                {
                    oldVals.Add(Resources.Sd_ReadPermissions);
                }
                if ((val & 262144) == 262144)
                {
                    oldVals.Add(Resources.Sd_ChangePermissions);
                }
                if ((val & 524288) == 524288)
                {
                    oldVals.Add(Resources.Sd_TakeOwnership);
                }

                return oldVals;
            }
        }

        /// <summary>
        /// Maps each type byte: 255 gives an empty string, 0 gives Allow, any other value gives
        /// Deny. IsModified compares these labels, so two different values other than 0 and 255
        /// count as unchanged.
        /// </summary>
        public class AccessTypeChangesTranslator
        {
            public string Old { get; private set; }

            public string New { get; private set; }

            public bool IsModified { get; private set; } = false;

            public AccessTypeChangesTranslator(AceChanges changedAce)
            {
                Old = changedAce._Type.Old == 255 ? "" : changedAce._Type.Old == 0 ? Resources.Sd_Allow : Resources.Sd_Deny;
                New = changedAce._Type.New == 255 ? "" : changedAce._Type.New == 0 ? Resources.Sd_Allow : Resources.Sd_Deny;
                IsModified = (Old != New);
            }
        }

        /// <summary>
        /// Shows where the ACE applies and whether it is inherited, for the old and the new value;
        /// the modified flags compare the label strings.
        /// </summary>
        public class InheritanceChangesTranslator
        {
            public string OldApplyTo { get; private set; }

            public string NewApplyTo { get; private set; }
            public bool IsApplyToModified { get; private set; }
            public bool IsInheritedModified { get; private set; }

            public string OldInheritance { get; private set; }
            public string NewInheritance { get; private set; }

            public InheritanceChangesTranslator(AceChanges changedAce, AccessEvent accessEvent = null)
            {
                OldApplyTo = ConvertApplyValues(changedAce._Inheritance.Old, accessEvent);
                NewApplyTo = ConvertApplyValues(changedAce._Inheritance.New, accessEvent);

                OldInheritance = changedAce._Inheritance.IsInheritedOld ? Resources.Yes : Resources.No;
                NewInheritance = changedAce._Inheritance.IsInheritedNew ? Resources.Yes : Resources.No;

                IsApplyToModified = (OldApplyTo != NewApplyTo);
                IsInheritedModified = (OldInheritance != NewInheritance);
            }

            /// <summary>
            /// With an event for a file object, returns None for both old and new values, so
            /// IsApplyToModified stays false for files. 255 gives an empty string. Otherwise the
            /// steps below reduce the flags and pick one label; values whose remaining bits fit no
            /// branch, such as 4 or 8 alone, also give an empty string.
            /// </summary>
            private string ConvertApplyValues(byte val, AccessEvent accessEvent)
            {
                if (accessEvent != null && accessEvent.ObjectType == FileSystemObjectType.File)
                {
                    return Resources.None;
                }
                
                StringBuilder sb = new StringBuilder();

                if (val != 255)
                {
                    // When 16 and 8 are both set, only 16 is removed, so the entry keeps its
                    // inherit-only bit. So 27 ends as 11 and gives Subfolders and Files Only.
                    if ((val & 16) == 16 && (val & 8) == 8)
                    {
                        val -= 16;
                    }

                    // With an event, a remaining 16 is subtracted, so 16 becomes 0 and shows
                    // Folder Only; without an event 16 stays, matches no branch and gives an empty
                    // string.
                    if (accessEvent != null && val >= 16)
                    {
                        val -= 16;
                    }

                    if (val == 0)
                    {
                        sb.Append(Resources.Sd_FolderOnly);
                    }
                    else if ((val & 8) == 8)
                    {
                        // Both low bits are checked before each single bit, so 11 gives the
                        // combined label rather than Files Only.
                        if ((val & 3) == 3)
                        {
                            sb.Append(Resources.Sd_SubfoldersAndFilesOnly);
                        }
                        else if ((val & 1) == 1)
                        {
                            sb.Append(Resources.Sd_FilesOnly);
                        }
                        else if ((val & 2) == 2)
                        {
                            sb.Append(Resources.Sd_SubfoldersOnly);
                        }
                    }
                    else if ((val & 3) == 3)
                    {
                        sb.Append(Resources.Sd_FolderSubfoldersAndFiles);
                    }
                    else if ((val & 1) == 1)
                    {
                        sb.Append(Resources.Sd_FolderAndFiles);
                    }
                    else if ((val & 2) == 2)
                    {
                        sb.Append(Resources.Sd_FolderAndSubfolders);
                    }
                }

                return sb.ToString();
            }
        }
    }
}
