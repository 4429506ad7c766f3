/*
 * Adds a vertical alignment setting for the image of an image combo box editor. The repository
 * item holds this setting and registers one editor name that links the edit, repository item,
 * view-info and painter classes. The edit control and the repository item both report that name,
 * so the editor framework pairs them with the custom view-info. When layout computes the glyph
 * rectangle, the view-info reads the setting and moves the glyph to the top or bottom of the
 * content area. Any other value keeps the base position.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace ObtaTia.DocumentLibrary.Controls
{
    [UserRepositoryItem("Register")]
    public class CustomRepositoryItemImageComboBox : RepositoryItemImageComboBox
    {
        /// <summary>Names this editor CustomRepositoryItemImageComboBox</summary>
        public const string CustomEditName = "CustomRepositoryItemImageComboBox";

        /// <summary>
        /// Default keeps the base glyph placement, and only Top and Bottom change it in
        /// CalcGlyphBounds.
        /// </summary>
        private VertAlignment glyphVAlignment = VertAlignment.Default;

        /// <summary>
        /// Calls Register when the type is first used, so the editor name is registered before any
        /// instance exists.
        /// </summary>
        static CustomRepositoryItemImageComboBox()
        {            
            Register();
        }

        public CustomRepositoryItemImageComboBox()
        {
        }

        /// <summary>Returns the editor's name.</summary>
        public override string EditorTypeName
        {
            get
            {
                return CustomEditName;
            }
        }

        /// <summary>
        /// DefaultValue lets the designer skip serializing the property while it is Default.
        /// </summary>
        [DefaultValue(typeof(VertAlignment), "Default")]
        public VertAlignment GlyphVAlignment
        {
            get
            {
                return glyphVAlignment;
            }
            set
            {
                glyphVAlignment = value;
            }
        }

        /// <summary>
        /// Registers the editor.
        /// </summary>
        public static void Register()
        {
            // https://supportcenter.devexpress.com/ticket/details/z0735/xtraeditors-how-to-specify-the-vertical-alignment-for-an-image-in-an-imagecombobboxedit
            // https://supportcenter.devexpress.com/ticket/details/e2967/repositoryitemimagecombobox-does-not-support-the-glyphvalignment-property
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName,
                typeof(CustomImageComboBoxEdit), typeof(CustomRepositoryItemImageComboBox),
                typeof(CustomImageComboBoxEditViewInfo), new ImageComboBoxEditPainter(), true));
        }
    }

    /// <summary>
    /// Create a custom comboboxedit
    /// </summary>
    public class CustomImageComboBoxEdit : ImageComboBoxEdit
    {
        static CustomImageComboBoxEdit()
        {            
            CustomRepositoryItemImageComboBox.Register();
        }

        public CustomImageComboBoxEdit() : base()
        {            
        }

        public override string EditorTypeName
        {
            get
            {
                return CustomRepositoryItemImageComboBox.CustomEditName;
            }
        }

        /// <summary>
        /// Content serialization makes the designer save the repository item's own settings,
        /// including GlyphVAlignment. The cast yields null when the base properties are of another
        /// type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new CustomRepositoryItemImageComboBox Properties
        {
            get
            {
                return base.Properties as CustomRepositoryItemImageComboBox;
            }
        }


    }

    /// <summary>
    /// Create the CustomImageComboBoxEdit viewinfo "CalcGlyphBounds" method
    /// that will implement the glyph alignment.
    /// </summary>
    public class CustomImageComboBoxEditViewInfo : ImageComboBoxEditViewInfo
    {
        public CustomImageComboBoxEditViewInfo(RepositoryItem item) : base(item)
        {            
        }

        protected override Rectangle CalcGlyphBounds()
        {
            var editor = Item as CustomRepositoryItemImageComboBox;

            // Repository items of other types keep the base glyph placement.
            if (editor == null)
            {
                return base.CalcGlyphBounds();
            }

            var result = base.CalcGlyphBounds();

            // An empty rectangle is returned as is, without alignment.
            if (result != Rectangle.Empty)
            {
                // This is the actual fix for this item. 
                if(editor.GlyphVAlignment == VertAlignment.Top)
                {
                    result.Y = ContentRect.Y;
                }

                // This is the actual fix for this item. 
                if (editor.GlyphVAlignment == VertAlignment.Bottom)
                {
                    // For example, with a ContentRect Bottom of 22 and a glyph Height of 16, Y
                    // becomes 6, so the glyph's bottom edge meets the content bottom.
                    result.Y = ContentRect.Bottom - result.Height;
                }
            }

            return result;
        }
    }
}
