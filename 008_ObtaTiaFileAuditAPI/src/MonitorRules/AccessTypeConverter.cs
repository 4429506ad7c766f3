/*
 * Translates between single AccessType values and the AccessTypeFilter bit set. A filter is
 * serialized as a comma-separated list of the integer values of its AccessType members.
 * Filter-to-list walks every declared AccessTypeFilter value except All, tests each bit and maps
 * the set ones back through the reverse switch. String parsing runs Enum.Parse on each token and
 * ORs the forward mappings back into a filter. The two switches must be kept in step with both
 * enums: a member missing from them maps to None going forward and to Other going back.
 */
using System;
using System.Collections.Generic;
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.FileAuditAPI.MonitorRules
{
    public class AccessTypeConverter
    {
        /// <summary>
        /// AccessType values with no case here return None, which adds no bits when ORed in
        /// AccessTypeListToAccessTypeFilter, so they silently drop out of a filter.
        /// </summary>
        public static AccessTypeFilter AccessTypeToAccessTypeFilter(AccessType accessType)
        {
            switch (accessType)
            {
                case AccessType.Delete:
                    return AccessTypeFilter.Delete;
                case AccessType.Ownership:
                    return AccessTypeFilter.Ownership;
                case AccessType.Permissions:
                    return AccessTypeFilter.Permissions;
                case AccessType.Write:
                    return AccessTypeFilter.Write;
                case AccessType.Execute:
                    return AccessTypeFilter.Execute;
                case AccessType.Read:
                    return AccessTypeFilter.Read;
                case AccessType.System:
                    return AccessTypeFilter.System;
                case AccessType.WriteAttributes:
                    return AccessTypeFilter.WriteAttributes;
                case AccessType.Other:
                    return AccessTypeFilter.Other;
                case AccessType.Creation:
                    return AccessTypeFilter.Creation;
                case AccessType.Move:
                    return AccessTypeFilter.Move;
                case AccessType.Rename:
                    return AccessTypeFilter.Rename;
                case AccessType.Locked:
                    return AccessTypeFilter.Locked;
                case AccessType.Unlocked:
                    return AccessTypeFilter.Unlocked;
                case AccessType.Copy:
                    return AccessTypeFilter.Copy;
                case AccessType.Download:
                    return AccessTypeFilter.Download;
                case AccessType.Restore:
                    return AccessTypeFilter.Restore;
                case AccessType.Revert:
                    return AccessTypeFilter.Revert;
                case AccessType.Shared:
                    return AccessTypeFilter.Shared;
                case AccessType.Unshared:
                    return AccessTypeFilter.Unshared;
                case AccessType.CheckedIn:
                    return AccessTypeFilter.CheckedIn;
                case AccessType.CheckedOut:
                    return AccessTypeFilter.CheckedOut;
                case AccessType.CheckedOutDiscarded:
                    return AccessTypeFilter.CheckedOutDiscarded;
                case AccessType.Destroy:
                    return AccessTypeFilter.Destroy;      // All added fields must be added here !!!!
                default:
                    return AccessTypeFilter.None;
            }
        }

        /// <summary>
        /// Any filter value without a case, including zero or a combination of bits, comes back as
        /// Other.
        /// </summary>
        static AccessType AccessTypeFilterToAccessType(AccessTypeFilter accessTypes)
        {
            switch (accessTypes)
            {
                case AccessTypeFilter.Delete:
                    return AccessType.Delete;
                case AccessTypeFilter.Ownership:
                    return AccessType.Ownership;
                case AccessTypeFilter.Permissions:
                    return AccessType.Permissions;
                case AccessTypeFilter.Write:
                    return AccessType.Write;
                case AccessTypeFilter.Execute:
                    return AccessType.Execute;
                case AccessTypeFilter.Read:
                    return AccessType.Read;
                case AccessTypeFilter.System:
                    return AccessType.System;
                case AccessTypeFilter.WriteAttributes:
                    return AccessType.WriteAttributes;
                case AccessTypeFilter.Other:
                    return AccessType.Other;
                case AccessTypeFilter.Creation:
                    return AccessType.Creation;
                case AccessTypeFilter.Move:
                    return AccessType.Move;
                case AccessTypeFilter.Rename:
                    return AccessType.Rename;
                case AccessTypeFilter.Locked:
                    return AccessType.Locked;
                case AccessTypeFilter.Unlocked:
                    return AccessType.Unlocked;
                case AccessTypeFilter.Copy:
                    return AccessType.Copy;
                case AccessTypeFilter.Download:
                    return AccessType.Download;
                case AccessTypeFilter.Restore:
                    return AccessType.Restore;
                case AccessTypeFilter.Revert:
                    return AccessType.Revert;
                case AccessTypeFilter.Shared:
                    return AccessType.Shared;
                case AccessTypeFilter.Unshared:
                    return AccessType.Unshared;
                case AccessTypeFilter.CheckedIn:
                    return AccessType.CheckedIn;
                case AccessTypeFilter.CheckedOut:
                    return AccessType.CheckedOut;
                case AccessTypeFilter.CheckedOutDiscarded:
                    return AccessType.CheckedOutDiscarded;
                case AccessTypeFilter.Destroy:
                    return AccessType.Destroy;	  // All added fields must be added here !!!!
                default:
                    return AccessType.Other;
            }
        }

        static void FilterToList(AccessTypeFilter filtre, List<AccessType> l, AccessTypeFilter a)
        {
            // A zero-valued member never passes this test, so a None entry from Enum.GetValues is
            // never added to the list.
            if ((a & filtre) != 0)
                l.Add(AccessTypeFilterToAccessType(a));
        }

        public static List<AccessType> AccessTypeFilterToAccessTypeList(AccessTypeFilter accessTypes)
        {
            List<AccessType> typeList = new List<AccessType>();

            // Enum.GetValues returns members sorted by value, so the list is ordered by bit value,
            // not by declaration order.
            foreach (AccessTypeFilter a in Enum.GetValues(typeof(AccessTypeFilter)))
            {
                // All is skipped because it overlaps any non-empty filter, and the reverse switch
                // would turn it into an extra Other entry.
                if (a != AccessTypeFilter.All)
                    FilterToList(accessTypes, typeList, a);
            }
            return typeList;
        }

        public static string AccessTypesToString(AccessTypeFilter accessTypes)
        {
            MergeableString s = new MergeableString();
            foreach (AccessType a in AccessTypeFilterToAccessTypeList(accessTypes))
            {
                // Writes the numeric value rather than the name; Enum.Parse in
                // StringToAccessTypeList accepts numeric strings as well as names, so this output
                // parses back.
                s.MergeWithComa(((int)a).ToString());
            }
            return (string)s;
        }

        public static List<AccessType> StringToAccessTypeList(string stringAccessTypes)
        {
            List<AccessType> typeList = new List<AccessType>();
            // Null or empty input yields an empty list, never null.
            if (string.IsNullOrEmpty(stringAccessTypes))
                return typeList;

            var accessTypes = stringAccessTypes.Split(',');
            foreach (var a in accessTypes)
            {
                // AccessType.Parse is the inherited static Enum.Parse. It throws ArgumentException
                // for an unknown name. A number not defined in the enum is accepted as is, and
                // AccessTypeToAccessTypeFilter later maps it to None.
                typeList.Add((AccessType)AccessType.Parse(typeof(AccessType), a));
            }
            return typeList;
        }

        public static AccessTypeFilter StringToAccessTypes(string stringAccessTypes)
        {
            // Tokens here are AccessType names or numbers, passed through the forward switch.
            // StringToAccessTypesEx instead expects AccessTypeFilter names.
            return AccessTypeListToAccessTypeFilter(StringToAccessTypeList(stringAccessTypes));
        }

        public static AccessTypeFilter StringToAccessTypesEx(string stringAccessTypes)
        {
            // Enum.Parse treats a comma-separated list of names as the OR of those flags, so
            // semicolons are turned into commas first; for example "Read;Write" becomes
            // Read|Write. A null argument throws at Replace.
            return (AccessTypeFilter)AccessType.Parse(typeof(AccessTypeFilter), stringAccessTypes.Replace(';', ','));
        }

        public static AccessTypeFilter AccessTypeListToAccessTypeFilter(List<AccessType> typeList)
        {
            // An empty list gives a filter of 0.
            AccessTypeFilter accessTypeFilter = 0;
            foreach (var s in typeList)
            {
                accessTypeFilter |= AccessTypeToAccessTypeFilter(s);
            }
            return accessTypeFilter;
        }
    }
}
