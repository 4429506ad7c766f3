/*
 * A palette of named colors as "#RRGGBB" hex strings, grouped by comments into families: base
 * gray, utility blues and grays, success, yellow, orange, warning, border, text and several accent
 * families. Within a family, a numeric suffix orders the shades. Nothing here converts or
 * validates the strings; callers read them directly. Several names repeat another name's value, so
 * changing one leaves its twin unchanged.
 */
namespace ObtaTia.DocumentLibrary
{
    /// <summary>
    /// The fields are static readonly rather than const, so other assemblies read the values at run
    /// time instead of copying them in at compile time.
    /// </summary>
    public static class ColorHelper
    {
        #region New style 2023
        /// <summary>
        /// Stands alone, outside the grouped families.
        /// </summary>
        public static readonly string Green0 = "#7BAB13";

        //Base, Gray
        public static readonly string Gray50 = "#F8FAFC";

        //Utility, Blue
        public static readonly string UtilityBlue50 = "#EFF8FF";
        /// <summary>
        /// The blue scale skips step 200.
        /// </summary>
        public static readonly string UtilityBlue100 = "#D1E9FF";
        public static readonly string UtilityBlue300 = "#84CAFF";
        public static readonly string UtilityBlue400 = "#53B1FD";
        public static readonly string UtilityBlue500 = "#2E90FA";
        public static readonly string UtilityBlue600 = "#1570EF";
        public static readonly string UtilityBlueLight500 = "#06B0F1";
        public static readonly string UtilityGrayBlue100 = "#EAECF5";
        public static readonly string UtilityGrayBlue200 = "#D5D9EB";
        public static readonly string UtilityGrayBlue300 = "#B3B8DB";

        //Utility, Gray
        public static readonly string UtilityGray25 = "#FDFEFF";
        /// <summary>
        /// In this gray scale, UtilityGray200 shares its value with BorderSecondary, and steps 500
        /// to 900 are repeated by the text colors.
        /// </summary>
        public static readonly string UtilityGray100 = "#EFF1F5";
        public static readonly string UtilityGray200 = "#E6E9F3";
        public static readonly string UtilityGray300 = "#958EB9";
        public static readonly string UtilityGray400 = "#9BA1BF";
        public static readonly string UtilityGray500 = "#646B8C";
        public static readonly string UtilityGray600 = "#464D69";
        public static readonly string UtilityGray700 = "#353957";
        public static readonly string UtilityGray800 = "#343351";
        public static readonly string UtilityGray900 = "#292342";

        //Utility, Success
        public static readonly string UtilitySuccess400 = "#47CD89";
        /// <summary>
        /// The only success value without a numeric step.
        /// </summary>
        public static readonly string UtilitySuccessSecondary = "#17B26A";

        //Utility, Yellow
        public static readonly string Yellow50 = "#FEFBE8";
        /// <summary>
        /// The yellow steps carry no Utility prefix, unlike the neighbouring families.
        /// </summary>
        public static readonly string Yellow300 = "#FDE272";
        public static readonly string Yellow400 = "#FAC515";
        public static readonly string Yellow500 = "#EAAA08";

        //Utility, Orange
        public static readonly string UtilityOrange400 = "#F38744";

        //Utility, Warning
        public static readonly string UtilityWarning600 = "#DC6803";

        //Border, Colors
        public static readonly string BorderSecondary = "#E6E9F3";

        //Text, Color
        public static readonly string TextPrimaryOnBrand = "#FFFFFF";
        /// <summary>
        /// TextPrimary900 equals UtilityGray900; the following three text colors equal
        /// UtilityGray700, 600 and 500 in that order.
        /// </summary>
        public static readonly string TextPrimary900 = "#292342";
        public static readonly string TextsSecondary700 = "#353957";
        public static readonly string TextTertiary600 = "#464D69";
        public static readonly string TextQuarterary500 = "#646B8C";
        /// <summary>
        /// Not part of the gray scale; its suffix is not a shade step.
        /// </summary>
        public static readonly string TextWhite80 = "#D4D3D9";

        //Candy, Grap, Fizz
        public static readonly string CandyGrapFizz50 = "#F4F4FE";
        /// <summary>
        /// The scale has no step between 50 and 300.
        /// </summary>
        public static readonly string CandyGrapFizz300 = "#BEBCF6";
        public static readonly string CandyGrapFizz400 = "#9C95F0";
        public static readonly string CandyGrapFizz500 = "#7A6AE8";
        public static readonly string CandyGrapFizz600 = "#755BE0";
        public static readonly string CandyGrapFizz700 = "#5838C9";
        public static readonly string CandyGrapFizz800 = "#492EA9";
        //Candy, Grap Other Colors
        public static readonly string CandyGrap800 = "#4E438B";
        /// <summary>
        /// These values differ from CandyGrapFizz800 and CandyGrapFizz600 despite the shared step
        /// numbers.
        /// </summary>
        public static readonly string CandyGrap600 = "#7B73B5";

        //Watermelon, Juice
        public static readonly string WatermelonJuice50 = "#FDF2F6";
        /// <summary>
        /// Steps 100 and 400 are absent from this family.
        /// </summary>
        public static readonly string WatermelonJuice200 = "#FBCFE0";
        public static readonly string WatermelonJuice300 = "#F9A8C5";
        public static readonly string WatermelonJuice500 = "#EE5D89";
        public static readonly string WatermelonJuice600 = "#DB2755";

        /// <summary>
        /// A standalone named color, outside any family.
        /// </summary>
        public static readonly string Victoria = "#514782";
        #endregion
    }

}
