/*
 * Describes one audited location (a server, plus an optional local path or wildcard mask) and
 * turns it into the forms the rest of the library needs: a UNC/admin path, a type classification,
 * a SQL WHERE fragment and in-memory event filters. The single-string constructor is the main
 * parser: it fills Server and _localPath from UNC, local or wildcard input, then derives PathType,
 * the upper-cased local path and AdminPath, in that order. Classification may touch the file
 * system under impersonation of the server. The filters and the SQL condition both depend on the
 * same AnyServer / AnyLocalPath / IsExactLocalPath / IsLocalPathMask split, so the two stay
 * consistent.
 */
using ObtaTia.DocumentLibrary.DatabaseHelper;
using ObtaTia.Base;
using ObtaTia.DocumentLibrary.DatabaseHelper.SqlGenerator;
using ObtaTia.FileAccessLibrary;
using ObtaTia.FileAuditLibrary.DocumentConfigurations;
using NativeLibrary;
using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.DocumentLibrary;
using ObtaTia.FileAuditLibrary.Properties;
using System.IO;


namespace ObtaTia.FileAuditLibrary
{
    /// <summary>
    /// KnownType lets the data contract serializer accept a ConfiguredPath wherever an AuditedPath
    /// is declared.
    /// </summary>
    [DataContract, KnownType(typeof(ConfiguredPath))]
    public class AuditedPath
    {
        private string _adminPath;
        private string _localPath;
        /// <summary>
        /// Upper-cased copy of _localPath without a trailing backslash, kept in step by
        /// updateLocalPathUpper and used by FilterLocalPath for case-insensitive comparison.
        /// </summary>
        private string _localPathUpper;
        private ComputerItem _server;
        private string _effectivePath;
        private AuditedPathType _pathType = AuditedPathType.NotFound;

        #region Properties

        [SrDisplayName("Server")]
        public string ServerName
        {
            get
            {
                // Prefers the NetBIOS name and falls back to the network address when no name is
                // known.
                if (!string.IsNullOrEmpty(Server.NetBIOSName))
                    return Server.NetBIOSName;
                else
                    return Server.NetAddress;
            }
        }

        public string ServerAddress
        {
            get
            {
                return Server.NetAddress;
            }
        }

        [DataMember, 
        DocumentLibrary.DocumentConfigurations.SerializeProperty]
        public ComputerItem Server
        {
            get
            {
                return _server;
            }
            set
            {
                _server = value;
            }
        }

        public bool IsLocal
        {
            get
            {
                // A plain, case-sensitive comparison of the NetBIOS name with this machine's name.
                return Server.NetBIOSName == Environment.MachineName;
            }
        }

        /// <summary>
        /// Local path on the server, like C:\Windows
        /// </summary>
        [DataMember, DocumentLibrary.DocumentConfigurations.SerializeProperty, 
        SrDisplayName("LocalPath")]
        public string LocalPath
        {
            get
            {
                return _localPath;
            }
            set
            {
                _localPath = value;

                updateLocalPathUpper();
            }
        }      

        /// <summary>
        /// Normalizes _localPath as well as deriving the upper-cased copy: for example
        /// "C:\Windows\" becomes "C:\Windows" and "C:\WINDOWS". An empty or null path gives an
        /// empty upper copy.
        /// </summary>
        private void updateLocalPathUpper()
        {
            if (string.IsNullOrEmpty(_localPath))
            {
                _localPathUpper = string.Empty;
                return;
            }

            if (_localPath.EndsWith("\\"))
                _localPath = _localPath.Substring(0, _localPath.Length - 1);

            _localPathUpper = _localPath.ToUpper();
        }

        [SerializeProperty, 
        SrDisplayName("EffectivePath"), DataMember]
        public string EffectivePath
        {
            get
            {
                return _effectivePath;
            }
            set
            {
                _effectivePath = value;
            }
        }

