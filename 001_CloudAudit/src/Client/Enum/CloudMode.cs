namespace Cloud.Audit.Client.Enum
{
    /// <summary>
    /// Define cloud running mode
    /// </summary>
    public enum CloudMode
    {
        /// <summary>
        /// None mode has been defined, no connection with server
        /// </summary>
        None,

        /// <summary>
        /// Local mode to be used in local machine
        /// </summary>
        Local = 1705876248,

        /// <summary>
        /// Azure dev mode point to the azure cloud via a host name
        /// </summary>
        AzureDev = 726002821,

        /// <summary>
        /// Azure prod mode point to the azure cloud via a host name
        /// </summary>
        AzureProd = 997329787,

        /// <summary>
        /// Azure test mode point to the azure cloud via a host name
        /// </summary>
        AzureTest = 339212375
    }
}
