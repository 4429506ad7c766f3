/*
 * Flag set of alert kinds, where All is 0x1 | 0x2 = 3 and None is 0.
 */
using System;

namespace ObtaTia.FileAuditAPI.Alerts
{
    [Flags]
    public enum AlertType
    {
        None = 0x0,
        SingleAlert = 0x1,
        MassAlert = 0x2,
        All = SingleAlert | MassAlert
    }
}