        /// <summary>
        /// Local path, translated to UNC (like '\\Server1\C$\Windows')
        /// </summary>
        public string AdminPath
        {
            get
            {
                // AdminPath is not a data member, so a deserialized instance computes it on its
                // first read.
                if (_adminPath == null)
                    updateAdminPath();

                return _adminPath;
            }
            private set
            {
                _adminPath = value;
            }
        }        

        /// <summary>
        /// Path is not specified, so it is just a server
        /// Wildcard path (i.e. '\\Server123\C$\Users\*\Backup')
        /// Exact server path (i.e. '\\Server1\E$\Test')
        /// </summary>
        [SrDisplayName("PathType"), DataMember, DocumentLibrary.DocumentConfigurations.SerializeProperty]
        public AuditedPathType PathType
        {
            get
            {
                return _pathType;
            }
            set
            {
                _pathType = value;
            }
        }

        public bool IsFolder
        {
            get
            {
                return _pathType != AuditedPathType.File;
            }
        }

        public string UniqueId
        {
            get
            {
                // For example server "Srv1" and local path "C:\Data" give "SRV1|C:\DATA".
                return string.Format("{0}|{1}", ServerName, LocalPath).ToUpper();
            }
        }

        #endregion // Properties

        public AuditedPath(AuditedPath auditedPath)
        {
            Server = auditedPath.Server;
            // Going through the setter recomputes the normalized and upper-cased local path.
            LocalPath = auditedPath.LocalPath;
            EffectivePath = auditedPath.EffectivePath;
            // Copied directly so the copy does not recompute it from its own PathType.
            AdminPath = auditedPath.AdminPath;
            PathType = auditedPath.PathType;
        }

        public AuditedPath()
        {
        }


        /// <summary>
        /// Start initializer
        /// </summary>
        /// <param name="serverName">Name of server.</param>
        /// <param name="localPath">Local path from server.</param>
        public AuditedPath(string serverName, string localPath)
        {
            Server = new ComputerItem(serverName, serverName);

            // Assigned to the field and then normalized, the same result the LocalPath setter
            // would give.
            _localPath = localPath;
            updateLocalPathUpper();

            if (Environment.MachineName != ServerName && LocalPath != null && LocalPath.Length >= 2 && LocalPath[1] == ':')
                EffectivePath = string.Format(@"\\{0}\{1}${2}", ServerAddress, LocalPath[0], LocalPath.Substring(2));

            updateAdminPath();

            EffectivePath = AdminPath;
            // Classification here is purely textual; no file-system access is made.
            PathType = string.IsNullOrEmpty(LocalPath) ? AuditedPathType.Computer : getPathType(LocalPath);
        }


