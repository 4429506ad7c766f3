using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using NativeLibrary;
using WindowsHost;

/// <summary>
/// The audit settings of the servers: the object-access audit policy, the audit entries (SACL) of
/// the audited paths, the licensed servers, and the paths' locations. A failed call leaves its
/// Windows error in LastError.
/// </summary>
public static class PathManager
{
    private const string LicensedServersSecret = "FA$SERVERS";

    // Windows errors (winerror.h).
    private const int ERROR_FILE_NOT_FOUND = 2;
    private const int ERROR_ACCESS_DENIED = 5;

    private static string applicationFolder;
    private static bool auditWriteAttributes;

    /// <summary>
    /// The Windows error of the last call that failed, 0 after one that succeeded.
    /// </summary>
    public static int LastError { get; private set; }

    /// <summary>
    /// The text of LastError.
    /// </summary>
    public static string LastErrorId { get; private set; } = string.Empty;

    private static void Succeeded()
    {
        LastError = 0;
        LastErrorId = string.Empty;
    }

    private static void Failed(Exception ex)
    {
        LastError = ex is FileNotFoundException || ex is DirectoryNotFoundException ? ERROR_FILE_NOT_FOUND
            : ex is Win32Exception ? ((Win32Exception)ex).NativeErrorCode
            : ERROR_ACCESS_DENIED;
        LastErrorId = SystemRoutines.ErrorLookup(LastError);
    }

    public static void SetApplicationFolder(string folder)
    {
        applicationFolder = folder;
    }

    /// <summary>
    /// Whether the audit entries also cover the writing of attributes.
    /// </summary>
    public static void SetNtfsAuditMode(bool writeAttributes)
    {
        auditWriteAttributes = writeAttributes;
    }

    /// <summary>
    /// Enables the privilege to read and write audit entries for this process; the host store
    /// asks for none.
    /// </summary>
    public static void SetSecurityNamePrivilege()
    {
    }

    #region Object access audit policy

    public static bool CheckObjectAudit(string server)
    {
        try
        {
            bool audited = AuditPolicy.IsObjectAccessAudited(server);
            Succeeded();
            return audited;
        }
        catch (Exception ex)
        {
            Failed(ex);
            return false;
        }
    }

    /// <summary>
    /// The advanced audit policy of this computer ("File System" subcategory).
    /// </summary>
    public static bool CheckObjectAuditAdvanced()
    {
        return CheckObjectAudit(HostIdentity.ComputerName);
    }

    public static bool EnableObjectAudit(string server)
    {
        return SetObjectAudit(server, true);
    }

    public static bool DisableObjectAudit(string server)
    {
        return SetObjectAudit(server, false);
    }

    private static bool SetObjectAudit(string server, bool enabled)
    {
        try
        {
            AuditPolicy.SetObjectAccessAudit(server, enabled);
            Succeeded();
            return true;
        }
        catch (Exception ex)
        {
            Failed(ex);
            return false;
        }
    }

    #endregion

    #region Audit entries

    /// <summary>
    /// Configured when the path has its own audit entry, Inherited when it gets one from a parent
    /// folder, NotConfigured otherwise, NoAccess when the path cannot be reached.
    /// </summary>
    public static NtfsAuditStatus CheckNtfsAuditEx(string server, string path, NtfsAuditCheckLevel checkLevel, out bool inherited)
    {
        inherited = false;
        try
        {
            bool configured;
            bool fromParent;
            AuditPolicy.Check(server, path, out configured, out fromParent);
            Succeeded();
            inherited = fromParent;
            if (configured)
                return NtfsAuditStatus.Configured;
            if (fromParent && checkLevel != NtfsAuditCheckLevel.CheckDirectAceOnly)
                return NtfsAuditStatus.Inherited;
            return NtfsAuditStatus.NotConfigured;
        }
        catch (Exception ex)
        {
            Failed(ex);
            return NtfsAuditStatus.NoAccess;
        }
    }

