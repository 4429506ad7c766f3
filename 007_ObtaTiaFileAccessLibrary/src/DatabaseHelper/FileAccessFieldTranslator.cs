/*
 * Turns raw file-access audit rows into display values. TranslateFileAccessFields is the delegate
 * the query classes hand to their base. It first runs a per-column callback that fills text and
 * index columns through FieldTranslator.TranslateField. It then appends _ImageIndex and _Source
 * when their input columns exist. The static arrays are lookups whose positions stand for stored
 * codes, so their order matters.
 */
using System;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.FileAccessLibrary.Properties;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditAPI;

namespace ObtaTia.FileAccessLibrary.DatabaseHelper
{
	public class FileAccessFieldTranslator
	{
        /// <summary>
        /// Position here is the stored AccessId code that fills _AccessIdText. AddConditionList can
        /// also turn chosen names back into positions of an array like this one, so inserting or
        /// reordering entries shifts every code after it.
        /// </summary>
        public static string[] AccessIds = new string[] { Resources.Delete, Resources.Ownership, Resources.Permissions, Resources.Write, Resources.Execute, Resources.Read, Resources.System,
                                                Resources.WriteAttributes, Resources.Other, Resources.Creation, Resources.Move, Resources.Rename, Resources.Locked, Resources.Unlocked, Resources.Copy, Resources.Download,
                                                Resources.Restore, Resources.Revert, Resources.Shared, Resources.Unshared, Resources.CheckedIn, Resources.CheckedOut, Resources.CheckedOutDiscarded,
                                                Resources.Destroy, };

        /// <summary>The positions of AccessStatusIds.</summary>
        public enum AccessStatus { None, Accepted, Denied }

        public static string[] AccessStatusIds = new string[] { Resources.None, Resources.Granted, Resources.Denied };
        /// <summary>
        /// Indexed by the Accepted flag: 0 gives Denied and 1 gives Granted. Description indexes it
        /// with the configured Accepted value.
        /// </summary>
        public static string[] AcceptedId = new string[] { Resources.Denied, Resources.Granted };
        public static string[] AcceptedText = new string[] { "Failure audit", "Success audit" };
        public static string[] ObjectTypes = new string[] { Resources.Unknown, Resources.Folder, Resources.File };

        /// <summary>
        /// Used for the _Computer column. When FileSystem.IsCloudProvider accepts the name, its
        /// first character is dropped; any other name comes back unchanged.
        /// </summary>
        public static string GetServer(string server)
        {
            if(FileSystem.IsCloudProvider(server))
            {
                return server.Substring(1);
            }
            return server;
        }

        public static int GetServerIndex(string server)
        {
            if(FileSystem.IsCloudProvider(server))
            {
                return 1;
            }
            return 0;
        }

        public static string GetSource(string process, string clientIp, string clientName)
        {
            if(!string.IsNullOrEmpty(clientName))
            {
                return clientName;
            }

            System.Net.IPAddress address = null;
            bool wildCard = false;

            if(!string.IsNullOrEmpty(clientIp))
            {
                System.Net.IPAddress.TryParse(clientIp, out address);
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"\b\d{1,3}\.\d{1,3}\.[0-9x]{1,3}\.[0-9x]{1,3}\b");
                wildCard = regex.IsMatch(clientIp);
            }

            if(address == null || System.Net.IPAddress.IsLoopback(address))
            {
                return process;
            }

            if(address != null || wildCard)
            {
                return clientIp;
            }

            return process;
        }