        /// <summary>
        /// End initializer. Can be called to fast fill AuditPath
        /// </summary>
        /// <param name="path">Admin path (UNC).</param>
        public AuditedPath(string path)
        {
            EffectivePath = path;

            // Empty input and any input with '*' or '?' take the wildcard branch, which either
            // splits a UNC mask into server and local part or treats the whole string as a mask
            // for any server.
            if (string.IsNullOrEmpty(path) || path.Contains("*") || path.Contains("?"))
            {
                if (path != null && PathEx.IsUnc(path))
                {
                    string[] parts = path.Split(new char[] { '\\' });
                    string server = parts.Length >= 3 ? parts[2] : string.Empty;
                    // A concrete server name in a UNC mask is resolved like an ordinary UNC path;
                    // a share that contains '*' but does not start with it, such as "\\Srv\C*\x",
                    // is rejected.
                    if (parts.Length >= 3 && !parts[2].Contains("*") && !parts[2].Contains("?"))
                    {                       
                        if (parts.Length >= 4 && !string.IsNullOrEmpty(parts[3]) && parts[3][0] != '*' && parts[3].Contains("*"))
                            throw new UserException(Resources.PathFilterSyntaxNotSupported);

                        string serverNetBIOS, serverNetAddress;
                        PathManager.GetlocalPathFromUnc(path, out serverNetBIOS, out serverNetAddress, out _localPath);
                        Server = new ComputerItem(serverNetBIOS, serverNetAddress);
                    }
                    else if (server == "*")
                    {
                        Server = new ComputerItem("*", "*");
                        if (parts.Length >= 4)
                        {
                            // For "\\*\C$\Users\*" the split gives "", "", "*", "C$", "Users",
                            // "*"; dropping the four leading characters "\\*\" leaves
                            // "C$\Users\*", and replacing "$\" yields "C:\Users\*".
                            if (parts[3].Length == 2 && parts[3][1] == '$') // c$, f$, D$
                            {
                                _localPath = path.Substring(4);
                                _localPath = _localPath.Replace("$\\", @":\");
                            }
                            else if (parts[3].Length >= 2 && parts[3].StartsWith("*")) // *$, *$$, *$1, *something
                                _localPath = path.Substring(4);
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
                    // Non-UNC masks such as "C:\Temp\*.log", and empty input, match that path on
                    // any server.
                    Server = new ComputerItem("*", "*");
                    _localPath = path;
                }
            }
            else if (PathEx.IsUnc(path))
            {
                string serverNetBIOS, serverNetAddress;
                PathManager.GetlocalPathFromUnc(path, out serverNetBIOS, out serverNetAddress, out _localPath);

                Server = new ComputerItem(serverNetBIOS, serverNetAddress);
            }
            else
            {
                // A plain local path belongs to this machine.
                Server = new ComputerItem(Environment.MachineName, Environment.MachineName);
                _localPath = path;
            }

            // Type is decided before the admin path is built because updateAdminPath reads
            // PathType.
            PathType = string.IsNullOrEmpty(EffectivePathEx) ? AuditedPathType.Computer : getPathTypeEx(EffectivePathEx);

            updateLocalPathUpper();
            updateAdminPath();
        }

        public string EffectivePathEx
        {
            get
            {
                // A remote server must be reached through EffectivePath, while on this machine the
                // local path can be used as is; an empty local path also falls back to
                // EffectivePath.
                if (Environment.MachineName != ServerName || string.IsNullOrEmpty(_localPath))
                    return EffectivePath;

                return _localPath;
            }
        }

        public static void PreparePath(ref string path)
        {
            // Masks are returned only trimmed; other non-UNC paths become UNC, either through the
            // drive's mapped share when PathManager.MappedShareToUnc returns true, or as this
            // machine's admin share.
            path = path.Trim();

            if (path.Contains("*") || path.Contains("?"))
                return;

            if (!PathEx.IsUnc(path))
            {
                string s = Path.GetPathRoot(path);
                int l = s.Length;
                // Only a drive root such as "C:\" is considered; "C:\Data" with no mapping becomes
                // "\\MACHINE\C$\Data".
                if (s.EndsWith(":\\") && s.Length == 3)
                {
                    s = s.Substring(0, 2);
                    if (PathManager.MappedShareToUnc(ref s))
                        path = Path.Combine(s, path.Substring(l));

                }

                if (!PathEx.IsUnc(path))
                    path = String.Format(@"\\{0}\{1}${2}", Environment.MachineName, path[0], path.Substring(2));
            }
        }

        private FileAttributes getAttributesEx(string path, out bool pathExists)
        {
            pathExists = true;

            // The attribute lookup runs inside an impersonation scope for the server's network
            // address, which is disposed when the using block ends.
            using (new ImpersonateEngine(Server.NetAddress))
            {
                try
                {
                    return File.GetAttributes(path);
                }
                catch (FileNotFoundException)
                {
                    // A missing file or folder is reported through pathExists instead of an
                    // exception; other exceptions propagate to the caller.
                    pathExists = false;
                    return FileAttributes.Normal;
                }
                catch (DirectoryNotFoundException)
                {
                    pathExists = false;
                    return FileAttributes.Normal;
                }
            }
        }

        private AuditedPathType getPathType(string path)
        {
            if (path.Contains("*") || path.Contains("?"))
                return AuditedPathType.Mask;

            if (PathEx.IsUnc(path))
            {
                // The split of a UNC path starts with two empty entries: "\\Srv" gives 3 parts
                // (Computer), "\\Srv\" gives 4 with an empty last one (Computer), "\\Srv\Share"
                // and "\\Srv\Share\" give Share. Everything else, including every non-UNC path, is
                // FileOrFolder.
                string[] parts = path.Split(new char[] { '\\' });
                if (parts.Length == 4 || parts.Length == 5 && string.IsNullOrWhiteSpace(parts[4]))
                {
                    if (!string.IsNullOrWhiteSpace(parts[3]))
                        return AuditedPathType.Share;
                }
                if (parts.Length == 3 || parts.Length == 4 && string.IsNullOrWhiteSpace(parts[3]))
                    return AuditedPathType.Computer;
            }

            return AuditedPathType.FileOrFolder;
        }

        private AuditedPathType getPathTypeEx(string path)
        {
            // Only FileOrFolder results need the file system to decide between File, Folder and
            // NotFound.
            AuditedPathType type = getPathType(path);
            if (type != AuditedPathType.FileOrFolder)
                return type;

            bool pathExists;
            FileAttributes attributes = getAttributesEx(path, out pathExists);
            bool isFolder = (attributes & FileAttributes.Directory) == FileAttributes.Directory;

            // Checked after the attribute test because a missing path returns Normal attributes,
            // which would otherwise read as a file.
            if (!pathExists)
                return AuditedPathType.NotFound;

            if (!isFolder)
                return AuditedPathType.File;

            return AuditedPathType.Folder;
        }

        private void updateAdminPath()
        {
            if (string.IsNullOrEmpty(LocalPath))
            {
                AdminPath = string.Format(@"\\{0}", ServerAddress);
                return;
            }

            if (PathType == AuditedPathType.Share)
            {
                // On this machine the local path is used directly; otherwise the drive letter is
                // turned into an admin share on the server's address.
                AdminPath = IsLocal ? LocalPath : string.Format(@"\\{0}\{1}${2}",
                    ServerAddress, LocalPath[0], LocalPath.Substring(2));

                return;
            }

            AdminPath = EffectivePathEx;
        }

        /// <summary>
        /// Exact path, not share, not mask.
        /// i.e. C:\Windows, d, e, and so on
        /// </summary>
        public bool IsExactLocalPath
        {
            get
            {
                // AnyLocalPath is tested first, which also keeps the Contains calls from running
                // on a null LocalPath.
                return !AnyLocalPath && !LocalPath.Contains("*") && !LocalPath.Contains("?");
            }
        }


        /// <summary>
        /// No path specified.
        /// Whole server will be scanned or wathed.
        /// </summary>
        public bool AnyLocalPath
        {
            get
            {
                return string.IsNullOrEmpty(LocalPath) || LocalPath == "*";
            }
        }

        /// <summary>
        /// Wildcard C-like path, contains '?' or '*'.
        /// </summary>
        public bool IsLocalPathMask
        {
            get
            {
                return !AnyLocalPath && !IsExactLocalPath;
            }
        }

        private static string wildsLikeToSql(string value)
        {
            // Maps the path wildcards to SQL LIKE wildcards: "?" to "_" and "*" to "%".
            return value.Replace('?', '_').Replace('*', '%');
        }

        private string encodeString(string value, DbConnectionEx cnx)
        {
            // MySQL's LIKE takes a backslash as its escape, so there the backslashes are doubled
            // before the normal encoding.
            if (cnx.DbImplementation == DbImplementation.MySql)
                value = value.Replace(@"\", @"\\");

            return cnx.EncodeString(value);
        }

        /// <summary>
        /// Builds a WHERE fragment from up to two parts. A mask gives "FileName LIKE ...", an exact
        /// path "C:\Data" matches "C:\Data" itself or anything under "C:\Data\%", and a concrete
        /// server adds "Computer = ...". When both the path and the server are "any" the result is
        /// an empty string.
        /// </summary>
        public string GetSqlCondition(DbConnectionEx cnx)
        {
            string condition = string.Empty;

            if (IsLocalPathMask)
                condition = string.Format("FileName LIKE {0} ", encodeString(wildsLikeToSql(LocalPath), cnx));
            else if (IsExactLocalPath)
                condition = string.Format("(FileName = {0} OR FileName LIKE {1}) ",
                    cnx.EncodeString(LocalPath), encodeString(LocalPath + @"\%", cnx));

            // Joins the two parts only when both are present.
            if (!AnyLocalPath && !AnyServer)
                condition += " AND ";

            if (!AnyServer)
                condition += string.Format("Computer = {0} ", cnx.EncodeString(ServerName));

            return condition;
        }

        public bool AnyServer
        {
            get
            {
                return string.IsNullOrEmpty(ServerName) || ServerName == "*";
            }
        }

        public bool FilterServer(string serverName)
        {
            return AnyServer || ServerName == serverName;
        }

        public bool FilterLocalPath(string pathToFilter)
        {
            if (AnyLocalPath)
                return true;  // any local path, always returns true

            if (IsExactLocalPath)
            {
                // Uses the pre-computed upper-cased local path so each call upper-cases only the
                // candidate.
                string path = pathToFilter.ToUpper();
                if (_localPathUpper == path)
                    return true;   // directory path is the same 

                // The appended backslash keeps "C:\Data" from matching "C:\Data2".
                if (path.StartsWith(_localPathUpper + "\\"))
                    return true;                    // path is directory and searching path name is subpath
            }
            else if (IsLocalPathMask)
            {
                // Both sides are lower-cased for case-insensitive matching. Like the SQL LIKE filter,
                // the mask must match the whole path; "?" matches one character and "*" any run.
                string regMask = "^" + Regex.Escape(LocalPath.ToLower()).Replace(@"\?", ".").Replace(@"\*", ".*") + "$";
                Match match = Regex.Match(pathToFilter.ToLower(), regMask);

                return match.Success;
            }

            return false;
        }

        /// <summary>
        /// Both the server and the file name of the event must pass.
        /// </summary>
        public bool Filter(AccessEvent accessEvent)
        {
            return FilterServer(accessEvent.ServerName) && FilterLocalPath(accessEvent.FileName);
        }

        public override string ToString()
        {
            // Masks are shown as the mask, prefixed by the server when one is given; remote or
            // whole-server entries show EffectivePath; local entries show the plain local path.
            if (PathType == AuditedPathType.Mask && !AnyServer)
                return $@"{ServerName} {LocalPath}";

            if (PathType == AuditedPathType.Mask && AnyServer)
                return $@"{LocalPath}";

            if (ServerName != Environment.MachineName || WholeServer)
                return $@"{EffectivePath}";

            return LocalPath;
        }

        public bool WholeServer
        {
            get
            {
                return string.IsNullOrEmpty(LocalPath) || LocalPath == "*";
            }
        }

        #region GUI data conversion

        public static string PathTypeToText(AuditedPathType pathType)
        {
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

        /// <summary>
        /// Returns true when the child equals the parent or lies beneath it, ignoring case; a
        /// trailing separator is added so "C:\Data" does not contain "C:\Data2". An empty parent
        /// contains nothing.
        /// </summary>
        private static bool pathStartsWith(string aParentPath, string aChildPath)
        {
            if (string.IsNullOrEmpty(aParentPath))
                return false;

            if (string.Compare(aParentPath, aChildPath, true) == 0)
                return true;

            if (!aParentPath.EndsWith(@"\"))
                aParentPath += @"\";

            return aChildPath.StartsWith(aParentPath, StringComparison.InvariantCultureIgnoreCase);
        }

        public bool Contains(string path)
        {
            // Only folders and shares can contain other paths.
            if (PathType != AuditedPathType.Folder && PathType != AuditedPathType.Share)
                return false;

            // The candidate is compared with both the effective and the admin form, since either
            // may be the one it was written in.
            bool result = pathStartsWith(EffectivePath, path);

            if (result)
                return true;

            result = pathStartsWith(AdminPath, path);
            return result;
        }

        public bool Contains(AuditedPath auditedPath)
        {
            return this.Contains(auditedPath.AdminPath);
        }

        #endregion
    }
}
