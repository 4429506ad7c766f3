/*
 * Binds one editor control, or a CheckEdit and TextEdit pair, to a named property across a list of
 * objects, read and written by reflection, so several objects can be edited at once. InitComponent
 * reads the property from each object and folds the values into one display state. Values that
 * agree are shown as they are. Values that differ become a mixed marker: "?" in a TextEdit,
 * Indeterminate in a CheckEdit, or a disabled ComboBoxEdit. ApplyComponent writes the editor's
 * state back to every object, but skips the write while the editor still shows that mixed marker,
 * so differing values survive unless the user changes them. In the paired form the property is an
 * int where -1 means off.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.DocumentLibrary.ConfigurationControls
{
    [ToolboxItem(false)]
    public class PropertySection : MetroConfigurationSection
    {
        private IContainer components;

        #region Constructors

        public PropertySection()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Single-editor form: component2 is null.
        /// </summary>
        public void InitComponent(IList propertyObjectList, object component1, string propertyName)
        {
            InitComponent(propertyObjectList, component1, null, propertyName);
        }

        /// <summary>
        /// Editors are chosen by the exact runtime type name, so only TextEdit, CheckEdit and
        /// ComboBoxEdit themselves are handled. A subclass of one of them falls through every case.
        /// </summary>
        public void InitComponent(IList propertyObjectList, object component1, object component2, string propertyName)
        {
            PropertyInfo propertyInfo = null;
            string currentText = string.Empty;
            object currentTextTemp = null;
            CheckState currentCheckState;
            object currentCheckStateTemp = null;
            int currentConbobox = 0;
            object currentConboboxTemp = null;

            foreach (object propertyObject in propertyObjectList)
            {
                // The property is looked up on each object's own type, so the list may mix types
                // that share the property name.
                propertyInfo = propertyObject.GetType().GetProperty(propertyName);

                if (component2 == null)
                {
                    switch (component1.GetType().Name)
                    {
                        // Each value is compared with the first one. Once the values differ the
                        // result stays "?": for "A", "A", "B" the result goes "A", "A", "?".
                        case "TextEdit":
                            if (((TextEdit)component1).Enabled)
                            {
                                currentText = propertyInfo.GetValue(propertyObject, null).ToString();
                            }
                            else
                            {
                                // A disabled field instead accumulates every value into
                                // currentText through MergeWithSeparator with ", ". It copies the
                                // result straight into currentTextTemp, so the comparison below
                                // never yields "?".
                                SqlGenerator.MergeWithSeparator(ref currentText, propertyInfo.GetValue(propertyObject, null).ToString(), ", ");
                                currentTextTemp = currentText;
                            }

                            if(currentTextTemp == null)
                            {
                                currentTextTemp = currentText;
                            }
                            else if(currentTextTemp.ToString() != currentText)
                            {
                                currentTextTemp = "?";
                            }
                            break;
                        case "CheckEdit":
                            // The property must be a bool here; the cast throws for any other
                            // type.
                            currentCheckState = (bool)propertyInfo.GetValue(propertyObject, null) ? CheckState.Checked : CheckState.Unchecked;
                            currentCheckStateTemp = AssignCurrentValueOfCheckEdit(currentCheckStateTemp, currentCheckState);
                            break;
                        case "ComboBoxEdit":
                            // A bool maps to 0 or 1 and an enum to its integer value. These are
                            // used as the combo index, so the combo items must be listed in that
                            // order. Any other property type keeps the previous number.
                            if (propertyInfo.PropertyType == typeof(bool))
                            {
                                currentConbobox = Convert.ToInt32((bool)propertyInfo.GetValue(propertyObject, null));
                            }

                            if (propertyInfo.PropertyType.IsEnum)
                            {
                                currentConbobox = (int)propertyInfo.GetValue(propertyObject, null);
                            }
                            
                            if (currentConboboxTemp == null)
                            {
                                currentConboboxTemp = currentConbobox;
                            }
                            else if ((int) currentConboboxTemp != currentConbobox)
                            {
                                // -1 marks mixed values: enum values 2, 2, 1 give 2, 2, -1.
                                currentConboboxTemp = -1;
                            }
                            break;
                    }

                }
                else if(propertyInfo.PropertyType == typeof(int))
                {
                    // Paired int form. The check state follows whether the value is -1, and
                    // currentTextTemp holds the shared number or -1 once the numbers or the states
                    // differ. Values 5, 7 give Checked and -1 (shown as "?"). Values 5, -1 give
                    // Indeterminate and -1. Values -1, -1 give Unchecked and no number (shown as
                    // an empty text).
                    int value = (int)propertyInfo.GetValue(propertyObject, null);

                    currentCheckState = value == -1 ? CheckState.Unchecked : CheckState.Checked;
                    currentCheckStateTemp = AssignCurrentValueOfCheckEdit(currentCheckStateTemp, currentCheckState);
                    if (value != -1)
                    {
                        if (currentTextTemp == null && (CheckState)currentCheckStateTemp != CheckState.Indeterminate)
                        {
                            currentTextTemp = value;
                        }
                        else if ((CheckState)currentCheckStateTemp == CheckState.Indeterminate || ((CheckState)currentCheckStateTemp == CheckState.Checked && (int)currentTextTemp != value))
                        {
                            currentTextTemp = -1;
                        }
                    }
                    else if ((CheckState) currentCheckStateTemp == CheckState.Indeterminate)
                    {
                        currentTextTemp = -1;
                    }
                }
            }

            if (component2 == null)
            {
                switch (component1.GetType().Name)
                {
                    case "TextEdit":
                        ((TextEdit)component1).Text = currentTextTemp.ToString();
                        break;
                    case "CheckEdit":
                        ((CheckEdit)component1).CheckState = (CheckState)currentCheckStateTemp;
                        break;
                    case "ComboBoxEdit":
                        // For mixed values the combo is set to index 0 and disabled.
                        // ApplyComponent skips disabled combos, so that placeholder index is never
                        // written back.
                        if ((int) currentConboboxTemp != -1)
                        {
                            ((ComboBoxEdit)component1).SelectedIndex = (int)currentConboboxTemp;
                        }
                        else
                        {
                            ((ComboBoxEdit) component1).SelectedIndex = 0;
                            ((ComboBoxEdit) component1).Enabled = false;
                        }
                        break;
                }
            }
            else
            {
                // The branch is decided by the property of the last object in the list.
                if (propertyInfo.PropertyType.FullName.Equals("System.Int32"))
                {
                    ((CheckEdit)component1).CheckState = (CheckState)currentCheckStateTemp;
                    ((TextEdit)component2).Text = currentTextTemp == null ? string.Empty : ((int)currentTextTemp == -1 ? "?" : currentTextTemp.ToString());
                }
            }
        }

        public void ApplyComponent(IList propertyObjectList, object component1, string propertyName)
        {
            ApplyComponent(propertyObjectList, component1, null, propertyName);
        }

        /// <summary>
        /// Mirrors InitComponent. Each continue skips only the current object, and since the editor
        /// state is the same for all objects, every object ends up skipped alike.
        /// </summary>
        public void ApplyComponent(IList propertyObjectList, object component1, object component2, string propertyName)
        {
            PropertyInfo propertyInfo = null;
            foreach (object propertyObject in propertyObjectList)
            {
                propertyInfo = propertyObject.GetType().GetProperty(propertyName);
                if (component2 == null)
                {
                    switch (component1.GetType().Name)
                    {
                        case "TextEdit":
                            // "?" is the mixed marker from InitComponent, and a disabled field
                            // holds merged text. Writing either would overwrite the objects' own
                            // values.
                            if (((TextEdit)component1).Text.Equals("?") || !((TextEdit)component1).Enabled)
                            {
                                continue;
                            }

                            if (propertyInfo.PropertyType == typeof(int))
                            {
                                // The text is converted with Convert.ToInt32, so non-numeric text
                                // throws FormatException.
                                propertyInfo.SetValue(propertyObject, Convert.ToInt32(((TextEdit)component1).Text), null);
                                continue;
                            }

                            propertyInfo.SetValue(propertyObject, ((TextEdit) component1).Text, null);
                            break;
                        case "CheckEdit":
                            if (((CheckEdit)component1).CheckState == CheckState.Indeterminate)
                            {
                                continue;
                            }
                            propertyInfo.SetValue(propertyObject, ((CheckEdit)component1).Checked, null);
                            break;
                        case "ComboBoxEdit":
                            if (!((ComboBoxEdit)component1).Enabled)
                            {
                                continue;
                            }

                            if (propertyInfo.PropertyType == typeof(bool)) 
                            {
                                // Index 0 writes false and any other index writes true, the
                                // inverse of the mapping in InitComponent.
                                propertyInfo.SetValue(propertyObject, Convert.ToBoolean(((ComboBoxEdit)component1).SelectedIndex), null);
                            }

                            if (propertyInfo.PropertyType.IsEnum)
                            {
                                propertyInfo.SetValue(propertyObject, ((ComboBoxEdit)component1).SelectedIndex, null);
                            }
                            break;
                    }
                }
                else if (propertyInfo.PropertyType == typeof(int))
                {
                    // Unchecked, or Checked with an empty number, writes -1 ("off"). Checked with
                    // "?" and Indeterminate leave each object's value untouched.
                    if (((CheckEdit)component1).CheckState == CheckState.Unchecked || ((((CheckEdit)component1).CheckState == CheckState.Checked) && string.IsNullOrEmpty(((TextEdit)component2).Text)))
                    {
                        propertyInfo.SetValue(propertyObject, -1, null);
                    }
                    else if (((CheckEdit)component1).CheckState == CheckState.Checked && !((TextEdit)component2).Text.Equals("?"))
                    {
                        propertyInfo.SetValue(propertyObject, Convert.ToInt32(((TextEdit)component2).Text), null);
                    }
                }
            }
        }

        /// <summary>
        /// Folds one more check state into the running one. The first state is taken as it is, a
        /// Checked/Unchecked clash gives Indeterminate, and Indeterminate then stays, since neither
        /// clash test matches it. Checked, Checked, Unchecked, Checked gives Indeterminate.
        /// </summary>
        private object AssignCurrentValueOfCheckEdit(object currentCheckStateTemp, CheckState currentCheckState)
        {
            if (currentCheckStateTemp == null)
            {
                currentCheckStateTemp = currentCheckState;
            }
            else if (((CheckState)currentCheckStateTemp == CheckState.Checked && currentCheckState == CheckState.Unchecked) || 
                ((CheckState)currentCheckStateTemp == CheckState.Unchecked && currentCheckState == CheckState.Checked))
            {
                currentCheckStateTemp = CheckState.Indeterminate;
            }

            return currentCheckStateTemp;
        }

        #endregion

		/// <summary>
		/// Sealed empty overrides: this section keeps nothing in the XML configuration, and
		/// subclasses cannot change that.
		/// </summary>
		public override sealed void SaveConfig(XmlNode xmlConfiguration)
        {
        }

        public override sealed void LoadConfig(XmlNode xmlConfiguration)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
