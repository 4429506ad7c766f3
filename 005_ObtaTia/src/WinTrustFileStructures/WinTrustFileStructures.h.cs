/*
 * Marshalable description of the file to verify: its size, its path as a platform string, a handle
 * left at zero, and an optional subject GUID copied into HGlobal memory that Dispose frees.
 */
using System;
using System.Runtime.InteropServices;

namespace WinTrustFileStructures
{
    internal struct WinTrustFileInfo : IDisposable
    {
        public uint structSize;
        [MarshalAs(UnmanagedType.LPTStr)]
        public string filePath;
        public IntPtr fileHandle; //handle
        public IntPtr knownSubject;

        public WinTrustFileInfo(string file, Guid subject) : this()
        {
            structSize = (uint)Marshal.SizeOf(typeof(WinTrustFileInfo));
            filePath = file;

            // An empty subject allocates nothing and leaves the pointer at zero, so Dispose has
            // nothing to free.
            if (subject != Guid.Empty)
            {
                knownSubject = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Guid)));
                Marshal.StructureToPtr(subject, knownSubject, true);
            }
            else
            {
                knownSubject = IntPtr.Zero;
            }

            fileHandle = IntPtr.Zero;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (knownSubject != IntPtr.Zero)
            {
                Marshal.DestroyStructure(knownSubject, typeof(Guid));
                Marshal.FreeHGlobal(knownSubject);
            }
        }
    }
}
