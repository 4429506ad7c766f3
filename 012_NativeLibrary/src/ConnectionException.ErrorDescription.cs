using NativeLibrary;

public partial class ConnectionException
{
    /// <summary>
    /// Text of the Windows error kept in ErrorCode, empty when there is none.
    /// </summary>
    public string ErrorDescription
    {
        get
        {
            return ErrorCode == 0 ? string.Empty : SystemRoutines.ErrorLookup(ErrorCode);
        }
    }
}
