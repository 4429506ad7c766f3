using System;
using System.Net;

namespace NativeLibrary
{
    /// <summary>
    /// A range of IPv4 addresses to scan, both ends included; an address is held as the int of
    /// its four bytes in network order (10.0.0.1 is 0x0A000001).
    /// </summary>
    public class NetIpRangeItem : NetworkItem
    {
        public int Ipv4From;
        public int Ipv4To;

        public NetIpRangeItem(string ipFrom, string ipTo)
        {
            Ipv4From = StringToIpv4(ipFrom);
            // A null or empty end makes a range of the one start address.
            Ipv4To = string.IsNullOrEmpty(ipTo) ? Ipv4From : StringToIpv4(ipTo);
        }

        public string IpFrom
        {
            get { return Ipv4ToString(Ipv4From); }
        }

        public string IpTo
        {
            get { return Ipv4ToString(Ipv4To); }
        }

        public static int StringToIpv4(string ip)
        {
            // An IPv6 address parses but gives 16 bytes and is rejected below. A null ip throws at
            // Trim.
            byte[] bytes = IPAddress.Parse(ip.Trim()).GetAddressBytes();
            if (bytes.Length != 4)
                throw new FormatException(string.Format("{0} is not an IPv4 address.", ip));
            return (bytes[0] << 24) | (bytes[1] << 16) | (bytes[2] << 8) | bytes[3];
        }

        public static string Ipv4ToString(int ip)
        {
            // The mask undoes the sign extension of >>. 0xC0A80001 >> 24 is -64, and & 0xff turns
            // it back into 192.
            return string.Format("{0}.{1}.{2}.{3}", (ip >> 24) & 0xff, (ip >> 16) & 0xff, (ip >> 8) & 0xff, ip & 0xff);
        }

        public override string ToString()
        {
            return String.Format("{0} - {1}", IpFrom, IpTo);
        }

        public override string TextInfo
        {
            get { return String.Format("IPRANGE:{0}:{1}", IpFrom, IpTo); }
        }

        public override int ItemType
        {
            get { return 3; }
        }
    }
}
