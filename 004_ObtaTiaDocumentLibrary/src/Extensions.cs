using System.Linq;

namespace ObtaTia.DocumentLibrary {
	/// <summary>
	/// Provides extension methods
	/// </summary>
	public static class Extensions {
		/// <summary>
		/// Splits a <see cref="string"/> into <see cref="string"/> array of substrings separated by a specified <see cref="char"/>, supports escaping of the separater.
		/// </summary>
		/// <param name="input">The <see cref="string"/> to be splitted.</param>
		/// <param name="separator">The <see cref="char"/> acting as separator.</param>
		/// <param name="escapeChar">The <see cref="char"/> acting as escape character.</param>
		/// <returns>
		/// Array of substrings.
		/// </returns>
		public static string[] SplitEx(this string input, char separator, char escapeChar) {
			// Each separator not preceded by the escape character ends a piece. The escape
			// character itself stays in the output, so "a\,b,c" split on ',' gives "a\,b" and "c".
			System.Collections.Generic.List<string> stringSplit = new System.Collections.Generic.List<string>();
			int lastPos = 0;
			for (int i = 0; i < input.Length; i++) {
				if (input[i] == separator) {
					// Only the single character before the separator is checked, so "a\\,b" still
					// treats the comma as escaped.
					if (i == 0 || input[i - 1] != escapeChar) {
						stringSplit.Add(input.Substring(lastPos, i - lastPos));
						lastPos = i + 1;
					}
				}
			}
			// The text after the last separator is always added, so "" gives one empty piece and
			// "a," gives "a" and "".
			stringSplit.Add(input.Substring(lastPos, input.Length - lastPos));
			return stringSplit.ToArray();
		}
		/// <summary>
		/// Splits a <see cref="string"/> into <see cref="string"/> array of substrings separated by a specified <see cref="char"/>, supports escaping of the separater.
		/// </summary>
		/// <param name="input">The <see cref="string"/> to be splitted.</param>
		/// <param name="separator">The <see cref="char"/> acting as separator.</param>
		/// <returns>
		/// Array of substrings.
		/// </returns>
		/// <remarks>
		/// Backslash will be used as escape character.
		/// </remarks>
		public static string[] SplitEx(this string input, char separator) {
			return input.SplitEx(separator, '\\');
		}

		/// <summary>
		/// Splits a <see cref="string"/> into <see cref="string"/> array of substrings separated by a specified <see cref="char"/>, supports quoted strings (quotes are not returned) and removes leading and trailing whitespaces.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="delimiter">The delimiter.</param>
		/// <returns>
		/// Array of substrings.
		/// </returns>
		public static string[] QuotedSplit(this string value, char delimiter) {
			// The delimiter is inserted unescaped into a character class, so a delimiter with
			// regex meaning there (such as ']' or '^') changes the pattern.
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(string.Format("(\"[^\"]*\"|[^{0}])+", delimiter));
			// Pieces that are empty or whitespace after trimming are dropped, and quote marks stay
			// in the returned values.
			return r.Matches(value).Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value.Trim()).Where(v => !string.IsNullOrWhiteSpace(v)).ToArray();
		}

		/// <summary>
		/// The text shown for a notification level: its resource (Error, Information, Warning), else its name.
		/// </summary>
		public static string Translate(this PooledWorkerThread.NotifyLevel level) {
			return Properties.Resources.ResourceManager.GetString(level.ToString(), Properties.Resources.Culture) ?? level.ToString();
		}

		/// <summary>
		/// The text shown for a connection step: its State_ resource, else its name.
		/// </summary>
		public static string Translate(this PooledConnectionThread.State state) {
			return Properties.Resources.ResourceManager.GetString("State_" + state, Properties.Resources.Culture) ?? PooledConnectionThread.GetStateText(state);
		}
	}
}
