namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Xunit;
    
    
    public class PolicyStoreTests : StandInTest {
        
        [Xunit.FactAttribute()]
        public void Roles() {
            string auditors = Client.AddRole("Auditors", "Read the audit log.");
            string editors = Client.AddRole("Editors", "Edit documents.");
            Assert.Equal(new[] { "Administrators", "Auditors", "Editors" }, Client.GetRoles(false).Select(role => role.Name));
            Assert.True(Client.UpdateRole(editors, "Writers", "Write documents."));
            // An unknown id is reported by returning false rather than by a fault.
            Assert.False(Client.UpdateRole(Guid.NewGuid().ToString(), "Readers", null));
            Assert.Equal("Write documents.", Client.GetRoleByName("Writers").Description);
            Assert.Null(Client.GetRoleByName("Editors"));
            // The excluding-id lookups return null when the only item with that name is the
            // excluded one, and return that item when a different id is excluded.
            Assert.Null(Client.GetRoleByNameExcludingId("Writers", Guid.Parse(editors)));
            Assert.Equal(Guid.Parse(editors), Client.GetRoleByNameExcludingId("Writers", Guid.Parse(auditors)).Id);
            // DeleteRole returns an empty string on success and a non-empty message when the role
            // is already gone or is Administrators.
            Assert.Equal(string.Empty, Client.DeleteRole(auditors));
            Assert.NotEqual(string.Empty, Client.DeleteRole(auditors));
            Assert.NotEqual(string.Empty, Client.DeleteRole(Client.GetRoleByName("Administrators").Id.ToString()));
            Assert.Equal(new[] { "Writers" }, Client.GetUserDefinedRoles(false).Select(role => role.Name));
        }
        
        [Xunit.FactAttribute()]
        public void Tasks() {
            string backup = Client.AddTask("Backup", "Back the store up.");
            string restore = Client.AddTask("Restore", null);
            Assert.True(Client.UpdateTask(restore, "Recover", "Recover the store."));
            Assert.Equal(Guid.Parse(restore), Client.GetTaskByName("Recover").Id);
            Assert.Null(Client.GetTaskByNameExcludingId("Recover", Guid.Parse(restore)));
            Assert.Equal(Guid.Parse(restore), Client.GetTaskByNameExcludingId("Recover", Guid.Parse(backup)).Id);
            Client.DeleteTask(backup);
            Assert.Equal(new[] { "Recover" }, Client.GetTasks().Select(task => task.Name));
        }
        
        [Xunit.FactAttribute()]
        public void Operations() {
            string read = Client.AddOperation("Read", "Read a document.");
            string write = Client.AddOperation("Write", null);
            Assert.True(Client.UpdateOperation(write, "Edit", "Edit a document."));
            // An id from AddTask is not accepted as an operation id, so the update returns false.
            Assert.False(Client.UpdateOperation(Client.AddTask("Print", null), "Print", null));
            Assert.Equal("Edit a document.", Client.GetOperationByName("Edit").Description);
            Assert.Null(Client.GetOperationByNameExcludingId("Edit", Guid.Parse(write)));
            Assert.Equal(Guid.Parse(write), Client.GetOperationByNameExcludingId("Edit", Guid.Parse(read)).Id);
            Client.DeleteOperation(read);
            Assert.Equal(new[] { "Edit" }, Client.GetOperations().Select(operation => operation.Name));
        }
        
        [Xunit.FactAttribute()]
        public void Definitions() {
            string readers = Client.AddRole("Readers", null);
            string editors = Client.AddRole("Editors", null);
            string review = Client.AddTask("Review", null);
            string read = Client.AddOperation("Read", null);
            string write = Client.AddOperation("Write", null);
            // The list holds the children and the last argument is the parent, a task or a role; a
            // task may itself be a child of a role.
            Client.AssignOperations(new List<string> { read, write }, review);
            Client.AssignOperations(new List<string> { review, read }, readers);
            Client.AssignOperations(new List<string> { review, write }, editors);
            // A definition returns children as their own Task and Operation types, in assignment
            // order.
            Assert.Equal(new[] { typeof(Task), typeof(Operation) }, Client.GetRoleDefinition(readers).Select(item => item.GetType()));
            // Only items found in every listed role's definition are returned: Review is in both,
            // while Read and Write are each in one.
            Assert.Equal(new[] { "Review" }, Client.GetRolesDefinitionIntersect(new List<string> { readers, editors }).Select(item => item.Name));
            // Write sits under Review and Editors, so it counts as a child; Readers was never
            // assigned under anything.
            Assert.True(Client.IsChild(write));
            Assert.False(Client.IsChild(readers));
            Client.DeassignOperations(new List<string> { read }, review);
            Assert.Equal(new[] { "Write" }, Client.GetTaskDefinition(review).Select(item => item.Name));
            // Deleting a task also removes it from roles it was assigned to, leaving Readers with
            // only Read.
            Client.DeleteTask(review);
            Assert.Equal(new[] { "Read" }, Client.GetRoleDefinition(readers).Select(item => item.Name));
        }
    }
}
