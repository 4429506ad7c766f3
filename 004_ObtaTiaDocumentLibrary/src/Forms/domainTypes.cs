namespace ObtaTia.DocumentLibrary.Forms
{
    /// <summary>
    /// The kind of directory node chosen in ComputerBrowseForm: the domain itself, or a container
    /// (OU or folder) under it.
    /// </summary>
    public enum domainTypes
    {
        ROOT = 0,
        UNKNOWN_USERDEFINED = 1
    }
}
