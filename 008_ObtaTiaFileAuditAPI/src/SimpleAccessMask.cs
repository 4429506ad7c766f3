/*
 * Simplified access rights as single-bit flags, so Read | Write is 3 and None is 0.
 */
#region

using System;
using System.ServiceModel;

#endregion

namespace ObtaTia.FileAuditAPI
{
    [Flags]
    public enum SimpleAccessMask
    {
        None = 0,
        Read = 1,
        Write = 2,
        List = 4,
        ReadExecute = 8,
        Modify = 16,
        Full = 32,
        Special = 64
    }
}
