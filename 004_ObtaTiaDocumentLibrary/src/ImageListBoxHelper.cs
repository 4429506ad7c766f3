using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary
{
    public static class ImageListBoxHelper
    {
        #region [Delegates] 

        /// <summary>
        /// Item builder.
        /// </summary>
        /// <param name="stringItem">The string describing the item.</param>
        /// <returns>An new item.</returns>
        public delegate object BuildItem(string stringItem);

        #endregion

        #region [Methods] 

        /// <summary>
        /// Deletes all the selected items from an ImageListBoxControl
        /// </summary>
        /// <param name="listBox">The control containing the items.</param>
        public static void DeleteSelectedItems(ImageListBoxControl listBox)
        {
            //Copy items into new list so we are not iterating the collection that is being modified.
            List<object> itemsToRemove = new List<object>();
            // Null entries among the selected items are skipped.
            foreach (object item in listBox.SelectedItems)
            {
                if (item != null)
                {
                    itemsToRemove.Add(item);
                }
            }

            // The update block keeps the list from redrawing once for each removed item.
            listBox.Items.BeginUpdate();

            foreach (object item in itemsToRemove)
            {
                listBox.Items.Remove(item);
            }

            listBox.Items.EndUpdate();
        }

        /// <summary>
        /// Adds a array of string items to the ImageListBoxControl
        /// </summary>
        /// <param name="listBox">The control to put the string items in.</param>
        /// <param name="stringItems">The string items to store in the control.</param>
        public static void AddRange(ImageListBoxControl listBox, string[] stringItems)
        {
            AddRange(listBox, stringItems, null);
        }

        /// <summary>
        /// Adds a array of string items to the ImageListBoxControl
        /// </summary>
        /// <param name="listBox">The control to put the string items in.</param>
        /// <param name="builder">The builder that will create the items.</param>
        /// <param name="stringItems">The string items to store in the control.</param>
        public static void AddRange(ImageListBoxControl listBox, string[] stringItems, BuildItem builder)
        {
            // A null array adds nothing; an empty array adds an empty range.
            if (stringItems == null)
            {
                return;
            }

            DevExpress.XtraEditors.Controls.ImageListBoxItem[] ArrOut = new DevExpress.XtraEditors.Controls.ImageListBoxItem[stringItems.Length];

            for (int i = 0; i < ArrOut.Length; i++)
            {
                // Without a builder the raw string becomes the item value; every item gets image
                // index 0.
                ArrOut[i] = new DevExpress.XtraEditors.Controls.ImageListBoxItem((builder == null) ? stringItems[i] : builder(stringItems[i]), 0);
            }

            listBox.Items.AddRange(ArrOut);
        }
        #endregion
    }
}
