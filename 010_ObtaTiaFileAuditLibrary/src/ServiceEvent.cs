/*
 * Holds one service log entry: its identifier, severity level, message text, time and sequence
 * number. It is marked for both data-contract serialization and the library's SerializeProperty
 * attribute.
 */
using System;
using System.Runtime.Serialization;
using ObtaTia.DocumentLibrary.DocumentConfigurations;
using ObtaTia.FileAccessLibrary;

namespace ObtaTia.FileAuditLibrary
{
    [DataContract]
    public class ServiceEvent
    {
        [DataMember, SerializeProperty]
        public ServiceEventId Id { get; set; }
        [DataMember, SerializeProperty]
        public ServiceEventLevel Level { get; set; }
        [DataMember, SerializeProperty]
        public string Message { get; set; }
        [DataMember, SerializeProperty]
        public DateTime EventTime { get; set; }
        [DataMember, SerializeProperty]
        public long EventNumber { get; set; }
    }
}
