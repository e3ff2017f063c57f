/*
 * Declares the WCF service contract that clients use to call an authorization administration
 * service. It covers roles, tasks, operations, resources and the permissions that link them, user
 * and role assignment, entity types, subscriptions, domains, password changes and a cache refresh.
 * Each method call becomes a SOAP request whose Action header picks the operation on the service.
 * The reply carries the return value and any out parameters, or a fault. The interface holds no
 * state and imposes no call order; all behaviour lives behind the service endpoint.
 */
namespace MinoTia.Security.Authorization.PolicyAdministrationPoint {
    using System;
    
    
    /// <summary>
    /// Marks the interface as tool-generated code and as a WCF service contract. ConfigurationName
    /// is the string that a client endpoint's contract setting must match. Renaming the C#
    /// interface or namespace therefore leaves configuration working, but editing this string
    /// breaks it. The strings split with plus signs are joined at compile time, so the split is
    /// only layout.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="MinoTia.Security.Authorization.PolicyAdministrationPoint.IAdministrativeFun" +
        "ctions")]
    public interface IAdministrativeFunctions {
        
        /// <summary>
        /// IsOneWay is left at its default of false on every operation here, so even void methods
        /// block the caller until a reply or fault arrives. The Action and ReplyAction URIs, not
        /// the method names, are what dispatch matches on, so both sides must use identical
        /// strings.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/ClearPermissionsForResource", ReplyAction="http://tempuri.org/IAdministrativeFunctions/ClearPermissionsForResourceResponse")]
        void ClearPermissionsForResource(string resourceID);
        
        /// <summary>
        /// Identifies one permission by three strings in the order resource, role, action. The
        /// contract does not check their format, so a malformed GUID string is sent unchanged and
        /// only the service can reject it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeletePermissionForResourceAndOperat" +
            "ion", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeletePermissionForResourceAndOperat" +
            "ionResponse")]
        void DeletePermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID);
        
        /// <summary>
        /// Takes three separate arrays. The contract itself does not tie their lengths or pairing
        /// together, so how entries relate to each other is defined only by the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeletePermissionsForResourcesAndOpera" +
            "tions", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeletePermissionsForResourcesAndOpera" +
            "tionsResponse")]
        void DeletePermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs);
        
        /// <summary>
        /// Returns a list of Role_Operation items for a single resource ID. The contract promises
        /// no ordering of the items.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetConnectedRolesAndOperations", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetConnectedRolesAndOperationsResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role_Operation> GetConnectedRolesAndOperations(string resourceID);
        
        /// <summary>
        /// Uses the same parameter order as the delete above: resource, role, action.
        /// GrantPermission further down takes action before role, and since every parameter is a
        /// string, mixing the two orders still compiles.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/InsertPermissionForResourceAndOperat" +
            "ion", ReplyAction="http://tempuri.org/IAdministrativeFunctions/InsertPermissionForResourceAndOperat" +
            "ionResponse")]
        void InsertPermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID);
        
        /// <summary>
        /// The bulk insert has the same three-array shape as the bulk delete, with the same lack of
        /// any contract-level link between the arrays.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/InsertPermissionsForResourcesAndOpe" +
            "rations", ReplyAction="http://tempuri.org/IAdministrativeFunctions/InsertPermissionsForResourcesAndOpe" +
            "rationsResponse")]
        void InsertPermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs);
        
        /// <summary>
        /// AddRole, AddOperation and AddTask all take a name and a description and return a string.
        /// The contract fixes only the string's type, not what it holds.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AddRole", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AddRoleResponse")]
        string AddRole(string name, string description);
        
        /// <summary>
        /// Unlike DeleteOperation and DeleteTask, which return void, DeleteRole returns a string.
        /// Code that treats the three deletes alike must handle this difference.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeleteRole", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeleteRoleResponse")]
        string DeleteRole(string id);
        
        /// <summary>
        /// The role, task and operation updates share the signature (id, name, description) and
        /// return bool. A false result arrives as a normal reply, not as a fault, so callers must
        /// test it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/UpdateRole", ReplyAction="http://tempuri.org/IAdministrativeFunctions/UpdateRoleResponse")]
        bool UpdateRole(string id, string name, string description);
        
        /// <summary>
        /// Has the same shape as UpdateRole but is dispatched by its own Action. Passing a role ID
        /// here sends a task update, and the contract cannot stop that.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/UpdateTask", ReplyAction="http://tempuri.org/IAdministrativeFunctions/UpdateTaskResponse")]
        bool UpdateTask(string id, string name, string description);
        
        /// <summary>
        /// Follows the update pattern above, this time for operations.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/UpdateOperation", ReplyAction="http://tempuri.org/IAdministrativeFunctions/UpdateOperationResponse")]
        bool UpdateOperation(string id, string name, string description);
        
        /// <summary>
        /// Takes only an ID and no entity kind, so the ID string alone must be enough for the
        /// service to answer.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/IsChild", ReplyAction="http://tempuri.org/IAdministrativeFunctions/IsChildResponse")]
        bool IsChild(string id);

        /// <summary>
        /// Both parameters are strings in the order user, then role. Swapped arguments compile and
        /// are sent as they are.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AssignUser", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AssignUserResponse")]
        void AssignUser(string userId, string roleId);
        
        /// <summary>
        /// The removal counterpart of AssignUser, with the same user-then-role order.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeassignUser", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeassignUserResponse")]
        void DeassignUser(string userId, string roleId);
        
        /// <summary>
        /// The order here is resource, action, role, which differs from
        /// InsertPermissionForResourceAndOperation. Because all three are strings, a call written
        /// for one method and pointed at the other sends the role and action swapped.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GrantPermission", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GrantPermissionResponse")]
        void GrantPermission(string resourceId, string actionId, string roleId);
        
        /// <summary>
        /// Uses the same resource, action, role order as GrantPermission.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/RevokePermission", ReplyAction="http://tempuri.org/IAdministrativeFunctions/RevokePermissionResponse")]
        void RevokePermission(string resourceId, string actionId, string roleId);
        
        /// <summary>
        /// The assignedOnly flag goes through as a plain bool. GetUserDefinedRoles has the
        /// identical shape but a separate Action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRoles", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRolesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role> GetRoles(bool assignedOnly);
        
        /// <summary>
        /// Takes a whole User data contract rather than an ID. The object is serialized into the
        /// request, so only its data members reach the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetUserRoles", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetUserRolesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role> GetUserRoles(MinoTia.Security.Authorization.PolicyAdministrationPoint.User user);
        
        /// <summary>
        /// Takes the resource and its type as two strings. GetPermissionsByResourceType later
        /// queries by a string of the same kind.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/InsertResource", ReplyAction="http://tempuri.org/IAdministrativeFunctions/InsertResourceResponse")]
        void InsertResource(string resource, string resourceType);
        
        /// <summary>
        /// A parameterless read that returns the whole list of Operation items in one reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetOperations", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetOperationsResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Operation> GetOperations();
        
        /// <summary>
        /// A parameterless read that returns Task items. These are the contract's own Task type,
        /// not System.Threading.Tasks.Task.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetTasks", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetTasksResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Task> GetTasks();
        
        /// <summary>
        /// Follows the Add pattern above: a name and a description, with a string returned.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AddOperation", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AddOperationResponse")]
        string AddOperation(string name, string description);
        
        /// <summary>
        /// Returns void, so success is signalled only by the absence of a fault.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeleteOperation", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeleteOperationResponse")]
        void DeleteOperation(string id);
        
        /// <summary>
        /// Follows the same Add shape as AddRole and AddOperation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AddTask", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AddTaskResponse")]
        string AddTask(string name, string description);
        
        /// <summary>
        /// A void delete, like DeleteOperation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeleteTask", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeleteTaskResponse")]
        void DeleteTask(string id);
        
        /// <summary>
        /// Sends the whole list of operation IDs together with one task ID in a single request, so
        /// a large list means one large message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AssignOperations", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AssignOperationsResponse")]
        void AssignOperations(System.Collections.Generic.List<string> operationIds, string taskId);
        
        /// <summary>
        /// The reverse of AssignOperations, with the same list-plus-task-ID shape.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeassignOperations", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeassignOperationsResponse")]
        void DeassignOperations(System.Collections.Generic.List<string> operationIds, string taskId);
        
        /// <summary>
        /// The element type is the base class DefinitionBase. If the service returns subclasses,
        /// the serializer on both sides must know those types, or deserialization fails.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetTaskDefinition", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetTaskDefinitionResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.DefinitionBase> GetTaskDefinition(string taskId);
        
        /// <summary>
        /// Returns DefinitionBase items for one role. The same known-type requirement applies to
        /// any subclasses.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRoleDefinition", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRoleDefinitionResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.DefinitionBase> GetRoleDefinition(string roleId);
        
        /// <summary>
        /// Takes several role IDs as a list and returns a single list of DefinitionBase items.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRolesDefinitionIntersect", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRolesDefinitionIntersectResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.DefinitionBase> GetRolesDefinitionIntersect(System.Collections.Generic.List<string> roleIds);
        
        /// <summary>
        /// Returns a single Role, not a list. The contract does not say what comes back when no
        /// role has the name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRoleByName", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRoleByNameResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Role GetRoleByName(string name);
        
        /// <summary>
        /// Unlike most ID parameters here, this one is a System.Guid. Callers must parse any string
        /// ID first, so a malformed ID fails on the client before any message is sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRoleByNameExcludingId", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRoleByNameExcludingIdResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Role GetRoleByNameExcludingId(string name, System.Guid id);
        
        /// <summary>
        /// The task equivalent of GetRoleByName, returning a single Task.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetTaskByName", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetTaskByNameResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Task GetTaskByName(string name);
        
        /// <summary>
        /// Like the role version, this takes the excluded ID as a Guid rather than a string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetTaskByNameExcludingId", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetTaskByNameExcludingIdResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Task GetTaskByNameExcludingId(string name, System.Guid id);
        
        /// <summary>
        /// Returns a single Operation matched by name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetOperationByName", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetOperationByNameResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Operation GetOperationByName(string name);
        
        /// <summary>
        /// The operation equivalent of the ExcludingId lookups, again with a Guid ID.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetOperationByNameExcludingId", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetOperationByNameExcludingIdResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Operation GetOperationByNameExcludingId(string name, System.Guid id);
        
        /// <summary>
        /// Takes the same kind of type string that InsertResource sends, and returns DefinitionBase
        /// items.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetPermissionsByResourceType", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetPermissionsByResourceTypeResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.DefinitionBase> GetPermissionsByResourceType(string resourceType);
        
        /// <summary>
        /// Returns the Role items tied to one resource ID.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetPolicy", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetPolicyResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role> GetPolicy(string resourceId);
        
        /// <summary>
        /// Despite the plural name, this takes a single string. The contract does not define how
        /// several IDs are packed into it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetBulkPolicies", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetBulkPoliciesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role_Resource> GetBulkPolicies(string resourceIds);

        /// <summary>
        /// Takes the role ID as a Guid and returns the User items for that role.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRoleUsers", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRoleUsersResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.User> GetRoleUsers(System.Guid roleId);
        
        /// <summary>
        /// Has only a role ID and no user parameter, so the message itself carries no target beyond
        /// the role.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AssignRole", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AssignRoleResponse")]
        void AssignRole(System.Guid roleId);
        
        /// <summary>
        /// The reverse of AssignRole, also keyed only by a Guid role ID.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeassignRole", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeassignRoleResponse")]
        void DeassignRole(System.Guid roleId);
        
        /// <summary>
        /// A parameterless read of every EntityType.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetEntityTypes", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetEntityTypesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.EntityType> GetEntityTypes();

        /// <summary>
        /// Takes an action ID as a string. AddActionEntityType and DeleteActionEntityType below
        /// maintain the links this method reads.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetActionEntityTypes", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetActionEntityTypesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.EntityType> GetActionEntityTypes(string actionId);

        /// <summary>
        /// Returns nothing directly. All four results travel as out parameters in the reply body,
        /// so the caller receives the domain or workgroup, the local machine and both UserGroup
        /// lists together after one round trip.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetAllUsersAndDomain", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetAllUsersAndDomainResponse")]
        void GetAllUsersAndDomain(out string domainOrWorkGroup, out string localMachine, out System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.UserGroup> domainUsers, out System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.UserGroup> localUsers);
        
        /// <summary>
        /// The order is entity type first, then action, which is the reverse of how the action ID
        /// alone keys GetActionEntityTypes.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AddActionEntityType", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AddActionEntityTypeResponse")]
        void AddActionEntityType(string entityTypeId, string actionId);
        
        /// <summary>
        /// Uses the same entity-type-then-action order as AddActionEntityType.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeleteActionEntityType", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeleteActionEntityTypeResponse")]
        void DeleteActionEntityType(string entityTypeId, string actionId);
        
        /// <summary>
        /// Sends the subscription IDs as one list. Because the call is request-reply, the caller
        /// waits for the whole operation until the binding's send timeout expires.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/SyncronizeAllSubscribers", ReplyAction="http://tempuri.org/IAdministrativeFunctions/SyncronizeAllSubscribersResponse")]
        void SyncronizeAllSubscribers(System.Collections.Generic.List<string> subscriptionIds);
        
        /// <summary>
        /// A parameterless read of the Subscription items.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetSubscriptions", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetSubscriptionsResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Subscription> GetSubscriptions();
        
        /// <summary>
        /// Has the same shape as GetRoles, with its own assignedOnly flag.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetUserDefinedRoles", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetUserDefinedRolesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role> GetUserDefinedRoles(bool assignedOnly);
        
        /// <summary>
        /// Returns the domain as a plain string. SetCurrentDomain below takes a string of the same
        /// form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetCurrentDomain", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetCurrentDomainResponse")]
        string GetCurrentDomain();
        
        /// <summary>
        /// A void call, so a rejected domain can only surface as a fault.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/SetCurrentDomain", ReplyAction="http://tempuri.org/IAdministrativeFunctions/SetCurrentDomainResponse")]
        void SetCurrentDomain(string newDomain);
        
        /// <summary>
        /// Returns domain names as plain strings in a list.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetAvailableDomains", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetAvailableDomainsResponse")]
        System.Collections.Generic.List<string> GetAvailableDomains();
        
        /// <summary>
        /// Has no parameters, so the answer cannot depend on arguments. It can only come from the
        /// incoming message or its security context.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetCallerIsSuperUser", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetCallerIsSuperUserResponse")]
        bool GetCallerIsSuperUser();
        
        /// <summary>
        /// Maps a name string to an ID string. The contract does not define what comes back when
        /// the name is unknown.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetUserGroupId", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetUserGroupIdResponse")]
        string GetUserGroupId(string userRoleName);
        
        /// <summary>
        /// Declares six typed faults, which clients can catch as FaultException of the matching
        /// type. Each Name and Namespace must match what the service sends, or the fault arrives
        /// untyped. The faults request EncryptAndSign, and WCF refuses a binding that cannot
        /// provide that protection level.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPassword", ReplyAction="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.IncorrectPasswordException), Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordIncorrectPasswordExceptionF" +
            "ault", Name="IncorrectPasswordException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultCont" +
            "racts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [global::System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.UnknownErrorException), Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordUnknownErrorException" +
            "Fault", Name="UnknownErrorException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultCont" +
            "racts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [global::System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.GroupNameNotFoundException), Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordGroupNameNotFoundExcept" +
            "ionFault", Name="GroupNameNotFoundException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.Fault" +
            "Contracts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [global::System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.NetworkPathNotFoundException), Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordNetworkPathNotFoundExce" +
            "ptionFault", Name="NetworkPathNotFoundException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorizatio" +
            "n.FaultContracts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [global::System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.UserCannotChangePasswordException), Action="http://tempuri.org/IAdministrativeFunctions/UserCannotChangePasswordExceptionF" +
            "ault", Name="UserCannotChangePasswordException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization" +
            ".FaultContracts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [global::System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.PasswordPolicyException), Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordPasswordPolicyExceptionF" +
            "ault", Name="PasswordPolicyException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.Faul" +
            "tContracts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        void ChangeUserPassword(string domainname, string username, string oldpassword, string newpassword);
        
        /// <summary>
        /// This is the only operation that sets EncryptAndSign on the operation itself, so its
        /// request and reply messages need a binding that can sign and encrypt them. It takes no
        /// arguments and returns nothing.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IAdministrativeFunctions/RefreshCache", ReplyAction="http://tempuri.org/IAdministrativeFunctions/RefreshCacheResponse")]
        void RefreshCache();
    }
}
