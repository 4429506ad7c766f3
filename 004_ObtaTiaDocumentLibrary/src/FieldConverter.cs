/*
 * Supplies the fixed value lists and lookups that fill list and combo boxes: display names for
 * operating systems, platforms, service packs, languages, yes/no, install state, registry
 * operators and OS level, plus translations of connection states and notify levels into resource
 * text. Platform text, platform numbers and list positions are kept in step by three parallel
 * switches and two arrays in the same order. NeutralNumberFormat and _Convert parse numbers with a
 * period as the decimal separator whatever the thread culture. UnitDefinitions turns unit names
 * into resource-based display text and builds its name lookup on first use.
 */
using System;
using System.Resources;

namespace ObtaTia.DocumentLibrary {
	/// <summary>
	/// Converts all items to a string[] for usage in ListBoxes and ComboBoxes
	/// </summary>
	public class FieldConverter {
		/// <summary>
		/// Translates a os displayname to OsName
		/// </summary>
		/// <param name="osDisplayName">The os displayname.</param>
		/// <returns>OsName</returns>
		public static string TranslateOS(string osDisplayName) {
			// The keys are exactly the entries of OSVersion, e.g. "Windows XP" gives "Windows NT
			// 5.1". Any other text, null included, matches no case and is returned unchanged.
			switch (osDisplayName) {
				case "Windows 2000"      : return "Windows NT 5.0";
				case "Windows XP"        : return "Windows NT 5.1";
				case "Windows 2003"      : return "Windows NT 5.2";
				case "Windows Vista/2008": return "Windows NT 6.0";
				case "Windows 7/2008 R2" : return "Windows NT 6.1";
				case "Windows 8"         : return "Windows NT 6.2";
			}
			return osDisplayName;
		}

		/// <summary>
		/// Translates a valueText to MachineType
		/// </summary>
		/// <param name="valueText">The value text.</param>
		/// <returns>MachineType</returns>
		public static int TranslatePlatform(string valueText) {
			// Matching is exact and case-sensitive: "x64" gives 34404, while "X64", any unknown
			// text or null gives 0.
			switch (valueText) {
				case "x86" : return 332;
				case "x64" : return 34404;
				case "ia64": return 512;
			}
			return 0;
		}

		/// <summary>
		/// Translates a platForm to the index of the platform
		/// </summary>
		/// <param name="platForm">The plat form.</param>
		public static int TranslatePlatformNumber(int platForm) {
			// Gives the number's position in PlatformVersionNumber, which is also the position of
			// its name in PlatformVersion. So "x64" becomes 34404, which becomes 1, and
			// PlatformVersion[1] is "x64". Unknown numbers, including the 0 that TranslatePlatform
			// returns for unknown text, give -1.
			switch (platForm) {
				case 332  : return 0;
				case 34404: return 1;
				case 512  : return 2;
			}
			return -1;
		}

		/// <summary>
		/// The possible operating systems
		/// </summary>
		public static string[] OSVersion = { "Windows 2000", "Windows XP", "Windows 2003", "Windows Vista/2008", "Windows 7/2008 R2", "Windows 8" };

		/// <summary>
		/// The possible platform
		/// </summary>
		public static string[] PlatformVersion = { "x86", "x64", "ia64" };
		/// <summary>
		/// The platform array
		/// </summary>
		public static int[] PlatformVersionNumber = { 332, 34404, 512 };
	
