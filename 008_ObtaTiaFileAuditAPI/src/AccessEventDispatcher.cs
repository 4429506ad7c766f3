/*
 * Turns raw file-access event data into AccessEvent objects and passes each one to two optional
 * consumers: a FileAudit that receives submissions and a form that displays them. The overriding
 * Process builds the object and hands it to the typed Process, which skips whichever consumer is
 * null. Service events go to the FileAudit alone.
 */
using System;
using System.Diagnostics;

using ObtaTia.FileAccessLibrary;
using NativeLibrary;
using NativeLibrary.Signatures.SUSER;
using System.Data.SqlClient;

namespace ObtaTia.FileAuditAPI
{
    public class AccessEventDispatcher : AccessEventMonitor, IAccessEventMonitor
    {
        private IDisplayEventForm form;
        private FileAudit fileAudit;

        /// <summary>
        /// Chains to the two-argument constructor with no form, so events are only submitted to
        /// fileAudit.
        /// </summary>
        public AccessEventDispatcher(FileAudit fileAudit)
            : this(fileAudit, null)
        { }

        public AccessEventDispatcher(FileAudit fileAudit, IDisplayEventForm form)
        {
            this.form = form;
            this.fileAudit = fileAudit;
        }

        /// <summary>
        /// Receives one event as separate raw fields and casts the numeric accessType, accessMask
        /// and objectType to their typed forms before dispatch.
        /// </summary>
        public override void Process(string serverName, string fileName, string userName, string domainName, string process, bool accepted, uint accessMask, uint accessType, uint privileges, long recNumber, DateTime accessTime, string logonId, string clientAddress, string clientName, int objectType)
        {
            AccessEvent accessEvent = new AccessEvent()
                {
                    ServerName = serverName,
                    FileName = fileName,
                    UserName = userName,
                    DomainName = domainName,
                    Process = process,
                    Accepted = accepted,
                    AccessType = (AccessType)accessType,
                    AccessMask = (AccessMask)accessMask,
                    Privileges = privileges,
                    AccessTime = accessTime,
                    RecNumber = recNumber,
                    LogonId = logonId,
                    ClientAddress = clientAddress,
                    ClientName = clientName,
                    ObjectType = (FileSystemObjectType)objectType,
                };

            Process(accessEvent);
        }

        /// <summary>
        /// Each event is submitted to fileAudit before it is displayed on the form.
        /// </summary>
        public void Process(AccessEvent accessEvent)
        {
            if (fileAudit != null)
            {
                fileAudit.SubmitAccessEvent(accessEvent);
            }
            if (form != null)
            {
                form.Display(accessEvent);
            }
        }

        public void InsertServiceEvent(ServiceEventLevel level, ServiceEventId id, String message)
        {
            fileAudit.InsertServiceEvent(level, id, message, null);
        }
    }
}