		public static void TranslateFileAccessFields(System.Data.DataTable QueryResult)
		{
            // The callback gets the table, a column index and that column's name; columns not
            // named below are left alone. The "_" columns it creates are the ones GroupFields in
            // the configuration sorts and groups by.
            FieldTranslator.TranslateFieldsBase(QueryResult, (System.Data.DataTable table, int i, string name) =>
            {
                switch(name)
                {
                    case "TypeAccess":
                    case "Accepted":
                        FieldTranslator.TranslateField(table, i, TranslateAccepted, "_Accepted");
                        break;

                    case "Process":
                        // Rewrites Process in place to its last path segment, and the _Source step
                        // further down reads the column after this pass.
                        FieldTranslator.TranslateField(table, i,
                            (int columnIndex, System.Data.DataRow row) => { row[columnIndex] = TranslateSubstringItem(row[columnIndex]); });
                        break;

                    case "AccessId":
                        FieldTranslator.TranslateField(table, i, "_AccessIdText", AccessIds);
                        break;

                    case "ObjectType":
                        FieldTranslator.TranslateField(table, i, "_ObjectTypeText", ObjectTypes);
                        break;

                    case "Computer":
                        FieldTranslator.TranslateField
                            (table, i, (int columnIndex, System.Data.DataRow row, int destColumn) => { row[destColumn] = GetServer(row[columnIndex].ToString()); }, "_Computer");
                        
                        FieldTranslator.TranslateField(table, i, (int columnIndex, System.Data.DataRow row, int destColumn) => 
                        {
                            row[destColumn] = GetServerIndex(row[columnIndex].ToString());
                        }, "_ComputerIndex");
                        break;
                }
            });

            // The image column is added only when both codes are present; the conversions
            // require both columns to hold non-null integer values.
            int accessIdIndex = QueryResult.Columns.IndexOf("AccessId");
            int acceptedIndex = QueryResult.Columns.IndexOf("Accepted");

            if(accessIdIndex != -1 && acceptedIndex != -1)
            {
                int imageIndex = QueryResult.Columns.Add("_ImageIndex", typeof(int)).Ordinal;

                foreach(System.Data.DataRow row in QueryResult.Rows)
                {
                    int accessId = Convert.ToInt32(row[accessIdIndex]);
                    int accepted = Convert.ToInt32(row[acceptedIndex]);

                    // Only 1 counts as success: AccessId 5 with Accepted 1 asks GetImageIndex for
                    // (AccessType)5 and true, and Accepted 0 gives false.
                    row[imageIndex] = AccessEvent.GetImageIndex((AccessType)accessId, accepted == 1);
                }
            }

            int processIndex = QueryResult.Columns.IndexOf("Process");
            int clientIpIndex = QueryResult.Columns.IndexOf("ClientAddress");
            int clientNameIndex = QueryResult.Columns.IndexOf("ClientName");

            // Needs Process and ClientAddress. ClientName is optional and is passed as null when
            // its column is absent; "as string" also yields null for DBNull cells.
            if(processIndex != -1 && clientIpIndex != -1)
            {
                int sourceIndex = QueryResult.Columns.Add("_Source", typeof(string)).Ordinal;

                foreach(System.Data.DataRow row in QueryResult.Rows)
                {
                    string process = row[processIndex] as string;
                    string clientIp = row[clientIpIndex] as string;
                    string clientName = clientNameIndex >= 0 ? row[clientNameIndex] as string : null;

                    row[sourceIndex] = GetSource(process, clientIp, clientName);
                }
            }
		}

		/// <summary>
		/// Compares the cell's text: "1" or "Success audit" writes Granted, and "0" or "Failure
		/// audit" writes Denied. Any other value leaves the destination cell as it was.
		/// </summary>
		public static void TranslateAccepted(int iColumn, System.Data.DataRow Row, int iDestColumn)
		{
			string value = Row[iColumn].ToString();
            switch (value)
            {
                case "Success audit":
                case "1":
                    Row[iDestColumn] = Resources.Granted;
                    break;
                case "Failure audit":
                case "0":
                    Row[iDestColumn] = Resources.Denied;
				break;
			}
		}

        /// <summary>
        /// The cell may hold an int or a long. Unboxing a boxed long as int throws, so the catch
        /// unboxes it as long and converts it, which overflows outside int range. Example: 5 gives
        /// "Read", 7 gives "Delete" and 9 falls to the default.
        /// </summary>
        public static void TranslateAccessId(int iColumn, System.Data.DataRow Row, int iDestColumn)
        {
            int intValue;
            try
            {
                intValue = (int)Row[iColumn];
            }
            catch
            {
                intValue = Convert.ToInt32((long)Row[iColumn]);
            }

            switch (intValue)
            {
                case 1:
                    Row[iDestColumn] = "Rights"; break;
                case 3:
                    Row[iDestColumn] = "Write"; break;
                case 4:
                    Row[iDestColumn] = "Execute"; break;
                case 5:
                    Row[iDestColumn] = "Read"; break;
                case 2:
                case 6:
                    Row[iDestColumn] = "Success audit"; break;
                case 0:
                case 7:
                    Row[iDestColumn] = "Delete"; break;
                default:
                    Row[iDestColumn] = "Success audit"; break;
            }
        }

        /// <summary>
        /// "C:\Windows\explorer.exe" becomes "explorer.exe". Text without a backslash is returned
        /// unchanged, and text ending in one becomes empty.
        /// </summary>
        public static string TranslateSubstringItem(string value)
        {
            int index = value.LastIndexOf("\\");

            if(index != -1)
            {
                value = value.Remove(0, index + 1);
            }

            return value;
        }

        public static object TranslateSubstringItem(object value)
        {
            return TranslateSubstringItem(value.ToString());
        }
    }
}
