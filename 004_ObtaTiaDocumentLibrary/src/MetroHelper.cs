using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using ObtaTia.DocumentLibrary.Properties;

namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// Helpers of the metro screens: the progress overlay laid over a control while it works,
    /// the popup containers of the buttons, and the search of child controls by type.
    /// </summary>
    public static class MetroHelper
    {
        private static readonly Dictionary<Control, SemiTransparentPanel> ProgressPanels = new Dictionary<Control, SemiTransparentPanel>();
        private static PopupControlContainer _CurrentPopup;

        #region Progress panel

        /// <summary>
        /// Covers the control with a semi-transparent panel showing the text (or "Please wait"),
        /// or removes it. With refresh, the panel is painted at once, before the caller blocks.
        /// </summary>
        public static void ActivateProgressPanel(Control control, bool activate, string text = "", bool refresh = false)
        {
            ShowOverlay(control, activate, string.IsNullOrEmpty(text) ? Resources.PleaseWait : text, Color.White, refresh);
        }

        /// <summary>
        /// The same overlay, lighter, leaving what is under it readable.
        /// </summary>
        public static void ActivateProgressTransparentPanel(Control control, bool activate, string text)
        {
            ShowOverlay(control, activate, text, Color.Transparent, true);
        }

        private static void ShowOverlay(Control control, bool activate, string text, Color color, bool refresh)
        {
            if (control == null)
                return;
            if (!activate)
            {
                if (ProgressPanels.TryGetValue(control, out SemiTransparentPanel old))
                {
                    ProgressPanels.Remove(control);
                    control.Controls.Remove(old);
                    old.Dispose();
                    control.Cursor = Cursors.Default;
                }
                return;
            }
            if (!ProgressPanels.TryGetValue(control, out SemiTransparentPanel panel))
            {
                panel = color == Color.Transparent ? new SemiTransparentPanel() : new SemiTransparentPanel(color);
                panel.Dock = DockStyle.Fill;
                ProgressPanels[control] = panel;
                control.Controls.Add(panel);
            }
            panel.Text = text;
            panel.Visible = true;
            panel.BringToFront();
            control.Cursor = Cursors.WaitCursor;
            if (refresh)
                panel.Refresh();
        }

        #endregion

        #region Popup containers

        /// <summary>
        /// Opens the popup under the mouse, or closes it when hide is set (a choice was made in it).
        /// </summary>
        public static void DisplayPopupControlContainer(PopupControlContainer popupControlContainer, bool hide = false)
        {
            if (hide)
            {
                popupControlContainer.HidePopup();
                if (_CurrentPopup == popupControlContainer)
                    _CurrentPopup = null;
                return;
            }
            ClosePopupControlContainer();
            _CurrentPopup = popupControlContainer;
            popupControlContainer.ShowPopup(Control.MousePosition);
        }

        /// <summary>Closes the popup opened last, if it is still open.</summary>
        public static void ClosePopupControlContainer()
        {
            _CurrentPopup?.HidePopup();
            _CurrentPopup = null;
        }

        #endregion

        #region Control search

        /// <summary>The controls under control, at any depth, of one of the types given.</summary>
        public static List<Control> GetAllControls(Control control, params Type[] types)
        {
            return GetAllControls(control, types, false);
        }

        /// <summary>
        /// The controls under control, at any depth, of one of the types given, or with exclude
        /// of none of them.
        /// </summary>
        public static List<Control> GetAllControls(Control control, Type[] types, bool exclude)
        {
            var list = new List<Control>();
            foreach (Control child in control.Controls)
            {
                if (Array.Exists(types, t => t.IsInstanceOfType(child)) != exclude)
                    list.Add(child);
                list.AddRange(GetAllControls(child, types, exclude));
            }
            return list;
        }

        /// <summary>The report controls under control, at any depth, of one of the types given.</summary>
        public static List<XRControl> GetAllControlsDx(XRControl control, Type[] types)
        {
            var list = new List<XRControl>();
            foreach (XRControl child in control.Controls)
            {
                if (Array.Exists(types, t => t.IsInstanceOfType(child)))
                    list.Add(child);
                list.AddRange(GetAllControlsDx(child, types));
            }
            return list;
        }

        #endregion

        #region Nested types

        /// <summary>
        /// A panel laid over other controls: it paints a half-transparent veil (and its Text in
        /// the middle) and catches the clicks meant for what is under it.
        /// </summary>
        public class SemiTransparentPanel : Panel
        {
            private const int WS_EX_TRANSPARENT = 0x20;

            public SemiTransparentPanel() : this(Color.White)
            {
            }

            public SemiTransparentPanel(Color backgroundColor)
            {
                SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.Opaque, true);
                BackgroundColor = backgroundColor;
            }

            /// <summary>The colour of the veil, drawn half transparent.</summary>
            public Color BackgroundColor { get; set; }

            [Browsable(true)]
            public override string Text
            {
                get { return base.Text; }
                set { base.Text = value; Invalidate(); }
            }

            protected override CreateParams CreateParams
            {
                get
                {
                    CreateParams cp = base.CreateParams;
                    cp.ExStyle |= WS_EX_TRANSPARENT;
                    return cp;
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                using (var brush = new SolidBrush(Color.FromArgb(128, BackgroundColor)))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                if (!string.IsNullOrEmpty(Text))
                    TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        /// <summary>
        /// The veil of a busy panel: grey, with the wait cursor over it.
        /// </summary>
        public class SemiTransparentPanelFromPanel : SemiTransparentPanel
        {
            public SemiTransparentPanelFromPanel() : base(Color.Gray)
            {
                Cursor = Cursors.WaitCursor;
            }
        }

        /// <summary>The localized "Yes" as a property's default value.</summary>
        [AttributeUsage(AttributeTargets.Property)]
        public class DefaultValueYesAttribute : DefaultValueAttribute
        {
            public DefaultValueYesAttribute() : base(Resources.Yes)
            {
            }
        }

        /// <summary>The localized "No" as a property's default value.</summary>
        [AttributeUsage(AttributeTargets.Property)]
        public class DefaultValueNoAttribute : DefaultValueAttribute
        {
            public DefaultValueNoAttribute() : base(Resources.No)
            {
            }
        }

        #endregion
    }
}
