namespace MinoTia.Security.Authorization.PolicyAdministrationPoint {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The common shape of roles, tasks and operations. The known types let a list of
    /// definitions carry each item as its own type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Role))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Task))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Operation))]
    public class DefinitionBase {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Role : DefinitionBase {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Task : DefinitionBase {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Operation : DefinitionBase {
    }
}
