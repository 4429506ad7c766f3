using System;
#region Windows references
using System.Windows.Forms;
using System.Runtime.InteropServices; 
#endregion

namespace ObtaTia.DocumentLibrary {
    /// <summary>
    /// Intended for a using block: construction switches the wait cursor on and Dispose switches it
    /// off. Nested instances do not count, so the inner Dispose clears the cursor for the outer one
    /// too.
    /// </summary>
    public class HourGlass : IDisposable {
        /// <summary>
        /// Constructor
        /// </summary>
        public HourGlass() {
            Enabled = true;
        }

        public void Dispose() {
            Enabled = false;
        }

        /// <summary>
        /// Managed Code wrapper for the Windows api SendMessage (see MSDN)
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr  lParam);

        /// <summary>
        /// Static property Enabled which sets the windows mouse cursor to an hour glass
        /// The property is to let all the managed Form classes know that they have
        /// to update there cursor because a hourglass or default cursor has been set.
        /// </summary>
        public static bool Enabled {
            get { return Application.UseWaitCursor; }
            set {
                // Skips the work when the state is unchanged.
                if (value != Application.UseWaitCursor) {
                    Application.UseWaitCursor = value;
                    Form form = Form.ActiveForm;
                    // The splash screen is left alone and does not receive the cursor refresh.
                    if ((form != null) && (form.Name != "SplashScreen")) {
                        IntPtr hWnd      = form.Handle;
						if (hWnd != IntPtr.Zero) {
							const int WM_SETCURSOR = 0x20; //Makes windows send a WM_SETCURSOR message to the current Form.
							// Sending WM_SETCURSOR makes the active form redraw its cursor at
							// once, instead of waiting for the mouse to move. Passing 1 as lParam
							// corresponds to HTCLIENT.
							SendMessage(hWnd, WM_SETCURSOR, hWnd, (IntPtr) 1);
						}
                    }
                }
            }
        }
	}
}
