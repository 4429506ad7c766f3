using System;

namespace WinTrustDataStructures
{
    // Values of the WINTRUST_DATA fields, as wintrust.h declares them (each field is a DWORD).

    internal enum UiChoice : uint
    {
        None = 2
    }

    internal enum RevocationCheck : uint
    {
        None = 0
    }

    internal enum UnionChoice : uint
    {
        File = 1
    }

    internal enum StateAction : uint
    {
        Ignore = 0
    }

    [Flags]
    internal enum ProviderFlags : uint
    {
        Safer = 0x100
    }

    internal enum UiContext : uint
    {
        Execute = 0
    }
}
