using System.Windows.Forms;

namespace ObtaTia.DocumentLibrary.Forms
{
    /// <summary>
    /// Static entry point. Every overload ends in the owner-taking overload, which creates a new
    /// MetroMessageBoxForm on each call, so no state carries over between messages.
    /// </summary>
    public class MetroMessageBox
    {
        /// <summary>
        /// Displays a message box that has a message, title bar caption, icon, and ok button; and returns a result.
        /// </summary>
        /// <param name="text">Message to display</param>
        public static DialogResult Show(string text)
        {
            // Defaults to OK only, and the next overload adds no icon.
            return Show(text, MetroMessageBoxButtons.OK);
        }

        /// <summary>
        /// Displays a message box that has a message, title bar caption, icon, and ok button; and returns a result.
        /// </summary>
        /// <param name="text">Message to display</param>
        /// <param name="metroMessageBoxButtons">The buttons to be displayed in the message box</param>
        public static DialogResult Show(string text, MetroMessageBoxButtons metroMessageBoxButtons)
        {
            return Show(text, metroMessageBoxButtons, MetroMessageBoxIcon.None);
        }

        /// <summary>
        /// Displays a message box that has a message, title bar caption, icon, and ok button; and returns a result.
        /// </summary>
        /// <param name="text">Message to display</param>
        /// <param name="metroMessageBoxButtons">The buttons to be displayed in the message box</param>
        /// <param name="messageBoxIcon">The icon to be displayed in the message box</param>
        public static DialogResult Show(string text, MetroMessageBoxButtons metroMessageBoxButtons, MetroMessageBoxIcon messageBoxIcon)
        {
            // The title bar caption defaults to Global.ApplicationName when the caller gives none.
            return Show(text, Global.ApplicationName, metroMessageBoxButtons, messageBoxIcon);
        }

        /// <summary>
        /// Displays a message box that has a message, title bar caption, icon, and ok button; and returns a result.
        /// </summary>
        /// <param name="text">Message to display</param>
        /// <param name="caption">Caption to be displayed in the title bar of the message box</param>
        /// <param name="metroMessageBoxButtons">The buttons to be displayed in the message box</param>
        /// <param name="messageBoxIcon">The icon to be displayed in the message box</param>
        public static DialogResult Show(string text, string caption, MetroMessageBoxButtons metroMessageBoxButtons, MetroMessageBoxIcon messageBoxIcon)
        {
            // Passes null as the owner, so the form gets no owner window from this path.
            return Show(null, text, caption, metroMessageBoxButtons, messageBoxIcon);
        }

        /// <summary>
        /// Displays a message box that has a message, title bar caption, icon, and ok button; and returns a result.
        /// </summary>
        /// <param name="owner">The owner of the form</param>
        /// <param name="text">Message to display</param>
        public static DialogResult Show(IWin32Window owner, string text)
        {
            // Unlike the owner-less text-only overload, this one uses the Information icon instead
            // of None.
            return Show(owner, text, MetroMessageBoxButtons.OK, MetroMessageBoxIcon.Information);
        }

        /// <summary>
        /// Displays a message box that has a message, title bar caption, icon, and ok button; and returns a result.
        /// </summary>
        /// <param name="owner">The owner of the form</param>
        /// <param name="text">Message to display</param>
        /// <param name="metroMessageBoxButtons">The buttons to be displayed in the message box</param>
        /// <param name="messageBoxIcon">The icon to be displayed in the message box</param>
        public static DialogResult Show(IWin32Window owner, string text, MetroMessageBoxButtons metroMessageBoxButtons, MetroMessageBoxIcon messageBoxIcon)
        {
            // Same caption default as the owner-less overloads.
            return Show(owner, text, Global.ApplicationName, metroMessageBoxButtons, messageBoxIcon);
        }

        /// <summary>
        /// Displays a message box that has a message, title bar caption, icon, and ok button; and returns a result.
        /// </summary>
        /// <param name="owner">The owner of the form</param>
        /// <param name="text">Message to display</param>
        /// <param name="caption">Caption to be displayed in the title bar of the message box</param>
        /// <param name="metroMessageBoxButtons">The buttons to be displayed in the message box</param>
        /// <param name="messageBoxIcon">The icon to be displayed in the message box</param>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MetroMessageBoxButtons metroMessageBoxButtons, MetroMessageBoxIcon messageBoxIcon)
        {
            // A fresh form per call; the form's own Show produces the returned DialogResult.
            var metroMessageBoxForm = new MetroMessageBoxForm();
            return metroMessageBoxForm.Show(owner, text, caption, metroMessageBoxButtons, messageBoxIcon);
        }
    }
}
