/*
 * Checks a file's embedded signature by calling WinVerifyTrust. The action GUID and a WinTrustData
 * pointing at a WinTrustFileInfo are copied into unmanaged buffers, and the call's status code is
 * returned. VerifySignature treats only a status of zero as valid.
 */
using System;
using System.Runtime.InteropServices;
using NativeMemory;
using WinTrustDataStructures;
using WinTrustFileStructures;

namespace TrustVerification
{
    internal static class TrustVerifier
    {
        [DllImport("Wintrust.dll", ExactSpelling = true)]
        private static extern uint WinVerifyTrust(IntPtr hwnd, IntPtr pgActionID, IntPtr pWinTrustData);

        private static uint VerifyEmbeddedSignatureEx(string fileName)
        {
            // Nonzero starting value, which stays in place if an exception occurs before the call,
            // so VerifySignature then returns false.
            uint result = 70657376u;

            try
            {
                var actionId = new Guid("{00AAC56B-CD44-11d0-8CC2-00C04FC295EE}");
                // Guid.Empty as the subject means WinTrustFileInfo allocates no subject buffer.
                using (var fileInfoPtr = new WinTrustFileInfo(fileName, Guid.Empty))
                using (var actionIdPtr = new NativeBuffer(Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Guid))), MemoryAllocationMethod.Global))
                using (var trustDataPtr = new NativeBuffer(Marshal.AllocHGlobal(Marshal.SizeOf(typeof(WinTrustData))), MemoryAllocationMethod.Global))
                {
                    var trustData = new WinTrustData(fileInfoPtr);
                    IntPtr actionIdValue = actionIdPtr, trustDataValue = trustDataPtr;
                    Marshal.StructureToPtr(actionId, actionIdValue, true);
                    Marshal.StructureToPtr(trustData, trustDataValue, true);

                    // The using blocks free both buffers once this call returns, so the pointers
                    // must not be kept beyond this block.
                    result = WinVerifyTrust(IntPtr.Zero, actionIdValue, trustDataValue);
                }
            }
            catch (Exception e)
            {
                ObtaTia.Base.TraceLog.TraceError("Fail to verify \"" + fileName + "\" signature validity: " + e.Message);
            }

            return result;
        }

        public static bool VerifySignature(string fileName)
        {
            return VerifyEmbeddedSignatureEx(fileName) == 0u;
        }
    }
}
