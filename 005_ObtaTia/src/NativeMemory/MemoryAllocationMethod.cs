namespace NativeMemory
{
    /// <summary>
    /// Which allocator a NativeBuffer's block came from, so it is freed with the matching one.
    /// </summary>
    internal enum MemoryAllocationMethod
    {
        Global,
        CoTask
    }
}
