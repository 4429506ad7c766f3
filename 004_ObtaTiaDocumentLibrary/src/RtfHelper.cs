/*
 * Assembles RTF text for report descriptions from fixed format templates. Callers build fragments
 * with the Get methods. AddGlobalDescriptions then joins an optional title and a section with
 * paragraph breaks and wraps them in the document header and closing brace. Under the ja-JP UI
 * culture, text is emitted as Unicode escapes and the header switches font.
 */
using System.Threading;

using ObtaTia.DocumentLibrary.DatabaseHelper;

namespace ObtaTia.DocumentLibrary
{
    public class RtfHelper
    {
        public const string EndOfLine = @"\par";
        /// <summary>
        /// In these templates, \li57 indents 57 twips, \sl276\slmult1 gives 276/240 line spacing,
        /// \fs20 is 10 points, and \cf1 or \cf2 picks the first or second header color. Placeholder
        /// {2} is the bold label and {1} the italic value.
        /// </summary>
        public const string SingleRtfTemplate = @"\pard\li57\sl276\slmult1\cf2\b\f0\fs20 {2}  \b0{0}\i {1} {3} \i0\par\pard";
        public const string SingleRtfTemplateWithoutNewLine = @"\pard\li57\sl276\slmult1\cf2\b\f0\fs20 {2}  \b0{0}\i {1} {3} \i0{4}";
        public const string SectionHeader = @"\pard\li57\sl360\slmult1\cf1\b\f0\fs26 {0}\b0\par\pard {1}";
        public const string TitleHeader = @"\pard\li57\cf1\fs26 {0} \par\pard";
        /// <summary>
        /// Filled by the static constructor, because it needs localized words that a const cannot
        /// hold.
        /// </summary>
        private static string DiffRtfTemplate;
        public const string DoubleSlash = @"\\";

        public static string GetSectionDescription(string sectionName, string sectionDescription)
        {
            return string.Format(RtfHelper.SectionHeader, RtfHelper.FormatCyrillic(sectionName), sectionDescription);
        }

        public static string GetTitleHeader(string titleHeader)
        {
            if (titleHeader == string.Empty)
            {
                return string.Empty;
            }
            else
            {
                return string.Format(RtfHelper.TitleHeader, RtfHelper.FormatCyrillic(titleHeader));
            }
        }

        public static string GetFormatGlobalDescription(string globalDescription)
        {
            return RtfHeader() + globalDescription + "}";
        }

        public static string GetDiffDescription(string title, string snapshot, string refSnapshot)
        {
            return string.Format(RtfHelper.DiffRtfTemplate, RtfHelper.FormatCyrillic(title), RtfHelper.FormatCyrillic(snapshot), RtfHelper.FormatCyrillic(refSnapshot));
        }

        public static string GetBoolSectionDescription(string singleDescription)
        {
            // Backslashes are doubled first, so text such as C:\a is not read as an RTF control
            // word.
            return string.Format(RtfHelper.SingleRtfTemplate, "- ", RtfHelper.FormatCyrillic(singleDescription.Replace("\\", RtfHelper.DoubleSlash)), "", "");
        }

        public static string GetBoolSectionDescription(string valueName, string value, bool newLine = true)
        {
            // newLine decides whether {4} closes the paragraph with \par\pard or leaves the next
            // fragment on the same line.
            return string.Format(RtfHelper.SingleRtfTemplateWithoutNewLine, "", RtfHelper.FormatCyrillic(value.Replace("\\", RtfHelper.DoubleSlash)), RtfHelper.FormatCyrillic(valueName.Replace("\\", RtfHelper.DoubleSlash)), "", newLine ? @"\par\pard" : "");
        }

        public static string AddGlobalDescriptions(string sectionDescription)
        {
            return AddGlobalDescriptions(sectionDescription, string.Empty);
        }

        public static string AddGlobalDescriptions(string sectionDescription, string titleHeader)
        {
            string finalDescription = string.Empty;

            SqlGenerator.MergeWithSeparator(ref finalDescription, GetTitleHeader(titleHeader), RtfHelper.EndOfLine);
            SqlGenerator.MergeWithSeparator(ref finalDescription, sectionDescription, RtfHelper.EndOfLine);

            // The %NoData% token is appended on every call, even when both parts are empty.
            finalDescription += "%NoData%";

            return RtfHelper.GetFormatGlobalDescription(finalDescription);
        }

        static RtfHelper()
        {
            // Doubled braces survive this first Format as {0}, {1} and {2}, so GetDiffDescription
            // can fill them later. The localized Between and And words are inserted now.
            RtfHelper.DiffRtfTemplate = string.Format(@"\pard\li57\sl276\slmult1\cf2\fs20 {{0}} {0} \b {{1}} \b0{1} \b {{2}} \b0\par\pard", Properties.Resources.Between, Properties.Resources.And);
        }

        private static string RtfHeader()
        {
            try
            {
                // The color table's first entry is empty, so \cf1 is 155,161,191 and \cf2 is
                // 41,35,66. The ja-JP header differs only in using MS UI Gothic as font 0.
                if (Thread.CurrentThread.CurrentUICulture.Name == "ja-JP")
                {
                    return @"{\rtf1\ansi\ansicpg1252\deff0\deflang1036\deflangfe1036
{\fonttbl{\f0\fmodern\fprq2\fcharset0 MS UI Gothic;}}
{\colortbl ;\red155\green161\blue191;\red41\green35\blue66;}
{\*\generator Msftedit 5.41.15.1507;}
\viewkind4\uc1\pard\nowidctlpar\lang2057
";
                }
            }
            catch
            {
                // If reading the culture throws, the same Segoe UI header as the default path is
                // returned.
                return @"{\rtf1\ansi\ansicpg1252\deff0\deflang1036\deflangfe1036
{\fonttbl{\f0\froman\fprq2\fcharset0 Segoe UI;}}
{\colortbl ;\red155\green161\blue191;\red41\green35\blue66;}
{\*\generator Msftedit 5.41.15.1507;}
\viewkind4\uc1\pard\nowidctlpar\lang2057
";
            }
            return @"{\rtf1\ansi\ansicpg1252\deff0\deflang1036\deflangfe1036
{\fonttbl{\f0\froman\fprq2\fcharset0 Segoe UI;}}
{\colortbl ;\red155\green161\blue191;\red41\green35\blue66;}
{\*\generator Msftedit 5.41.15.1507;}
\viewkind4\uc1\pard\nowidctlpar\lang2057
";
        }

        private static string FormatCyrillic(string input)
        {
            if (Thread.CurrentThread.CurrentUICulture.Name == "ja-JP")
            {
                string output = string.Empty;
                if (!string.IsNullOrEmpty(input))
                {
                    foreach (var ch in input.ToCharArray())
                    {
                        output += string.Format(@"\uc0\u{0}", (int)ch);
                    }
                }

                return output;
            }

            return input;
        }
    }
}
