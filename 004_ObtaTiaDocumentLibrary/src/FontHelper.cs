/*
 * Supplies shared fonts. Each property read builds a new Font object: Segoe UI at 9.75 or Segoe UI
 * Light at 15.75. FamilyName builds one just to read its name.
 */
using System.Drawing;

namespace ObtaTia.DocumentLibrary
{
    public class FontHelper
    {
        public static Font DefaultFont
        {
            get
            {
                return new Font("Segoe UI", 9.75f);
            }
        }

        public static string FamilyName
        {
            get
            {
                return DefaultFont.Name;
            }
        }

        public static Font FontLight
        {
            get
            {
                return new Font("Segoe UI Light", 15.75f);
            }
        }
    }
}
