/*
 * Describes a favorite report by the control it opens and its group, and derives its tile colors
 * from those two values alone. Summary reports get a fixed hex background with the on-brand text
 * color. PermissionFilesFoldersPropertiesForm and every other group share the gray-blue background
 * and tertiary text.
 */
using System.Drawing;

namespace ObtaTia.DocumentLibrary
{
    public class FavoriteReport
    {
        public string ControlName { get; set; }
        public Report.Group GroupType { get; set; }
        public string HexaBackgroundColor
        {
            get
            {
                // The guarded case must stay above the plain Summary case, because the first
                // matching case wins.
                switch (GroupType)
                {
                    case Report.Group.Summary when ControlName == "PermissionFilesFoldersPropertiesForm":
                        return ColorHelper.UtilityGrayBlue100;
                    case Report.Group.Summary:
                        return "#755BE0";
                    default:
                        return ColorHelper.UtilityGrayBlue100;
                }
            }
        }
        public string HexaForeColor
        {
            get
            {
                switch (GroupType)
                {
                    case Report.Group.Summary when ControlName == "PermissionFilesFoldersPropertiesForm":
                        return ColorHelper.TextTertiary600;
                    case Report.Group.Summary:
                        return ColorHelper.TextPrimaryOnBrand;
                    default:
                        return ColorHelper.TextTertiary600;
                }
            }
        }

        public Bitmap Icon { get; set; }
    }
}
