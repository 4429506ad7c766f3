using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace ObtaTia.DocumentLibrary.Controls
{
    [ToolboxItem(false)]
    public class CustomToggleSwitch : ToggleSwitch
    {
        static CustomToggleSwitch()
        {            
            // Registration runs before the first instance is created.
            RepositoryItemCustomToggleSwitch.RegisterMyToggleSwitch();
        }

        public CustomToggleSwitch() : base()
        {            
        }

        public override string EditorTypeName
        {
            get
            {
                return RepositoryItemCustomToggleSwitch.CustomToggleSwitchName;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCustomToggleSwitch Properties
        {
            get
            {
                return base.Properties as RepositoryItemCustomToggleSwitch;
            }
        }
    }


    /// <summary>
    /// The attribute names RegisterMyToggleSwitch so the designer can register the editor.
    /// </summary>
    [UserRepositoryItem("RegisterMyToggleSwitch")]
    public class RepositoryItemCustomToggleSwitch : RepositoryItemToggleSwitch
    {
        public const string CustomToggleSwitchName = "CustomToggleSwitchEdit";

        private bool FUseDefaultMode;

        static RepositoryItemCustomToggleSwitch()
        {            
            RegisterMyToggleSwitch();
        }

        public RepositoryItemCustomToggleSwitch() : base()
        {            
            // Set directly rather than through the property, so building the item raises no change
            // notification.
            FUseDefaultMode = true;
        }

        public override string EditorTypeName
        {
            get
            {
                return CustomToggleSwitchName;
            }
        }

        public static void RegisterMyToggleSwitch()
        {                 
            // To register the new rating edit class, you should use the EditorRegistrationInfo.
            // The EditorClassInfo class is intended to describe an edit. However, in order to run,
            // the control requires a repositoryItem, edit, editViewInfo and editPainter.

            EditorRegistrationInfo.Default.Editors.Add(
                new EditorClassInfo(CustomToggleSwitchName, typeof(CustomToggleSwitch),
                typeof(RepositoryItemCustomToggleSwitch), typeof(CustomToggleSwitchViewInfo), 
                new ToggleSwitchPainter(), true, null));
        }

        /// <summary>
        /// Custom Properties.
        /// </summary>
        public bool UseDefaultMode
        {
            get
            {
                return FUseDefaultMode;
            }
            set
            {
                // Only a real change raises OnPropertiesChanged.
                if (FUseDefaultMode != value)
                {
                    FUseDefaultMode = value;
                    OnPropertiesChanged();
                }
            }
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate group the copy into one change notification.
            BeginUpdate();
            try
            {
                base.Assign(item);

                // Custom Properties
                RepositoryItemCustomToggleSwitch css = item as RepositoryItemCustomToggleSwitch;
                // When the source is not the custom type, only the base properties are copied;
                // finally still ends the update.
                if (css == null)
                    return;
                FUseDefaultMode = css.UseDefaultMode;
            }
            finally
            {
                EndUpdate();
            }
        }
    }


    #region Viewinfo-class
    /// <summary>
    /// Custom ViewInfo-class
    /// </summary>
    class CustomToggleSwitchViewInfo : ToggleSwitchViewInfo
    {
        public CustomToggleSwitchViewInfo(RepositoryItem item) : base(item)
        {
        }

        protected override BaseCheckObjectPainter CreateCheckPainter()
        {
                // Switches in this thumb painter, which is where the compact look comes from.
                return new CustomSkinToggleObjectPainter(LookAndFeel);
        }
    }


    /// <summary>
    /// Custom Painter-class
    /// </summary>
    class CustomToggleSwitchPainter : ToggleSwitchPainter
    {
        public CustomToggleSwitchPainter() : base()
        {
        }
    }

    /// <summary>
    /// Custom Painter-class
    /// </summary>
    class CustomSkinToggleObjectPainter : SkinToggleObjectPainter
    {
        private ISkinProvider itemLookAndFeel;

        public CustomSkinToggleObjectPainter(ISkinProvider provider) : base(provider)
        {
            itemLookAndFeel = provider;
        }

        protected override double PercentRatio
        {
            // Fixed fraction replacing the base painter's thumb proportion.
            get { return 0.61; }
        }

        /// <summary>
        /// Override the default DevExpress "Thumb"-painter method.
        /// </summary>
        protected override void DrawToggleSwitchThumb(ToggleObjectInfoArgs args)
        {
            // Get the base ThumbSkinElementInfo-object, then since we're changing
            // the location and size of the switch we must also change the Bounds.
            SkinElementInfo skinElementInfo = GetToggleSwitchThumbSkinElementInfo(args);
            skinElementInfo.Bounds = args.Bounds;
            // The thumb is 3 pixels taller than the toggle bounds.
            skinElementInfo.Bounds = new Rectangle(skinElementInfo.Bounds.Location, new Size(skinElementInfo.Bounds.Width, skinElementInfo.Bounds.Height + 3));



            /////////////////////////////////////////////////////////////////////
            // This is the opposite of the "ClipBounds" of what we want to show.
            // Since painting the actual text is hindered by this, we clear
            // the painted area.
            if (args.IsOn)
            {
                // In the on state the clip is pushed 6 pixels left and widened by 6, with thumb
                // content moved 7 right and 4 up.
                Rectangle clip = new Rectangle(new Point(Convert.ToInt32(skinElementInfo.Graphics.ClipBounds.Location.X) - 6,
                    Convert.ToInt32(skinElementInfo.Graphics.ClipBounds.Location.Y)),
                    new Size(Convert.ToInt32(skinElementInfo.Graphics.ClipBounds.Width) + 6,
                        Convert.ToInt32(skinElementInfo.Graphics.ClipBounds.Height)));

                skinElementInfo.Cache.ClipInfo.SetClip(clip);

                // Move the painted area.
                skinElementInfo.OffsetContent(7, -4);
            }
            else
            {
                // Clip bounds is the area we want to display, make it look good and paint over the
                // thummed switch.
                Rectangle clip = new Rectangle(new Point(Convert.ToInt32(skinElementInfo.Graphics.ClipBounds.Location.X),
                    Convert.ToInt32(skinElementInfo.Graphics.ClipBounds.Location.Y)),
                    new Size(Convert.ToInt32(skinElementInfo.Graphics.ClipBounds.Width) + 6,
                        Convert.ToInt32(skinElementInfo.Graphics.ClipBounds.Height)));

                skinElementInfo.Cache.ClipInfo.SetClip(clip);

                // Move the painted area.
                skinElementInfo.OffsetContent(-8, -4);
            }
            /////////////////////////////////////////////////////////////////////           

            // Paint the area.
            SkinElementPainter.Default.DrawObject(skinElementInfo);
        }
    }
    #endregion
}
