/*
 * Holds a version and client id as a data contract, with one shared static instance created when
 * the context class is first used and writable by any caller.
 */
using System;
using System.Runtime.Serialization;

namespace ObtaTia.FileAuditAPI
{
    [DataContract]
    public class CustomHeader
    {
        #region Data Membership Properties

        [DataMember]
        public Version version { get; set; }
        [DataMember]
        public System.Guid clientId { get; set; }
        #endregion
    }

    public static class ClientCustomHeaderContext
    {
        public static CustomHeader HeaderInformation;

        static ClientCustomHeaderContext()
        {
            HeaderInformation = new CustomHeader();
        }
    }
}
