using System;

namespace NativeLibrary
{
    /// <summary>
    /// A computer to scan, by network address and NetBIOS name.
    /// </summary>
    public class NetComputerItem : NetworkItem
    {
        public string NetAddress;
        public string NetBIOSName;

        /// <summary>
        /// The domain path of the computer in the browse tree ("domain/ou/ou").
        /// </summary>
        public string DomainName = string.Empty;

        /// <summary>
        /// Set for computers taken from an IP range.
        /// </summary>
        public bool FromIpRange;

        /// <summary>
        /// A computer known by one name only, which serves as address and NetBIOS name.
        /// </summary>
        public NetComputerItem(string netAddress) : this(netAddress, netAddress)
        {
        }

        /// <summary>
        /// A missing NetBIOS name is taken from the first label of the address.
        /// </summary>
        public NetComputerItem(string netAddress, string netBIOSName)
        {
            NetAddress = netAddress;
            NetBIOSName = string.IsNullOrEmpty(netBIOSName) && netAddress != null && !System.Net.IPAddress.TryParse(netAddress, out _)
                ? netAddress.Split('.')[0]
                : netBIOSName;
        }

        public override string ToString()
        {
            return String.IsNullOrEmpty(NetBIOSName) ? NetAddress : NetBIOSName;
        }

        public override string TextInfo
        {
            get { return String.Format("COMPUTER:{0}:{1}", NetAddress, NetBIOSName); }
        }

        public override int ItemType
        {
            get { return 0; }
        }
    }
}
