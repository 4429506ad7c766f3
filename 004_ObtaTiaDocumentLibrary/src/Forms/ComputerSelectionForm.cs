/*
 * Dialog that lists the given computer names in a multi-column list sorted ascending, each with
 * the same icon, and lets the user pick one. OK is enabled only while an item is selected. On
 * acceptance ValidateData copies the selected value into SelectedComputer, which stays null until
 * then. A double-click accepts through Ok().
 */
namespace ObtaTia.DocumentLibrary.Forms
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    public class ComputerSelectionForm : DialogFormBase
    {
        #region Data

        private string selectedComputer;
        private IContainer components = null;
        private ImageListBoxControl AvailableComputerList;
        private System.Windows.Forms.ImageList imageList1;

        #endregion Data

        #region Constructors

        public ComputerSelectionForm()
        {
            this.InitializeComponent();
        }

        public ComputerSelectionForm(string[] availableComputerList) : this()
        {
            // A null or empty array leaves the list empty, so no selection exists and validation
            // can never pass.
            if (availableComputerList != null && availableComputerList.Length > 0)
            {
                ImageListBoxItem[] items = new ImageListBoxItem[availableComputerList.Length];
                for (int i = 0; i < availableComputerList.Length; i++)
                {
                    // Every item uses image 0 of imageList1.
                    items[i] = new ImageListBoxItem(availableComputerList[i], 0);
                }
                this.AvailableComputerList.Items.AddRange(items);
            }
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Null until ValidateData has succeeded once.
        /// </summary>
        public string SelectedComputer
        {
            get { return this.selectedComputer; }
        }

        #endregion Properties

        #region Overrides

        /// <inheritdoc />
        protected override bool ValidateData()
        {
            // With nothing selected it returns false without showing a message.
            if (AvailableComputerList.SelectedItems.Count == 0) return false;
            // The cast holds because each item was built from one of the strings passed in.
            this.selectedComputer = (string)this.AvailableComputerList.SelectedValue;
            return true;
        }

        private void AvailableComputerList_SelectedValueChanged(object sender, System.EventArgs e)
        {
            this.simpleButtonOk.Enabled = this.AvailableComputerList.SelectedItems.Count >= 1;
        }

        #endregion Overrides

        private void AvailableComputerList_DoubleClick(object sender, System.EventArgs e)
        {
            // Called even with nothing selected; ValidateData then returns false.
            Ok();
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ComputerSelectionForm));
            this.AvailableComputerList = new ImageListBoxControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((ISupportInitialize)(this.AvailableComputerList)).BeginInit();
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
            // AvailableComputerList
            // 
            resources.ApplyResources(this.AvailableComputerList, "AvailableComputerList");
            this.AvailableComputerList.ImageList = this.imageList1;
            this.AvailableComputerList.MultiColumn = true;
            this.AvailableComputerList.Name = "AvailableComputerList";
            this.AvailableComputerList.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.AvailableComputerList.DoubleClick += new System.EventHandler(this.AvailableComputerList_DoubleClick);
            this.AvailableComputerList.SelectedValueChanged += new System.EventHandler(this.AvailableComputerList_SelectedValueChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "MACHINE.png");
            // 
            // ComputerSelectionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.AvailableComputerList);
            this.Name = "ComputerSelectionForm";
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.AvailableComputerList, 0);
            ((ISupportInitialize)(this.AvailableComputerList)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
