using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObtaTia.ConfigurationItems;
using MetroButton = ObtaTia.DocumentLibrary.Controls.MetroButton;
using ObtaTia.DocumentLibrary.ConfigurationControls;

namespace ObtaTia.FileAuditLibrary.ConfigurationSections.OptionsSections
{
    /// <summary>
    /// Implements a custom configuration sections using METRO paradigms
    /// </summary>
    public class MetroConfigurationSection : ConfigurationSection
    {
        /// <summary>
        /// Constructs a new instance of a metro configuration section
        /// </summary>
        public MetroConfigurationSection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Add a METRO button to this configuration section
        /// </summary>
        /// <param name="text">The button text</param>
        /// <param name="buttonImageMode">The button constructor image to use</param>
        /// <returns>An instance of a metro button for edit</returns>
        public MetroButton AddMetroButton(string text, ButtonImageMode buttonImageMode)
        {
            // pass to next control
            return AddMetroButton(text, buttonImageMode, false, string.Empty);
        }

        /// <summary>
        /// Add a METRO button to this configuration section
        /// </summary>
        /// <param name="text">The button text</param>
        /// <param name="buttonImageMode">The button constructor image to use</param>
        /// <param name ="toolTipText">The tooltip text</param>
        /// <returns>An instance of a metro button for edit</returns>
        public MetroButton AddMetroButton(string text, ButtonImageMode buttonImageMode, String toolTipText)
        {
            // pass to next control
            return AddMetroButton(text, buttonImageMode, false, toolTipText);
        }

        /// <summary>
        /// Add a METRO button to this configuration section
        /// </summary>
        /// <param name="text">The button text</param>
        /// <param name="buttonImageMode">The button constructor image to use</param>
        /// <param name="allowDrop">Whether to allow dropping on this button or not</param>
        /// <returns>An instance of a metro button for edit</returns>
        public MetroButton AddMetroButton(string text, ButtonImageMode buttonImageMode, bool allowDrop)
        {
            // pass to next control
            return AddMetroButton(text, buttonImageMode, allowDrop, string.Empty);
        }

        /// <summary>
        /// Add a METRO button to this configuration section
        /// </summary>
        /// <param name="text">The button text</param>
        /// <param name="buttonImageMode">The button constructor image to use</param>
        /// <param name="allowDrop">Whether to allow dropping on this button or not</param>
        /// <param name ="toolTipText">The tooltip text</param>
        /// <returns>An instance of a metro button for edit</returns>
        public MetroButton AddMetroButton(string text, ButtonImageMode buttonImageMode, bool allowDrop, String toolTipText)
        {
            // The caller owns the returned button and must add it to a container; this method does
            // not place it anywhere.
            MetroButton metroButton = new MetroButton();

            // set the name
            metroButton.Name = "metroButton" + text.Replace("\\", "").Replace(" ", "");

            // configure properties
            metroButton.ShowText = !String.IsNullOrWhiteSpace(text);
            // ShowText is forced to true further down, so this null-or-whitespace check has no
            // lasting effect.
            metroButton.ButtonText = text;
            metroButton.ShowToolTip = !String.IsNullOrWhiteSpace(toolTipText);
            // Null rather than an empty string keeps a blank tooltip from being stored.
            metroButton.ToolTipText = !String.IsNullOrWhiteSpace(toolTipText) ? toolTipText : null;
            // The font follows the DevExpress default family at 11 points, so buttons match the
            // skin's typeface.
            metroButton.ButtonFont = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 11F);
            // A mode outside these cases leaves the images and colours at the MetroButton
            // defaults.
            switch (buttonImageMode)
            {
                // Add is the only mode with a green normal colour; the others share the dark
                // normal colour.
                case ButtonImageMode.Add:
                    metroButton.ImageHover = Properties.Resources.SettingsAddHover;
                    metroButton.ImageNormal = Properties.Resources.SettingsAddNormal;
                    metroButton.ColorNormal = Color.FromArgb(123, 171, 19);
                    metroButton.ColorHover = Color.FromArgb(145, 185, 59);
                    break;

                case ButtonImageMode.Group:
                    metroButton.ImageHover = Properties.Resources.SettingsGroupHover;
                    metroButton.ImageNormal = Properties.Resources.SettingsGroupNormal;
                    metroButton.ColorNormal = Color.FromArgb(48, 53, 56);
                    metroButton.ColorHover = Color.FromArgb(184, 191, 169);
                    break;

                case ButtonImageMode.User:
                    metroButton.ImageHover = Properties.Resources.SettingsUserHover;
                    metroButton.ImageNormal = Properties.Resources.SettingsUserNormal;
                    metroButton.ColorNormal = Color.FromArgb(48, 53, 56);
                    metroButton.ColorHover = Color.FromArgb(184, 191, 169);
                    break;

                case ButtonImageMode.Executable:
                    metroButton.ImageHover = Properties.Resources.SettingsExecutableHover;
                    metroButton.ImageNormal = Properties.Resources.SettingsExecutableNormal;
                    metroButton.ColorNormal = Color.FromArgb(48, 53, 56);
                    metroButton.ColorHover = Color.FromArgb(184, 191, 169);
                    break;

                case ButtonImageMode.Extension:
                    metroButton.ImageHover = Properties.Resources.SettingsExtensionHover;
                    metroButton.ImageNormal = Properties.Resources.SettingsExtensionNormal;
                    metroButton.ColorNormal = Color.FromArgb(48, 53, 56);
                    metroButton.ColorHover = Color.FromArgb(184, 191, 169);
                    break;

                // With no image the hover colour is the green used for Add, not the grey used by
                // the image modes.
                case ButtonImageMode.None:
                    metroButton.ImageHover = null;
                    metroButton.ImageNormal = null;
                    metroButton.ColorNormal = Color.FromArgb(48, 53, 56);
                    metroButton.ColorHover = Color.FromArgb(123, 171, 19);
                    break;
            }

