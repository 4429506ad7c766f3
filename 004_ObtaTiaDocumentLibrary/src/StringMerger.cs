/*
 * Builds delimited strings, such as SQL conditions or comma lists, one item at a time. A separator
 * is appended only when text is already present, so the first item gets none. Example:
 * MergeWithAnd("a=1") then MergeWithAnd("b=2") gives "a=1 AND b=2". An implicit conversion lets a
 * StringMerger stand wherever a string is expected.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Principal;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using System.Data.OleDb;
using System.Windows.Forms;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.DocumentLibrary
{
    public class StringMerger
    {
        private StringBuilder m_String;
        public StringMerger(string m_String = "")
        {
            this.m_String = new StringBuilder(m_String);
        }

        public void MergeWithComa(string itemToMerge)
        {
            MergeWithSeparator(itemToMerge, ",");
        }
        public void MergeWithAnd(string itemToMerge)
        {
            MergeWithSeparator(itemToMerge, " AND ");
        }
        public void MergeWithOr(string itemToMerge)
        {
            MergeWithSeparator(itemToMerge, " OR ");
        }

        public void MergeWithSeparator(string itemToMerge, string separator)
        {
            // An empty separator adds nothing. An empty item still adds the separator: merging ""
            // twice after "x" with a comma gives "x,,".
            if (m_String.Length != 0 && separator != string.Empty)
            {
                m_String.Append(separator);
            }
            m_String.Append(itemToMerge);
        }

        public static  implicit operator string(StringMerger mString)
        {
            // A null merger converts to null instead of throwing.
            if (mString == null)
                return null;

            return mString.m_String.ToString();
        }

        public override string ToString()
        {
            if (m_String == null)
                return string.Empty;

            return m_String.ToString();
        }

        public string String
        {
            get
            {
                return m_String.ToString();
            }
            set
            {
                // A null value gives an empty builder.
                m_String = new StringBuilder(value);
            }
        }

        public void Clear()
        {
            // Replaces the builder rather than emptying it, so Length becomes 0.
            m_String = new StringBuilder();
        }

        public int Length
        {
            get
            {
                return m_String.Length;
            }
        }
    }
}
