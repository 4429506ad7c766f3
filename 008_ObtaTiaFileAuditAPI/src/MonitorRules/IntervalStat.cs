/*
 * Accumulates one time slot of a user's access events for FrequencyUserStatistics. It keeps an
 * event count, sets of distinct server names, client names, client addresses and full file paths,
 * and ORed flags for access type, object type and accepted or blocked status. The caller must
 * create all four sets before the first ProcessAccessEvent, since they are used without a null
 * check.
 */
namespace ObtaTia.FileAuditAPI.MonitorRules
{
    using System;
    using System.Collections.Generic;

    using ObtaTia.FileAccessLibrary;
    using ObtaTia.DocumentLibrary;

    class IntervalStat
    {
        #region Public properties
        public int Count { get; set; }
        public DateTime Time { get; set; }
        public SortedSet<string> ServerNames;
        public SortedSet<string> ClientNames;
        public SortedSet<string> ClientAddresses;
        public SortedSet<string> ComputerFileNames;
        public AccessTypeFilter AccessType;
        public FileSystemObjectTypeFilter ObjectType;
        public AccessStatus Status;
        #endregion Public properties
        #region Public methods
        public void ProcessAccessEvent(AccessEvent accessEvent)
        {
            Count++;
            ServerNames.Add(accessEvent.ServerName);
            ClientNames.Add(accessEvent.ClientName);
            ClientAddresses.Add(accessEvent.ClientAddress);
            AccessType |= AccessTypeConverter.AccessTypeToAccessTypeFilter(accessEvent.AccessType);
            ObjectType |= ObjectTypeConverter.ObjectTypeToObjectTypeFilter(accessEvent.ObjectType);
            Status |= accessEvent.Accepted ? AccessStatus.Accepted : AccessStatus.Blocked;
            // Cloud paths are appended to \\server with no added backslash, and a leading double
            // backslash loses one. Other paths become \\server\path with ':\' turned into '$\';
            // for example, server s and D:\x give \\s\D$\x.
            if(FileSystem.IsCloudProvider(accessEvent.ServerName))
            {
                if (accessEvent.FileName.StartsWith("\\\\"))
                {
                    ComputerFileNames.Add(string.Format(@"\\{0}{1}", accessEvent.ServerName, accessEvent.FileName.Substring(1)));
                }
                else
                {
                    ComputerFileNames.Add(string.Format(@"\\{0}{1}", accessEvent.ServerName, accessEvent.FileName));
                }
            }
            else
            {
                ComputerFileNames.Add(string.Format(@"\\{0}\{1}", accessEvent.ServerName, accessEvent.FileName).Replace(@":\", @"$\"));
            }
        }
        #endregion Public methods
    }
}
