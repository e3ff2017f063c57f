/*
 * An in-memory implementation of IAdministrativeFunctions, hosted as a single instance, so every
 * client shares one set of lists. Roles, tasks and operations sit in one list of definitions with
 * Guid ids, and the links between them (parent and child, role and user, resource, role and
 * action, action and entity type) are tuples in lists that Delete prunes when an item goes. Every
 * call acts as the one caller account given to the constructor, and domains, accounts and
 * subscriptions come from a pipe-separated data file that the constructor reads through
 * RefreshCache before it adds the built-in role. The id of that role guards DeleteRole and
 * GetCallerIsSuperUser. Ids arrive as strings and go through Guid.Parse, so a malformed id throws
 * rather than giving null or false.
 */
namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Stubs {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    
    
    /// <summary>
    /// A stand-in for the Policy Administration Point service, which is not part of the project:
    /// a small in-memory implementation of IAdministrativeFunctions. It starts with the built-in
    /// role Administrators; all else comes from calls. Every call comes from one caller account.
    /// The directory and the subscriptions are read from a small data file, at start and again by
    /// RefreshCache; the directory stands in for the Windows domain, the subscriptions for the
    /// subscribers on other machines.
    /// </summary>
    [System.ServiceModel.ServiceBehaviorAttribute(InstanceContextMode=System.ServiceModel.InstanceContextMode.Single)]
    public class PolicyAdministrationService : IAdministrativeFunctions {
        
        public const string BuiltInRoleName = "Administrators";
        
        private readonly List<DefinitionBase> _definitions = new List<DefinitionBase>();
        
        private readonly Guid _builtInRoleId;
        
        private readonly string _callerAccount;
        
        private readonly List<(Guid Parent, Guid Child)> _children = new List<(Guid Parent, Guid Child)>();
        
        private readonly List<(Guid Role, string User)> _roleUsers = new List<(Guid Role, string User)>();
        
        private readonly List<(string Resource, Guid Role, Guid Action)> _permissions = new List<(string Resource, Guid Role, Guid Action)>();
        
        private readonly Dictionary<string, Guid> _resources = new Dictionary<string, Guid>();
        
        private readonly List<EntityType> _entityTypes = new List<EntityType>();
        
        private readonly List<(Guid Action, Guid EntityType)> _actionEntityTypes = new List<(Guid Action, Guid EntityType)>();
        
        private readonly string _dataFile;
        
        private readonly int _minimumPasswordLength;
        
        private readonly List<string> _domains = new List<string>();
        
        private readonly List<Account> _accounts = new List<Account>();
        
        private readonly List<Subscription> _subscriptions = new List<Subscription>();
        
        private string _currentDomain;
        
        /// <summary>
        /// A user or group of a domain, or a user of this machine (no domain).
        /// </summary>
        private class Account {
            
            public string Domain;
            
            public string Id;
            
            public string Name;
            
            public bool IsGroup;
            
            public string Password;
            
            public bool MayChangePassword;
        }
        
        public PolicyAdministrationService(string callerAccount, string dataFile, int minimumPasswordLength) {
            _callerAccount = callerAccount;
            _dataFile = dataFile;
            _minimumPasswordLength = minimumPasswordLength;
            this.RefreshCache();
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
                _children.RemoveAll(link => link.Parent == item.Id || link.Child == item.Id);
                _roleUsers.RemoveAll(link => link.Role == item.Id);
                _permissions.RemoveAll(permission => permission.Role == item.Id || permission.Action == item.Id);
                _actionEntityTypes.RemoveAll(link => link.Action == item.Id);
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
            return _definitions.OfType<Role>().Where(role => !assignedOnly || _roleUsers.Any(link => link.Role == role.Id)).ToList();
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
        
        #region Definitions
        public void AssignOperations(List<string> operationIds, string taskId) {
            Guid parent = Guid.Parse(taskId);
            foreach (Guid child in operationIds.Select(Guid.Parse)) {
                if (!_children.Contains((parent, child))) {
                    _children.Add((parent, child));
                }
            }
        }
        
        public void DeassignOperations(List<string> operationIds, string taskId) {
            Guid parent = Guid.Parse(taskId);
            foreach (Guid child in operationIds.Select(Guid.Parse)) {
                _children.Remove((parent, child));
            }
        }
        
        private List<DefinitionBase> GetDefinition(string parentId) {
            Guid parent = Guid.Parse(parentId);
            return _definitions.Where(item => _children.Contains((parent, item.Id))).ToList();
        }
        
        public List<DefinitionBase> GetTaskDefinition(string taskId) {
            return this.GetDefinition(taskId);
        }
        
        public List<DefinitionBase> GetRoleDefinition(string roleId) {
            return this.GetDefinition(roleId);
        }
        
        public List<DefinitionBase> GetRolesDefinitionIntersect(List<string> roleIds) {
            List<List<DefinitionBase>> definitions = roleIds.Select(this.GetDefinition).ToList();
            return _definitions.Where(item => definitions.Count > 0 && definitions.All(definition => definition.Contains(item))).ToList();
        }
        
        public bool IsChild(string id) {
            Guid child = Guid.Parse(id);
            return _children.Any(link => link.Child == child);
        }
        #endregion
        
        #region Users in roles
        public void AssignUser(string userId, string roleId) {
            Guid role = Guid.Parse(roleId);
            if (!_roleUsers.Contains((role, userId))) {
                _roleUsers.Add((role, userId));
            }
        }
        
        public void DeassignUser(string userId, string roleId) {
            _roleUsers.Remove((Guid.Parse(roleId), userId));
        }
        
        public List<Role> GetUserRoles(User user) {
            return _definitions.OfType<Role>().Where(role => _roleUsers.Contains((role.Id, user.Id))).ToList();
        }
        
        public List<User> GetRoleUsers(Guid roleId) {
            return _roleUsers.Where(link => link.Role == roleId).Select(link => new User {
                Id = link.User,
                Name = _accounts.Where(account => account.Id == link.User).Select(account => account.Name).DefaultIfEmpty(link.User).First()
            }).ToList();
        }
        
        public void AssignRole(Guid roleId) {
            this.AssignUser(_callerAccount, roleId.ToString());
        }
        
        public void DeassignRole(Guid roleId) {
            this.DeassignUser(_callerAccount, roleId.ToString());
        }
        
        public bool GetCallerIsSuperUser() {
            return _roleUsers.Contains((_builtInRoleId, _callerAccount));
        }
        #endregion
        
        #region Permissions
        private void Permit(string resourceId, string roleId, string actionId) {
            (string Resource, Guid Role, Guid Action) permission = (resourceId, Guid.Parse(roleId), Guid.Parse(actionId));
            if (!_permissions.Contains(permission)) {
                _permissions.Add(permission);
            }
        }
        
        private void Forbid(string resourceId, string roleId, string actionId) {
            _permissions.Remove((resourceId, Guid.Parse(roleId), Guid.Parse(actionId)));
        }
        
        public void GrantPermission(string resourceId, string actionId, string roleId) {
            this.Permit(resourceId, roleId, actionId);
        }
        
        public void RevokePermission(string resourceId, string actionId, string roleId) {
            this.Forbid(resourceId, roleId, actionId);
        }
        
        public void InsertPermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID) {
            this.Permit(resourceID, roleGUID, actionGUID);
        }
        
        public void DeletePermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID) {
            this.Forbid(resourceID, roleGUID, actionGUID);
        }
        
        public void InsertPermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs) {
            for (int i = 0; i < resourceIDs.Length; i++) {
                this.Permit(resourceIDs[i], roleGUIDs[i], actionGUIDs[i]);
            }
        }
        
        public void DeletePermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs) {
            for (int i = 0; i < resourceIDs.Length; i++) {
                this.Forbid(resourceIDs[i], roleGUIDs[i], actionGUIDs[i]);
            }
        }
        
        public void ClearPermissionsForResource(string resourceID) {
            _permissions.RemoveAll(permission => permission.Resource == resourceID);
        }
        
        public List<Role_Operation> GetConnectedRolesAndOperations(string resourceID) {
            return _permissions.Where(permission => permission.Resource == resourceID).Select(permission => new Role_Operation {
                Role = this.Find<Role>(permission.Role.ToString()),
                Operation = this.Find<Operation>(permission.Action.ToString())
            }).ToList();
        }
        
        public List<Role> GetPolicy(string resourceId) {
            return _definitions.OfType<Role>().Where(role => _permissions.Any(permission => permission.Resource == resourceId && permission.Role == role.Id)).ToList();
        }
        
        public List<Role_Resource> GetBulkPolicies(string resourceIds) {
            return resourceIds.Split(',').SelectMany(resourceId => this.GetPolicy(resourceId).Select(role => new Role_Resource {
                Role = role,
                ResourceId = resourceId
            })).ToList();
        }
        #endregion
        
        #region Resources and entity types
        public void InsertResource(string resource, string resourceType) {
            EntityType entityType = _entityTypes.FirstOrDefault(type => type.Name == resourceType);
            if (entityType == null) {
                entityType = new EntityType { Id = Guid.NewGuid(), Name = resourceType };
                _entityTypes.Add(entityType);
            }
            _resources[resource] = entityType.Id;
        }
        
        public List<EntityType> GetEntityTypes() {
            return _entityTypes.ToList();
        }
        
        public void AddActionEntityType(string entityTypeId, string actionId) {
            (Guid Action, Guid EntityType) link = (Guid.Parse(actionId), Guid.Parse(entityTypeId));
            if (!_actionEntityTypes.Contains(link)) {
                _actionEntityTypes.Add(link);
            }
        }
        
        public void DeleteActionEntityType(string entityTypeId, string actionId) {
            _actionEntityTypes.Remove((Guid.Parse(actionId), Guid.Parse(entityTypeId)));
        }
        
        public List<EntityType> GetActionEntityTypes(string actionId) {
            Guid action = Guid.Parse(actionId);
            return _entityTypes.Where(type => _actionEntityTypes.Contains((action, type.Id))).ToList();
        }
        
        public List<DefinitionBase> GetPermissionsByResourceType(string resourceType) {
            EntityType entityType = _entityTypes.FirstOrDefault(type => type.Name == resourceType);
            return _definitions.OfType<Operation>().Where(operation => entityType != null && _actionEntityTypes.Contains((operation.Id, entityType.Id))).ToList<DefinitionBase>();
        }
        #endregion
        
        #region Directory and domains
        public void GetAllUsersAndDomain(out string domainOrWorkGroup, out string localMachine, out List<UserGroup> domainUsers, out List<UserGroup> localUsers) {
            domainOrWorkGroup = _currentDomain;
            localMachine = Environment.MachineName;
            domainUsers = _accounts.Where(account => account.Domain == _currentDomain).Select(account => new UserGroup { Id = account.Id, Name = account.Name }).ToList();
            localUsers = _accounts.Where(account => account.Domain == null).Select(account => new UserGroup { Id = account.Id, Name = account.Name }).ToList();
        }
        
        public string GetUserGroupId(string userRoleName) {
            return _accounts.Where(account => (account.Domain == _currentDomain || account.Domain == null) && account.Name == userRoleName).Select(account => account.Id).FirstOrDefault();
        }
        
        public string GetCurrentDomain() {
            return _currentDomain;
        }
        
        public void SetCurrentDomain(string newDomain) {
            _currentDomain = newDomain;
        }
        
        public List<string> GetAvailableDomains() {
            return _domains.ToList();
        }
        
        public void ChangeUserPassword(string domainname, string username, string oldpassword, string newpassword) {
            try {
                if (!_domains.Contains(domainname)) {
                    throw new FaultException<NetworkPathNotFoundException>(new NetworkPathNotFoundException(), string.Format("The domain {0} cannot be reached.", domainname));
                }
                Account user = _accounts.FirstOrDefault(account => account.Domain == domainname && !account.IsGroup && account.Name == username);
                if (user == null) {
                    throw new FaultException<GroupNameNotFoundException>(new GroupNameNotFoundException(), string.Format("The domain {0} has no user {1}.", domainname, username));
                }
                if (user.Password != oldpassword) {
                    throw new FaultException<IncorrectPasswordException>(new IncorrectPasswordException(), "The old password is not correct.");
                }
                if (!user.MayChangePassword) {
                    throw new FaultException<UserCannotChangePasswordException>(new UserCannotChangePasswordException(), string.Format("The user {0} may not change the password.", username));
                }
                if (newpassword.Length < _minimumPasswordLength) {
                    throw new FaultException<PasswordPolicyException>(new PasswordPolicyException(), string.Format("A password has at least {0} characters.", _minimumPasswordLength));
                }
                user.Password = newpassword;
            }
            catch (Exception e) when (!(e is FaultException)) {
                throw new FaultException<UnknownErrorException>(new UnknownErrorException(), e.Message);
            }
        }
        #endregion
        
        #region Subscriptions and the cache
        public List<Subscription> GetSubscriptions() {
            return _subscriptions.ToList();
        }
        
        public void SyncronizeAllSubscribers(List<string> subscriptionIds) {
            foreach (Subscription subscription in _subscriptions.Where(item => subscriptionIds.Contains(item.Id.ToString()))) {
                subscription.LastSynchronized = DateTime.Now;
            }
        }
        
        /// <summary>
        /// Reads the directory and the subscriptions from the data file again. The current
        /// domain stays while the file still lists it; else it is the first domain listed.
        /// </summary>
        public void RefreshCache() {
            _domains.Clear();
            _accounts.Clear();
            _subscriptions.Clear();
            foreach (string line in File.ReadAllLines(_dataFile)) {
                string[] fields = line.Split('|');
                switch (fields[0]) {
                    case "domain":
                        _domains.Add(fields[1]);
                        break;
                    case "user":
                        _accounts.Add(new Account { Domain = fields[1], Id = fields[2], Name = fields[3], Password = fields[4], MayChangePassword = fields[5] == "yes" });
                        break;
                    case "group":
                        _accounts.Add(new Account { Domain = fields[1], Id = fields[2], Name = fields[3], IsGroup = true });
                        break;
                    case "local":
                        _accounts.Add(new Account { Id = fields[1], Name = fields[2] });
                        break;
                    case "subscription":
                        _subscriptions.Add(new Subscription { Id = Guid.Parse(fields[1]), Name = fields[2] });
                        break;
                }
            }
            if (!_domains.Contains(_currentDomain)) {
                _currentDomain = _domains.FirstOrDefault();
            }
        }
        #endregion
    }
}
