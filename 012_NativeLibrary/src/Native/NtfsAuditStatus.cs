using System;

/// <summary>
/// What a check finds of the audit entry on a path. The library answers with one value per
/// finding; callers read some of them under other names (a path with its own entry is Enabled,
/// Full and AuditAllSet as well as Configured; one without any is Disabled and None as well as
/// NotConfigured).
/// </summary>
public enum NtfsAuditStatus
{
    None = 0,
    NotConfigured = None,
    Disabled = None,

    Configured = 1,
    Enabled = Configured,
    Full = Configured,
    AuditAllSet = Configured,

    Inherited = 2,
    Partial = 4,
    NotInheriting = 8,
    NoAccess = 16,
    Unknown = 32
}

/// <summary>
/// How far a check of the audit entries goes.
/// </summary>
public enum NtfsAuditCheckLevel
{
    Fast,
    Deep,
    Read,
    RootOnly,
    Minimum,
    Maximum,
    ServerLevel,
    CheckGroupPolicy,
    CheckDirectAceOnly
}
