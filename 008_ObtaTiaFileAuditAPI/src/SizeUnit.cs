/*
 * Enums for size filtering (which size is measured, in MB or GB) and for choosing inherited or
 * non-inherited entries; None is another name for NoFilter.
 */
#region

#endregion

namespace ObtaTia.FileAuditAPI
{
    #region enums

    public enum SizeFilterMode
    {
        NoFilter,
        TotalSize,
        RootSize,
        CompressedSize,
        None = NoFilter
    }

    public enum SizeUnit
    {
        MB,
        GB
    }

    public enum InheritedFilter
    {
        All,
        Inherited,
        NotInherited
    }

    #endregion
}
