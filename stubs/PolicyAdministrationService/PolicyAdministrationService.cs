namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Stubs {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    
    
    /// <summary>
    /// A stand-in for the Policy Administration Point service, which is not part of the project:
    /// a small in-memory implementation of IAdministrativeFunctions. It starts with the built-in
    /// role Administrators; all else comes from calls.
    /// </summary>
    [System.ServiceModel.ServiceBehaviorAttribute(InstanceContextMode=System.ServiceModel.InstanceContextMode.Single)]
    public class PolicyAdministrationService : IAdministrativeFunctions {
        
        public const string BuiltInRoleName = "Administrators";
        
        private readonly List<DefinitionBase> _definitions = new List<DefinitionBase>();
        
        private readonly Guid _builtInRoleId;
        
        public PolicyAdministrationService() {
            _builtInRoleId = Guid.Parse(this.Add<Role>(BuiltInRoleName, "The built-in role of the administrators."));
        }
        
        #region Roles, tasks and operations
        private string Add<T>(string name, string description) where T : DefinitionBase, new() {
            T item = new T();
            item.Id = Guid.NewGuid();
            item.Name = name;
            item.Description = description;
            _definitions.Add(item);
            return item.Id.ToString();
        }
        
        private T Find<T>(string id) where T : DefinitionBase {
            Guid guid = Guid.Parse(id);
            return _definitions.OfType<T>().FirstOrDefault(item => item.Id == guid);
        }
        
        private bool Update<T>(string id, string name, string description) where T : DefinitionBase {
            T item = this.Find<T>(id);
            if (item == null) {
                return false;
            }
            item.Name = name;
            item.Description = description;
            return true;
        }
        
        private void Delete<T>(string id) where T : DefinitionBase {
            T item = this.Find<T>(id);
            if (item != null) {
                _definitions.Remove(item);
            }
        }
        
        private T FindByName<T>(string name, System.Nullable<Guid> excludedId) where T : DefinitionBase {
            return _definitions.OfType<T>().FirstOrDefault(item => item.Name == name && item.Id != excludedId);
        }
        
        public string AddRole(string name, string description) {
            return this.Add<Role>(name, description);
        }
        
        public string DeleteRole(string id) {
            Role role = this.Find<Role>(id);
            if (role == null) {
                return string.Format("There is no role with the id {0}.", id);
            }
            if (role.Id == _builtInRoleId) {
                return string.Format("The built-in role {0} cannot be deleted.", role.Name);
            }
            this.Delete<Role>(id);
            return string.Empty;
        }
        
        public bool UpdateRole(string id, string name, string description) {
            return this.Update<Role>(id, name, description);
        }
        
        public List<Role> GetRoles(bool assignedOnly) {
            return _definitions.OfType<Role>().ToList();
        }
        
        public List<Role> GetUserDefinedRoles(bool assignedOnly) {
            return this.GetRoles(assignedOnly).Where(role => role.Id != _builtInRoleId).ToList();
        }
        
        public Role GetRoleByName(string name) {
            return this.FindByName<Role>(name, null);
        }
        
        public Role GetRoleByNameExcludingId(string name, Guid id) {
            return this.FindByName<Role>(name, id);
        }
        
        public string AddTask(string name, string description) {
            return this.Add<Task>(name, description);
        }
        
        public bool UpdateTask(string id, string name, string description) {
            return this.Update<Task>(id, name, description);
        }
        
        public void DeleteTask(string id) {
            this.Delete<Task>(id);
        }
        
        public List<Task> GetTasks() {
            return _definitions.OfType<Task>().ToList();
        }
        
        public Task GetTaskByName(string name) {
            return this.FindByName<Task>(name, null);
        }
        
        public Task GetTaskByNameExcludingId(string name, Guid id) {
            return this.FindByName<Task>(name, id);
        }
        
        public string AddOperation(string name, string description) {
            return this.Add<Operation>(name, description);
        }
        
        public bool UpdateOperation(string id, string name, string description) {
            return this.Update<Operation>(id, name, description);
        }
        
        public void DeleteOperation(string id) {
            this.Delete<Operation>(id);
        }
        
        public List<Operation> GetOperations() {
            return _definitions.OfType<Operation>().ToList();
        }
        
        public Operation GetOperationByName(string name) {
            return this.FindByName<Operation>(name, null);
        }
        
        public Operation GetOperationByNameExcludingId(string name, Guid id) {
            return this.FindByName<Operation>(name, id);
        }
        #endregion
        
        #region Not yet answered by the stand-in
        public void AssignOperations(List<string> operationIds, string taskId) {
            throw new NotImplementedException();
        }
        
        public void DeassignOperations(List<string> operationIds, string taskId) {
            throw new NotImplementedException();
        }
        
        public List<DefinitionBase> GetTaskDefinition(string taskId) {
            throw new NotImplementedException();
        }
        
        public List<DefinitionBase> GetRoleDefinition(string roleId) {
            throw new NotImplementedException();
        }
        
        public List<DefinitionBase> GetRolesDefinitionIntersect(List<string> roleIds) {
            throw new NotImplementedException();
        }
        
        public bool IsChild(string id) {
            throw new NotImplementedException();
        }
        
        public void AssignUser(string userId, string roleId) {
            throw new NotImplementedException();
        }
        
        public void DeassignUser(string userId, string roleId) {
            throw new NotImplementedException();
        }
        
        public List<Role> GetUserRoles(User user) {
            throw new NotImplementedException();
        }
        
        public List<User> GetRoleUsers(Guid roleId) {
            throw new NotImplementedException();
        }
        
        public void AssignRole(Guid roleId) {
            throw new NotImplementedException();
        }
        
        public void DeassignRole(Guid roleId) {
            throw new NotImplementedException();
        }
        
        public bool GetCallerIsSuperUser() {
            throw new NotImplementedException();
        }
        
        public void GrantPermission(string resourceId, string actionId, string roleId) {
            throw new NotImplementedException();
        }
        
        public void RevokePermission(string resourceId, string actionId, string roleId) {
            throw new NotImplementedException();
        }
        
        public void InsertPermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID) {
            throw new NotImplementedException();
        }
        
        public void DeletePermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID) {
            throw new NotImplementedException();
        }
        
        public void InsertPermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs) {
            throw new NotImplementedException();
        }
        
        public void DeletePermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs) {
            throw new NotImplementedException();
        }
        
        public void ClearPermissionsForResource(string resourceID) {
            throw new NotImplementedException();
        }
        
        public List<Role_Operation> GetConnectedRolesAndOperations(string resourceID) {
            throw new NotImplementedException();
        }
        
        public List<Role> GetPolicy(string resourceId) {
            throw new NotImplementedException();
        }
        
        public List<Role_Resource> GetBulkPolicies(string resourceIds) {
            throw new NotImplementedException();
        }
        
        public void InsertResource(string resource, string resourceType) {
            throw new NotImplementedException();
        }
        
        public List<EntityType> GetEntityTypes() {
            throw new NotImplementedException();
        }
        
        public void AddActionEntityType(string entityTypeId, string actionId) {
            throw new NotImplementedException();
        }
        
        public void DeleteActionEntityType(string entityTypeId, string actionId) {
            throw new NotImplementedException();
        }
        
        public List<EntityType> GetActionEntityTypes(string actionId) {
            throw new NotImplementedException();
        }
        
        public List<DefinitionBase> GetPermissionsByResourceType(string resourceType) {
            throw new NotImplementedException();
        }
        
        public void GetAllUsersAndDomain(out string domainOrWorkGroup, out string localMachine, out List<UserGroup> domainUsers, out List<UserGroup> localUsers) {
            throw new NotImplementedException();
        }
        
        public string GetUserGroupId(string userRoleName) {
            throw new NotImplementedException();
        }
        
        public string GetCurrentDomain() {
            throw new NotImplementedException();
        }
        
        public void SetCurrentDomain(string newDomain) {
            throw new NotImplementedException();
        }
        
        public List<string> GetAvailableDomains() {
            throw new NotImplementedException();
        }
        
        public void ChangeUserPassword(string domainname, string username, string oldpassword, string newpassword) {
            throw new NotImplementedException();
        }
        
        public List<Subscription> GetSubscriptions() {
            throw new NotImplementedException();
        }
        
        public void SyncronizeAllSubscribers(List<string> subscriptionIds) {
            throw new NotImplementedException();
        }
        
        public void RefreshCache() {
            throw new NotImplementedException();
        }
        #endregion
    }
}
