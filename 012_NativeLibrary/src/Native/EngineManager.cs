/// <summary>
/// Settings of the native scan engine.
/// </summary>
public static class EngineManager
{
    /// <summary>
    /// Keeps the engine from opening the audited files themselves.
    /// </summary>
    public static bool NoFileSystemAccess { get; set; }

    /// <summary>
    /// How computer names are resolved: 0 NetBIOS, 1 DNS, 2 both.
    /// </summary>
    public static int DnsMode { get; set; }
}
