namespace ObtaTia.DocumentConfigurations.DocumentConfigurations
{
    /// <summary>
    /// A configuration that reports on one snapshot of the database.
    /// </summary>
    public interface ISnapshotConfiguration
    {
        int Snapshot { get; set; }
    }
}
