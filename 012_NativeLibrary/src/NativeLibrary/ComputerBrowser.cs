/*
 * Exposes a native computer browser through static properties that read and write fields of
 * NativeModule, plus small data holders for wake-up entries and subnets. Callers run Init before
 * browsing and Uninit afterwards. The browser window handle, the finished flag and the search
 * level all live in native static state shared by every caller of these properties.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeLibrary
{
    public partial class ComputerBrowser
    {
        public static unsafe IntPtr BrowserWindow
        {
            set
            {
                // The IntPtr bits are stored as the native HWND__ pointer and the getter converts
                // them back, so a value round-trips unchanged.
                NativeModule.hBrowserWindow = (HWND__*)((IntPtr)value).ToPointer();
            }
            get
            {
                return (IntPtr)(void*)NativeModule.hBrowserWindow;
            }
        }

        public static bool IsBrowsingFinished
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The native side holds an integer flag, so true is stored as 1 and false as 0;
                // the getter treats any nonzero value as true.
                NativeModule.bIsBrowsingFinished = value ? 1 : 0;
            }
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return NativeModule.bIsBrowsingFinished != 0;
            }
        }

        static bool isInit = false;

        public static void Init()
        {
            NativeModule.InitComputerBrowser();
            isInit = true;
        }

        public static void Uninit()
        {
            // The flag keeps Uninit from calling the native teardown when Init never ran.
            if (isInit)
                NativeModule.UninitComputerBrowser();
        }

        public static uint AdSearchLevel
        {
            get
            {
                return NativeModule.AdSearchLevel;
            }
            set
            {
                NativeModule.AdSearchLevel = value;
            }
        }
    }


    public class WakeUpEntry
    {
        string computerName;
        string macAddress;
        string subnetIP;
        bool manual;

        public WakeUpEntry(string computerName, string macAddress, string pSubnetIp, [MarshalAs(UnmanagedType.U1)] bool manual)
        {
            this.computerName = computerName;
            this.macAddress = macAddress;
            this.subnetIP = pSubnetIp;
            this.manual = manual;
        }

        public string ComputerName
        {
            get { return computerName; }
            set { computerName = value; }
        }

        public string MacAddress
        {
            get { return macAddress; }
            set { macAddress = value; }
        }

        public string SubnetIp
        {
            get { return subnetIP; }
            set { subnetIP = value; }
        }

        public bool Manual
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return manual; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { manual = value; }
        }
    }

    public class SubNet
    {
        public string _SubnetIp;
        public string _SubnetMask;

        public SubNet(string subnetIp, string subnetMask)
        {
            _SubnetIp = subnetIp;
            _SubnetMask = subnetMask;
        }

        public SubNet(string subNet)
        {
            string[] n = subNet.Split('/');
            if (n.Length == 2)
            {
                _SubnetMask = n[1];
                _SubnetIp = n[0];
            }
        }

        public string SubnetIp
        {
            get { return _SubnetIp; }
            set { _SubnetIp = value; }
        }

        public string SubnetMask
        {
            get { return _SubnetMask; }
            set { _SubnetMask = value; }
        }

        public string SubNetKey
        {
            // Rebuilds the same "ip/mask" form the one-string constructor parses, so a parsed
            // SubNet yields its input back.
            get { return String.Format("{0}/{1}", _SubnetIp, _SubnetMask); }
        }

        public override string ToString()
        {
            return SubNetKey;
        }
    }
}