    /// <summary>
    /// Adds the audit entry to the path; other entries stay whatever keepOther says, as this
    /// store holds the product's entry only.
    /// </summary>
    public static bool ConfigureNtfsAudit(string server, string path, bool keepOther)
    {
        try
        {
            AuditPolicy.Configure(server, path);
            Succeeded();
            return true;
        }
        catch (Exception ex)
        {
            Failed(ex);
            return false;
        }
    }

    public static bool RemoveNtfsAudit(string server, string path, bool keepOther)
    {
        try
        {
            AuditPolicy.Remove(server, path);
            Succeeded();
            return true;
        }
        catch (Exception ex)
        {
            Failed(ex);
            return false;
        }
    }

    public static void EnforceNtfsAuditInheritance(string server, string path)
    {
        try
        {
            AuditPolicy.EnforceInheritance(server, path);
            Succeeded();
        }
        catch (Exception ex)
        {
            Failed(ex);
        }
    }

    /// <summary>
    /// Enforces the inheritance below the path until the expiry time; returns the path to go on
    /// from next time, or an empty string once the whole tree is done.
    /// </summary>
    public static string EnforceNtfsAuditInheritanceForAutoCheckInBackground(string server, string path, string lastPath, DateTime expireTime, bool recursive)
    {
        if (DateTime.Now >= expireTime)
            return lastPath ?? string.Empty;
        EnforceNtfsAuditInheritance(server, path);
        return LastError == 0 ? string.Empty : (lastPath ?? string.Empty);
    }

    #endregion

    #region Licensed servers

    public static SortedList<string, object> GetLicensedServers()
    {
        var servers = new SortedList<string, object>();
        string text = null;
        Connection.LoadLsaString(LicensedServersSecret, ref text);
        if (!string.IsNullOrEmpty(text))
        {
            foreach (string server in text.Split('\n').Where(s => s.Length > 0))
                servers[server] = null;
        }
        return servers;
    }

    public static void SetLicensedServers(SortedList<string, object> servers)
    {
        Connection.SaveLsaString(LicensedServersSecret, string.Join("\n", servers.Keys.ToArray()));
    }

    #endregion

    #region Locations

    /// <summary>
    /// Splits \\host\share\path: the host's NetBIOS name, the address as written, and the local
    /// path on the host for an administrative share (C$\dir gives C:\dir), empty otherwise.
    /// </summary>
    public static void GetlocalPathFromUnc(string unc, out string hostName, out string address, out string localPath)
    {
        string[] parts = (unc ?? string.Empty).TrimStart('\\').Split(new[] { '\\' }, 3);
        address = parts[0];
        hostName = HostIdentity.IsLocalComputer(address) ? HostIdentity.ComputerName
            : System.Net.IPAddress.TryParse(address, out _) ? address : address.Split('.')[0].ToUpperInvariant();
        localPath = AuditPolicy.ToLocalPath(address, "\\\\" + string.Join("\\", parts)) ?? string.Empty;
    }

    /// <summary>
    /// Replaces a mapped drive ("X:") by its share; false when the drive is not mapped.
    /// </summary>
    public static bool MappedShareToUnc(ref string drive)
    {
        SortedList<string, string> drives;
        SystemRoutines.GetNetworkDrives(out drives);
        string share;
        if (!drives.TryGetValue(drive.TrimEnd('\\'), out share))
            return false;
        drive = share;
        return true;
    }

    #endregion

    /// <summary>
    /// Number of records of the server's Security log and times of the oldest and newest.
    /// </summary>
    public static void GetSecurityLogInformation(string server, ref int count, ref DateTime oldest, ref DateTime newest, ref bool full, ref bool corrupted)
    {
        try
        {
            SecurityLog.GetInformation(server, out count, out oldest, out newest);
            full = false;
            corrupted = false;
            Succeeded();
        }
        catch (Exception ex)
        {
            Failed(ex);
        }
    }
}
