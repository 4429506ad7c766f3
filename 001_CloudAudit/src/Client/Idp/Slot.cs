namespace Cloud.Audit.Client.Idp
{
    /// <summary>
    /// Azure cloud services states
    /// </summary>
    public enum Slot
    {
        /// <summary>
        /// Local cloud state
        /// </summary>
        Local = 1705876248,

        /// <summary>
        /// Dev cloud state for service validation test
        /// </summary>
        Dev = 726002821,

        /// <summary>
        /// Test cloud state for service validation test
        /// </summary>
        Test = 339212375,

        /// <summary>
        /// Staging cloud state
        /// </summary>
        Staging = 598741255,

        /// <summary>
        /// Prod cloud state where you can use custom test user
        /// </summary>
        Prod = 997329787,
    }
}
