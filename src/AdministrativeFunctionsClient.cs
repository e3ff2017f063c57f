namespace MinoTia.Security.Authorization.PolicyAdministrationPoint {
    using System;
    using System.ServiceModel;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AdministrativeFunctionsClient : System.ServiceModel.ClientBase<IAdministrativeFunctions>, IAdministrativeFunctions, System.IDisposable {
        
        private AdministrativeFunctionsClient _instance;
        
        private string _endpointConfigurationName;
        
        private string _remoteAddress;
        
        private System.ServiceModel.EndpointAddress _endpointAddress;
        
        private System.ServiceModel.Channels.Binding _binding;
        
        private bool CheckProxyInstance()
        {
            try
            {
                if ((_instance == null))
                {
                    return false;
                }
                else
                {
                    if ((_instance.State == System.ServiceModel.CommunicationState.Faulted))
                    {
                        return false;
                    }
                    else
                    {
                        if ((_instance.State == System.ServiceModel.CommunicationState.Closed))
                        {
                            return false;
                        }
                        else
                        {
                            if ((_instance.State == System.ServiceModel.CommunicationState.Closing))
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
        }
        
        private void InitProxyInstance()
        {
            // Cleanup the current instance.
            try
            {
                if ((_instance != null))
                {
                    if ((_instance.State != System.ServiceModel.CommunicationState.Faulted))
                    {
                        _instance.Close();
                    }
                    else
                    {
                        _instance.Abort();
                    }
                }
            }
            catch
            {
            }
            // Initialize the instance.
            if ((_binding != null))
            {
                _instance = new AdministrativeFunctionsClient(_binding, _endpointAddress);
            }
            else
            {
                if ((_endpointAddress != null))
                {
                    _instance = new AdministrativeFunctionsClient(_endpointConfigurationName, _endpointAddress);
                }
                else
                {
                    if ((_remoteAddress != null))
                    {
                        _instance = new AdministrativeFunctionsClient(_endpointConfigurationName, _remoteAddress);
                    }
                    else
                    {
                        if ((_endpointConfigurationName != null))
                        {
                            _instance = new AdministrativeFunctionsClient(_endpointConfigurationName);
                        }
                        else
                        {
                            _instance = new AdministrativeFunctionsClient();
                        }
                    }
                }
            }
        }
        
        private bool CheckThrownException(System.Exception e)
        {
            if ((e is System.ServiceModel.Security.MessageSecurityException))
            {
                return true;
            }
            else
            {
                if ((e is System.ServiceModel.FaultException))
                {
                    return false;
                }
                else
                {
                    if ((e is System.ServiceModel.CommunicationException))
                    {
                        return true;
                    }
                    else
                    {
                        if ((e is System.TimeoutException))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }
        
        void System.IDisposable.Dispose()
        {
            this.Close();
        }
        
        public void Close()
        {
            try
            {
                // Try to clean up the alternate instance.
                if ((_instance != null))
                {
                    ((System.ServiceModel.ClientBase<IAdministrativeFunctions>)_instance).Close();
                }
                // Call the regular Close method if necessary.
                if ((_instance != this))
                {
                    base.Close();
                }
            }
            catch
            {
            }
        }
        
        public void Abort()
        {
            try
            {
                // Try to clean up the alternate instance.
                if ((_instance != null))
                {
                    ((System.ServiceModel.ClientBase<IAdministrativeFunctions>)_instance).Abort();
                }
                // Call the regular abort method if necessary.
                if ((_instance != this))
                {
                    base.Abort();
                }
            }
            catch
            {
            }
        }
        
        public AdministrativeFunctionsClient() {
            _instance = this;
        }
        
        public AdministrativeFunctionsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
        }
        
        public AdministrativeFunctionsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _remoteAddress = remoteAddress;
        }
        
        public AdministrativeFunctionsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _endpointAddress = remoteAddress;
        }
        
        public AdministrativeFunctionsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            _instance = this;
            _binding = binding;
            _endpointAddress = remoteAddress;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string AddRole(string name, string description) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.AddRole(name, description);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.AddRole(name, description);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string DeleteRole(string id) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.DeleteRole(id);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.DeleteRole(id);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool UpdateRole(string id, string name, string description) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.UpdateRole(id, name, description);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.UpdateRole(id, name, description);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool UpdateTask(string id, string name, string description) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.UpdateTask(id, name, description);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.UpdateTask(id, name, description);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool UpdateOperation(string id, string name, string description) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.UpdateOperation(id, name, description);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.UpdateOperation(id, name, description);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool IsChild(string id) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.IsChild(id);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.IsChild(id);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void AssignUser(string userId, string roleId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.AssignUser(userId, roleId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.AssignUser(userId, roleId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeassignUser(string userId, string roleId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeassignUser(userId, roleId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.DeassignUser(userId, roleId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GrantPermission(string resourceId, string actionId, string roleId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.GrantPermission(resourceId, actionId, roleId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.GrantPermission(resourceId, actionId, roleId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void RevokePermission(string resourceId, string actionId, string roleId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.RevokePermission(resourceId, actionId, roleId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.RevokePermission(resourceId, actionId, roleId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<Role> GetRoles(bool assignedOnly) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRoles(assignedOnly);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetRoles(assignedOnly);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<Role> GetUserRoles(User user) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetUserRoles(user);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetUserRoles(user);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<Operation> GetOperations() {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetOperations();
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetOperations();
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<Task> GetTasks() {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetTasks();
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetTasks();
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string AddOperation(string name, string description) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.AddOperation(name, description);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.AddOperation(name, description);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteOperation(string id) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeleteOperation(id);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.DeleteOperation(id);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string AddTask(string name, string description) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.AddTask(name, description);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.AddTask(name, description);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeleteTask(string id) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeleteTask(id);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.DeleteTask(id);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void AssignOperations(System.Collections.Generic.List<string> operationIds, string taskId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.AssignOperations(operationIds, taskId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.AssignOperations(operationIds, taskId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeassignOperations(System.Collections.Generic.List<string> operationIds, string taskId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeassignOperations(operationIds, taskId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.DeassignOperations(operationIds, taskId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<DefinitionBase> GetTaskDefinition(string taskId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetTaskDefinition(taskId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetTaskDefinition(taskId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<DefinitionBase> GetRoleDefinition(string roleId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRoleDefinition(roleId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetRoleDefinition(roleId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<DefinitionBase> GetRolesDefinitionIntersect(System.Collections.Generic.List<string> roleIds) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRolesDefinitionIntersect(roleIds);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetRolesDefinitionIntersect(roleIds);
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Role GetRoleByName(string name) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRoleByName(name);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetRoleByName(name);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Role GetRoleByNameExcludingId(string name, System.Guid id) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRoleByNameExcludingId(name, id);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetRoleByNameExcludingId(name, id);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Task GetTaskByName(string name) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetTaskByName(name);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetTaskByName(name);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Task GetTaskByNameExcludingId(string name, System.Guid id) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetTaskByNameExcludingId(name, id);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetTaskByNameExcludingId(name, id);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Operation GetOperationByName(string name) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetOperationByName(name);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetOperationByName(name);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Operation GetOperationByNameExcludingId(string name, System.Guid id) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetOperationByNameExcludingId(name, id);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetOperationByNameExcludingId(name, id);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<DefinitionBase> GetPermissionsByResourceType(string resourceType) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetPermissionsByResourceType(resourceType);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetPermissionsByResourceType(resourceType);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<Role> GetPolicy(string resourceId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetPolicy(resourceId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetPolicy(resourceId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<Role_Resource> GetBulkPolicies(string resourceIds) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetBulkPolicies(resourceIds);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetBulkPolicies(resourceIds);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void InsertResource(string resource, string resourceType) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.InsertResource(resource, resourceType);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.InsertResource(resource, resourceType);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<User> GetRoleUsers(System.Guid roleId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRoleUsers(roleId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetRoleUsers(roleId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void AssignRole(System.Guid roleId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.AssignRole(roleId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.AssignRole(roleId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeassignRole(System.Guid roleId) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeassignRole(roleId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.DeassignRole(roleId);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<Role_Operation> GetConnectedRolesAndOperations(string resourceID) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetConnectedRolesAndOperations(resourceID);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetConnectedRolesAndOperations(resourceID);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ClearPermissionsForResource(string resourceID) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.ClearPermissionsForResource(resourceID);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.ClearPermissionsForResource(resourceID);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeletePermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeletePermissionForResourceAndOperation(resourceID, roleGUID, actionGUID);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.DeletePermissionForResourceAndOperation(resourceID, roleGUID, actionGUID);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void DeletePermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeletePermissionsForResourcesAndOperations(resourceIDs, roleGUIDs, actionGUIDs);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.DeletePermissionsForResourcesAndOperations(resourceIDs, roleGUIDs, actionGUIDs);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void InsertPermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.InsertPermissionForResourceAndOperation(resourceID, roleGUID, actionGUID);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.InsertPermissionForResourceAndOperation(resourceID, roleGUID, actionGUID);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void InsertPermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.InsertPermissionsForResourcesAndOperations(resourceIDs, roleGUIDs, actionGUIDs);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.InsertPermissionsForResourcesAndOperations(resourceIDs, roleGUIDs, actionGUIDs);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetAllUsersAndDomain(out string domainOrWorkGroup, out string localMachine, out System.Collections.Generic.List<UserGroup> domainUsers, out System.Collections.Generic.List<UserGroup> localUsers) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.GetAllUsersAndDomain(out domainOrWorkGroup, out localMachine, out domainUsers, out localUsers);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.GetAllUsersAndDomain(out domainOrWorkGroup, out localMachine, out domainUsers, out localUsers);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SyncronizeAllSubscribers(System.Collections.Generic.List<string> subscriptionIds) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.SyncronizeAllSubscribers(subscriptionIds);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.SyncronizeAllSubscribers(subscriptionIds);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<Subscription> GetSubscriptions() {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetSubscriptions();
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetSubscriptions();
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string GetCurrentDomain() {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetCurrentDomain();
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetCurrentDomain();
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<Role> GetUserDefinedRoles(bool assignedOnly) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetUserDefinedRoles(assignedOnly);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetUserDefinedRoles(assignedOnly);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetCurrentDomain(string newDomain) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.SetCurrentDomain(newDomain);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.SetCurrentDomain(newDomain);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.Collections.Generic.List<string> GetAvailableDomains() {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetAvailableDomains();
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetAvailableDomains();
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool GetCallerIsSuperUser() {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetCallerIsSuperUser();
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetCallerIsSuperUser();
                }
            }
        }       
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string GetUserGroupId(string userRoleName) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetUserGroupId(userRoleName);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    return _instance.Channel.GetUserGroupId(userRoleName);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ChangeUserPassword(string domainname, string username, string oldpassword, string newpassword) {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.ChangeUserPassword(domainname, username, oldpassword, newpassword);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.ChangeUserPassword(domainname, username, oldpassword, newpassword);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void RefreshCache() {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }
            try
            {
                _instance.Channel.RefreshCache();
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }
                else
                {
                    this.InitProxyInstance();
                    _instance.Channel.RefreshCache();
                }
            }
        }

        #region EntityType functions
        public List<EntityType> GetEntityTypes() {
            if ((this.CheckProxyInstance() == false)) {
                this.InitProxyInstance();
            }
            try {
                return _instance.Channel.GetEntityTypes();
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) == false)) {
                    throw;
                }
                else {
                    this.InitProxyInstance();
                    return _instance.Channel.GetEntityTypes();
                }
            }
        }

        public List<EntityType> GetActionEntityTypes(string actionId) {
            if ((this.CheckProxyInstance() == false)) {
                this.InitProxyInstance();
            }
            try {
                return _instance.Channel.GetActionEntityTypes(actionId);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) == false)) {
                    throw;
                }
                else {
                    this.InitProxyInstance();
                    return _instance.Channel.GetActionEntityTypes(actionId);
                }
            }
        }

        public void AddActionEntityType(string entityTypeId, string actionId) {
            if ((this.CheckProxyInstance() == false)) {
                this.InitProxyInstance();
            }
            try {
                _instance.Channel.AddActionEntityType(entityTypeId, actionId);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) == false)) {
                    throw;
                }
                else {
                    this.InitProxyInstance();
                    _instance.Channel.AddActionEntityType(entityTypeId, actionId);
                }
            }
        }

        public void DeleteActionEntityType(string entityTypeId, string actionId) {
            if ((this.CheckProxyInstance() == false)) {
                this.InitProxyInstance();
            }
            try {
                _instance.Channel.DeleteActionEntityType(entityTypeId, actionId);
            }
            catch (System.Exception e) {
                if ((this.CheckThrownException(e) == false)) {
                    throw;
                }
                else {
                    this.InitProxyInstance();
                    _instance.Channel.DeleteActionEntityType(entityTypeId, actionId);
                }
            }
        }
        #endregion
    }
}
