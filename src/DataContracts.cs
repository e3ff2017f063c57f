/*
 * Data contracts for the values that the administrative functions exchange besides roles, tasks
 * and operations: directory users and groups, entity types, the role and operation or role and
 * resource pairs of a resource's permissions, and subscriptions. Each class is a DataContract
 * whose properties are all DataMembers, so the DataContractSerializer carries every property. With
 * no Namespace given, the contract namespace is derived from the CLR namespace, and both ends must
 * agree on it.
 */
namespace MinoTia.Security.Authorization.PolicyAdministrationPoint {
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class User {
        
        /// <summary>
        /// User and group ids are plain strings, not Guids like the ids of entity types and
        /// subscriptions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UserGroup {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntityType {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Role_Operation {
        
        /// <summary>
        /// The pair carries the whole Role and Operation, not their ids, so names and descriptions
        /// travel with it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Role Role { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Operation Operation { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Role_Resource {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Role Role { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceId { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Subscription {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        /// <summary>
        /// Nullable, so a subscription can carry no synchronization time at all.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastSynchronized { get; set; }
    }
}
