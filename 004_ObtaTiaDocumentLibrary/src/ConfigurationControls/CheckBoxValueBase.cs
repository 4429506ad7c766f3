using System;
using System.ComponentModel;

namespace ObtaTia.DocumentLibrary.ConfigurationControls
{
	[ToolboxItem(false)]
    public class CheckBoxValueBase : CheckBoxConfigBase
    {
        #region Create and Dispose
        public CheckBoxValueBase()
        {
            InitializeComponent();
            m_ComboBox = true;
        }
        #endregion // Create and Dispose
        #region Label columns
        protected bool m_ComboBox;

        /// <summary>
        /// The base class always reports 0 and discards any value set; subclasses override both.
        /// </summary>
        [Localizable(true)]
        public virtual Int32 ComboBoxPosition
        {
            get
            {
                return 0;
            }
            set
            {
            } // do nothing, this should be implemented by child classes
        }

      
        /// <summary>
        /// The values of ComboBoxPosition.
        /// </summary>
        public static class ComboBoxPositions
        {
            public const int Above = 0;
        }

        #endregion // Label columns
        #region Combobox Display
        /// <summary>
        /// Boolean to check if combobox should be visible
        /// </summary>
        public virtual bool ComboBox
        {
            get
            {
                return m_ComboBox;
            }
            set
            {
                m_ComboBox = value;
            }
        }
        #endregion // Combobox Display
        #region SelectedValue
        /// <summary>
        /// Returns the selected values of the list
        /// </summary>
        public virtual Object SelectedValue
        {
            // The base class has no value; subclasses return the current selection.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the Selected value based upon the settings (if it is string, the left of ":" will be returned.
        /// </summary>
        public object SelectedInternalValue
        {
            get
            {
                // Example: "12:Meter" gives "12". "a:b:c" and "abc" come back whole, and
                // non-string values pass through unchanged.
                object o = SelectedValue;
                if (m_bUseInternalValue && o is string)
                {
                    string[] arr = ((string) o).Split(':');
                    if (arr.Length == 2)
                        return arr[0];
                }
                return o;
            }
        }
        public bool UseInternalValue
        {
            get { return m_bUseInternalValue; }
            set { m_bUseInternalValue = value; }
        }


        #endregion // SelectedValue
        #region Tip
        /// <summary>
        /// Get/set the check tool tip
        /// </summary>
        [Localizable(true)]
        public virtual String ValueTip { get { return null; } set { } }
        #endregion // Tip
        #region Component Designer generated code
        #region Dispose
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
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
        #endregion // Dispose

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
		#endregion

		#endregion // Component Designer generated code
        private bool m_bUseInternalValue;
	}
}
