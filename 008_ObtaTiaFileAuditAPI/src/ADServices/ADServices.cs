using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObtaTia.FileAuditAPI.ADServices
{
    #region ADDomain

    /// <summary>
    /// Both names are lower-cased on construction, so comparisons against them can use lower-case
    /// input.
    /// </summary>
    [DataContract]
    public class ADDomain
    {
        /// <summary>
        /// DataContractSerializer fills these through the private setters when deserializing,
        /// without running the constructor.
        /// </summary>
        [DataMember]
        public string NetBiosName { get; private set; }
        [DataMember]
        public string FqdnName { get; private set; }

        public ADDomain(string fqdn, string netbios)  : base()
        {
            try
            {
                // A null or empty FQDN is stored as null rather than an empty string, so readers
                // must check FqdnName for null.
                FqdnName = !string.IsNullOrEmpty(fqdn) ? fqdn.ToLower() : null;
                // A null NetBIOS name throws NullReferenceException here, which the catch turns
                // into an ArgumentNullException.
                NetBiosName = netbios.ToLower();
            }
            catch (NullReferenceException ex)
            {
                // With this overload the text becomes the exception message, not the parameter
                // name, and the original exception is kept as InnerException.
                throw new ArgumentNullException("ADDomain ctor - Domain NetBios name cannot be null", ex);
            }
        }
    }
    #endregion
    #region ADStartQueryEventArgs

    public class ADStartQueryEventArgs : EventArgs
    {
        /// <summary>
        ///    Domain where group to be queried
        /// </summary>
        public string DomainName { get; private set; }
        /// <summary>
        ///     Primary Domain Conroller
        /// </summary>
        public string PrimaryDomainController { get; private set; }
        /// <summary>
        ///     Count of items to be queried .
        /// </summary>
        public int ItemsCount { get; private set; }

        public ADStartQueryEventArgs(string domain, string pdc, int cntItems)
        {
            DomainName = domain;
            PrimaryDomainController = pdc;
            ItemsCount = cntItems;
        }
    }

    #endregion
    #region ADUpdateQueryEventArgs

    public class ADUpdateQueryEventArgs : EventArgs
    {
        /// <summary>
        ///     Index of item been queried (from 0 .. ItemsCount - 1)
        /// </summary>
        public int ItemIndex { get; private set; }
        /// <summary>
        ///     Message
        /// </summary>
        public string Message { get; private set; }

        public ADUpdateQueryEventArgs(int ixItem, string message)
        {
            ItemIndex = ixItem;
            Message = message;
        }
    }

    #endregion
    #region ADEndQueryEventArgs

    /// <summary>
    ///    Event "end query" arguments.
    /// </summary>

    public class ADEndQueryEventArgs : EventArgs
    {
        /// <summary>
        ///     Count of retrieved groups
        /// </summary>
        public int GroupsCount { get; private set; }
        /// <summary>
        ///     Errors encountered during query
        /// </summary>
        public Exception Error { get; private set; }
        /// <summary>
        ///     Duration of AD query in milliseconds
        /// </summary>
        public long RequestDuration { get; private set; }

        public ADEndQueryEventArgs(int cntGroups, Exception error, long requestDuration)
        {
            GroupsCount = cntGroups;
            Error = error;
            RequestDuration = requestDuration;
        }
    }

    #endregion
    #region ADServicesObjects

    /// <summary>
    ///     Encapulates collected objects from Active Directory:
    ///     Groups, workgroup state and domain controller
    /// </summary>
    [DataContract]
    public class ADServicesObjects
    {
        /// <summary>
        /// Serialized with the private setters, so the summary can be sent without its manager.
        /// </summary>
        [DataMember]
        public List<string> Groups { get; private set; }
        [DataMember]
        public bool IsWorkGroup { get; private set; }
        [DataMember]
        public string DomainController { get; private set; }

        public ADServicesObjects(ADServicesManager adServicesManager) : base()
        {
            // With a null manager nothing is assigned, so Groups and DomainController stay null
            // and IsWorkGroup stays false.
            if (adServicesManager != null)
            {
                // Group names are kept only when there are fewer than 100; a list of 100 or more
                // is replaced by an empty list, so an empty Groups does not mean the domain has no
                // groups.
                Groups = adServicesManager.GetGroupNames().Count < 100
                    ? adServicesManager.GetGroupNames()
                    : new List<string>();
                IsWorkGroup = adServicesManager.IsWorkGroup;
                DomainController = adServicesManager.DomainController;
            }
        }
    }
    #endregion
}
