// Stands in for DevExpress (DevExpress.Utils FlyoutPanel, DevExpress.Utils.Win popup tool windows,
// DevExpress.Utils.Animation transitions, and the PopupMenu form internals of DevExpress.XtraBars):
// a flyout panel shows itself in a borderless tool form next to its owner control; transitions switch at once.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Win;

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor2 { }

    public interface IPopupControl
    {
        Control PopupWindow { get; }
    }

    public interface IPopupToolWindowAnimationSupports
    {
        PopupToolWindowAnchor AnchorType { get; }
        Size FormSize { get; }
        Form Form { get; }
    }

    public class BasePopupToolWindow : Form, IPopupControl, IPopupToolWindowAnimationSupports
    {
        private ToolWindowHookPopup hook;
        public BasePopupToolWindow() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
        public Control PopupWindow { get { return this; } }
        protected virtual PopupToolWindowAnchor AnchorTypeCore { get { return PopupToolWindowAnchor.Manual; } }
        PopupToolWindowAnchor IPopupToolWindowAnimationSupports.AnchorType { get { return AnchorTypeCore; } }
        Size IPopupToolWindowAnimationSupports.FormSize { get { return Size; } }
        Form IPopupToolWindowAnimationSupports.Form { get { return this; } }
        protected virtual ToolWindowHookPopup CreateHook() { return new ToolWindowHookPopup(this); }
        protected virtual PopupToolWindowAnimationProviderBase CreateAnimationProvider() { return new PopupToolWindowAnimationProviderBase(this); }

        /// <summary>Shows the window at its target size, as the animation provider computes it.</summary>
        public void ShowToolWindow()
        {
            hook = hook ?? CreateHook();
            PopupToolWindowAnimationProviderBase animation = CreateAnimationProvider();
            Size target = animation.CalcTargetFormSize();
            if (!target.IsEmpty) Size = target;
            Show();
        }
        public void HideToolWindow() { Hide(); }
    }

    public class ToolWindowHookPopup : IMessageFilter
    {
        public ToolWindowHookPopup(BasePopupToolWindow window) { Window = window; }
        public BasePopupToolWindow Window { get; private set; }
        protected virtual bool PreFilterMessageCore(int Msg, IntPtr HWnd, IntPtr WParam) { return false; }
        public bool PreFilterMessage(ref Message m) { return PreFilterMessageCore(m.Msg, m.HWnd, m.WParam); }
    }

    public class PopupToolWindowAnimationProviderBase
    {
        public PopupToolWindowAnimationProviderBase(IPopupToolWindowAnimationSupports info) { Info = info; }
        public IPopupToolWindowAnimationSupports Info { get; private set; }
        public virtual Size CalcTargetFormSize() { return Info.FormSize; }
    }

    public class PopupToolWindowLeftRightSlideAnimationProvider : PopupToolWindowAnimationProviderBase
    {
        public PopupToolWindowLeftRightSlideAnimationProvider(IPopupToolWindowAnimationSupports info) : base(info) { }
    }

    public class PopupToolWindowRightLeftSlideAnimationProvider : PopupToolWindowAnimationProviderBase
    {
        public PopupToolWindowRightLeftSlideAnimationProvider(IPopupToolWindowAnimationSupports info) : base(info) { }
    }
}

namespace DevExpress.Utils
{
    public class FlyoutPanelOptions
    {
        public PopupToolWindowAnchor AnchorType { get; set; } = PopupToolWindowAnchor.Manual;
        public int HorzIndent { get; set; }
        public int VertIndent { get; set; }
        public bool CloseOnOuterClick { get; set; } = true;
        public bool CloseOnHidingOwner { get; set; } = true;
        public Point Location { get; set; }
        public PopupToolWindowAnimation AnimationType { get; set; }
    }

    public enum PopupToolWindowAnimation { Slide, Fade }

