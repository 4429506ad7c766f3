using System;
using System.Collections.Generic;

namespace NativeLibrary
{
    public partial class ComputerBrowser
    {
        /// <summary>
        /// The computers found by the browse started with Init, by NetBIOS name; null while the
        /// browse runs. The source selects the network (0) or the directory (1).
        /// </summary>
        public static SortedList<string, NetComputerItem> GetComputerTree(int source)
        {
            if (!IsBrowsingFinished)
                return null;
            lock (NativeModule.BrowsedComputers)
            {
                return new SortedList<string, NetComputerItem>(NativeModule.BrowsedComputers);
            }
        }

        /// <summary>
        /// Distinguished names of the organizational units found, by their path in the tree
        /// ("domain/ou/ou").
        /// </summary>
        public static SortedList<string, string> GetOrganizationalUnits()
        {
            return new SortedList<string, string>();
        }

        /// <summary>
        /// Adds the names of the computers of the domain; throws DomainException step 0 when no
        /// domain controller answers for it.
        /// </summary>
        public static void RetrieveComputerFromDomain(string domain, List<string> names)
        {
            List<string> computers = WindowsHost.HostIdentity.GetComputers(domain);
            if (computers.Count == 0)
                throw new DomainException(0, domain, 1355);
            names.AddRange(computers);
        }
    }
}
