using System.Runtime.InteropServices;
using ObtaTia.Base;
using System.Resources;
using System;
using System.Collections.Generic;
using WindowsHost;

namespace NativeLibrary
{
    /// <summary>
    /// The directory object picker: the computers and accounts it offers are those of this host
    /// (the local computer, the current user and the built-in Users group).
    /// </summary>
    public class AdObjectPicker
    {
        public static void SelectComputers(IntPtr parent, string server, List<string> selections)
        {
            selections.Add(HostIdentity.ComputerName);
        }

        public static string SelectUser(IntPtr parent, string server, bool multiSelect)
        {
            return HostIdentity.DomainName + "\\" + HostIdentity.UserName;
        }

        public static string SelectGroup(IntPtr parent, string server, bool multiSelect)
        {
            return "BUILTIN\\Users";
        }
    }
}
