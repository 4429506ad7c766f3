/*
 * Declares one settable array of NetworkItem values, TargetItems, for implementers.
 */
#region Using Directives

using NativeLibrary;

#endregion

namespace ObtaTia.FileAuditLibrary.Scanner
{
    public interface ITargetConfig
    {
        NetworkItem[] TargetItems { get; set; }
    }

    
}
