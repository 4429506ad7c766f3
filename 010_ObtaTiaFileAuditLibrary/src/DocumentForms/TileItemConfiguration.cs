/*
 * Builds and styles one DevExpress TileItem, along with the text and image elements shown on it.
 * The constructors create the tile with a name, the Wide size and optional normal and selected
 * back colors. The color setters all funnel into one four-argument SetAppearance, which writes the
 * back colors and border. AddTileItemElement puts elements straight onto the tile, while
 * CreateTileItemElement only stores them in the keyed Elements dictionary. The parameterless
 * constructor creates no tile, so the TileItem property must be assigned before any setter,
 * AddTileItemElement call or event subscription, or those calls hit a null tile.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace ObtaTia.FileAuditLibrary.DocumentForms
{
    /// <summary>
    /// This class is used to manage appeareance and logic of a single tileItem.
    /// </summary>
    public class TileItemConfiguration
    {
        /// <summary>
        /// Stays null after the parameterless constructor until the TileItem setter assigns it;
        /// every member that touches the tile relies on it being set.
        /// </summary>
        private TileItem _tileItem; //actual tileItem object that will be added to tileControl group

        /// <summary>
        /// Keyed by the caller's internalType string; the code here never copies these entries into
        /// the tile's own Elements collection.
        /// </summary>
        private Dictionary<string, TileItemElement> _tileItemElements; //a dictionary that holds all tileItemElements

        //constructors
        public TileItemConfiguration()
        {
            // Applied on every construction, before any appearance is set, so later explicit
            // colors override the skin's defaults.
            DevExpressHelpers.SetDefaultDevExpressSkin();
            _tileItemElements = new Dictionary<string, TileItemElement>();
        }

        public TileItemConfiguration(string internalName)
            : this()
        {
            // this() runs first, so the skin and dictionary exist before the tile is built.
            _tileItem = CreateTileItemInternal(internalName);
        }

        /// <summary>
        /// constructor with colors
        /// </summary>
        public TileItemConfiguration(string internalName, Color backColorNormal, Color backColorSelected)
        {
            // This overload does not chain to this(), so it repeats the skin and dictionary setup
            // itself; both must stay in step with the parameterless constructor.
            DevExpressHelpers.SetDefaultDevExpressSkin();
            _tileItemElements = new Dictionary<string, TileItemElement>();
            _tileItem = CreateTileItemInternal(internalName, backColorNormal, backColorSelected);
        }

        //properties & events----------------------
        public TileItem TileItem
        {
            get { return _tileItem; }
            // Replacing the tile leaves handlers added through ItemClick or ItemPress on the
            // previous tile object.
            set { _tileItem = value; }
        }

        /// <summary>
        /// Returns the live dictionary, so callers can add or remove entries directly.
        /// </summary>
        public Dictionary<string, TileItemElement> Elements
        {
            get { return _tileItemElements; }
        }

        /// <summary>
        /// Handlers are attached to the tile object current at subscription time, and subscribing
        /// while _tileItem is null throws.
        /// </summary>
        public event TileItemClickEventHandler ItemClick
        {
            add { _tileItem.ItemClick += value; }
            remove { _tileItem.ItemClick -= value; }
        }
        public event TileItemClickEventHandler ItemPress
        {
            add { _tileItem.ItemPress += value; }
            remove { _tileItem.ItemPress -= value; }
        }
        //----------------------------------------

        /// <summary>
        /// Returns a ready tileItem without any colors.
        /// </summary>
        private TileItem CreateTileItemInternal(string internalName)
        {
            // Color.Empty acts as "not given", so neither state gets explicit colors and the
            // skin's look remains.
            return CreateTileItemInternal(internalName, Color.Empty,Color.Empty);
        }

        /// <summary>
        /// Returns a ready tileItem with all desired appearance settings.
        /// </summary>
        private TileItem CreateTileItemInternal(string internalName, Color backColorNormal, Color backColorSelected)
        {
            TileItem tileItem = new TileItem();
            tileItem.Name = internalName;
            // Only Color.Empty is skipped; any other color, including a transparent one, is
            // written and its Use flags are switched on.
            if (!backColorNormal.IsEmpty)
                SetAppearance(tileItem.AppearanceItem.Normal, backColorNormal);
            if (!backColorSelected.IsEmpty)
                SetAppearance(tileItem.AppearanceItem.Selected, backColorSelected);
            // Every tile built here is Wide, whichever constructor is used.
            tileItem.ItemSize = TileItemSize.Wide;
            return tileItem;
        }

        public void SetBackgroundImage(Image backgroundImage)
        {
            _tileItem.BackgroundImage = backgroundImage;
            _tileItem.BackgroundImageAlignment = TileItemContentAlignment.MiddleCenter;
            _tileItem.BackgroundImageScaleMode = TileItemImageScaleMode.Stretch;
            _tileItem.BorderVisibility = TileItemBorderVisibility.Never;
            _tileItem.AppearanceItem.Normal.TextOptions.HAlignment = HorzAlignment.Center;//with background image text gets in the back so set this property
            // Without this flag the HAlignment set above is not used, and the skin's text options
            // apply.
            _tileItem.AppearanceItem.Normal.Options.UseTextOptions = true;
        }
        public void SetBackColor(Color backColor)
        {
            // Normal and selected get the same color, so selecting the tile does not change its
            // background.
            SetBackColor(backColor,backColor);
        }
        public void SetBackColor(Color backColorNormal, Color backColorSelected)
        {
            SetAppearance(_tileItem.AppearanceItem.Normal, backColorNormal);
            SetAppearance(_tileItem.AppearanceItem.Selected, backColorSelected);
        }
        /// <summary>
        /// Only Normal and Hovered are written; the Selected appearance keeps whatever it had.
        /// </summary>
        public void SetBackColorWithHover(Color backColorNormal, Color backColorHovered)
        {
            SetAppearance(_tileItem.AppearanceItem.Normal, backColorNormal);
			SetAppearance(_tileItem.AppearanceItem.Hovered, backColorHovered);
		}
        public void SetBackColor(Color backColorNormal, Color backColorSelected, Color borderColor)
        {
            SetAppearance(_tileItem.AppearanceItem.Normal, backColorNormal, borderColor);
            SetAppearance(_tileItem.AppearanceItem.Selected, backColorSelected, borderColor);
        }
        /// <summary>
        /// Passing Color.Empty as border makes the border fall back to backColorNormal (see the
        /// four-color SetAppearance).
        /// </summary>
        public void SetGradientBackColor(Color backColorNormal, Color backColor2Normal)
        {
            SetAppearance(_tileItem.AppearanceItem.Normal, backColorNormal, backColor2Normal, Color.Empty);
        }
        public void SetGradientBackColor(Color backColorNormal, Color backColor2Normal, Color borderColorNormal)
        {
            SetAppearance(_tileItem.AppearanceItem.Normal, backColorNormal, backColor2Normal, borderColorNormal);
        }
        /// <summary>
        /// Public helper for any AppearanceObject: a solid fill whose border matches the fill,
        /// since borderColor is Color.Empty.
        /// </summary>
        public void SetAppearance(AppearanceObject appearance, Color backColor)
        {
            SetAppearance(appearance, backColor, Color.Empty);
        }

        /// <summary>
        /// Sets given appearance object to according backcolors and border color
        /// </summary>
        private void SetAppearance(AppearanceObject appearance, Color backColor, Color borderColor)
        {
            // Using backColor twice makes BackColor2 equal BackColor, which gives a solid fill
            // rather than a gradient.
            SetAppearance(appearance, backColor, backColor, borderColor);
        }

        /// <summary>
        /// Sets a desired appearance given with appearance object. It can set as gradient if two color param
        /// </summary>
        private void SetAppearance(AppearanceObject appearance, Color backColor, Color backColor2, Color borderColor)
        {
            appearance.BackColor = backColor;
            appearance.BackColor2 = backColor2;
            // The Use flags make these values override the skin; without them the colors would be
            // stored but not shown.
            appearance.Options.UseBackColor = true;
            // Example: SetGradientBackColor(Red, Blue) passes Color.Empty, so the border becomes
            // Red. Only Color.Empty itself matches, because Color equality also compares how the
            // color was created, so Color.FromArgb(0, 0, 0, 0) is kept as the border.
            appearance.BorderColor = borderColor == Color.Empty ? backColor : borderColor;
            appearance.Options.UseBorderColor = true;
        }
        
        //appearance for tileItemElement - forecolor and font
        private void SetAppearance(AppearanceObject appearance, Color foreColor, string fontFamily, float fontSize, bool isBold)
        {
            appearance.ForeColor = foreColor;
            appearance.Options.UseForeColor = true;
            // A new Font is built on every call, in points with character set 0, regular unless
            // isBold is true.
            appearance.Font = new Font(fontFamily, fontSize, isBold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point, 0);
            appearance.Options.UseFont = true;
        }

        //textElements added to item-----------------------------------
        public void AddTileItemElement(string displayText, TileItemContentAlignment textAlignment, Color foreColorNormal, Color foreColorSelected)
        {
            // Goes through the short builder, so the text is 12.25 points, regular, with no image.
            _tileItem.Elements.Add(CreateTileItemElementInternal(displayText, textAlignment, foreColorNormal, foreColorSelected));
        }

        public void AddTileItemElement(string displayText, float textSize, TileItemContentAlignment textAlignment, Color foreColorNormal, Color foreColorSelected)
        {
            // The image is null, so the textAlignment passed again as the image alignment is
            // ignored by the builder.
            _tileItem.Elements.Add(CreateTileItemElementInternal(displayText, textSize, false, textAlignment, foreColorNormal, foreColorSelected, null, TileControlImageToTextAlignment.None,textAlignment));
        }

        public void AddTileItemElement(string displayText, float textSize, bool isBold, TileItemContentAlignment textAlignment, Color foreColorNormal, Color foreColorSelected)
        {
            _tileItem.Elements.Add(CreateTileItemElementInternal(displayText, textSize, isBold, textAlignment, foreColorNormal, foreColorSelected, null, TileControlImageToTextAlignment.None, textAlignment));
        }

        public void AddTileItemElement(string displayText, float textSize, bool isBold, TileItemContentAlignment textAlignment, Color foreColorNormal, Color foreColorSelected, Image image, TileControlImageToTextAlignment imageToTextAlignment)
        {
            // The image is aligned with the same value as the text; use the overload taking
            // imageAlignment to set it separately.
            _tileItem.Elements.Add(CreateTileItemElementInternal(displayText, textSize, isBold, textAlignment, foreColorNormal, foreColorSelected, image, imageToTextAlignment, textAlignment));
        }

        public void AddTileItemElement(string displayText, float textSize, TileItemContentAlignment textAlignment, Color foreColorNormal, Color foreColorSelected, Image image, TileControlImageToTextAlignment imageToTextAlignment)
        {
            _tileItem.Elements.Add(CreateTileItemElementInternal(displayText, textSize, false, textAlignment, foreColorNormal, foreColorSelected, image, imageToTextAlignment, textAlignment));
        }
        public void AddTileItemElement(string displayText, float textSize, TileItemContentAlignment textAlignment, Color foreColorNormal, Color foreColorSelected, Image image, TileItemContentAlignment imageAlignment, TileControlImageToTextAlignment imageToTextAlignment)
        {
            // The only overload with a separate image alignment; text is never bold here.
            _tileItem.Elements.Add(CreateTileItemElementInternal(displayText, textSize, false, textAlignment, foreColorNormal, foreColorSelected, image, imageToTextAlignment, imageAlignment));
        }

        public void AddTileItemElementImage(int imageIndex, TileItemContentAlignment imageAlignement, AnchorAlignment anchorAlignment, int anchorElementIndex)
        {
            // Adds an element that has no text and at most an image index, placed relative to
            // another element on the tile.
            _tileItem.Elements.Add(CreateTileItemElementIconInternal(imageIndex, imageAlignement, anchorAlignment, anchorElementIndex));

        }

        public void CreateTileItemElement(string internalType, string displayText, TileItemContentAlignment textAlignment, DefaultBoolean allowHtmlText)
        {
            // AllowHtmlText is set on the whole tile, not on the element, so it affects every
            // element the tile shows.
            this._tileItem.AllowHtmlText = allowHtmlText;
            // Dictionary.Add throws on a duplicate or null internalType, so each key can be
            // created only once.
            _tileItemElements.Add(internalType, CreateTileItemElementInternal(displayText, textAlignment, Color.Empty, Color.Empty));
        }

        public void CreateTileItemElement(string internalType, string displayText, TileItemContentAlignment textAlignment, Color foreColorNormal, Color foreColorSelected)
        {
            _tileItemElements.Add(internalType, CreateTileItemElementInternal(displayText, textAlignment, foreColorNormal, foreColorSelected));
        }

        private TileItemElement CreateTileItemElementInternal(string displayText, TileItemContentAlignment textAlignment, Color foreColorNormal, Color foreColorSelected)
        {
            // Defaults used by the shorter overloads: 12.25 points, regular weight, no image,
            // image alignment equal to textAlignment.
            return CreateTileItemElementInternal(displayText, 12.25f, false, textAlignment,foreColorNormal,foreColorSelected, null, TileControlImageToTextAlignment.None, textAlignment);
        }

        /// <summary>
        /// Returns a ready tileItemElement with all desired appereance settings.
        /// </summary>
        private TileItemElement CreateTileItemElementInternal(string displayText, 
                                                            float textSize,
                                                            bool isBold,
                                                            TileItemContentAlignment textAlignment,
                                                            Color foreColorNormal, 
                                                            Color foreColorSelected,
                                                            Image image,
                                                            TileControlImageToTextAlignment imageToTextAlignment,
                                                            TileItemContentAlignment imageAlignment)
        {
            TileItemElement tileItemElement = new TileItemElement();
            tileItemElement.Text = displayText;
            tileItemElement.TextAlignment = textAlignment;

            //only with images
            if (image != null)
            {
                tileItemElement.ImageAlignment = imageAlignment;
                tileItemElement.ImageToTextAlignment = imageToTextAlignment;
                tileItemElement.Image = image;
            }

            // Normal and Selected share the DevExpress default font family, size and weight; only
            // their fore color can differ.
            SetAppearance(tileItemElement.Appearance.Normal, foreColorNormal, DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily.Name,textSize,isBold);
            SetAppearance(tileItemElement.Appearance.Selected, foreColorSelected, DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily.Name, textSize, isBold);
            
            return tileItemElement;
        }

        /// <summary>
        /// Returns a ready tileItemElement with icon only
        /// </summary>
        private TileItemElement CreateTileItemElementIconInternal(int imageIndex, TileItemContentAlignment imageAlignement, AnchorAlignment anchorAlignment, int anchorElementIndex)
        {
            TileItemElement tileItemElement = new TileItemElement();
            // Icon elements carry no text, so only the image (if any) is visible.
            tileItemElement.Text = "";
            // An imageIndex of -1 leaves a blank element with no image, anchor or alignment set.
            if (imageIndex != -1)
            {

                tileItemElement.ImageOptions.ImageIndex = imageIndex;
                tileItemElement.AnchorAlignment = anchorAlignment;
                tileItemElement.ImageOptions.ImageAlignment = imageAlignement;
                // anchorElementIndex is a position in the tile's element collection, which follows
                // the order in which the AddTileItemElement methods added elements.
                tileItemElement.AnchorElementIndex = anchorElementIndex;
            }
            return tileItemElement;
        }
    }
}
