/*
 * Turns an AccessRightsChangesTranslator's old and new right names into four display strings,
 * basic and advanced, before and after. Each string lists every known right in a fixed order, with
 * a filled bullet where the right is present. The constructor builds both sets at once. For each
 * set, two fresh lists from the same getter are marked by AnalyzeChanges and then joined by
 * BuildTheRightTest.
 */
using System.Collections.Generic;
using static ObtaTia.FileAuditAPI.AceChangesTranslator;
using ObtaTia.FileAuditAPI.Properties;

namespace ObtaTia.FileAuditLibrary
{
    public class TranslateAccessRightList
    {
        /// <summary>
        /// Each string has one line per right, and every line ends in Environment.NewLine,
        /// including the last.
        /// </summary>
        public string NewBasic { get; private set; }
        public string OldBasic { get; private set; }
        public string NewAdvanced { get; private set; }
        public string OldAdvanced { get; private set; }

        private class AccessRightChange
        {
            public string Name { get; set; }
            public bool IsAdded { get; set; }
            public bool BasicChange { get; set; }

            /// <summary>
            /// Gives "● " for a right that is present and "o " otherwise, then one more space, so
            /// each line reads marker, two spaces, name.
            /// </summary>
            public string Text => (IsAdded ? "● " : "o ") + " " + Name + System.Environment.NewLine;
        }

        /// <summary>
        /// Builds a new list on every get, so two reads give independent lists whose flags can
        /// differ; this order is the order of the output lines.
        /// </summary>
        private List<AccessRightChange> Basics
        {
            get
            {
                return new List<AccessRightChange>()
                {
                    new AccessRightChange() { Name = Resources.Sd_FullControl },
                    new AccessRightChange() { Name = Resources.Sd_Modify },
                    new AccessRightChange() { Name = Resources.Sd_ReadExecute },
                    new AccessRightChange() { Name = Resources.Sd_ListFolderContents },
                    new AccessRightChange() { Name = Resources.Sd_Read },
                    new AccessRightChange() { Name = Resources.Sd_Write },
                    new AccessRightChange() { Name = Resources.Sd_Special }
                };
            }
        }
        private List<AccessRightChange> Advanced
        {
            get
            {
                return new List<AccessRightChange>()
                {
                    new AccessRightChange() { Name = Resources.Sd_ListFolderReadData },
                    new AccessRightChange() { Name = Resources.Sd_CreateFilesWriteData },
                    new AccessRightChange() { Name = Resources.Sd_CreateFoldersAppendData },
                    new AccessRightChange() { Name = Resources.Sd_ReadExtendedAttributes },
                    new AccessRightChange() { Name = Resources.Sd_WriteExtendedAttributes },
                    new AccessRightChange() { Name = Resources.Sd_TraverseFolderExecuteFile },
                    new AccessRightChange() { Name = Resources.Sd_DeleteSubfoldersAndFiles },
                    new AccessRightChange() { Name = Resources.Sd_ReadAttributes },
                    new AccessRightChange() { Name = Resources.Sd_WriteAttributes },
                    new AccessRightChange() { Name = Resources.Sd_Delete },
                    new AccessRightChange() { Name = Resources.Sd_ReadPermissions },
                    new AccessRightChange() { Name = Resources.Sd_ChangePermissions },
                    new AccessRightChange() { Name = Resources.Sd_TakeOwnership }
                };
            }
        }

        public TranslateAccessRightList(AccessRightsChangesTranslator rights)
        {
            GenerateBasicRights(rights);
            GenerateAdvancedRights(rights);
        }
        private void GenerateBasicRights(AccessRightsChangesTranslator a)
        {
            // Two separate gets keep the new and old flags on different objects; one shared list
            // would let the old marks overwrite the new ones.
            List<AccessRightChange> newList = Basics;
            List<AccessRightChange> oldList = Basics;

            AnalyzeChanges(newList, oldList, a.NewBasic, a.OldBasic, a.IsModified);
            NewBasic = BuildTheRightTest(newList);
            OldBasic = BuildTheRightTest(oldList);
        }
        private void GenerateAdvancedRights(AccessRightsChangesTranslator a)
        {
            List<AccessRightChange> newList = Advanced;
            List<AccessRightChange> oldList = Advanced;

            AnalyzeChanges(newList, oldList, a.New, a.Old, a.IsModified);
            NewAdvanced = BuildTheRightTest(newList);
            OldAdvanced = BuildTheRightTest(oldList);
        }

        /// <summary>
        /// Matches rights by exact string equality with the resource names; names in news or olds
        /// that are not in the list are ignored. Find returns the name or null, so a and b differ
        /// exactly when the right appears on one side only.
        /// </summary>
        private void AnalyzeChanges(List<AccessRightChange> l, List<AccessRightChange> l2, List<string> news, List<string> olds, bool isModified)
        {
            foreach (var item in l)
            {
                var a = news.Find(f => f == item.Name);
                var b = olds.Find(f => f == item.Name);
                item.IsAdded = !string.IsNullOrWhiteSpace(a);
                // l2 comes from the same getter as l, so an item with the same name is found.
                l2.Find(f => f.Name == item.Name).IsAdded = !string.IsNullOrWhiteSpace(b);
                // For example, with news = [Modify, Read], olds = [Read] and isModified true,
                // Modify gets BasicChange in both lists and Read does not. The new text bullets
                // Modify and Read; the old text bullets only Read.
                if (b != a && isModified)
                {
                    item.BasicChange = true;
                    l2.Find(f => f.Name == item.Name).BasicChange = true;
                }
            }
        }

        private string BuildTheRightTest(List<AccessRightChange> l)
        {
            // Joins the lines in list order, so the output follows the order of Basics or
            // Advanced.
            string s = "";
            foreach (AccessRightChange change in l)
            {
                s += change.Text;
            }
            return s;
        }
    }
}
