/*
 * Lets the user choose between the local computer and a named computer, returned as a string
 * through SelectedComputer. The two check edits are radio buttons sharing one radio group, so
 * checking one clears the other. Both change handlers apply the same rule to the OK button, so it
 * holds whichever control changes. The name can be typed or picked from the directory picker.
 */
namespace ObtaTia.DocumentLibrary.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// The manage computer form.
    /// </summary>
    public partial class ManageComputerForm : DialogFormBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ManageComputerForm"/> class.
        /// </summary>
        public ManageComputerForm()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether [local computer].
        /// </summary>
        public bool LocalComputer
        {
            get { return this.checkEditLocal.Checked; }
            set { this.checkEditLocal.Checked = value; }
        }

        /// <summary>
        /// Gets the selected computer.
        /// </summary>
        public string SelectedComputer
        {
            get
            {
                // When another computer is chosen, the editor text is returned as is, untrimmed.
                if (!this.LocalComputer)
                {
                    return this.buttonEditComputer.Text;
                }

                // The local choice yields "." instead of the editor's text.
                return ".";
            }
        }

        #endregion

        #region Methods

        private void BtnEdtComputer_EditValueChanged(object sender, EventArgs e)
        {
            // OK stays disabled while neither local is checked nor a name is entered.
            this.simpleButtonOk.Enabled = this.checkEditLocal.Checked
                                          || !string.IsNullOrEmpty(
                                              this.buttonEditComputer.Text);
        }

        private void CheckEditLocal_CheckedChanged(object sender, EventArgs e)
        {
            this.simpleButtonOk.Enabled = this.checkEditLocal.Checked
                                          || !string.IsNullOrEmpty(
                                              this.buttonEditComputer.Text);
            // The name editor is disabled while local is checked, so a leftover name is ignored.
            this.buttonEditComputer.Enabled = !this.checkEditLocal.Checked;
        }

        private void EdtComputer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            List<string> selections = new List<string>();
            // The picker fills the list, and the form's handle is passed to it.
            NativeLibrary.AdObjectPicker.SelectComputers(this.Handle, null, selections);

            // Only the first pick is used, and if nothing is picked the typed name stays
            // unchanged.
            if (selections.Count >= 1)
            {
                this.buttonEditComputer.Text = selections[0];
            }
        }

        #endregion
    }
}