            // Overrides the earlier ShowText value, so text is shown even when it is empty.
            metroButton.ShowText = true;
            metroButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;

            // events
            metroButton.MetroButtonClick += metroButton_MetroButtonClick;
            // These handlers are virtual, so derived sections react to clicks by overriding them.
            metroButton.MetroButtonMouseClick += metroButton_MetroButtonMouseClick;
            // Drag handlers are wired only for drop-enabled buttons, so only those start a drag on
            // mouse down.
            if (allowDrop)
            {
                metroButton.AllowDrop = true;
                metroButton.MetroButtonMouseDown += metroButton_MetroButtonMouseDown;
                metroButton.MetroButtonDragOver += metroButton_MetroButtonDragOver;
            }
            return metroButton;
        }

        /// <summary>
        /// Occurs when the metro button is clicked
        /// </summary>
        /// <param name="sender">The metro button control</param>
        /// <param name="e">Empty arguements</param>
        public virtual void metroButton_MetroButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The mouse has clicked on this control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void metroButton_MetroButtonMouseClick(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Occurs when mouse button is down on this metro button
        /// </summary>
        /// <param name="sender">The metro button</param>
        /// <param name="e">Event arguements</param>
        public virtual void metroButton_MetroButtonMouseDown(object sender, MouseEventArgs e)
        {
            // Start the drag-and-drop operation by calling DoDragDrop.
            DoDragDrop(sender, DragDropEffects.All);

            // trigger the click control
            metroButton_MetroButtonMouseClick(sender, e);

        }

        /// <summary>
        /// Occurs when a drop is happening on a metro button
        /// </summary>
        /// <param name="sender">The drop target</param>
        /// <param name="e">Event arguements</param>
        public virtual void metroButton_MetroButtonDragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Returns the located of a metro button
        /// </summary>
        /// <returns>A metro button</returns>
        public MetroButton GetCurrentMetroButton(Button button, FlowLayoutPanel flowLayoutPanel)
        {
            // The name comparison assumes every control in the panel is a MetroButton; any other
            // control gives a null here and the Name access throws.
            MetroButton selectedButton = null;

            // Matching is by Name, which AddMetroButton builds from the text with spaces and
            // backslashes removed, so "My Group" and "MyGroup" collide and the first wins.
            for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
            {
                // cast
                selectedButton = flowLayoutPanel.Controls[i] as MetroButton;

                // same name?
                if (selectedButton.Name == button.Name)
                {
                    // return this
                    return selectedButton;
                }
            }

            // not found
            return null;
        }

        /// <summary>
        /// Removes all metro buttons
        /// </summary>
        public void RemoveAllMetroButton(FlowLayoutPanel flowLayoutPanel)
        {
            // all controls
            for (int i = flowLayoutPanel.Controls.Count - 1; i >= 0; i--)
            {
                // remove
                flowLayoutPanel.Controls.RemoveAt(i);
            }
        }

        /// <summary>
        /// Removes a metro button
        /// </summary>
        /// <returns>TRUE if removed</returns>
        public bool RemoveMetroButton(Control button, FlowLayoutPanel flowLayoutPanel)
        {
            // Same lookup as GetCurrentMetroButton: by Name, first match only, and all panel
            // controls are expected to be MetroButtons.
            MetroButton selectedButton = null;

            for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
            {
                // cast
                selectedButton = flowLayoutPanel.Controls[i] as MetroButton;

                // same name?
                if (selectedButton.Name == button.Name)
                {
                    // remove this
                    flowLayoutPanel.Controls.RemoveAt(i);

                    // done
                    return true;
                }
            }

            // not found
            return false;
        }

        /// <summary>
        /// Returns a check box
        /// </summary>
        /// <param name="name">The check box name</param>
        /// <param name="control">The root control</param>
        /// <returns>A check box</returns>
        public MetroCheckBox GetMetroCheckBox(string name, Control control)
        {
            // Only direct children are searched, and the exact-type test skips subclasses of
            // MetroCheckBox.
            MetroCheckBox metroCheckBox = null;

            // iterate
            for (int i = 0; i < control.Controls.Count; i++)
            {
                // typeof
                if (control.Controls[i].GetType() == typeof(MetroCheckBox))
                {
                    // cast
                    metroCheckBox = control.Controls[i] as MetroCheckBox;

                    // compare
                    if (metroCheckBox.Name == name)
                    {
                        // return
                        return metroCheckBox;
                    }
                }
            }
            // Null means no direct child with that name and exact type was found.
            return null;
        }

        /// <summary>
        /// Button image mode
        /// </summary>
        public enum ButtonImageMode
        {
            /// <summary>
            /// Use the ADD image
            /// </summary>
            Add,

            /// <summary>
            /// Use the USER image
            /// </summary>
            User,

            /// <summary>
            /// Use the GROUP image
            /// </summary>
            Group,

            /// <summary>
            /// Use the EXECUTABLE image
            /// </summary>
            Executable,

            /// <summary>
            /// Use the EXTENSION image
            /// </summary>
            Extension,

            /// <summary>
            /// Use the NONE image
            /// </summary>
            None,

            AddPlus = Add,
            Default = None,
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container before the base control releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
