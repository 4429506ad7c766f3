/*
 * Gives a tile control fixed tile dimensions that can be set from outside. The control creates its
 * own view-info and keeps a reference to it, and the TileItemHeight and TileItemWidth properties
 * read and write that view-info's values. Layout then asks the view-info for item height and item
 * size. These return the stored values, 40 high by 200 wide by default, for every item regardless
 * of its content.
 */
using DevExpress.XtraEditors;
using System.Drawing;

// This control was extended to be able to influence the itemHeight and itemWidth properties
// From it's owner (TileControlViewInfo -> ITileControl) -> TileControl
namespace ObtaTia.DocumentLibrary.Controls
{
    public class CustomTileControl : TileControl
    {
        /// <summary>
        /// This is set only in CreateViewInfo, and the size properties use it directly, so they
        /// need the view-info to have been created first.
        /// </summary>
        private TileControlViewInfoCustom tileControlViewInfoCustom;

        protected override TileControlViewInfo CreateViewInfo()
        {
            tileControlViewInfoCustom = new TileControlViewInfoCustom(this);
            return tileControlViewInfoCustom;
        }

        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.Description("")]
        public int TileItemHeight { get { return tileControlViewInfoCustom.TileItemHeight; } set { tileControlViewInfoCustom.TileItemHeight = value; } }

        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.Description("")]
        public int TileItemWidth { get { return tileControlViewInfoCustom.TileItemWidth; } set { tileControlViewInfoCustom.TileItemWidth = value; } }

        public CustomTileControl()
        {            
        }
    }

    /// <summary>
    /// Add custom "TileItemHeight" and "TileItemWidth" properties.
    /// </summary>
    public class TileControlViewInfoCustom : TileControlViewInfo
    {
        private int tileItemHeight;
        private int tileItemWidth;

        public int TileItemHeight {
            get
            {
                return tileItemHeight;
            }
            set
            {
                tileItemHeight = value;
            }
        }

        public int TileItemWidth
        {
            get
            {
                return tileItemWidth;
            }
            set
            {
                tileItemWidth = value;
            }
        }

        public TileControlViewInfoCustom(ITileControl control) : 
            base(control) {
            tileItemHeight = 40;
            tileItemWidth = 200;
        }

        protected override int GetItemHeight()
        {
            return TileItemHeight;        
        }

        /// <summary>
        /// Every item gets the same size, for example 200 wide and 40 high with the defaults,
        /// whatever its own item info holds.
        /// </summary>
        public override Size GetItemSize(TileItemViewInfo itemInfo)
        {
            return new Size(TileItemWidth, TileItemHeight);        
        }
    }
}
