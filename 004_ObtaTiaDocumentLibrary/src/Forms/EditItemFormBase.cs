/*
 * Extends the OK/Cancel dialog with an overridable Item property for the object being edited. In
 * this base class the getter returns null and the setter discards its value. A subclass overrides
 * both so callers can hand an item in and read the edited item back.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.Forms
{
    public class EditItemFormBase : DialogFormBase
    {
        #region Init

        IContainer components = null;

        public EditItemFormBase()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "EditGenericValueFormBase";
        }

        /// <summary>
        /// A caller that reads this without an override always gets null.
        /// </summary>
        public virtual object Item
        {
            get { return null; }
            set { }
        }

        #endregion

        #region Disposal

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
