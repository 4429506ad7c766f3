/*
 * Converts an AccessStatus flag value to and from a list of booleans and a string of boolean
 * tokens, with Accepted standing for true and Refused for false. The string form is built by
 * merging each boolean's text through MergeableString.MergeWithComa. Parsing splits on commas and
 * converts each token with Convert.ToBoolean. The resulting list is then ORed back into one flag
 * value.
 */
using System;
using System.Collections.Generic;
using ObtaTia.FileAccessLibrary;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.FileAuditAPI.MonitorRules
{
    public class AccessStatusConverter
    {
        /// <summary>
        /// Uses equality rather than a bit test, so a combined value such as Accepted|Refused
        /// returns false.
        /// </summary>
        public static bool AccessStatusToBool(AccessStatus accessStatus)
        {
            return accessStatus == AccessStatus.Accepted;
        }

        static AccessStatus BoolToAccessStatus(bool a)
        {
            return !a ? AccessStatus.Refused : AccessStatus.Accepted;
        }

        public static List<bool> AccessStatusToBoolList(AccessStatus accessStatus)
        {
            List<bool> accessList= new List<bool>();
            // Accepted is tested first, so true always precedes false in the list; None gives an
            // empty list.
            if ((accessStatus & AccessStatus.Accepted) != 0)
                accessList.Add(true);
            if ((accessStatus & AccessStatus.Refused) != 0)
                accessList.Add(false);
            return accessList;
        }

        static AccessStatus BoolListToAccessStatus(List<bool> accessList)
        {
            // An empty list leaves the result at None.
            AccessStatus accessStatus=AccessStatus.None;
            foreach (var s in accessList)
            {
                accessStatus |= BoolToAccessStatus(s);
            }
            return accessStatus;
        }

        public static string AccessStatusToString(AccessStatus accessStatus)
        {
            MergeableString s = new MergeableString();
            foreach (bool a in AccessStatusToBoolList(accessStatus))
            {
                s.MergeWithComa(a.ToString());
            }
            return (string)s;
        }

        public static AccessStatus StringToAccessStatus(string stringAccessStatus)
        {
            // Null or empty text maps to None instead of throwing.
            if (string.IsNullOrEmpty(stringAccessStatus))
                return AccessStatus.None;
            var statuses = stringAccessStatus.Split(',');
            List<bool> l = new List<bool>();
            foreach (var a in statuses)
            {
                // Convert.ToBoolean throws FormatException for any token other than true or false,
                // so a stray separator or space-padded value fails the whole parse.
                l.Add(Convert.ToBoolean(a));
            }
            return BoolListToAccessStatus(l);
        }
    }
}
