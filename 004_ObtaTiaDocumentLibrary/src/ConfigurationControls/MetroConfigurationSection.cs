/*
 * Builds image buttons for configuration pages and finds or removes them by name inside a
 * FlowLayoutPanel. Every AddMetroButton overload ends in the four-argument one, which sets the
 * button's name, text, tooltip and font, then picks its images and colors from ButtonImageMode.
 * Click and mouse-click events go to virtual no-op handlers that subclasses override. Buttons
 * created with drag support also start a drag on mouse down. The caller adds the returned button
 * to a panel. The lookup and removal helpers then match buttons by the Name given here.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;
using System.Drawing;
using ObtaTia.DocumentLibrary.Controls;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary.ConfigurationControls
{
    public partial class MetroConfigurationSection : ConfigurationSection
    {
        #region Constructors

		/// <summary>
		/// Only runs the designer layout; no buttons exist until AddMetroButton is called and the
		/// caller places the result.
		/// </summary>
		public MetroConfigurationSection()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public MetroButton AddMetroButton(string text, ButtonImageMode buttonImageMode)
        {
            // The short overloads default to no drag support and an empty tooltip, which the full
            // overload turns into no tooltip at all.
            return AddMetroButton(text, buttonImageMode, false, string.Empty);
        }

        public MetroButton AddMetroButton(string text, ButtonImageMode buttonImageMode, string toolTipText)
        {
            return AddMetroButton(text, buttonImageMode, false, toolTipText);
        }

        public MetroButton AddMetroButton(string text, ButtonImageMode buttonImageMode, bool allowDrop)
        {
            return AddMetroButton(text, buttonImageMode, allowDrop, string.Empty);
        }

        public MetroButton AddMetroButton(string text, ButtonImageMode buttonImageMode, bool allowDrop, string toolTipText)
        {
            // The name is "metroButton" plus the text with backslashes and spaces stripped, so
            // "Add User" gives "metroButtonAddUser". The name lookups below match on this name, so
            // two texts that strip to the same string give buttons that cannot be told apart. A
            // blank tooltip turns ShowToolTip off and stores null.
            var button = new MetroButton
            {
                Name = "metroButton" + text.Replace(@"\", "").Replace(" ", ""),
                ShowText = !string.IsNullOrWhiteSpace(text),
                ButtonText = text,
                ShowToolTip =  !string.IsNullOrWhiteSpace(toolTipText),
                ToolTipText = !string.IsNullOrWhiteSpace(toolTipText) ? toolTipText : null,
                Margin = new Padding(0, 3, 3, 0),
                ButtonFont = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 10f)
            };
            // Add is the only mode with different normal and hover colors; the other modes use one
            // color for both. None clears both images. File and Settings share the values of
            // Executable and Extension, so they take those cases. A value outside the enum leaves
            // images and colors unset.
            switch (buttonImageMode)
            {
                case ButtonImageMode.Add:
                    button.ImageHover = Resources.SettingsAddHover;
                    button.ImageNormal = Resources.SettingsAddNormal;
                    button.ColorNormal = ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz600);
                    button.ColorHover = ColorTranslator.FromHtml(ColorHelper.CandyGrapFizz700);
                    break;
                case ButtonImageMode.Group:
                    button.ImageHover = Resources.SettingsGroupHover;
                    button.ImageNormal = Resources.SettingsGroupNormal;
                    button.ColorNormal = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                    button.ColorHover = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                    break;
                case ButtonImageMode.User:
                    button.ImageHover = Resources.SettingsUserHover;
                    button.ImageNormal = Resources.SettingsUserNormal;
                    button.ColorNormal = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                    button.ColorHover = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                    break;
                case ButtonImageMode.Executable:
                    button.ImageHover = Resources.SettingsExecutableHover;
                    button.ImageNormal = Resources.SettingsExecutableNormal;
                    button.ColorNormal = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                    button.ColorHover = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                    break;
                case ButtonImageMode.Extension:
                    button.ImageHover = Resources.SettingsExtensionHover;
                    button.ImageNormal = Resources.SettingsExtensionNormal;
                    button.ColorNormal = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                    button.ColorHover = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                    break;
                case ButtonImageMode.None:
                    button.ImageHover = null;
                    button.ImageNormal = null;
                    button.ColorNormal = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                    button.ColorHover = ColorTranslator.FromHtml(ColorHelper.TextPrimary900);
                    break;
            }
            // Overrides the whitespace check made in the initializer, so the text area is shown
            // even for a blank text.
            button.ShowText = true;
            button.TextImageRelation = TextImageRelation.ImageBeforeText;
            // Handlers are wired to the virtual methods, so whatever a subclass overrides runs for
            // every button made here.
            button.MetroButtonClick += metroButton_MetroButtonClick;
            button.MetroButtonMouseClick += metroButton_MetroButtonMouseClick;
            if (allowDrop)
            {
                button.AllowDrop = true;
                button.MetroButtonMouseDown += metroButton_MetroButtonMouseDown;
                button.MetroButtonDragOver += metroButton_MetroButtonDragOver;
            }
            return button;
        }

        public virtual void metroButton_MetroButtonClick(object sender, EventArgs e)
        {
        }

        public virtual void metroButton_MetroButtonMouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// DoDragDrop does not return until the drag ends, with the button itself as the dragged
        /// data. Only after that is the mouse-click hook called, so on a drag-enabled button a
        /// press also acts as a click.
        /// </summary>
        public virtual void metroButton_MetroButtonMouseDown(object sender, MouseEventArgs e)
        {
            DoDragDrop(sender, DragDropEffects.All);
            metroButton_MetroButtonMouseClick(sender, e);
        }

        public virtual void metroButton_MetroButtonDragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// A linear scan that returns the first control whose Name equals the given button's Name,
        /// or null. It expects every control in the panel to be a MetroButton.
        /// </summary>
        public MetroButton GetCurrentMetroButton(Button button, FlowLayoutPanel flowLayoutPanel)
        {
            MetroButton currentButton;
            for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
            {
                currentButton = flowLayoutPanel.Controls[i] as MetroButton;
                if (currentButton.Name == button.Name)
                {
                    return currentButton;
                }
            }
            return null;
        }

        public void RemoveAllMetroButton(FlowLayoutPanel flowLayoutPanel)
        {
            // Walks backwards so each RemoveAt leaves the lower indexes unchanged.
            for (int i = flowLayoutPanel.Controls.Count - 1; i >= 0; i--)
            {
                flowLayoutPanel.Controls.RemoveAt(i);
            }
        }

        public bool RemoveMetroButton(Button button, FlowLayoutPanel flowLayoutPanel)
        {
            return RemoveMetroButton(button.Name, flowLayoutPanel);
        }

        /// <summary>
        /// Removes only the first control with a matching name and reports true. It returns false
        /// when none matches.
        /// </summary>
        public bool RemoveMetroButton(string buttonName, FlowLayoutPanel flowLayoutPanel)
        {
            for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
            {
                if ((flowLayoutPanel.Controls[i] as MetroButton).Name == buttonName)
                {
                    flowLayoutPanel.Controls.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// Add through None take the values 0 to 5.
        /// </summary>
        public enum ButtonImageMode
        {
            Add,
            User,
            Group,
            Executable,
            Extension,
            None,
            // the names the scan options page uses
            File = Executable, Settings = Extension
        }

        #endregion
    }
}
