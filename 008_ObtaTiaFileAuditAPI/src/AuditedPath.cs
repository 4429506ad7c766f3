/*
 * Models one audit target as a server plus a local path, where either side may be a "*" or "?"
 * mask, and turns it into the forms the rest of the API needs. The string constructor parses a
 * UNC, cloud, local or mask path into Server and LocalPath and classifies it. It probes the file
 * system only for plain file or folder paths, then derives AdminPath, which needs PathType to be
 * set first. The LocalPath setter keeps an uppercase copy that ValidateLocalPath compares against.
 * The same state then drives in-memory event matching through Validate, SQL WHERE fragments
 * through GetSqlCondition, and containment checks between paths.
 */
using ObtaTia.Base;
using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditAPI.DocumentConfigurations;
using ObtaTia.FileAuditAPI.Properties;
using NativeLibrary;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace ObtaTia.FileAuditAPI
{
    /// <summary>
    /// A path selected for File Audit implementation. It can be a folder or a list of them, along with a sever name or a mask of computers
    /// </summary>
    [DataContract]
    [KnownType(typeof(ConfiguredPath))]
    public class AuditedPath
    {
        private ComputerItem _server;

        /// <summary>
        /// The display name of the server: the NetBIOS name, or the address if the NetBIOS name is not retrieved
        /// </summary>
        [SrDisplayName("Server")]
        public string ServerName
        {
            get
            {
                // Falls back to the address when no NetBIOS name is set; the constructor from
                // values passes the same name for both, so either way gives the same text there.
                if (!string.IsNullOrEmpty(Server.NetBIOSName))
                    return Server.NetBIOSName;

                return Server.NetAddress;
            }
        }

        /// <summary>
        /// The IP or server name
        /// </summary>
        public string ServerAddress
        {
            get { return Server.NetAddress;}
        }

        [SerializeProperty]
        [DataMember]
        public ComputerItem Server
        {
            get { return _server; }
            set { _server = value; }
        }

        /// <summary>
        /// Compares the NetBIOS name rather than ServerName with the machine name, and the string
        /// comparison is case-sensitive, so "srv" and "SRV" count as different machines.
        /// </summary>
        public bool IsLocal { get { return Server.NetBIOSName == Environment.MachineName; } }

        public bool IsCloud { get { return FileSystem.IsCloudProvider(Server.NetBIOSName); } }

        private string _localPath;
        /// <summary>
        /// Uppercase form of _localPath, refreshed by ConvertLocalPathToUpper on each assignment
        /// through LocalPath; code that writes _localPath directly has to call that method itself,
        /// as the constructors do.
        /// </summary>
        private string _localPathUpper;

        [SerializeProperty]
        [SrDisplayName("LocalPath")]
        [DataMember]
        public string LocalPath
        {
            get { return _localPath; }
            set
            {
                _localPath = value;
                ConvertLocalPathToUpper();
            }
        }

        private void ConvertLocalPathToUpper()
        {
            // A null or empty path caches an empty uppercase copy and is left as it was.
            if (string.IsNullOrEmpty(_localPath))
            {
                _localPathUpper = string.Empty;
                return;
            }

            // Removes only one trailing backslash, so "C:\Data\" becomes "C:\Data" with cached
            // "C:\DATA", and a drive root "C:\" becomes "C:".
            if (_localPath.EndsWith("\\"))
                _localPath = _localPath.Substring(0, _localPath.Length - 1);

            _localPathUpper = _localPath.ToUpper();
        }

        private string _effectivePath;

        [SrDisplayName("EffectivePath")]
        [SerializeProperty]
        [DataMember]
        public string EffectivePath
        {
            get { return _effectivePath; }
            set { _effectivePath = value; }
        }

        private string _adminPath;
        public string AdminPath
        {
            get
            {
                // Computed on first read when still null; a later change of LocalPath or PathType
                // does not refresh a value already computed.
                if (_adminPath == null)
                    CalculateAdminPath();
                return _adminPath;
            }
            private set { _adminPath = value; }
        }

        [SerializeProperty]
        [DataMember]
        [SrDisplayName("PathType")]
        public AuditedPathType PathType { get; set; }

        /// <summary>
        /// If the path is a folder, false when it is a file
        /// </summary>
        public bool IsFolder { get { return PathType != AuditedPathType.File; } }

        /// <summary>
        /// A unique Id for this path, as uppercase
        /// </summary>
        public string UniqueId { get { return string.Format("{0}|{1}", ServerName, LocalPath).ToUpper(); } }

        [SerializeProperty]
        [SrDisplayName("FileUniqueId")]
        [DataMember]
        public string FileUniqueId { get; set; }

        /// <summary>
        /// Copies field by field; reading auditedPath.AdminPath computes the source's admin path if
        /// it was still null, and LocalPath goes through the setter, so the uppercase cache is
        /// rebuilt.
        /// </summary>
        public AuditedPath(AuditedPath auditedPath)
        {
            Server = auditedPath.Server;
            LocalPath = auditedPath.LocalPath;
            EffectivePath = auditedPath.EffectivePath;
            AdminPath = auditedPath.AdminPath;
            PathType = auditedPath.PathType;
            FileUniqueId = auditedPath.FileUniqueId;
        }

        /// <summary>
        /// Empty constructor
        /// </summary>
        public AuditedPath()
        {
        }

        /// <summary>
        /// Constructor from values
        /// </summary>
        /// <param name="serverName"> WIndows computer name</param>
        /// <param name="localPath">path from the root of the volume</param>
        /// <param name="fileUniqueId">optional: unique Id of the file</param>
        public AuditedPath(string serverName, string localPath, string fileUniqueId = null)
        {
            Server = new ComputerItem(serverName, serverName);

            _localPath = localPath;
            ConvertLocalPathToUpper();

            // For a remote server and a drive-letter path, builds the admin-share form: server SRV
            // with "D:\Data" gives "\\SRV\D$\Data". CalculateAdminPath then reads it back through
            // EffectivePathEx, which returns EffectivePath for remote servers.
            if (Environment.MachineName != ServerName && LocalPath != null && LocalPath.Length >= 2 && LocalPath[1] == ':')
                EffectivePath = string.Format(@"\\{0}\{1}${2}", ServerAddress, LocalPath[0], LocalPath.Substring(2));

            CalculateAdminPath();

            EffectivePath = AdminPath;

            // Classified from the LocalPath text only, without touching the file system, so this
            // constructor yields only Mask, Share, Computer or FileOrFolder, never Folder, File or
            // NotFound.
            PathType = GetPathTypeFromEffecivePath(LocalPath);

            FileUniqueId = fileUniqueId;
        }

        public AuditedPath(string path)
        {
            // The raw input is kept as EffectivePath. The branches below write Server and the
            // _localPath field directly, so the uppercase cache is built later by
            // ConvertLocalPathToUpper.
            EffectivePath = path;

            if (string.IsNullOrEmpty(path) || path.Contains("*") || path.Contains("?"))
            {
                // The path contains any of the elements available for filtering: *, *\c$, c$, etc

                if (path != null && PathEx.IsUnc(path))
                {
                    // Splitting "\\*\c$\*.doc" on backslashes gives "", "", "*", "c$", "*.doc", so
                    // parts[2] is the computer and parts[3] the share segment.
                    string[] parts = path.Split(new[] { '\\' });
                    var computerName = parts.Length >= 3 ? parts[2] : string.Empty;
                    // A concrete computer is accepted only when the share segment either starts
                    // with "*" or has no "*" at all; "\\SRV\da*ta\x" throws
                    // PathFilterSyntaxNotSupported.
                    if (parts.Length >= 3 && !parts[2].Contains("*") && !parts[2].Contains("?"))
                    {
                        // Is a normal UNC path with a set computer name
                        if (parts.Length >= 4 && !string.IsNullOrEmpty(parts[3]) && parts[3][0] != '*' && parts[3].Contains("*"))
                            throw new UserException(Resources.PathFilterSyntaxNotSupported);

                        // Is a normal UNC path
                        string lp, serverName;
                        // The helper fills the server name, the value passed as ComputerItem's
                        // second argument, and the local path straight into _localPath.
                        PathManager.GetlocalPathFromUnc(path, out serverName, out lp, out _localPath);
                        Server = new ComputerItem(serverName, lp);
                    }
                    else if (computerName == "*")
                    {
                        Server = new ComputerItem("*", "*");
                        if (parts.Length >= 4)
                        {
                            // An admin-share segment such as "c$" becomes a drive path.
                            // Substring(4) drops the leading "\\*\", so "\\*\c$\*.doc" gives
                            // "c$\*.doc" and then "c:\*.doc".
                            if (parts[3].Length == 2 && parts[3][1] == '$')
                            {
                                _localPath = path.Substring(4);
                                _localPath = _localPath.Replace("$\\", ":\\");
                            }
                            else if (parts[3].Length >= 2 && parts[3].StartsWith("*"))
                            {
                                // A segment starting with "*" and at least two characters long, as
                                // in "\\*\*data\x", keeps the rest, "*data\x", as the mask; a lone
                                // "*" segment falls to the throw.
                                _localPath = path.Substring(4);
                            }
                            else
                                throw new UserException(Resources.PathFilterSyntaxNotSupported);
                        }
                        else
                            throw new UserException(Resources.PathFilterSyntaxNotSupported);
                    }
                    else
                        throw new UserException(Resources.PathFilterSyntaxNotSupported);
                }
                else
                {
                    // A non-UNC mask such as "*.tmp", or an empty path, matches any server, and
                    // the whole input becomes the local-path mask.
                    Server = new ComputerItem("*", "*");
                    _localPath = path;
                }
            }
            else 
            if (PathEx.IsUnc(path))
            {
                string lp, serverName;
                PathManager.GetlocalPathFromUnc(path, out serverName, out lp, out _localPath);
                Server = new ComputerItem(serverName, lp);
            }
            else
            {
                string[] parts = path.Split(new[] { '\\' });
                // A first segment naming a cloud provider becomes the server, and the remainder
                // keeps its leading backslash: "Provider\a\b" gives the local path "\a\b".
                if (FileSystem.IsCloudProvider(parts[0]))
                {
                    Server = new ComputerItem(parts[0], parts[0]);
                    _localPath = path.Substring(parts[0].Length);
                }
                else
                {
                    // Anything else is taken as a path on this machine.
                    Server = new ComputerItem(Environment.MachineName, Environment.MachineName);
                    _localPath = path;
                }
            }

            // PathType must be set before CalculateAdminPath, whose share branch reads it.
            // ConfigureType receives the local path on this machine and the raw input elsewhere.
            PathType = ConfigureType(EffectivePathEx);

            ConvertLocalPathToUpper();
            CalculateAdminPath();

            FileUniqueId = null;
        }

        public string EffectivePathEx
        {
            get
            {
                // On this machine with a non-empty local path, returns _localPath so the disk can
                // be reached directly; for another server, a "*" server or an empty local path,
                // returns EffectivePath.
                if (Environment.MachineName != ServerName || string.IsNullOrEmpty(_localPath))
                    return EffectivePath;

                return _localPath;
            }
        }

        /// <summary>
        /// Optimizes the path, letting it as UNC in case of shares and adding local drive root on single drive letters
        /// </summary>
        public static void PreparePath(ref string path)
        {
            path = path.Trim();

            // UNC filtering syntax, do not modify this
            if (path.Contains("*") || path.Contains("?"))
                return;

            if (FileSystem.IsCloudPath(path))
                return;

            if (!PathEx.IsUnc(path))
            {
                // Folder might be a mapped share
                var pathRoot = Path.GetPathRoot(path);
                // Length of the original root, taken before the root is shortened, so the
                // remainder is cut at the right index: "Z:\Docs\a" has root "Z:\", giving 3 and
                // the remainder "Docs\a".
                var length = pathRoot.Length;
                
                if (pathRoot.EndsWith(":\\") && pathRoot.Length == 3)
                {
                    pathRoot = pathRoot.Substring(0, 2);
                    // The drive is passed as "Z:" without its backslash. When it maps to a share,
                    // the helper replaces it with the share's UNC path and the remainder is joined
                    // on, as in "\\srv\share\Docs\a".
                    if (PathManager.MappedShareToUnc(ref pathRoot))
                        path = Path.Combine(pathRoot, path.Substring(length));
                }

                // Whatever is still local with a drive letter is rewritten to its admin share, for
                // example "D:\Data" on machine SRV becomes "\\SRV\D$\Data"; a path without one (this
                // host's "/tmp/audited") names no admin share and stays as it is.
                if (!PathEx.IsUnc(path) && path.IndexOf(':') == 1)
                    path = $"\\\\{Environment.MachineName}\\{path[0]}${path.Substring(2)}";
            }

        }

        private FileAttributes GetAttributes(string path, out bool fileExists)
        {
            fileExists = true;
            // Attributes are read while an ImpersonateEngine for the server address is alive, and
            // it is disposed on return. A missing file or folder is reported as fileExists false
            // with Normal attributes; other exceptions, such as access errors, reach the caller.
            using (new ImpersonateEngine(Server.NetAddress))
            {
                try
                {
                    return File.GetAttributes(path);
                }
                catch (FileNotFoundException)
                {
                    fileExists = false;
                    return FileAttributes.Normal;
                }
                catch (DirectoryNotFoundException)
                {
                    fileExists = false;
                    return FileAttributes.Normal;
                }
            }
        }

        private AuditedPathType GetPathTypeFromEffecivePath(string effectivePath)
        {
            // Classifies by text alone, and any "*" or "?" wins first as Mask.
            if (effectivePath.Contains("*") || effectivePath.Contains("?"))
                return AuditedPathType.Mask;

            string[] parts = effectivePath.Split(new[] { '\\' });

            if (PathEx.IsUnc(effectivePath))
            {
                // \\server\share
                if (parts.Length == 4 || (parts.Length == 5 && string.IsNullOrWhiteSpace(parts[4])))
                {
                    if (!string.IsNullOrWhiteSpace(parts[3]))
                        return AuditedPathType.Share;
                }

                // \\server
                if (parts.Length == 3 || (parts.Length == 4 && string.IsNullOrWhiteSpace(parts[3])))
                {
                    return AuditedPathType.Computer;
                }
            }

            // A bare cloud provider name is the Computer level, and anything below it is
            // FileOrFolder.
            if (FileSystem.IsCloudProvider(parts[0]))
            {
                return parts.Length == 1 ? AuditedPathType.Computer : AuditedPathType.FileOrFolder;
            }

            return AuditedPathType.FileOrFolder;
        }

        /// <summary>
        /// Converts a local path into a path type
        /// </summary>
        /// <returns></returns>
        private AuditedPathType ConfigureType(string effectivePath)
        {
            AuditedPathType type = GetPathTypeFromEffecivePath(effectivePath);
            // Only a plain, non-cloud FileOrFolder result is refined on disk. NotFound is tested
            // before the directory bit, because a missing path reports Normal attributes.
            if (type == AuditedPathType.FileOrFolder && !string.IsNullOrEmpty(effectivePath) && !FileSystem.IsCloudPath(effectivePath))
            {
                var fa = GetAttributes(effectivePath, out bool fileExists);
                bool isFolder = (fa & FileAttributes.Directory) == FileAttributes.Directory;
                if (!fileExists)
                    return AuditedPathType.NotFound;
                if (!isFolder)
                    return AuditedPathType.File;
                return AuditedPathType.Folder;

            }

            return type;
        }

        private void CalculateAdminPath()
        {
            // With no local path, the admin path is the server itself: "\\SRV", or the bare cloud
            // provider name.
            if (string.IsNullOrEmpty(LocalPath))
            {
                if (FileSystem.IsCloudProvider(Server.NetBIOSName))
                    AdminPath = Server.NetBIOSName;
                else 
                    AdminPath = string.Format("\\\\{0}", ServerAddress);
            }
            else 
            if (PathType == AuditedPathType.Share)
            {
                // Just a share path
                AdminPath = IsLocal ? LocalPath : $"\\\\{ServerAddress}\\{LocalPath[0]}${LocalPath.Substring(2)}";
            }
            else
            {
                // Otherwise reuses EffectivePathEx, which is the local path on this machine and
                // the effective path elsewhere.
                AdminPath = EffectivePathEx;
            }
        }

        public bool IsExactLocalPath
        {
            get
            {
                // AnyLocalPath, IsLocalPathMask and IsExactLocalPath are mutually exclusive and
                // cover every value. AnyLocalPath is tested first, so a null _localPath never
                // reaches Contains.
                return !(AnyLocalPath || _localPath.Contains("*") || _localPath.Contains("?"));
            }
        }

        public bool AnyLocalPath
        {
            get
            {
                return string.IsNullOrEmpty(_localPath) || _localPath == "*";
            }
        }

        public bool IsLocalPathMask
        {
            get
            {
                return !AnyLocalPath && !IsExactLocalPath;
            }
        }

        private static string WildLocalPathToSqlPath(string path)
        {
            // Maps the wildcards to their SQL LIKE forms: "C:\Data\*.do?" becomes "C:\Data\%.do_".
            return path.Replace('?', '_').Replace('*', '%');
        }

        private string ConvertStringForSqlCondition(string a, DbConnectionEx cnx)
        {
            // As the AccessDataBase uses special escape blackslash characters in MERGE and UNION statements that this API generates,
            // the string must be converted before providing it.
            if (cnx.DbImplementation == SqlGenerator.DbImplementation.AccessDataBase)
            {
                a = a.Replace("\\", "\\\\");
            }
            // Encoding is applied after the Access doubling, so "C:\Data\%" reaches EncodeString
            // as "C:\\Data\\%" on that engine.
            return cnx.EncodeString(a);
        }
        /// <summary>
        /// Generates a SQL condition for this audited path
        /// </summary>
        /// <param name="cnx"></param>
        /// <param name="pathField">Field with the filename</param>
        /// <param name="computerNameField">Field with the computer name</param>
        /// <returns></returns>
        public string GetSqlCondition(DbConnectionEx cnx, string pathField = "FileName", string computerNameField = "Computer")
        {
            string result = string.Empty;

            // At most one path clause is chosen, by precedence: FileUniqueId, then mask, then
            // exact path; an any-path filter adds none.
            if (!string.IsNullOrEmpty(FileUniqueId))
            {
                result = $"FileUniqueId = {ConvertStringForSqlCondition(WildLocalPathToSqlPath(FileUniqueId), cnx)} ";
            }
            else if (IsLocalPathMask)
            {
                result = $"{pathField} LIKE {ConvertStringForSqlCondition(WildLocalPathToSqlPath(LocalPath), cnx)} ";
            }
            else if (IsExactLocalPath)
            {
                // An exact path matches itself and anything below it with either separator. For
                // "C:\Data" on SRV this gives the three-way OR on "C:\Data", "C:\Data\%" and
                // "C:\Data/%", then " AND " and Computer equal to the encoded "SRV".
                result = $"({pathField} = {cnx.EncodeString(LocalPath)} OR {pathField} LIKE {ConvertStringForSqlCondition(LocalPath + "\\%", cnx)} OR {pathField} LIKE {ConvertStringForSqlCondition(LocalPath + "/%", cnx)}) ";
            }

            // The joiner is added only when both a path clause and a server clause follow, so a
            // mask on any server yields the path clause alone.
            if (!AnyLocalPath && !AnyServer)
                result += " AND ";

            // A named server pins the computer column. With any server and any path, the only
            // clause excludes computer names beginning with "@", so the result is not empty in
            // that case.
            if (!AnyServer)
                result += $"{computerNameField} = {cnx.EncodeString(ServerName)} ";
            else
            if (AnyLocalPath)
                result += $"{computerNameField} NOT LIKE {cnx.EncodeString("@%")} "; //No system events

            return result;
        }

        /// <summary>
        /// Generates a SQL condition for this audited path
        /// </summary>
        /// <param name="cnx"></param>
        /// <param name="pathField">Field with the filename</param>
        /// <param name="computerNameField">Field with the computer name</param>
        /// <returns></returns>
        public string GetExactSqlCondition(DbConnectionEx cnx, string pathField = "FileName", string computerNameField = "Computer")
        {
            string result = string.Empty;

            if (IsExactLocalPath)
            {
                // Plain equality, covering neither subfolders nor masks; a mask or any-path filter
                // gets an empty string.
                result = pathField + " = " + cnx.EncodeString(LocalPath);
            }

            return result;
        }

        public bool AnyServer
        {
            // An empty or "*" ServerName stands for every server.
            get { return string.IsNullOrEmpty(ServerName) || ServerName == "*"; }
        }

        /// <summary>
        /// Validates a server or a mask with this audited path
        /// </summary>
        /// <param name="serverName"></param>
        /// <returns></returns>
        public bool ValidateServer(string serverName)
        {
            if (AnyServer)
                return true;

            // An exact, case-sensitive comparison with the event's server name.
            return (ServerName == serverName);
        }

        /// <summary>
        /// Validate a local path or a mask against this audited path
        /// </summary>
        /// <param name="pathToFilter"></param>
        /// <returns></returns>
        public bool ValidateLocalPath(string pathToFilter)
        {
            // An any-path filter accepts every value, null included.
            if (AnyLocalPath)
                return true;

            if (IsExactLocalPath)
            {
                if (pathToFilter == null)
                    return false;

                // Both sides are uppercased, so the exact match ignores case.
                string filterpath = pathToFilter.ToUpper();
                if (_localPathUpper == filterpath)
                    return true;

                // The separator is appended before the prefix test so that "C:\DATA" does not
                // match "C:\DATABASE"; the host's own separator is taken too where it is another.
                if (filterpath.StartsWith(_localPathUpper + "\\") || filterpath.StartsWith(_localPathUpper + Path.DirectorySeparatorChar))
                    return true;
            }
            else 
            if (IsLocalPathMask)
            {
                if (pathToFilter == null)
                    return false;

                // The mask is converted to an anchored, case-insensitive regex. "?" becomes ".",
                // one character, as SQL "_" is.
                string convertedMask = string.Format("^{0}$", Regex.Escape(LocalPath.ToLower()).Replace("\\?", ".").Replace("\\*", ".*"));
                // For "C:\*.doc" the pattern is "^c:\\.*\.doc$". Because "*" becomes ".*", it can
                // span separators, so "c:\a\b.doc" matches as well.
                return Regex.Match(pathToFilter.ToLower(), convertedMask).Success;
            }

            // Reached when an exact path neither equals nor contains pathToFilter.
            return false;
        }

        public bool Validate(AccessEvent accessEvent)
        {
        	// An event passes only when both its server and its file name pass.
        	return ValidateServer(accessEvent.ServerName) 
                && ValidateLocalPath(accessEvent.FileName);
        }

        public override string ToString()
        {
            // Masks show the server only when one is named. Other paths show EffectivePath unless
            // they are on this machine below the root, where the plain local path is shown.
            if (PathType == AuditedPathType.Mask && !AnyServer)
                return $"{ServerName} {LocalPath}";

            if (PathType == AuditedPathType.Mask && AnyServer)
                return LocalPath;

            if (ServerName != Environment.MachineName || WholeServer)
                return EffectivePath;
            else
                return LocalPath;
        }

        public bool WholeServer
        {
            // Same test as AnyLocalPath, read through the property rather than the field.
            get { return string.IsNullOrEmpty(LocalPath) || LocalPath=="*"; }
        }

        public static string PathTypeToText(AuditedPathType pathType)
        {
            // Unknown values give an empty string.
            switch (pathType)
            {
                case AuditedPathType.Computer:
                    return Resources.Computer;
                case AuditedPathType.Share:
                    return Resources.Share;
                case AuditedPathType.Folder:
                    return Resources.Folder;
                case AuditedPathType.File:
                    return Resources.File;
                case AuditedPathType.Mask:
                    return Resources.Mask;
                case AuditedPathType.FileOrFolder:
                    return Resources.FileOrFolder;
                case AuditedPathType.NotFound:
                    return Resources.NotFound;
                default:
                    return string.Empty;
            }
        }

        private static bool IsPathContained(string path1, string path2)
        {
            // The comparison is case-insensitive, and an empty container contains nothing. The
            // backslash appended before the prefix test keeps "C:\Data" from containing
            // "C:\Database", while "c:\data\x" is contained.
            if (string.IsNullOrEmpty(path1))
                return false;

            if (string.Compare(path1, path2, true) == 0)
                return true;

            if (!path1.EndsWith("\\"))
                path1 += "\\"; 

            return path2.StartsWith(path1, StringComparison.InvariantCultureIgnoreCase);
        }

        public bool Contains(string path)
        {
            // Only Folder and Share paths can contain others. The candidate is tested against both
            // EffectivePath and AdminPath, so either the local or the admin-share spelling
            // matches.
            if (PathType != AuditedPathType.Folder && PathType != AuditedPathType.Share)
                return false;

            if (IsPathContained(EffectivePath, path))
                return true;

            return IsPathContained(AdminPath, path);
        }

        public bool Contains(AuditedPath auditedPath)
        {
            // Compares by the other path's AdminPath, which is computed on demand if it is still
            // null.
            return Contains(auditedPath.AdminPath);
        }
    }
}
