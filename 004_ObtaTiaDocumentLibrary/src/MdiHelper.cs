using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using ObtaTia.DocumentLibrary.DocumentForms;

namespace ObtaTia.DocumentLibrary
{
    public static class MdiHelper
    {
        public static XtraTabbedMdiManager MdiManager;

        /// <summary>
        /// Found in object doc which ones are of the same type in ram
        /// This prevents duplicating forms
        /// </summary>
        /// <param name="documentFormType">Type to look for</param>
        /// <param name="internalName">Internal name to look for</param>
        /// <param name="iPreviousDoc">Index of page where the same kind of document were found</param>
        /// <returns>Reference to the document that was found</returns>
        public static DocumentForm SearchEquivalentDocument(Type documentFormType, string internalName, ref int iPreviousDoc)
        {
            // Returns null when there is no MDI manager, no name, or no open pages. iPreviousDoc
            // is only written when a match is found.
            if (MdiManager == null)
            {
                return null;
            }
            if (String.IsNullOrEmpty(internalName))
            {
                return null;
            }

            DocumentForm doc = null;
            
            if (MdiManager.Pages.Count < 1)
            {
                return null;
            }
            for (int i = 0; i < MdiManager.Pages.Count; i++)
            {
                // Every tabbed page is assumed to host a DocumentForm. Any other child makes
                // docTest null, and the next line throws.
                var docTest = MdiManager.Pages[i].MdiChild as DocumentForm;
                //make sure not busy (as to not get the same document usage count as it is busy)

                if (docTest.GetType() == documentFormType && !docTest.IsBusy)
                {
                    if (docTest.InternalName == internalName)
                    {
                        iPreviousDoc = i;
                        doc = docTest;
                        break;
                    }
                }
            }

            return doc;
        }

        public static void SelectPage(int iPage)
        {
            // The index must come from SearchEquivalentDocument and still be valid. Closing pages
            // in between shifts the indices.
            MdiManager.SelectedPage = MdiManager.Pages[iPage];
        }

    }
}
