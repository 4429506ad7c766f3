/*
 * Makes a FlyoutPanel open in its own tool form subclass, which supplies a custom message hook
 * and, for left or right anchors, custom slide animations. Each of these animation providers uses
 * the form size reported by its info object as the slide target instead of the base calculation.
 * Every other anchor keeps the base animation. The hook can reject one message case before the
 * base filter sees it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using Win = DevExpress.Utils.Win;

namespace ObtaTia.ConfigurationItems
{
    /// <summary>
    /// FlyoutPanel that is meant to work with the metro themes
    /// </summary>
    [ToolboxItem(true)]
    public class MetroFlyoutPanel : FlyoutPanel
    {
        /// <summary>
        /// Called when the base FlyoutPanel builds its popup window; returning the subclass routes
        /// the hook and animation choices below into it.
        /// </summary>
        protected override FlyoutPanelToolForm CreateToolFormCore(Control owner, FlyoutPanel content, FlyoutPanelOptions options) => new MetroFlyoutPanelToolForm(owner, content, options); //Create object instance of window
    }

    public class MetroFlyoutPanelToolForm : FlyoutPanelToolForm
    {
        public MetroFlyoutPanelToolForm(Control owner, FlyoutPanel flyoutPanel, FlyoutPanelOptions options) : base(owner, flyoutPanel, options)
        {
        }

        protected override Win.ToolWindowHookPopup CreateHook() => new MetroToolWindowHookPopup(this); //Create HOOPOPUP

        /// <summary>
        /// Create new instances of the left/right slide animations that support our custom metro window
        /// </summary>
        protected override Win.PopupToolWindowAnimationProviderBase CreateAnimationProvider()
        {
            if (Anchor == Win.PopupToolWindowAnchor.Left)
            {
                return new MetroPopupToolWindowLeftRightSlideAnimationProvider(this);
            }
            if (Anchor == Win.PopupToolWindowAnchor.Right)
            {
                return new MetroPopupToolWindowRightLeftSlideAnimationProvider(this);
            }
            return base.CreateAnimationProvider();
        }

        /// <summary>
        /// Hides Control.Anchor inside this class, so Anchor in CreateAnimationProvider is the
        /// popup anchor read through the animation interface, not an AnchorStyles value.
        /// </summary>
        protected Win.PopupToolWindowAnchor Anchor => (this as Win.IPopupToolWindowAnimationSupports).AnchorType;
    }

    public class MetroToolWindowHookPopup : Win.ToolWindowHookPopup
    {
        private int MetroMainForm_HTMENUHANDLE;
        /// <summary>
        /// The as cast passes null to the base when popup is not a BasePopupToolWindow.
        /// </summary>
        public MetroToolWindowHookPopup(Win.IPopupControl popup) : base(popup as Win.BasePopupToolWindow)
        {
        }

        protected override bool PreFilterMessageCore(int Msg, System.IntPtr HWnd, System.IntPtr WParam)
        {

            // Masks WParam to its low 16 bits and compares the result with
            // MetroMainForm_HTMENUHANDLE; on a match it returns false without consulting the base
            // filter.
            if ((WParam.ToInt32() & 0xFFFF) == MetroMainForm_HTMENUHANDLE) return false;
            return base.PreFilterMessageCore(Msg, HWnd, WParam);
        }
    }

    public class MetroPopupToolWindowLeftRightSlideAnimationProvider : Win.PopupToolWindowLeftRightSlideAnimationProvider
    {
        public MetroPopupToolWindowLeftRightSlideAnimationProvider(Win.IPopupToolWindowAnimationSupports info) : base(info)
        {
        }

        public override System.Drawing.Size CalcTargetFormSize()
        {
            // Returns the size unchanged, so the slide ends at whatever size the info holds when
            // the target is computed.
            return base.Info.FormSize; // Get desired FORMSIZE - Resizable
        }
    }

    public class MetroPopupToolWindowRightLeftSlideAnimationProvider : Win.PopupToolWindowRightLeftSlideAnimationProvider
    {
        public MetroPopupToolWindowRightLeftSlideAnimationProvider(Win.IPopupToolWindowAnimationSupports info) : base(info)
        {
        }

        public override System.Drawing.Size CalcTargetFormSize()
        {
            // Same target size as the left-to-right provider, used for panels anchored on the
            // right.
            return base.Info.FormSize; ////Get desired FORMSIZE - Resizable
        }
    }
}