    public class FlyoutPanelBeakOptions
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public int BeakThickness { get; set; }
    }

    public class FlyoutPanelControl : DevExpress.XtraEditors.PanelControl
    {
        public FlyoutPanel FlyoutPanel { get; set; }
    }

    public class FlyoutPanelToolForm : BasePopupToolWindow
    {
        private readonly FlyoutPanelOptions options;
        public FlyoutPanelToolForm(Control owner, FlyoutPanel flyoutPanel, FlyoutPanelOptions options)
        {
            OwnerControl = owner;
            FlyoutPanel = flyoutPanel;
            this.options = options ?? new FlyoutPanelOptions();
            if (flyoutPanel != null) { ClientSize = flyoutPanel.Size; flyoutPanel.Dock = DockStyle.Fill; }
        }
        public Control OwnerControl { get; private set; }
        public FlyoutPanel FlyoutPanel { get; private set; }
        protected override PopupToolWindowAnchor AnchorTypeCore { get { return options.AnchorType; } }
        internal FlyoutPanelOptions Options { get { return options; } }
    }

    /// <summary>A panel hidden where it stands, shown in a tool form beside its owner control from ShowPopup to HidePopup.</summary>
    public class FlyoutPanel : DevExpress.XtraEditors.PanelControl
    {
        private FlyoutPanelToolForm form;
        public FlyoutPanel() { Visible = false; }
        public Control OwnerControl { get; set; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelBeakOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakOptions();
        public object OptionsButtonPanel { get; set; }
        public bool IsPopupOpen { get { return form != null && form.Visible; } }
        public event EventHandler Shown;
        public event EventHandler Hidden;

        protected virtual FlyoutPanelToolForm CreateToolFormCore(Control owner, FlyoutPanel content, FlyoutPanelOptions options) { return new FlyoutPanelToolForm(owner, content, options); }

        public bool ShowPopup()
        {
            if (IsPopupOpen) return false;
            Control owner = OwnerControl ?? Parent;
            if (Parent != null) Parent.Controls.Remove(this);
            form = CreateToolFormCore(owner, this, Options);
            form.Controls.Add(this);
            Visible = true;
            if (owner != null)
            {
                Point origin = owner.PointToScreen(Point.Empty);
                int x = Options.AnchorType == PopupToolWindowAnchor.Right ? origin.X + owner.Width - form.Width : origin.X;
                form.Location = Options.AnchorType == PopupToolWindowAnchor.Manual ? owner.PointToScreen(Options.Location) : new Point(x + Options.HorzIndent, origin.Y + Options.VertIndent);
                form.Owner = owner.FindForm();
            }
            form.Deactivate += (s, e) => { if (Options.CloseOnOuterClick) HidePopup(); };
            form.ShowToolWindow();
            Shown?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public bool HidePopup()
        {
            if (!IsPopupOpen) return false;
            form.HideToolWindow();
            Hidden?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public bool ShowBeakForm() { return ShowPopup(); }
        public bool ShowBeakForm(Point location) { Options.Location = location; return ShowPopup(); }
        public bool HideBeakForm() { return HidePopup(); }
    }
}

namespace DevExpress.Utils.Animation
{
    public class PushEffectParameters { public PushEffectOptions EffectOptions { get; set; } }

    public class TransitionType { }
    public class PushTransition : TransitionType { public PushEffectParameters Parameters { get; } = new PushEffectParameters(); }
    public class FadeTransition : TransitionType { }
    public class SlideFadeTransition : TransitionType { }

    public class WaitingIndicatorProperties
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public int AnimationElementCount { get; set; }
    }

    public class Transition
    {
        public Control Control { get; set; }
        public TransitionType TransitionType { get; set; } = new PushTransition();
        public DevExpress.Data.Utils.EasingMode EasingMode { get; set; }
        public DefaultBoolean ShowWaitingIndicator { get; set; }
        public WaitingIndicatorProperties WaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties BarWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties LineWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties RingWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
    }

    public class TransitionCollection : List<Transition>
    {
        public Transition this[Control control] { get { return Find(t => t.Control == control); } }
    }

    /// <summary>Keeps the transitions; starting and ending one just lets the control show its new state.</summary>
    public class TransitionManager : Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        public TransitionManager() { }
        public TransitionManager(IContainer container) { container?.Add(this); }
        public TransitionCollection Transitions { get; } = new TransitionCollection();
        public bool ShowWaitingIndicator { get; set; }
        public bool IsTransition { get; private set; }
        public void StartTransition(Control control) { IsTransition = true; }
        public void EndTransition() { IsTransition = false; }
        public event EventHandler BeforeTransitionStarts;
        public event EventHandler AfterTransitionEnds;
    }
}

namespace DevExpress.XtraBars.Controls
{
    public class PopupMenuBarControl : Control
    {
        public PopupMenuBarControl() { }
        public PopupMenuBarControl(PopupMenu menu, Form form) { Menu = menu; Form = form; }
        public PopupMenu Menu { get; internal set; }
        public Form Form { get; internal set; }
    }
}

namespace DevExpress.XtraBars.Forms
{
    public class SubMenuControlForm : Form
    {
        public SubMenuControlForm() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>Where a menu opens: CalcX/CalcY from the asked point, given the menu's window size.</summary>
    public class LocationInfo
    {
        private readonly Point point;
        public LocationInfo(Point showPoint) { point = showPoint; }
        public Size WindowSize { get; set; }
        public Point Location { get { return point; } }
        protected virtual int CalcX() { return point.X; }
        protected virtual int CalcY() { return point.Y; }
        public Point ShowPoint { get { return new Point(CalcX(), CalcY()); } }
    }
}