		/// <summary>
		/// Translates the connection state
		/// </summary>
		public static string Translate(PooledConnectionThread.State state) {
			// A state without a case here falls to default and shows its enum name instead of
			// resource text.
			switch (state) {
				case PooledConnectionThread.State.Aborted        : return Properties.Resources.State_Aborted;
				case PooledConnectionThread.State.Avoided        : return Properties.Resources.State_Avoided;
				case PooledConnectionThread.State.Canceled       : return Properties.Resources.State_Canceled;
				case PooledConnectionThread.State.Connecting     : return Properties.Resources.State_Connecting;
				case PooledConnectionThread.State.Copying        : return Properties.Resources.State_Copying;
				case PooledConnectionThread.State.Custom         : return Properties.Resources.State_Custom;
				case PooledConnectionThread.State.Done           : return Properties.Resources.State_Done;
				case PooledConnectionThread.State.Executing      : return Properties.Resources.State_Executing;
				case PooledConnectionThread.State.Initializing   : return Properties.Resources.State_Initializing;
				case PooledConnectionThread.State.NotFiltered    : return Properties.Resources.State_NotFiltered;
				case PooledConnectionThread.State.NotStarted     : return Properties.Resources.State_NotStarted;
				case PooledConnectionThread.State.Preparing      : return Properties.Resources.State_Preparing;
				case PooledConnectionThread.State.Ready          : return Properties.Resources.State_Ready;
				case PooledConnectionThread.State.RebootNeeded   : return Properties.Resources.State_RebootNeeded;
				case PooledConnectionThread.State.Starting       : return Properties.Resources.State_Starting;
				case PooledConnectionThread.State.Waiting        : return Properties.Resources.State_Waiting;
				case PooledConnectionThread.State.WaitingCopy    : return Properties.Resources.State_WaitingCopy;
				case PooledConnectionThread.State.Filtering      : return Properties.Resources.State_Filtering;
				default                                          : return state.ToString();
			}
		}

		/// <summary>
		/// Translates the notify level
		/// </summary>
		public static string Translate(PooledWorkerThread.NotifyLevel notifyLevel) {
			// Only Error, Information and Warning have resource text; any other level is shown by
			// its enum name.
			switch (notifyLevel) {
				case PooledWorkerThread.NotifyLevel.Error      : return Properties.Resources.Error;
				case PooledWorkerThread.NotifyLevel.Information: return Properties.Resources.Information;
				case PooledWorkerThread.NotifyLevel.Warning    : return Properties.Resources.Warning;
				default                                        : return notifyLevel.ToString();
			}
		}

		/// <summary>
		/// The Service Pack Id
		/// </summary>
		public static string[] ServicePackId { get {
			// The list is built anew on each get. Index 0 is the NoServicePack resource text and
			// indices 1 to 7 read "Service pack 1" to "Service pack 7", so an index equals the
			// service pack number. The static arrays read their resource strings once, when the
			// class is first initialized. This getter reads its resource on every call, so it
			// follows the resource culture in effect at that moment.
			var spIds = new System.Collections.Generic.List<string>();
			spIds.Add(Properties.Resources.NoServicePack);
			for (int i = 1; i <= 7; i++) {
				spIds.Add(string.Format("Service pack {0}", i));
			}
			return spIds.ToArray();
		} }

		/// <summary>
		/// The Language id's
		/// </summary>
		public static string[] LanguageIds = {
													"Neutral"                 , "Arabic"                   , "Bulgarian"      , "Catalan"               , "Chinese" , "Czech" , "Danish"          ,  
													"German"                  , "Greek"                    , "English"        , "Spanish"               , "Finnish" , "French", "Hebrew"          ,  
													"Hungarian"               , "Icelandic"                , "Italian"        , "Japanese"              , "Korean"  , "Dutch" , "Norwegian"       ,  
													"Polish"                  , "Portuguese"               , ""               , "Romanian"              , "Russian" , "Croatian/Serbian", "Slovak" ,  
													"Albanian"                , "Swedish"                  , "Thai"           , "Turkish"               , "Urdu"    , "Indonesian", "Ukrainian"      ,  
													"Belarusian"              , "Slovenian"                , "Estonian"       , "Latvian"               , "Lithuanian"           , ""             ,
													"Farsi"                   , "Vietnamese"               , "Armenian"       , "Azeri"                  , "Basque", ""            , "Macedonian" ,
													""                        , ""                         , ""               , ""                      , ""        , ""             , "Afrikaans"      ,
													"Georgian"                , "Faeroese"                 , "Hindi"          , ""                      , ""        , ""             , ""               ,
													"Malay"                    , "Kazak"          , "Kyrgyz"                , "Swahili"            , ""      , "Uzbek"          ,
													"Tatar"                   , Properties.Resources.NotSupported, "Punjabi", "Gujarati", Properties.Resources.NotSupported, "Tamil", "Telugu", 
													"Kannada"                 , Properties.Resources.NotSupported, Properties.Resources.NotSupported, "Marathi", "Sanskrit", "Mongolian", ""      ,
													""                        , ""                         , ""               , ""                      , "Galician", "Konkani"  , Properties.Resources.NotSupported, 
													Properties.Resources.NotSupported, "Syriac", ""      , ""           , ""                      , ""      , ""              , Properties.Resources.NotSupported,
													Properties.Resources.NotSupported, ""      , ""       , ""           , "Divehi"
												 };

