namespace NativeLibrary
{
    public partial class NetDomainItem
    {
        public NetDomainItem()
        {
        }

        /// <summary>
        /// A domain known by its NetBIOS name.
        /// </summary>
        public NetDomainItem(string netBIOSName)
        {
            NetBIOSName = netBIOSName;
        }
    }

    public partial class DomainException
    {
        /// <summary>
        /// Text of the Windows error kept in Error.
        /// </summary>
        public string ErrorDescription
        {
            get { return SystemRoutines.ErrorLookup(Error); }
        }
    }
}
