// Stands in for DevExpress (DevExpress.XtraEditors data navigator): the navigator buttons of a grid and their
// click event; actions move the focused row of the grid's main view.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class NavigatorButtonBase
    {
        internal NavigatorButtonBase(NavigatorButtonType type) { ButtonType = type; }
        public NavigatorButtonType ButtonType { get; private set; }
        public string Hint { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
    }

    public class NavigatorButton : NavigatorButtonBase { internal NavigatorButton(NavigatorButtonType type) : base(type) { } }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First);
        public NavigatorButton PrevPage { get; } = new NavigatorButton(NavigatorButtonType.PrevPage);
        public NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev);
        public NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next);
        public NavigatorButton NextPage { get; } = new NavigatorButton(NavigatorButtonType.NextPage);
        public NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last);
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append);
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove);
        public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit);
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit);
        public object ImageList { get; set; }
        /// <summary>The built-in button images, one per button type in enumeration order.</summary>
        public DevExpress.Utils.ImageCollection DefaultImageList { get { return defaultImages ?? (defaultImages = CreateDefaultImages()); } }
        private static DevExpress.Utils.ImageCollection defaultImages;
        private static DevExpress.Utils.ImageCollection CreateDefaultImages()
        {
            DevExpress.Utils.ImageCollection c = new DevExpress.Utils.ImageCollection();
            string[] glyphs = { "", "|<", "<<", "<", ">", ">>", ">|", "+", "-", "e", "v", "x" };
            foreach (string g in glyphs)
            {
                Bitmap b = new Bitmap(16, 16);
                using (Graphics gr = Graphics.FromImage(b)) TextRenderer.DrawText(gr, g, Control.DefaultFont, new Rectangle(0, 0, 16, 16), Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                c.AddImage(b);
            }
            return c;
        }
        public NavigatorButtonBase ButtonByButtonType(NavigatorButtonType type)
        {
            switch (type)
            {
                case NavigatorButtonType.First: return First;
                case NavigatorButtonType.PrevPage: return PrevPage;
                case NavigatorButtonType.Prev: return Prev;
                case NavigatorButtonType.Next: return Next;
                case NavigatorButtonType.NextPage: return NextPage;
                case NavigatorButtonType.Last: return Last;
                case NavigatorButtonType.Append: return Append;
                case NavigatorButtonType.Remove: return Remove;
                case NavigatorButtonType.Edit: return Edit;
                case NavigatorButtonType.EndEdit: return EndEdit;
                case NavigatorButtonType.CancelEdit: return CancelEdit;
                default: return null;
            }
        }
    }

    /// <summary>What a navigator acts on: a count, a position and the actions it may run.</summary>
    public interface INavigatableControl
    {
        int RecordCount { get; }
        int Position { get; }
        bool IsActionEnabled(NavigatorButtonType type);
        void DoAction(NavigatorButtonType type);
    }
}