		/// <summary>
		/// The YesNo Id's
		/// </summary>
		public static string[] YesNoId = { Properties.Resources.No, Properties.Resources.Yes };

		/// <summary>
		/// The Installed Id's
		/// </summary>
		public static string[] InstalledId = { Properties.Resources.NotInstalled, Properties.Resources.Installed };

		/// <summary>
		/// The Registry operators Id's
		/// </summary>
		public static string[] RegOperatorsId = { Properties.Resources.Exists,         Properties.Resources.DoesntExist,  Properties.Resources.Equal, 
													Properties.Resources.Different,    Properties.Resources.Lower,        Properties.Resources.Greater,
													Properties.Resources.LowerOrEqual, Properties.Resources.GreaterOrEqual, 
													Properties.Resources.Contains,     Properties.Resources.DoesntContain
												  };

		/// <summary>
		/// The Os level Id's
		/// </summary>
		public static string[] OsLevelId = { Properties.Resources.Workstation, Properties.Resources.Server };
	}

    /// <summary>
    /// Holds one NumberFormatInfo whose decimal separator is a period, so parsing does not depend
    /// on the thread's culture. For example, "2.5" reads as 2.5 even where the culture uses a
    /// comma.
    /// </summary>
    internal class NeutralNumberFormat {
        public System.Globalization.NumberFormatInfo Provider;

        public NeutralNumberFormat() {
            Provider = new System.Globalization.NumberFormatInfo();
            Provider.NumberDecimalSeparator = ".";
        }
    }

    /// <summary>
    /// Provides operations to convert a value to another value with a neutral number format
    /// </summary>
    public class _Convert {
        /// <summary>
        /// One shared instance is created when _Convert is first used, and every call receives that
        /// same instance.
        /// </summary>
        private static NeutralNumberFormat provider = new NeutralNumberFormat();

        public static double ToDouble(string value) {
            return System.Convert.ToDouble(value, provider.Provider);
        }

        public static System.Globalization.NumberFormatInfo NeutralProvider {
            get {
                return provider.Provider;
            }
        }

    }

	/// <summary>
	/// Contains the unit definitions
	/// </summary>
	public static class UnitDefinitions {
		/// <summary>
		/// The list of units
		/// </summary>
		private static System.Collections.Generic.SortedList<string, Unit> unitList = new System.Collections.Generic.SortedList<string,Unit>();

		/// <summary>
		/// The units
		/// </summary>
		public enum Unit {
			/// <summary>
			/// MHz
			/// </summary>
			MHz, 
			/// <summary>
			/// KB
			/// </summary>
			KB, 
			/// <summary>
			/// MB
			/// </summary>
			MB, 
			/// <summary>
			/// GB
			/// </summary>
			GB 
		}

		/// <summary>
		/// Gets the display unit.
		/// </summary>
		/// <param name="textUnit">The text unit.</param>
		public static string GetDisplayUnit(string textUnit) {
			Unit unit;
			// On the first call the name lookup is filled, under the lock, with the four enum
			// names MHz, KB, MB and GB. Later calls find Count non-zero and skip the fill.
			lock (unitList) {
				if (unitList.Count == 0) {
					foreach (Unit enumValue in System.Enum.GetValues(typeof(UnitDefinitions.Unit))) {
						unitList[enumValue.ToString()] = enumValue;
					}
				}
			}
			// Lookup is by exact name: "MB" gives the display text for Unit.MB, while "mb", an
			// unknown unit or null is returned as passed.
			if ((textUnit != null) && unitList.TryGetValue(textUnit, out unit)) {
				return GetDisplayUnit(unit);
			}
			return textUnit;
		}
		
		/// <summary>
		/// Gets a resource based description of the unit
		/// </summary>
		public static string GetDisplayUnit(Unit unit) {
			// Reads the resource named after the unit in the resource manager's current UI
			// culture. When that resource is missing or empty, the enum name itself, such as "GB",
			// is shown.
			string description = Properties.Resources.ResourceManager.GetString(unit.ToString());
			return (description == null) || (description.Length == 0) ? unit.ToString() : description;
		}
	}
}
