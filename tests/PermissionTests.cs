namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Xunit;
    
    
    public class PermissionTests : StandInTest {
        
        [Xunit.FactAttribute()]
        public void UsersInRoles() {
            string readers = Client.AddRole("Readers", null);
            string editors = Client.AddRole("Editors", null);
            // Users are given by directory id, and GetRoleUsers below turns these ids back into
            // the directory names alice and bob.
            Client.AssignUser("S-1-5-21-100-1001", readers);
            Client.AssignUser("S-1-5-21-100-1001", editors);
            Client.AssignUser("S-1-5-21-100-1002", editors);
            Assert.Equal(new[] { "Readers", "Editors" }, Client.GetUserRoles(new User { Id = "S-1-5-21-100-1001" }).Select(role => role.Name));
            Assert.Equal(new[] { "alice", "bob" }, Client.GetRoleUsers(Guid.Parse(editors)).Select(user => user.Name));
            Client.DeassignUser("S-1-5-21-100-1001", readers);
            // With true, only roles that still have members are listed, so Readers, emptied by the
            // line above, drops out; Administrators, which GetRoles lists, is not counted as user
            // defined.
            Assert.Equal(new[] { "Editors" }, Client.GetUserDefinedRoles(true).Select(role => role.Name));
            Guid administrators = Client.GetRoleByName("Administrators").Id;
            Assert.False(Client.GetCallerIsSuperUser());
            Client.AssignRole(administrators);
            Assert.True(Client.GetCallerIsSuperUser());
            Assert.Equal(new[] { "Administrators", "Editors" }, Client.GetRoles(true).Select(role => role.Name));
            Client.DeassignRole(administrators);
            Assert.False(Client.GetCallerIsSuperUser());
        }
        
        [Xunit.FactAttribute()]
        public void Permissions() {
            string readers = Client.AddRole("Readers", null);
            string editors = Client.AddRole("Editors", null);
            string read = Client.AddOperation("Read", null);
            string write = Client.AddOperation("Write", null);
            // GrantPermission takes the operation before the role, while the Insert and Delete
            // methods take the role first.
            Client.GrantPermission("doc-1", read, readers);
            Client.InsertPermissionForResourceAndOperation("doc-1", editors, write);
            // The three arrays are read in step, so index 0 gives doc-2, Readers, Read and index 1
            // gives doc-2, Editors, Write.
            Client.InsertPermissionsForResourcesAndOperations(new[] { "doc-2", "doc-2" }, new[] { readers, editors }, new[] { read, write });
            Assert.Equal(new[] { "Readers Read", "Editors Write" }, Client.GetConnectedRolesAndOperations("doc-1").Select(pair => pair.Role.Name + " " + pair.Operation.Name));
            // Resource ids go in one comma-separated string, and pairs come back grouped by
            // resource in the order given.
            Assert.Equal(new[] { "Readers doc-1", "Editors doc-1", "Readers doc-2", "Editors doc-2" }, Client.GetBulkPolicies("doc-1,doc-2").Select(pair => pair.Role.Name + " " + pair.ResourceId));
            Client.DeletePermissionForResourceAndOperation("doc-1", readers, read);
            Client.RevokePermission("doc-1", write, editors);
            // Delete and Revoke each removed one of the two doc-1 grants, leaving it with no
            // roles.
            Assert.Empty(Client.GetPolicy("doc-1"));
            Client.DeletePermissionsForResourcesAndOperations(new[] { "doc-2" }, new[] { readers }, new[] { read });
            Assert.Equal(new[] { "Editors" }, Client.GetPolicy("doc-2").Select(role => role.Name));
            Client.ClearPermissionsForResource("doc-2");
            Assert.Empty(Client.GetPolicy("doc-2"));
        }
        
        [Xunit.FactAttribute()]
        public void ResourcesAndEntityTypes() {
            string read = Client.AddOperation("Read", null);
            string print = Client.AddOperation("Print", null);
            // Types are made from the type names given; the two Document resources share one type,
            // and types are listed in order of first use.
            Client.InsertResource("doc-1", "Document");
            Client.InsertResource("doc-2", "Document");
            Client.InsertResource("printer-1", "Printer");
            List<EntityType> types = Client.GetEntityTypes();
            Assert.Equal(new[] { "Document", "Printer" }, types.Select(type => type.Name));
            Client.AddActionEntityType(types[0].Id.ToString(), read);
            Client.AddActionEntityType(types[0].Id.ToString(), print);
            Client.AddActionEntityType(types[1].Id.ToString(), print);
            Assert.Equal(new[] { "Document", "Printer" }, Client.GetActionEntityTypes(print).Select(type => type.Name));
            Assert.Equal(new[] { "Read", "Print" }, Client.GetPermissionsByResourceType("Document").Select(operation => operation.Name));
            Client.DeleteActionEntityType(types[0].Id.ToString(), print);
            Assert.Equal(new[] { "Read" }, Client.GetPermissionsByResourceType("Document").Select(operation => operation.Name));
            // Deleting an operation also removes its links to entity types, so Printer is left
            // with none.
            Client.DeleteOperation(print);
            Assert.Empty(Client.GetPermissionsByResourceType("Printer"));
        }
    }
}
