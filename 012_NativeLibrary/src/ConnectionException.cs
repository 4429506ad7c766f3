/*
 * Describes a failed connection attempt as an exception holding a Reason code, an optional error
 * code in HResult and, for ping failures, an IPStatus. The constructor used decides the state. The
 * exception and error-code constructors set Custom to true, and the bare reason constructor sets
 * it to false. The ping constructor sets it to false only for a timeout. Message turns that state
 * into localized text from NativeLibrary.Resources, falls back to a generic format when HResult is
 * nonzero, and otherwise returns the reason name.
 */
using System;
using System.Text;
using System.Net.NetworkInformation;
using System.Resources;
using System.Reflection;

public partial class ConnectionException : Exception
{
    /// <summary>
    /// Values are explicit, so declaration order does not change them: Registry is 3 though listed
    /// after Denied, and 6 and 10 are not assigned.
    /// </summary>
    public enum Reason
    {
        Unknown = -1,
        NameResolution = 0,
        Ping = 1,
        Windows = 2,
        Denied = 4,
        Registry = 3,
        GenericConnect = 5,
        ServerLicense = 7,
        WorkstationLicense = 8,
        Exception = 9,
        ServiceControlManager = 11,
        LauncherDeploy = 12,
        LauncherStart = 13,
        AdminShare = 14,
        Starting = 15,
        Execution = 16,
        Warnings = 17,

        ProcessLaunch = 18,
        PipeOpen = 19,

        NotLicensed = 20,
        AccessDenied = 21,
        ComputerNotFound = 22,
        LicenseExpired = 23,
        ServiceEmpty = 24,
        ServiceNotFound = 25,
        ServiceStartFailed = 26
    }
    private Reason m_Reason;

    private IPStatus _status;
    public bool Custom;

    readonly Exception _nullException = new Exception();
    public ConnectionException(Reason reason, Exception ex) : base(ex.Message, ex)
    {
        m_Reason = reason;
        // HResult is zeroed, so Message never reaches the generic error-code format for this
        // constructor; the wrapped exception stays reachable through InnerException.
        HResult = 0;
        Custom = true;
    }
    
    public ConnectionException(Reason reason, int errorCode)
    {
        m_Reason = reason;
        HResult = errorCode;
        Custom = true;
    }

    public ConnectionException(Reason reason)
    {
        m_Reason = reason;
        HResult = 0;
        Custom = false;
    }

    // Ping constructor
    public ConnectionException(IPStatus status)
        : base()
    {
        m_Reason = Reason.Ping;
        _status = status;

        HResult = 0;
        Custom = _status == IPStatus.TimedOut ? false : true;
    }
    

    public override string Message
    {
        get
        {
            ResourceManager resources = new ResourceManager("NativeLibrary.Resources", Assembly.GetExecutingAssembly());

            Reason reason = m_Reason;

            // Timeout is tested before the general Ping case, so IPStatus.TimedOut gives
            // Reason_PingNoAnswer while a status such as DestinationHostUnreachable is formatted
            // into Reason_Ping.
            if (reason == Reason.Ping && _status == IPStatus.TimedOut)
                return resources.GetString("Reason_PingNoAnswer");
            
            if (reason == Reason.Ping)
                return String.Format(resources.GetString("Reason_Ping"), _status);

            if (reason == Reason.AdminShare)
                return resources.GetString("Reason_AdminShare");

            if (reason == Reason.Denied)
                return resources.GetString("Reason_Denied");

            if (reason == Reason.NameResolution)
                return resources.GetString("Reason_NameResolution");

            if (reason == Reason.Windows)
                return resources.GetString("Reason_Windows");

            if (reason == Reason.Warnings)
                return resources.GetString("Reason_Warnings");

            if (reason == Reason.ServerLicense)
                return resources.GetString("Reason_ServerLicense");

            if (reason == Reason.WorkstationLicense)
                return resources.GetString("Reason_WorkstationLicense");

            if (reason == Reason.Registry)
                return resources.GetString("Reason_Registry");

            // Reasons without their own resource end here: (LauncherStart, 5) uses Reason_Generic
            // with "LauncherStart" and 5, while the reason-only constructor leaves HResult 0 and
            // Message is just "LauncherStart".
            if (HResult != 0)
                return String.Format(resources.GetString("Reason_Generic"), this.m_Reason.ToString(), ErrorCode, ErrorDescription);

            return this.m_Reason.ToString();
        }
    }

    public Reason ExceptionReason
    {
        get
        {
            return m_Reason;
        }
    }

    public int ErrorCode
    {
        get
        {
            return HResult;
        }
    }
}
