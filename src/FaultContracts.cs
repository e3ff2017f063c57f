/*
 * Empty detail types for typed SOAP faults. A service raises FaultException<T> with one of them,
 * and a client can catch FaultException<T> by detail type and read the text from the fault's
 * reason. The detail is matched by its contract name and namespace, so renaming a class or
 * changing the shared namespace on one side only would stop the client mapping the detail back to
 * its type.
 */
namespace MinoTia.Security.Authorization.PolicyAdministrationPoint {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The fault details of ChangeUserPassword. They carry no members: the fault's reason
    /// carries its text. Their namespace is the one that the FaultContract attributes name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public class IncorrectPasswordException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public class UnknownErrorException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public class GroupNameNotFoundException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public class NetworkPathNotFoundException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public class UserCannotChangePasswordException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public class PasswordPolicyException {
    }
}
