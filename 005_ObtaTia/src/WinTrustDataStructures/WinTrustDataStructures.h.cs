/*
 * Managed mirror of the trust data block passed to WinVerifyTrust. Its fields are laid out
 * sequentially, the default for C# structs, because the native side reads them by position. The
 * constructor copies a WinTrustFileInfo into its own HGlobal block and presets a file check with
 * no UI, no revocation checks and no state kept. Dispose reads that block back to release the file
 * info's subject buffer, then frees the block.
 */
using System;
using System.Runtime.InteropServices;
using WinTrustFileStructures;

namespace WinTrustDataStructures
{
    internal struct WinTrustData : IDisposable
    {
        public uint structSize;
        public IntPtr policyCallbackData;
        public IntPtr sipClientData;
        public UiChoice uiChoice;
        public RevocationCheck revocationChecks;
        public UnionChoice unionChoice;
        public IntPtr fileInfoPointer;
        public StateAction stateAction;
        public IntPtr stateData;
        private IntPtr urlReference;
        public ProviderFlags provFlags;
        public UiContext uiContext;

        public WinTrustData(WinTrustFileInfo file)
        {
            // The size field lets the native side validate the block and is taken from the
            // marshalled size.
            structSize = (uint)Marshal.SizeOf(typeof(WinTrustData));

            fileInfoPointer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(WinTrustFileInfo)));
            // Marshalling also creates a native copy of the file path string, which this block now
            // owns.
            Marshal.StructureToPtr(file, fileInfoPointer, false);

            uiChoice = UiChoice.None;
            policyCallbackData = IntPtr.Zero;
            urlReference = IntPtr.Zero;
            stateData = IntPtr.Zero;
            revocationChecks = RevocationCheck.None;
            stateAction = StateAction.Ignore;
            unionChoice = UnionChoice.File;
            sipClientData = IntPtr.Zero;
            provFlags = ProviderFlags.Safer;
            uiContext = UiContext.Execute;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            //releasing the PWINTRUST_FILE_INFO memory

            if (unionChoice == UnionChoice.File)
            {
                WinTrustFileInfo file = new WinTrustFileInfo();
                // Reads a copy back to reach the knownSubject pointer. DestroyStructure then frees
                // the native path string stored in the block.
                file = (WinTrustFileInfo)Marshal.PtrToStructure(fileInfoPointer, typeof(WinTrustFileInfo));
                file.Dispose();
                Marshal.DestroyStructure(fileInfoPointer, typeof(WinTrustFileInfo));
            }
            // The block itself is freed whatever unionChoice holds.
            Marshal.FreeHGlobal(fileInfoPointer);

        }
    }
}
