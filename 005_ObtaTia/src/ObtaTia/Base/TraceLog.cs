/*
 * Formats log lines with a millisecond timestamp, the managed thread id and the severity, and
 * writes them through System.Diagnostics.Trace using the severity name as the category.
 * ConsoleTraceListenerEx parses that category back into a TraceEventType to choose a console
 * colour.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;

namespace ObtaTia.Base
{
    public static class TraceLog
    {
        #region Property FullTimeFormat

        static string s_fullTimeFormat;

        public static string FullTimeFormat
        {
            get
            {
                if (s_fullTimeFormat == null)
                {
                    // Takes the first 'G' pattern of the current culture and caches it on first
                    // use, so later culture changes are ignored. The regex inserts milliseconds
                    // after the seconds, for example "h:mm:ss tt" becomes "h:mm:ss.fff tt".
                    s_fullTimeFormat = DateTimeFormatInfo.CurrentInfo.GetAllDateTimePatterns('G')[0];
                    s_fullTimeFormat = Regex.Replace(s_fullTimeFormat, @"(:ss|:s)", "$1.fff");
                }
                return s_fullTimeFormat;
            }
        }

        #endregion

        public static void WriteLine(string message)
        {
            // Uses the default DateTime format and passes no category, unlike the overloads that
            // take a level.
            Trace.WriteLine(string.Format("{0}   {1}", DateTime.Now, message));
        }

        public static void WriteLine(TraceEventType level, string message)
        {
            // {1:00} pads the thread id to two digits, so thread 7 prints as "07".
            Trace.WriteLine(string.Format("{0} {1:00} {2} {3}", DateTime.Now.ToString(FullTimeFormat),
                    Thread.CurrentThread.ManagedThreadId, level, message), level.ToString());
        }

        public static void WriteLine(string format, params object[] args)
        {
            WriteLine(String.Format(format, args));
        }

        public static void WriteLine(TraceEventType level, string format, params object[] args)
        {
            WriteLine(level, String.Format(format, args));
        }

        public static void TraceException(Exception ex)
        {
            WriteLine(TraceEventType.Error, ex.ToString());
        }

        public static void TraceError(string message)
        {
            WriteLine(TraceEventType.Error, message);
        }

        public static void TraceError(string format, params object[] args)
        {
            WriteLine(TraceEventType.Error, format, args);
        }

        public static void TraceInformation(string message)
        {
            WriteLine(TraceEventType.Information, message);
        }

        public static void TraceInformation(string format, params object[] args)
        {
            WriteLine(TraceEventType.Information, format, args);
        }

        public static void TraceWarning(string message)
        {
            WriteLine(TraceEventType.Warning, message);
        }

        public static void TraceWarning(string format, params object[] args)
        {
            WriteLine(TraceEventType.Warning, format, args);
        }

    }

    public class ConsoleTraceListenerEx : ConsoleTraceListener
	{
		private ConsoleColor GetColor(TraceEventType level, ConsoleColor defaultColor)
		{
			// Critical and Error map to red, Warning to yellow, and every other level keeps the
			// current colour.
			switch (level)
			{
				case TraceEventType.Critical:
				case TraceEventType.Error:
					return ConsoleColor.Red;
				case TraceEventType.Warning:
					return ConsoleColor.Yellow;
				case TraceEventType.Information:
				case TraceEventType.Verbose:
				case TraceEventType.Start:
				case TraceEventType.Stop:
				case TraceEventType.Suspend:
				case TraceEventType.Resume:
				case TraceEventType.Transfer:
				default:
					return defaultColor;
			}
		}

		public override void WriteLine(string message, string category)
		{
			var tekColor = Console.ForegroundColor;
			// The category must be a TraceEventType name, as the leveled overloads pass;
			// Enum.Parse throws for any other string.
			Console.ForegroundColor = GetColor((TraceEventType)Enum.Parse(typeof(TraceEventType), category), tekColor);
			base.WriteLine(message, category);
			// Restores the colour that was saved before the write.
			Console.ForegroundColor = tekColor;
		}
	}
}
