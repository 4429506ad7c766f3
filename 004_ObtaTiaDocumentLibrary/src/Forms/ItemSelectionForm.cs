/*
 * Shows a multi-select, sorted list of ApprovedItem entries, each drawn with the same icon. The
 * list uses each entry's DisplayName as its text. OK is enabled only while at least one entry is
 * selected. On confirmation, ValidateData copies the selected entries into the array returned by
 * SelectedItems.
 */
using System;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.Forms
{
    public class ItemSelectionForm : DialogFormBase
    {
        /// <summary>
        /// Stays null until ValidateData runs, so SelectedItems returns null before the dialog is
        /// confirmed.
        /// </summary>
        private ApprovedItem[] selectedItems;

        public ItemSelectionForm()
        {
            InitializeComponent();
        }

        public ItemSelectionForm(ApprovedItem[] approvedItems, string itemSelectionFormIconeName) : this()
        {
            // A null or empty array leaves the list empty, so OK can never be enabled.
            if (approvedItems != null && approvedItems.Length > 0)
            {
                var addItems = new DevExpress.XtraEditors.Controls.ImageListBoxItem[approvedItems.Length];
                for (var i = 0; i < approvedItems.Length; i++)
                {
                    // The icon key is the given name plus ".ico", so "SHARE" finds index 1 among
                    // the keys set in InitializeComponent. ImageList returns -1 for an unknown
                    // key.
                    addItems[i] = new DevExpress.XtraEditors.Controls.ImageListBoxItem(approvedItems[i],
                        this.imageList1.Images.IndexOfKey(itemSelectionFormIconeName + ".ico"));
                }

                this.AvailableItemsList.Items.AddRange(addItems);
            }
        }

        protected override bool ValidateData()
        {
            // The array is sized to the selection count. A selected entry whose value is not an
            // ApprovedItem is skipped, which leaves a null slot at the end.
            selectedItems = new ApprovedItem[this.AvailableItemsList.SelectedItems.Count];
            var i = 0;
            foreach (DevExpress.XtraEditors.Controls.ImageListBoxItem item in this.AvailableItemsList.SelectedItems)
            {
                var approvedItem = item.Value as ApprovedItem;
                if (approvedItem != null)
                {
                    selectedItems[i++] = approvedItem;
                }
            }

            // Always accepts, since OK can only be pressed with a non-empty selection.
            return true;
        }

        #region Public Properties

        public ApprovedItem[] SelectedItems => selectedItems;

        #endregion

        #region Private Methods

        private void AvailableItemsList_SelectedValueChanged(object sender, EventArgs e)
        {
            simpleButtonOk.Enabled = (this.AvailableItemsList.SelectedItems.Count >= 1);
        }

        /// <summary>
        /// Replaces the image source used for all entries, so icon indexes then refer to the new
        /// list.
        /// </summary>
        public object ImageList
        {
            get { return this.AvailableItemsList.ImageList; }
            set { this.AvailableItemsList.ImageList = value; }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ImageListBoxControl AvailableItemsList;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Releases the Resources used by the class
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The Method that initializes the Components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ItemSelectionForm));
            this.AvailableItemsList = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize) (this.AvailableItemsList)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            // 
            // AvailableItemsList
            // 
            resources.ApplyResources(this.AvailableItemsList, "AvailableItemsList");
            this.AvailableItemsList.ImageList = this.imageList1;
            this.AvailableItemsList.MultiColumn = true;
            this.AvailableItemsList.Name = "AvailableItemsList";
            this.AvailableItemsList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.AvailableItemsList.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.AvailableItemsList.SelectedValueChanged += new System.EventHandler(this.AvailableItemsList_SelectedValueChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream =
                ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "EXE.ico");
            this.imageList1.Images.SetKeyName(1, "SHARE.ico");
            this.imageList1.Images.SetKeyName(2, "SERVICE.ico");
            this.imageList1.Images.SetKeyName(3, "LOCAL.ico");
            // 
            // ItemSelectionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AvailableItemsList);
            this.Name = "ItemSelectionForm";
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.AvailableItemsList, 0);
            ((System.ComponentModel.ISupportInitialize) (this.AvailableItemsList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }



    /// <summary>
    /// Pairs a name shown to the user with an internal name; only DisplayName is used for display
    /// and sorting text.
    /// </summary>
    public class ApprovedItem
    {
        public string InternalName;
        public string DisplayName;

        public ApprovedItem(string displayName, string internalName)
        {
            InternalName = internalName;
            DisplayName = displayName;
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
