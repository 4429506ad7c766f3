/*
 * WCF service contract that exposes a list of Account objects, which are imported from
 * NativeLibrary.Connection.
 */
using System.Collections.Generic;
using static NativeLibrary.Connection;
using System.ServiceModel;

namespace ObtaTia.DocumentConfigurations.ConfigurationSections
{
    [ServiceContract]
    public interface IAccounts
    {
        List<Account> Accounts
        {
            // The getter and the setter are each marked as their own service operation.
            [OperationContract]
            get;
            [OperationContract]
            set;
        }
    }
}
