using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using WindowsHost;

namespace NativeLibrary
{
    /// <summary>
    /// System services of the native library: account lookups, error texts, drive mappings and
    /// window placement.
    /// </summary>
    public static class SystemRoutines
    {
        /// <summary>
        /// The SID of an account, looked up on the given computer or domain controller.
        /// </summary>
        public static SecurityIdentifier GetAccountSid(string accountName, string serverName)
        {
            return HostIdentity.LookupAccountSid(accountName, serverName);
        }

        /// <summary>
        /// The system's text for a Windows error code.
        /// </summary>
        public static string ErrorLookup(int errorCode)
        {
            return new Win32Exception(errorCode).Message;
        }

        /// <summary>
        /// Gives everyone full control of an Access lock file, so that every user of the
        /// database can open it.
        /// </summary>
        public static void ChangeLdbPermissions(string ldbFilePath)
        {
            if (!File.Exists(ldbFilePath))
                return;
            FileSecurity security = File.GetAccessControl(ldbFilePath);
            security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                FileSystemRights.FullControl, AccessControlType.Allow));
            File.SetAccessControl(ldbFilePath, security);
        }

        /// <summary>
        /// The drive letters mapped to network shares ("X:" to "\\server\share"); this host maps
        /// none.
        /// </summary>
        public static void GetNetworkDrives(out SortedList<string, string> networkDrives)
        {
            networkDrives = new SortedList<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Shows the OLE DB data link dialog and returns the connection string built, or null
        /// when it is cancelled; this host has no OLE DB providers, so there is nothing to pick.
        /// </summary>
        public static string GetOLEDBWizard(IntPtr windowHandle)
        {
            return null;
        }

        /// <summary>
        /// The bounds the form has when neither maximized nor minimized.
        /// </summary>
        public static Rectangle GetNormalFormPlacement(Form form)
        {
            return form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
        }
    }
}
