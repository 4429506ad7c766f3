/*
 * Serializes network locations as colon-separated text and rebuilds them. Each concrete item
 * writes a tag and its values in TextInfo, and Build reads such text back into the matching
 * subclass. ItemType gives a numeric kind per subclass, and DomainException carries a step number,
 * optional info and an error code.
 */
using System;

namespace NativeLibrary
{
    // 1 - domain, 2 - OU
    public abstract class NetworkItem
    {
        public abstract string TextInfo
        {
            get;
        }

        public abstract int ItemType
        {
            get;
        }

        public static NetworkItem Build(string textItem)
        {
            // Only the first three parts are used, so anything after a third colon is dropped;
            // text with fewer than two parts or an unknown tag yields null.
            string[] splittedText = textItem.Split(':');
            int length = splittedText.Length;

            if (length < 2)
                return null;
            
            string customChecksum = length > 2 ? splittedText[2] : null;

            if (splittedText[0] == "DOMAIN")
                return new NetDomainItem { NetBIOSName = splittedText[1], FQDN = customChecksum };

            if (splittedText[0] == "OU")
                return new NetOuItem { CanonicalName = customChecksum, DistinguishName = splittedText[1] };

            if (splittedText[0] == "IPRANGE")
                return new NetIpRangeItem(splittedText[1], customChecksum);

            if (splittedText[0] == "COMPUTER")
                return new NetComputerItem(splittedText[1], customChecksum);

            return null;
        }
    }

    public partial class NetDomainItem : NetworkItem
    {
        public string NetBIOSName;
        public string FQDN;

        public override string ToString()
        {
            // Display falls back to FQDN when no NetBIOS name is set.
            return String.IsNullOrEmpty(NetBIOSName) ? FQDN : NetBIOSName;
        }

        public override string TextInfo
        {
            get
            {
                return String.Format("DOMAIN:{0}:{1}", NetBIOSName, FQDN);
            }
        }

        public override int ItemType
        {
            get
            {
                return 1;
            }
        }
    }

    public class NetOuItem : NetworkItem
    {
        public string CanonicalName;
        public string DistinguishName;

        public NetOuItem()
        {
        }

        /// <summary>
        /// An organisational unit known by its canonical (path) name and its distinguished name.
        /// </summary>
        public NetOuItem(string canonicalName, string distinguishName)
        {
            CanonicalName = canonicalName;
            DistinguishName = distinguishName;
        }

        public override string ToString()
        {
            return String.IsNullOrEmpty(CanonicalName) ? DistinguishName : CanonicalName;
        }

        public override string TextInfo
        {
            get
            {
                return String.Format("OU:{0}:{1}", DistinguishName, CanonicalName);
            }
        }

        public override int ItemType
        {
            get
            {
                return 2;
            }
        }
    }

    public partial class DomainException : Exception
    {
        public string Info;
        public int Step;
        public int Error;

        public DomainException(int step, string info, int error)
        {
            this.Info = info;
            this.Step = step;
            this.Error = error;
        }

        /// <summary>
        /// Leaves Info null and Error 0, carrying only the step.
        /// </summary>
        public DomainException(int step)
            : this(step, null, 0)
        {
        }
    }

}
