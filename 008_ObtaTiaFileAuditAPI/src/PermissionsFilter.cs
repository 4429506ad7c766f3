/*
 * Builds the SQL that lists access-control entries for folders, files or both from one snapshot,
 * narrowed by allow/deny type and by the inherited bit, then post-processes the result table.
 * GetQueryTemplate picks the statement, and BuildConditions adds its conditions after the base
 * filter's. The static TranslateFields turns the raw rightmask, aceflags and acetype columns into
 * readable bool and text columns, then drops rows that have become duplicates. Generic rights are
 * expanded first. The mask is then either split into one column per specific right or reduced to
 * coarse presets, with a Special marker for presets that are only partly held.
 */
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAuditAPI.MonitorRules;
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// The three settings below are data members, so they round-trip with the filter when it is
    /// serialized.
    /// </summary>
    [DataContract]
    public class PermissionsFilter : FileSystemFilter
    {
        /// <summary>
        /// Folder query: rows carry ObjectType 1 and the folder's owner. {0} appears twice so the
        /// ACEs and the folders come from the same snapshot; {1} follows the snapshot tests, {2} is
        /// the folder-only slot, and {6} extends the id_realfolder = id_acl test inside its
        /// parentheses.
        /// </summary>
        private const string ListPermissionsFolderWhereTemplate =
            "\r\nSELECT DISTINCT  1 AS ObjectType, server_name, pathname, realfolders.account_name AS owner, aces.account_name, aces.type AS AceType, \r\nrightmask,\r\naceflags\r\nFROM aces INNER JOIN realfolders ON (realfolders.id_acl = aces.object_id )\r\nWHERE \r\n(id_realfolder = id_acl {6})\r\nAND aces.id_snapshot = {0}\r\nAND realfolders.id_snapshot = {0}\r\n{1} {2}";

        /// <summary>
        /// File twin of the folder query with ObjectType 0; it uses {3} where the folder query uses
        /// {2}, so in the combined query each half keeps its own clause.
        /// </summary>
        private const string ListPermissionsFileWhereTemplate =
            "\r\nSELECT DISTINCT  0 AS ObjectType, server_name, pathname, realfiles.account_name AS owner, aces.account_name, aces.type AS AceType, \r\nrightmask,\r\naceflags\r\nFROM aces INNER JOIN realfiles ON (realfiles.id_acl = aces.object_id )\r\nWHERE \r\n(id_realfile = id_acl {6})\r\nAND aces.id_snapshot = {0}\r\nAND realfiles.id_snapshot = {0}\r\n{1} {3}";

        /// <summary>
        /// UNION, unlike UNION ALL, also drops rows that are identical across both halves; the
        /// differing ObjectType value keeps a folder row and a file row apart.
        /// </summary>
        private const string ListPermissionsAllWhereTemplate =
            ListPermissionsFolderWhereTemplate + "\nUNION\n" + ListPermissionsFileWhereTemplate;

        /// <summary>
        /// Serialized setting; TranslateFields does not read it and takes its own simplified
        /// argument instead.
        /// </summary>
        [DataMember]
        [SerializeProperty]
        public bool UseSimplifiedMode { get; set; }

        /// <summary>
        /// All adds no type condition; Deny and every other value restrict aces.type, see
        /// BuildConditions.
        /// </summary>
        [DataMember]
        [SerializeProperty]
        public PermissionTypeFilter PermissionTypeFilter { get; set; }

        /// <summary>
        /// Only Inherited and NotInherited add a condition; any other value leaves the inherited
        /// bit unfiltered.
        /// </summary>
        [SerializeProperty]
        [DataMember]
        public InheritedFilter InheritedFilter { get; set; }

        protected override string GetQueryTemplate()
        {
            // This query returns the same fields as the underlying FileAccess Database
            // The column names, however, can be different to avoid conflict

            if (ObjectType.HasFlag(FileSystemObjectTypeFilter.Folder) && ObjectType.HasFlag(FileSystemObjectTypeFilter.File))
                return ListPermissionsAllWhereTemplate;
            
            // Reached only when the two flags are not both set; Folder on its own picks the folder
            // query.
            if (ObjectType == FileSystemObjectTypeFilter.Folder)
                return ListPermissionsFolderWhereTemplate;

            // Anything else, including a value with neither flag, falls through to the file query.
            return ListPermissionsFileWhereTemplate;
        }

        protected override void BuildConditions(DbConnectionEx cnx, ref StringMerger conditions)
        {
            // Base conditions come first; the permission conditions are ANDed onto the same
            // merger.
            base.BuildConditions(cnx, ref conditions);

            if (PermissionTypeFilter != PermissionTypeFilter.All)
            {
                // According to the documentation:
                //    Deny ACE = 0x1 (0000 0001)
                //    Allow ACE = 0x0 (0000 0000)

                int permissionType = PermissionTypeFilter == PermissionTypeFilter.Deny ? 1 : 0;

                // Deny becomes aces.type = 1; every other non-All value becomes aces.type = 0.
                conditions.MergeWithAnd(string.Format("aces.type = {0}", permissionType));
            }

            // Bit 4 is 1 << 4 = 0x10, the inherited bit. The SQL that extracts it depends on the
            // connection's database implementation, so it is built from cnx on each call.
            var aceInheritedFlagExtraction = SqlGenerator.SqlBitExtraction("aceflags", 4, cnx.DbImplementation);

            // According to the documentation:
            //     Inherited (INHERITED_ACE) = 0x10 (0001 0000)
            if (InheritedFilter == InheritedFilter.Inherited)
                conditions.MergeWithAnd(aceInheritedFlagExtraction + " = 1");
            else if (InheritedFilter == InheritedFilter.NotInherited)
                conditions.MergeWithAnd(aceInheritedFlagExtraction + " = 0");
        }

        /// <summary>
        /// One-argument entry point that always uses detailed mode. An exact one-parameter match
        /// beats the optional-argument overload, and its named-argument call binds to the
        /// two-parameter overload, so it does not recurse.
        /// </summary>
        public static void TranslateFields(DataTable dataTable)
        {
            TranslateFields(dataTable, simplified: false);
        }

        /// <summary>
        /// Each step adds columns, so a table can pass through here only once: a second pass would
        /// re-add Inherited or _AceTypeText, and Columns.Add throws DuplicateNameException.
        /// </summary>
        public static void TranslateFields(DataTable dataTable, bool simplified = false)
        {
            TranslateInheritedFlags(dataTable);
            TranslateAceType(dataTable);

            // Both modes add a Full column, so only one of them may run on a given table.
            if (simplified)
                TranslateSimplePermissionFlags(dataTable);
            else
                TranslateDetailedPermissionFlags(dataTable);

            // Runs last because it reads the Inherited column that the first step adds. In simple
            // mode, rows whose detailed masks differ but reduce to the same presets are merged.
            RemoveRepetitions(dataTable, simplified);
        }

        /// <summary>
        /// Keeps the first row for each key of server, path, account, inherited, allow and mask,
        /// and drops later matches. Owner, ObjectType and aceflags bits other than inherited are
        /// not part of the key, and every non-allow type shares allow = false.
        /// </summary>
        private static void RemoveRepetitions(DataTable dataTable, bool createsimple)
        {
            var uniqueRows = new HashSet<string>();
            // Rows are collected and removed after the loop, because removing from Rows while
            // enumerating it throws InvalidOperationException.
            var removeList = new List<DataRow>();            

            foreach (DataRow row in dataTable.Rows)
            {
                var am = GetAccessMask(row);
                // The mask has generic rights expanded; in simple mode only the preset flags, not
                // the raw bits, go into the key.
                string sam = createsimple ? GetSimpleAccessMask(am).ToString() : am.ToString();

                var server_name = (string)row["server_name"];
                var pathname = (string)row["pathname"];
                var inherited = (bool)row["Inherited"];
                // Allow means the ACE type equals ACCESS_MIN_MS_ACE_TYPE, the same value that
                // AceTypeToString shows as Allow.
                var allow = Convert.ToInt32(row["acetype"]) == (int)AceType.ACCESS_MIN_MS_ACE_TYPE;
                var account_name = (string)row["account_name"];

                var consolidated_row = String.Format("{0} {1} {2} {3} {4} {5}",
                    server_name, pathname, account_name, inherited, allow, sam);

                if(uniqueRows.Contains(consolidated_row))
                    removeList.Add(row);
                else
                    uniqueRows.Add(consolidated_row);
            }

            foreach(var row in removeList)
            {
                dataTable.Rows.Remove(row);
            }
        }

        private static void TranslateSimplePermissionFlags(DataTable dataTable)
        {
            // A result without a rightmask column is left as it is and gets no permission columns.
            if (dataTable.Columns.IndexOf("rightmask") < 0)
                return;

            dataTable.Columns.Add("Full", typeof(bool));
            dataTable.Columns.Add("Modify", typeof(bool));
            dataTable.Columns.Add("ReadExecute", typeof(bool));
            dataTable.Columns.Add("List", typeof(bool));
            dataTable.Columns.Add("Read", typeof(bool));
            dataTable.Columns.Add("Write", typeof(bool));
            dataTable.Columns.Add("Special", typeof(bool));
            foreach (DataRow row in dataTable.Rows)
                TranslateSimplePermissions(row);
        }

        /// <summary>
        /// Expects the seven columns added by TranslateSimplePermissionFlags, and fills them from
        /// the generic-expanded mask.
        /// </summary>
        public static void TranslateSimplePermissions(DataRow row)
        {
            var accessMask = GetAccessMask(row);
            var simpleAccessMask = GetSimpleAccessMask(accessMask);

            row["Read"] = simpleAccessMask.HasFlag(SimpleAccessMask.Read);
            row["Write"] = simpleAccessMask.HasFlag(SimpleAccessMask.Write);
            row["List"] = simpleAccessMask.HasFlag(SimpleAccessMask.List);
            row["ReadExecute"] = simpleAccessMask.HasFlag(SimpleAccessMask.ReadExecute);
            row["Modify"] = simpleAccessMask.HasFlag(SimpleAccessMask.Modify);
            row["Full"] = simpleAccessMask.HasFlag(SimpleAccessMask.Full);
            row["Special"] = simpleAccessMask.HasFlag(SimpleAccessMask.Special);
        }

        /// <summary>
        /// Translation of detailed Access Masks into a more manageable set of Permissions Masks
        /// </summary>
        /// <param name="accessMask"></param>
        /// <returns></returns>
        public static SimpleAccessMask GetSimpleAccessMask(AccessMaskEnum accessMask)
        {
            var simpleAccessMask = SimpleAccessMask.None;

            // HasFlag needs every bit of the native preset, so a mask missing one Read bit gets no
            // Read flag; such partial presets are caught as Special below.
            simpleAccessMask = simpleAccessMask | MatchPermission(accessMask, AccessMaskEnum.Read, SimpleAccessMask.Read);
            simpleAccessMask = simpleAccessMask | MatchPermission(accessMask, AccessMaskEnum.Write, SimpleAccessMask.Write);
            // Execute feeds both List and ReadExecute, so those two flags are always set together.
            simpleAccessMask = simpleAccessMask | MatchPermission(accessMask, AccessMaskEnum.Execute, SimpleAccessMask.List);
            simpleAccessMask = simpleAccessMask | MatchPermission(accessMask, AccessMaskEnum.Execute, SimpleAccessMask.ReadExecute);
            simpleAccessMask = simpleAccessMask | MatchPermission(accessMask, AccessMaskEnum.Modify, SimpleAccessMask.Modify);
            simpleAccessMask = simpleAccessMask | MatchPermission(accessMask, AccessMaskEnum.Full, SimpleAccessMask.Full);

            var special = false;

            // If the access mask doesn't contain any well-known preset, but combines several flags from
            // different presets, its not a simple permission set. For this case, there is the special flag
            MatchSpecialPermission(accessMask, AccessMaskEnum.Read, AccessMaskEnum.None, ref special); 
            MatchSpecialPermission(accessMask, AccessMaskEnum.Write, AccessMaskEnum.None, ref special);
            MatchSpecialPermission(accessMask, AccessMaskEnum.Execute, AccessMaskEnum.Read, ref special);
            MatchSpecialPermission(accessMask, AccessMaskEnum.Execute, AccessMaskEnum.Read, ref special);
            MatchSpecialPermission(accessMask, AccessMaskEnum.Modify,
                        AccessMaskEnum.FILE_READ_ATTRIBUTES | AccessMaskEnum.FILE_WRITE_ATTRIBUTES |
                        AccessMaskEnum.FILE_READ_EA | AccessMaskEnum.FILE_WRITE_EA |
                        AccessMaskEnum.FILE_APPEND_DATA | AccessMaskEnum.FILE_READ_DATA | AccessMaskEnum.FILE_WRITE_DATA |
                        AccessMaskEnum.FILE_EXECUTE |
                        AccessMaskEnum.READ_CONTROL, ref special);
            // Full is tested against Modify: only the bits Full has beyond Modify count, and
            // holding just some of them marks Special.
            MatchSpecialPermission(accessMask, AccessMaskEnum.Full, AccessMaskEnum.Modify, ref special);

            // Special is added on top of any presets found, so a mask can be, for example, Read
            // plus Special.
            if (special)
                simpleAccessMask |= SimpleAccessMask.Special;

            return simpleAccessMask;
        }

        /// <summary>
        /// Sets special when the mask holds a preset only partly. simpleSpecial is the preset minus
        /// the bits of simpleTestAgainst. Holding some but not all of those bits is special, and so
        /// is holding all of them without all of simpleTestAgainst. Once special is true, later
        /// calls return at once.
        /// </summary>
        static void MatchSpecialPermission(AccessMaskEnum accessMask, AccessMaskEnum nativeAccessMask, AccessMaskEnum simpleTestAgainst, ref bool special)
        {
            if (special)
                return;

            // A preset held in full is a normal permission, not a special one.
            if (accessMask.HasFlag(nativeAccessMask))
                return;

            // HasFlag with a zero argument is true, so when the test mask is None the last check
            // below never fires and only partial presets count.
            var hasSimpleMask = accessMask.HasFlag(simpleTestAgainst);

            // Example, Read against None: simpleSpecial is all of Read, so a mask with one Read
            // bit but not the rest sets special.
            var simpleSpecial = (nativeAccessMask & ~simpleTestAgainst);

            special = hasFlag(accessMask, simpleSpecial);

            if (!special && !hasSimpleMask && accessMask.HasFlag(simpleSpecial))
                special = true;

        }

        static SimpleAccessMask MatchPermission(AccessMaskEnum accessMask, AccessMaskEnum nativeAccessMask, SimpleAccessMask simpleAccessMask)
        {
            // All or nothing: any missing native bit yields None.
            return accessMask.HasFlag(nativeAccessMask) == false ? SimpleAccessMask.None : simpleAccessMask;
        }

        static bool hasFlag(AccessMaskEnum mask, AccessMaskEnum test)
        {
            // True only for a partial match, where at least one bit of test is in mask but not all
            // of them; with test = 0 it is false.
            return !mask.HasFlag(test) && (mask & test) != 0;
        }

        static void TranslateInheritedFlags(DataTable dataTable)
        {
            if (dataTable.Columns.IndexOf("aceflags") < 0)
                return;

            dataTable.Columns.Add("Inherited", typeof(bool));

            foreach (DataRow row in dataTable.Rows)
                TranslateInheritedFlag(row);
        }

        static void TranslateInheritedFlag(DataRow row)
        {
            // A null aceflags counts as 0, so not inherited. Example: 0x13 & 0x10 = 0x10 gives
            // true; 0x03 & 0x10 = 0 gives false.
            var value = row["aceflags"] is DBNull ? 0 : Convert.ToInt64(row["aceflags"]);

            // INHERITED_ACE = 0x10
            row["Inherited"] = (value & 0x10) == 0x10;
        }

        static void TranslateAceType(DataTable dataTable)
        {
            // The name acetype also finds the query's AceType alias, because DataTable column
            // lookup ignores case when there is no exact-case match.
            if (dataTable.Columns.IndexOf("acetype") < 0)
                return;

            dataTable.Columns.Add("_AceTypeText", typeof(string));

            foreach (DataRow row in dataTable.Rows)
                TranslateAceType(row);
        }

        static void TranslateAceType(DataRow row)
        {
            // A null acetype is read as type 0, the value BuildConditions uses for allow.
            var value = row["acetype"] is DBNull ? 0 : Convert.ToInt32(row["acetype"]);

            row["_AceTypeText"] = AceTypeToString((AceType)value);
        }

        static string AceTypeToString(AceType value)
        {
            // Only three types get names; every other value becomes Other.
            switch (value)
            {
                case AceType.ACCESS_MIN_MS_ACE_TYPE:
                    return "Allow";

                case AceType.ACCESS_DENIED_ACE_TYPE:
                    return "Deny";

                case AceType.SYSTEM_AUDIT_ACE_TYPE:
                    return "Audit";

                default:
                    return "Other";
            }
        }

        static void TranslateDetailedPermissionFlags(DataTable dataTable)
        {
            // Detailed mode gives one bool column per specific right, plus Full for a mask that
            // holds the whole Full preset.
            if (dataTable.Columns.IndexOf("rightmask") < 0)
                return;

            dataTable.Columns.Add("ExecuteFile", typeof(bool));
            dataTable.Columns.Add("ReadData", typeof(bool));
            dataTable.Columns.Add("ReadAttributes", typeof(bool));
            dataTable.Columns.Add("ReadExtendedAttributes", typeof(bool));
            dataTable.Columns.Add("WriteData", typeof(bool));
            dataTable.Columns.Add("AppendData", typeof(bool));
            dataTable.Columns.Add("WriteAttributes", typeof(bool));
            dataTable.Columns.Add("WriteExtendedAttributes", typeof(bool));
            dataTable.Columns.Add("DeleteChilds", typeof(bool));
            dataTable.Columns.Add("Delete", typeof(bool));
            dataTable.Columns.Add("ReadPermissions", typeof(bool));
            dataTable.Columns.Add("ChangePermissions", typeof(bool));
            dataTable.Columns.Add("TakeOwnership", typeof(bool));
            dataTable.Columns.Add("Full", typeof(bool));
            foreach (DataRow row in dataTable.Rows)
                TranslateDetailPermissions(row);
        }

        public static void TranslateDetailPermissions(DataRow row)
        {
            var accessMask = GetAccessMask(row);

            // Generic rights are already expanded here, so an entry with GENERIC_ALL shows every
            // right in the Full preset as true.
            row["ExecuteFile"] = accessMask.HasFlag(AccessMaskEnum.FILE_EXECUTE);
            row["ReadData"] = accessMask.HasFlag(AccessMaskEnum.FILE_READ_DATA);
            row["ReadAttributes"] = accessMask.HasFlag(AccessMaskEnum.FILE_READ_ATTRIBUTES);
            row["ReadExtendedAttributes"] = accessMask.HasFlag(AccessMaskEnum.FILE_READ_EA);
            row["WriteData"] = accessMask.HasFlag(AccessMaskEnum.FILE_WRITE_DATA);
            row["AppendData"] = accessMask.HasFlag(AccessMaskEnum.FILE_APPEND_DATA);
            row["WriteAttributes"] = accessMask.HasFlag(AccessMaskEnum.FILE_WRITE_ATTRIBUTES);
            row["WriteExtendedAttributes"] = accessMask.HasFlag(AccessMaskEnum.FILE_WRITE_EA);
            row["DeleteChilds"] = accessMask.HasFlag(AccessMaskEnum.FILE_DELETE_CHILD);
            row["Delete"] = accessMask.HasFlag(AccessMaskEnum.DELETE);
            row["ReadPermissions"] = accessMask.HasFlag(AccessMaskEnum.READ_CONTROL);
            row["ChangePermissions"] = accessMask.HasFlag(AccessMaskEnum.WRITE_DAC);
            row["TakeOwnership"] = accessMask.HasFlag(AccessMaskEnum.WRITE_OWNER);
            // True only when all Full bits are present, so a mask missing one specific right shows
            // Full as false.
            row["Full"] = accessMask.HasFlag(AccessMaskEnum.Full);
        }

        static AccessMaskEnum GetAccessMask(DataRow row)
        {
            // Every mask test in this class goes through here, so generic rights are always
            // expanded before any flag is checked.
            return MapGenericRightsToSpecificRights((AccessMaskEnum)Convert.ToInt64(row["rightmask"]));
        }

        static long NormalizeRawRightsMask(DataRow row)
        {
            var rightsMask = Convert.ToInt64(row["rightmask"]);

            if ((rightsMask & 0x10000000) == 0x10000000)
            {
                rightsMask = 0xffffffff;
                return rightsMask;
            }

            if ((rightsMask & 0x80000000) == 0x80000000)
                rightsMask += 0x20089;

            if ((rightsMask & 0x40000000) == 0x40000000)
                rightsMask += 0x40112;

            if ((rightsMask & 0x20000000) == 0x20000000)
                rightsMask += 0x20;

            return rightsMask;
        }

        static AccessMaskEnum MapGenericRightsToSpecificRights(AccessMaskEnum mask)
        {
            // GENERIC_ALL replaces the whole mask with the Full preset and drops any other bits
            // the ACE carried.
            if (mask.HasFlag(AccessMaskEnum.GENERIC_ALL))
                mask = AccessMaskEnum.Full;
            else
            {
                // Otherwise each generic bit ORs in its preset while the generic bits themselves
                // stay set; GENERIC_EXECUTE adds only FILE_EXECUTE.
                if (mask.HasFlag(AccessMaskEnum.GENERIC_READ))
                    mask |= AccessMaskEnum.Read;

                if (mask.HasFlag(AccessMaskEnum.GENERIC_WRITE))
                    mask |= AccessMaskEnum.Write;

                if (mask.HasFlag(AccessMaskEnum.GENERIC_EXECUTE))
                    mask |= AccessMaskEnum.FILE_EXECUTE;
            }

            return mask;
        }
    }
}
