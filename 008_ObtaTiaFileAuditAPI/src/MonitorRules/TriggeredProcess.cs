/*
 * Describes a process or script launched when a monitor rule fires, with serializable launch
 * details and helpers that read a PowerShell-style script's header. GetFormattedTriggeredProcess
 * builds a new instance from the executable path. GetFormattedName turns the file name into a
 * readable name, and GetFormattedArguments writes one placeholder per argument that
 * GetArgumentsFromScript finds in the param block. Other static helpers read the script's comment
 * block for synopsis and description, an Actions line for follow-up actions, and the file name for
 * a category. The script readers log or return fallback values on failure instead of throwing.
 */
using ObtaTia.Base;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAccessLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ObtaTia.FileAuditAPI.MonitorRules
{
    [System.Runtime.Serialization.DataContract()]
    public class TriggeredProcess
    {
        private string m_processName;
        private string m_executable;
        private string m_workingFolder;
        private string m_arguments;
        private string m_domain;
        private string m_username;
        private string m_password;
        private bool m_isDefault;
        private string m_title;
        private string m_description;
        /// <summary>
        /// Stays null until set; neither constructor fills it.
        /// </summary>
        private List<Action> m_actions;

        /// <summary>
        /// None is 0, so a default Action value, or any element of a freshly created Action array,
        /// is None.
        /// </summary>
        public enum Action
        {
            None = 0,
            Logoff, 
            Shutdown, 
            AdDisableUser, 
            AdDisableComputer
        }

        private ScriptCategory m_scriptCategory;

        /// <summary>
        /// Title, Description, IsDefault, Actions and ScriptCategory keep their default values;
        /// only launch details are set here.
        /// </summary>
        public TriggeredProcess(string processname, string executable, string workingFolder, string arguments, string domain, string username, string password)
        {
            ProcessName = processname;
            Executable = executable;
            WorkingFolder = workingFolder;
            Arguments = arguments;
            Domain = domain;
            UserName = username;
            Password = password;
        }

        public TriggeredProcess()
        {
        }


        [System.Runtime.Serialization.DataMember()]
        [SerializeProperty()]
        public string ProcessName
        {
            get { return m_processName; }
            set { m_processName = value; }
        }

        [SerializeProperty()]
        [System.Runtime.Serialization.DataMember()]
        public string Executable
        {
            get { return m_executable; }
            set { m_executable = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        [SerializeProperty()]
        public string WorkingFolder
        {
            get { return m_workingFolder; }
            set { m_workingFolder = value; }
        }

        [SerializeProperty()]
        [System.Runtime.Serialization.DataMember()]
        public string Arguments
        {
            get { return m_arguments; }
            set { m_arguments = value; }
        }

        [SerializeProperty()]
        [System.Runtime.Serialization.DataMember()]
        public string Domain
        {
            get { return m_domain; }
            set { m_domain = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        [SerializeProperty()]
        public string UserName
        {
            get { return m_username; }
            set { m_username = value; }
        }

        /// <summary>
        /// Password alone is serialized through SerializeCryptedProperty2 keyed to this type,
        /// instead of SerializeProperty.
        /// </summary>
        [SerializeCryptedProperty2(typeof(TriggeredProcess))]
        [System.Runtime.Serialization.DataMember()]
        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        [SerializeProperty()]
        public bool IsDefault
        {
            get { return m_isDefault; }
            set { m_isDefault = value; }
        }

        [SerializeProperty()]
        [System.Runtime.Serialization.DataMember()]
        public string Title
        {
            get { return m_title; }
            set { m_title = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        [SerializeProperty()]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        [System.Runtime.Serialization.DataMember()]
        [SerializeProperty()]
        public List<Action> Actions
        {
            get { return m_actions; }
            set { m_actions = value; }
        }

        [SerializeProperty()]
        [System.Runtime.Serialization.DataMember()]
        public ScriptCategory ScriptCategory
        {
            get { return m_scriptCategory; }
            set { m_scriptCategory = value; }
        }

        /// <summary>
        /// This check and the two below hit the file system on every read, using whatever
        /// Executable holds at that moment.
        /// </summary>
        public bool IsExecutableAccessible
        {
            get { return File.Exists(Executable); }
        }

        public bool IsSignedByObtaTia
        {
            get { return PathEx.IsLanrodexSigned(Executable); }
        }

        public bool IsSignatureValid
        {
            get { return PathEx.IsSignatureValid(Executable); }
        }

        public TriggeredProcess GetFormattedTriggeredProcess(MonitorRule rule = null)
        {
            // Only Executable, WorkingFolder, Arguments and ProcessName are filled, and blank
            // paths become empty strings. Arguments and ProcessName are derived from the
            // executable, not from this instance's own values. Domain, credentials and the
            // remaining fields stay unset.
            return new TriggeredProcess()
            {
                Executable = string.IsNullOrWhiteSpace(Executable) ? string.Empty : Executable,
                WorkingFolder = string.IsNullOrWhiteSpace(WorkingFolder) ? string.Empty : WorkingFolder,
                Arguments = GetFormattedArguments(Executable, rule),
                ProcessName = GetFormattedName(Executable)
            };
        }

        /// <summary>
        /// Gets the process name from executable name (upper to lower case with a caps at first letter)
        /// </summary>
        /// <param name="executable"></param>
        /// <returns></returns>
        public static string GetFormattedName(string executable)
        {
            try
            {
                // A null or whitespace path yields an empty name without logging.
                if (string.IsNullOrWhiteSpace(executable))
                {
                    return string.Empty;
                }

                StringBuilder sb = new StringBuilder();
                string fileName = string.Empty;

                try
                {
                    //Get name from executable name
                    fileName = System.IO.Path.GetFileNameWithoutExtension(executable);

                    bool first = true;

                    // Example: "Disable_User.ps1" gives "Disable_User". D becomes "d", the
                    // underscore counts as punctuation and is dropped, and U becomes " u", giving
                    // "disable user", which turns into "Disable user" once the first letter is
                    // raised below. A digit gets a space on each side, except no leading space
                    // when it comes first.
                    foreach (char c in fileName)
                    {
                        if (char.IsUpper(c))
                        {
                            //if upper, put a space (except if first)
                            sb.Append(string.Format("{0}{1}", first ? "" : " ", char.ToLower(c)));
                        }
                        else if (char.IsDigit(c))
                        {
                            //if number, put a space
                            sb.Append(string.Format("{0}{1} ", first ? "" : " ", c));
                        }
                        else if (char.IsSymbol(c) || char.IsPunctuation(c))
                        {
                            //if symbol or Low line [_], do nothing
                            sb.Append(string.Empty);
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        first = false;
                    }
                }
                catch (Exception ex)
                {
                    // The inner handler logs the file name and the partial name built so far
                    // before returning empty.
                    TraceLog.TraceWarning(string.Format("Failed to get process name (file name = \"{0}\" ; formatted name = \"{1}\") from executable: {2}", fileName, sb, ex.Message));
                    return string.Empty;
                }

                // A name made only of dropped symbols leaves the builder empty, and an empty
                // string is returned.
                if (sb.Length > 0)
                {
                    //first letter uppercase
                    sb[0] = char.ToUpper(sb[0]);
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                TraceLog.TraceWarning("Could not get process name from executable: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the required arguments value from executable
        /// </summary>
        /// <param name="executable"></param>
        /// <param name="rule"></param>
        /// <returns></returns>
        public static string GetFormattedArguments(string executable, MonitorRule rule = null)
        {
            try
            {
                string sb = string.Empty;

                string[] requiredArguments = GetArgumentsFromScript(executable);
                // Null means the script could not be read, had no usable argument section or
                // repeated an argument. An empty array instead passes through the loops and ends
                // as an empty string.
                if (requiredArguments == null)
                {
                    return string.Empty;
                }

                // Placeholders bound to event fields are only generated for scripts carrying a
                // valid ObtaTia signature and when a rule is given; anything else gets blank
                // placeholders.
                if (rule == null || !PathEx.IsLanrodexSigned(executable) || !PathEx.IsSignatureValid(executable))
                {
                    // Example: a script with param($UserName, $ServerName) gives "-UserName {}
                    // -ServerName {}" after the final Trim.
                    foreach (string arg in requiredArguments)
                    {
                        sb += "-" + arg + " {} ";
                    }
                }

                //If there are arguments that we wish to add to the script...
                else
                {
                    // map pairs each script argument with the event field name written inside its
                    // placeholder.
                    Dictionary<string, string> map = new Dictionary<string, string>();

                    // Types are compared exactly, so a rule of any type other than these two,
                    // derived or not, leaves map empty and produces an empty string.
                    if (rule.GetType() == typeof(FrequencyMonitorRule))
                    {
                        FrequencyEvent evxmp = new FrequencyEvent();
                        foreach (string arg in requiredArguments)
                        {
                            switch (arg)
                            {
                                case "UserName":
                                    map.Add(arg, "UserName");
                                    break;
                                case "ServerName":
                                    map.Add(arg, "ServerName");
                                    break;
                                // For computer and address arguments, the frequency rule maps to
                                // the plural ClientNames and ClientAddresses fields, where a plain
                                // rule uses ClientName and ClientAddress.
                                case "ComputerName":
                                    map.Add(arg, "ClientNames");
                                    break;
                                case "IPAddress":
                                    map.Add(arg, "ClientAddresses");
                                    break;
                                case "AccessTypes":
                                    map.Add(arg, "AccessType");
                                    break;
                                // One unrecognized argument discards every placeholder, not just
                                // its own.
                                default:
                                    TraceLog.TraceWarning("Script reading - Bad argument: the argument \"" + arg + "\" is not recognized");
                                    return string.Empty;
                            }
                        }
                    }
                    else if (rule.GetType() == typeof(MonitorRule))
                    {
                        AccessEvent evx = new AccessEvent();
                        foreach (string arg in requiredArguments)
                        {
                            switch (arg)
                            {
                                case "UserName":
                                    map.Add(arg, "UserName");
                                    break;
                                case "ServerName":
                                    map.Add(arg, "ServerName");
                                    break;
                                case "ComputerName":
                                    map.Add(arg, "ClientName");
                                    break;
                                case "IPAddress":
                                    map.Add(arg, "ClientAddress");
                                    break;
                                case "AccessTypes":
                                    map.Add(arg, "AccessType");
                                    break;
                                default:
                                    TraceLog.TraceWarning("Script reading - Bad argument: the argument \"" + arg + "\" is not recognized");
                                    return string.Empty;
                            }
                        }
                    }

                    // Example: a validly signed script with param($UserName, $IPAddress) and a
                    // plain MonitorRule gives the pairs -UserName '{UserName}' and -IPAddress
                    // '{ClientAddress}'.
                    foreach (KeyValuePair<string, string> kvp in map)
                    {
                        sb += "-" + kvp.Key + " '{" + kvp.Value + "}' ";
                    }
                }
                // Trim removes the trailing space each pair leaves behind.
                return sb.Trim();
            }
            catch (Exception ex)
            {
                TraceLog.TraceWarning("Could not get formatted arguments: " + ex.Message);
                return string.Empty;
            }
        }



        /// <summary>
        /// Match arguments in one script
        /// </summary>
        /// <param name="location">the script location</param>
        /// <returns>an array of fetched arguments' names</returns>
        private static string[] GetArgumentsFromScript(string location)
        {
            try
            {
                string allText;
                int splitIndex;

                //Read the file and take the first 50 lines
                try
                {
                    allText = String.Join("", File.ReadLines(location).Take(50).ToList());
                }
                catch (Exception ex)
                {
                    TraceLog.TraceWarning(
                        String.Format("{0} - Reading script from file failed : {1}", ex.GetType(), ex.Message));
                    return null;
                }

                //First : Check that the arguments part is followed by "$logfile". If not, warn.
                splitIndex = allText.IndexOf("$logfile");
                if (splitIndex == -1)
                {
                    TraceLog.TraceWarning("Script reading - Arguments not found in signed executable " + location);
                }

                //Second : Check that the part we are going to read isn't empty
                string params_substring = (splitIndex != -1 ? allText.Substring(0, splitIndex) : String.Empty);
                if (String.IsNullOrWhiteSpace(params_substring))
                {
                    return null;
                }

                //Third : Isolate in the Script the defined arguments ( "param" callout does not work)
                //Matches any content in the param () tags
                String paramRegex = @"param\s*\(\s*((?:[^()]+|\([^)]*\))*)\s*\)";
                string parameters = Regex.Match(allText, paramRegex).ToString();

                //Then, match the words that are preceded by a "$" sign.
                //"\w" matches if the symbol is either alphanumeric or "_"; "-" is added explicitly
                String paramRegex2 = @"\$([\w-]+)";
                MatchCollection mc = Regex.Matches(parameters, paramRegex2);

                //Reject duplicated arguments
                HashSet<string> HS = new HashSet<string>();
                foreach (Match m in mc)
                {
                    // HashSet.Add returns false on a repeat, and one duplicate makes the whole
                    // read return null instead of dropping the copy. Names differing only in case
                    // count as distinct.
                    if (!HS.Add(m.Groups[1].Value))
                    {
                        TraceLog.TraceWarning("Script reading - Fail getting script arguments: The argument \"" +
                                              m.Groups[1].Value + "\" is defined at least twice in the script from " +
                                              location);
                        return null;
                    }
                }

                List<string> ListMatches = new List<string>(HS);

                return ListMatches.ToArray();
            }
            catch (Exception ex)
            {
                TraceLog.TraceWarning("Script reading - Unhandled exception while trying to get arguments from file \"" +
                                      location + "\": " + ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Match actions in one script
        /// </summary>
        /// <param name="executable">the script location</param>
        /// <returns>an array of fetched actions' names</returns>
        public static Action[] GetActions(string executable)
        {
            try
            {
                // Reads the whole file and takes the first line containing "Actions:" with exactly
                // that casing.
                string actionFileContent = File.ReadAllLines(executable).FirstOrDefault(l => l.Contains("Actions:"));

                if (actionFileContent != null)
                {
                    int actionDefining = actionFileContent.IndexOf("Actions:", StringComparison.OrdinalIgnoreCase);

                    if (actionDefining > 0)
                    {
                        // Example: the line "# Actions: Logoff, AdDisableUser" splits into Logoff
                        // and AdDisableUser. Names are parsed ignoring case, and unknown names are
                        // skipped silently.
                        var actionString =
                            actionFileContent.Substring(actionDefining + "Actions:".Length).Trim().Split(
                                new char[] { ',' },
                                StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim());

                        List<Action> actions = new List<Action>();

                        foreach (string s in actionString)
                        {
                            if (Enum.TryParse(s, true, out Action action))
                            {
                                actions.Add(action);
                            }
                        }

                        // With no recognized action, the method falls through to a one-element
                        // array holding Action.None, the same value returned after an error.
                        if (actions.Count > 0)
                        {
                            return actions.ToArray();
                        }
                    }
                }

                //Default
                return new Action[1];
            }
            catch (Exception ex)
            {
                TraceLog.TraceWarning("Script reading - Unhandled exception while trying to get actions from file \"" +
                                      executable + "\": " + ex.Message);
                return new Action[1];
            }
        }


        /// <summary>
        /// Match description in one script
        /// </summary>
        /// <param name="executable">the script location</param>
        /// <returns>fetched description's name</returns>
        public static string GetDescriptionFromScript(string executable)
        {
            // Keys are stored lowercased, so ".DESCRIPTION" and ".Description" both land under
            // "description". The fallback text appears only when a block parsed without that key.
            var script = GetArchetypeScriptInformation(executable);

            if (!script.Keys.Contains("description"))
            {
                return "FAIL LOAD DESCRIPTION";
            }

            return script["description"];
        }

        /// <summary>
        /// Match title in one script
        /// </summary>
        /// <param name="executable">the script location</param>
        /// <returns>fetched title's name</returns>
        public static string GetTitleFromScript(string executable)
        {
            // When the reader itself failed, its synopsis already holds "FAIL LOAD INFO" text, so
            // "FAIL LOAD TITLE" marks a block read without a synopsis entry.
            var script = GetArchetypeScriptInformation(executable);

            if (!script.Keys.Contains("synopsis"))
            {
                return "FAIL LOAD TITLE " + Path.GetFileName(executable);
            }

            return script["synopsis"];
        }

        /// <summary>
        /// Get comments in a script file 
        /// </summary>
        /// <param name="location">the script location</param>
        /// <returns>a dictionary of matched comments: comment type in lower case &lt;key&gt; + comment content &lt;vaue&gt;</returns>
        private static Dictionary<string, string> GetArchetypeScriptInformation(string location)
        {
            try
            {
                //initialize metadata
                Dictionary<string, string> resultMap = new Dictionary<string, string>();
                // isMeta turns on at a line that is exactly "<#" after trimming; lines before it
                // are ignored.
                bool isMeta = false;
                string lastKey = String.Empty;
                if (File.Exists(location))
                {
                    using (StreamReader sr = new StreamReader(location, Encoding.UTF8))
                    {
                        while (!sr.EndOfStream)
                        {
                            // Lines are trimmed, so indented markers, keys and values still match.
                            string s = sr.ReadLine().Trim();

                            if (s == "<#")
                            {
                                //reading metadata: comment block is opened
                                isMeta = true;
                                continue;
                            }
                            else if (s == "#>")
                            {
                                //stop reading metadata: comment block is closed
                                break;
                            }

                            if (isMeta && !String.IsNullOrWhiteSpace(s))
                            {
                                //if line starts with "." (specific to ps1 notation), is a comment key
                                if (s.StartsWith("."))
                                {
                                    // The key is the text after the dot, lowercased, as
                                    // ".SYNOPSIS" becomes "synopsis". A repeated key keeps its
                                    // earlier text, and later lines append to it.
                                    lastKey = s.Substring(1).ToLower();
                                    if (!resultMap.Keys.Contains(lastKey))
                                    {
                                        resultMap.Add(lastKey, string.Empty);
                                    }
                                }
                                //else, it is a comment value
                                else
                                {
                                    // Value lines join the current key's text with a newline
                                    // between them. A value line before any key looks up the empty
                                    // key, which throws KeyNotFoundException and ends in the catch
                                    // fallback.
                                    resultMap[lastKey] +=
                                        (!String.IsNullOrWhiteSpace(resultMap[lastKey]) ? "\n" : string.Empty) + s;
                                }
                            }
                        }

                        // Reaching end of stream, as when no "#>" line stops the loop, discards
                        // everything collected in favor of fallback values.
                        if (sr.EndOfStream)
                        {
                            //if metadata is empty, fail to load it.
                            resultMap = new Dictionary<string, string>()
                            {
                                {"synopsis", "FAIL LOAD INFO " + Path.GetFileName(location)},
                                {"description", "Please contact your administrator"}
                            };
                        }
                    }
                }
                else
                {
                    // A missing file gets fallback values carrying "File not found", without
                    // raising an exception.
                    return new Dictionary<string, string>()
                    {
                        {"synopsis", "FAIL LOAD INFO " + Path.GetFileName(location)},
                        {"description", "File not found"}
                    };
                }

                return resultMap;
            }
            catch (Exception ex)
            {
                // Any exception returns the file name in the synopsis and the exception message as
                // the description.
                return new Dictionary<string, string>()
                {
                    {"synopsis", "FAIL LOAD INFO " + Path.GetFileName(location)},
                    {"description", ex.Message ?? ""}
                };
            }
        }

        /// <summary>
        /// Get the category of the script
        /// </summary>
        /// <param name="executable">the script location</param>
        public static ScriptCategory GetCategory(String executable)
        {
            // A file whose name without extension contains "3Alerts", matched case-sensitively, is
            // Ransomware; any other name, or a missing file, is None.
            if (File.Exists(executable))
            {
                return (Path.GetFileNameWithoutExtension(executable).Contains("3Alerts")
                    ? ScriptCategory.Ransomware
                    : ScriptCategory.None);
            }

            return ScriptCategory.None;
        }
    }
}
