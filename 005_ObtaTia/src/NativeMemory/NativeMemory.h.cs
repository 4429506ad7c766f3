/*
 * Pairs a raw unmanaged pointer with the allocator that produced it, so that the matching Marshal
 * free routine runs on Dispose or in the finalizer. Callers can pass the wrapper anywhere an
 * IntPtr is expected through its implicit conversion.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeMemory
{
    internal sealed class NativeBuffer : IDisposable
    {
        private IntPtr m_memoryPointer;
        /// <summary>
        /// Selects FreeHGlobal or FreeCoTaskMem. Any other value frees nothing, but the pointer is
        /// still cleared.
        /// </summary>
        private MemoryAllocationMethod m_type;

        internal NativeBuffer(IntPtr memoryPointer, MemoryAllocationMethod type)
        {
            m_type = type;
            m_memoryPointer = memoryPointer;
        }

        ~NativeBuffer()
        {
            // Passes false, so SuppressFinalize is not called from the finalizer thread.
            Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            if (m_memoryPointer != IntPtr.Zero)
            {
                if (m_type == MemoryAllocationMethod.Global)
                {
                    Marshal.FreeHGlobal(m_memoryPointer);
                }
                else if (m_type == MemoryAllocationMethod.CoTask)
                {
                    Marshal.FreeCoTaskMem(m_memoryPointer);
                }

                // Clearing the pointer makes a second Dispose call, or a later finalizer run, do
                // nothing.
                m_memoryPointer = IntPtr.Zero;
            }

            if (disposing)
            {
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public static implicit operator IntPtr(NativeBuffer o)
        {
            // Returns IntPtr.Zero once the buffer has been disposed.
            return o.m_memoryPointer;
        }
    }
}
