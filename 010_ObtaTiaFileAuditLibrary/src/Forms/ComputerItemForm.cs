using System.Windows.Forms;
using ObtaTia.FileAuditAPI;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace ObtaTia.FileAuditLibrary.Forms
{
    /// <summary>
    /// Computer item properties dialog
    /// </summary>
    public class ComputerItemForm : DocumentLibrary.Forms.EditItemFormBase
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        private IFileAudit m_fileAudit;
        private ComputerItem m_computerItem;

        private IContainer components;
        private LabelControl labelControl1;
        private TextEdit textEditAddress;

        #region Initializing

        /// <summary>
        /// Initializes a new instance of the ComputerItemForm class.
        /// </summary>
        public ComputerItemForm() : this(null) { }

        /// <summary>
        /// Initializes a new instance of the ComputerItemForm class with a specific File access object.
        /// </summary>
        /// <param name="fileAudit">File access object</param>
        public ComputerItemForm(IFileAudit fileAudit)
        {
            InitializeComponent();
            m_fileAudit = fileAudit;
        }

        #endregion // Initializing

        #region Public properties

        /// <summary>
        /// Gets or sets the computer item
        /// </summary>
        public ComputerItem ComputerItem
        {
            get { return m_computerItem; }
            set
            {
                m_computerItem = value;
                // Setting null throws here, because NetAddress is read without a check.
                textEditAddress.Text = m_computerItem.NetAddress;
            }
        }

        #endregion // Public properties

        #region IEditItemForm

        /// <summary>
        /// Property prop of the item
        /// </summary>
        public override object Item
        {
            get { return ComputerItem; }
            // A value that is not a ComputerItem throws InvalidCastException.
            set { ComputerItem = (ComputerItem)value; }
        }

        /// <summary>
        /// Overriden function to validate the input prop and write it into the Item prop
        /// </summary>
        /// <returns>true if validation passed, false otherwise</returns>
        protected override bool ValidateData()
        {
            // Empty text fails validation and leaves the current item unchanged; whitespace-only
            // text still passes.
            if (string.IsNullOrEmpty(textEditAddress.Text))
            {
                return false;
            }

            // The typed text is not stored directly; the item is replaced by whatever
            // GetComputerItem returns for that address, so the previous item object is discarded.
            // This call needs a non-null file audit object, which the parameterless constructor
            // does not supply.
            m_computerItem = m_fileAudit.GetComputerItem(textEditAddress.Text);
            return true;
        }

        #endregion // IEditItemForm

        #region Disposing

        /// <summary>
        /// Releases the unmanaged resources used by the System.Windows.Forms.Form and
        /// optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to releases only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // Disposing

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAddress = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Computer";
            // 
            // textEditAddress
            // 
            this.textEditAddress.Location = new System.Drawing.Point(82, 25);
            this.textEditAddress.Name = "textEditAddress";
            this.textEditAddress.Size = new System.Drawing.Size(198, 20);
            this.textEditAddress.TabIndex = 7;
            // 
            // ComputerItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 106);
            this.Controls.Add(this.textEditAddress);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ComputerItemForm";
            this.Text = "Enter the address of a computer";
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textEditAddress, 0);
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows Forms Designer generated code
    }
}
