using System;
using System.Collections.Generic;
using System.Linq;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAuditAPI.DatabaseHelper;
namespace ObtaTia.FileAuditAPI.Alerts
{
    public class AlertTypeConverter
    {
        /// <summary>
        /// Converts a comma seperated list of AlertTypes into an AlertType Enum.
        /// </summary>
        /// <param name="stringAlertTypes"></param>
        /// <returns></returns>
        public static AlertType StringToAlertTypes(string stringAlertTypes)
        {
            List<AlertType> l = StringToAlertTypeList(stringAlertTypes);
            AlertType ret = AlertType.None;
            foreach (AlertType alertType in l)
            {
                ret |= alertType;
            }
            return ret;
        }
        /// <summary>
        /// Converts a comma seperated list of AlertTypes into a List of AlertType Enums.
        /// </summary>
        /// <param name="stringAlertTypes"></param>
        /// <returns></returns>
        public static List<AlertType> StringToAlertTypeList(string stringAlertTypes)
        {
            List<AlertType> ret = new List<AlertType>();
            if (string.IsNullOrEmpty(stringAlertTypes))
                return ret;

            // Each item goes to Enum.Parse, which accepts member names or numeric strings, so
            // AlertTypeToString output parses back. An unknown name throws.
            foreach (string stringAlertType in stringAlertTypes.Split(','))
            {
                ret.Add((AlertType)Enum.Parse(typeof(AlertType), stringAlertType));
            }
            return ret;
        }

        /// <summary>
        /// Converts an AlertType value into a comma seperated string of AlertTypes.
        /// </summary>
        /// <param name="alertType">AlertType</param>
        /// <returns>string</returns>
        public static string AlertTypeToString(AlertType alertType)
        {
            List<int> ret = new List<int>();
            foreach (AlertType value in Enum.GetValues(typeof(AlertType)))
            {
                // Zero and All are skipped so the result lists only the individual flags, as
                // numbers. For example, a value with flags 1 and 2 set yields "1,2".
                if (((alertType & value) == value) && ((int)value != 0) && (value != AlertType.All))
                    ret.Add((int)value);
            }
            return string.Join(",", ret.ToArray());
        }
    }
}
