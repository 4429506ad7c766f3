/*
 * Shows a dialog that edits one string value, with a caption label beside a text box. The OK
 * button is enabled only while the text is non-empty: the constructor checks once, and every edit
 * checks again. The Item override exposes the text to the base edit form as an object. When the
 * form loads, the text box is moved right if the caption would overlap it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.Forms
{
    public class EditValueFormBase : EditItemFormBase
    {
        #region Constructors

        public EditValueFormBase(string valueName, string title)
        {
            InitializeComponent();
            // Runs right after InitializeComponent, so the OK state matches any text that came
            // from resources before the caption and title are set.
            UpdateButtons();
            ValueName = valueName;
            Text = title;
        }

        #endregion

        #region Event Handlers

        private void textEditValue_EditValueChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        #endregion

        #region Private Methods

        public void UpdateButtons()
        {
            // An empty text box leaves OK disabled, so the dialog cannot be confirmed with an
            // empty value.
            simpleButtonOk.Enabled = !String.IsNullOrEmpty(textEditValue.Text);
        }

        #endregion

        #region Public Properties

        public string Value
        {
            get => textEditValue.Text;
            set => textEditValue.Text = value;
        }

        public override object Item
        {
            get => Value;

            // A null value passes the cast, but any non-string object throws InvalidCastException.
            set => Value = (string) value;
        }

        [Localizable(true)]
        public string ValueName
        {
            get => labelControlName.Text;
            set => labelControlName.Text = value;
        }

        #endregion

        #region Event Handlers

        private void EditValueFormBase_Load(object sender, EventArgs e)
        {
            // Keeps a 10-pixel gap after the caption while holding the text box's right edge
            // fixed. For example, caption right 120 and text box 100..300 gives a left edge of 130
            // and a width of 170.
            if (labelControlName.Right + 10 > textEditValue.Left)
            {
                int right = textEditValue.Right;
                textEditValue.Left = labelControlName.Right + 10;
                textEditValue.Width = right - textEditValue.Left;
            }
        }

        #endregion

        #region Component Designer generated code

        protected DevExpress.XtraEditors.TextEdit textEditValue;
        private IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlName;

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
            var resources = new ComponentResourceManager(typeof(EditValueFormBase));
            this.textEditValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize) (this.textEditValue.Properties)).BeginInit();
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
            // textEditValue
            // 
            resources.ApplyResources(this.textEditValue, "textEditValue");
            this.textEditValue.Name = "textEditValue";
            this.textEditValue.EditValueChanged += new System.EventHandler(this.textEditValue_EditValueChanged);
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // EditValueFormBase
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.textEditValue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EditValueFormBase";
            this.Load += new System.EventHandler(this.EditValueFormBase_Load);
            this.Controls.SetChildIndex(this.simpleButtonOk, 0);
            this.Controls.SetChildIndex(this.textEditValue, 0);
            this.Controls.SetChildIndex(this.simpleButtonCancel, 0);
            this.Controls.SetChildIndex(this.labelControlName, 0);
            ((System.ComponentModel.ISupportInitialize) (this.textEditValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
