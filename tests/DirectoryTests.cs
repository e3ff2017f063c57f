namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Tests {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using Xunit;
    
    
    public class DirectoryTests : StandInTest {
        
        [Xunit.FactAttribute()]
        public void DirectoryAndDomains() {
            string domain;
            string machine;
            List<UserGroup> domainUsers;
            List<UserGroup> localUsers;
            // One call fills all four outputs; the machine name must match the machine running the
            // test.
            Client.GetAllUsersAndDomain(out domain, out machine, out domainUsers, out localUsers);
            Assert.Equal("CONTOSO", domain);
            Assert.Equal(Environment.MachineName, machine);
            Assert.Equal(new[] { "alice", "bob", "Domain Users" }, domainUsers.Select(user => user.Name));
            Assert.Equal(new[] { "Administrator", "operator" }, localUsers.Select(user => user.Name));
            Assert.Equal("S-1-5-21-100-1001", Client.GetUserGroupId("alice"));
            Assert.Equal(new[] { "CONTOSO", "FABRIKAM" }, Client.GetAvailableDomains());
            // Lookups follow the current domain: after the switch a FABRIKAM group resolves, while
            // alice, found under CONTOSO before, gives null.
            Client.SetCurrentDomain("FABRIKAM");
            Assert.Equal("FABRIKAM", Client.GetCurrentDomain());
            Assert.Equal("S-1-5-21-200-512", Client.GetUserGroupId("Domain Admins"));
            Assert.Null(Client.GetUserGroupId("alice"));
        }
        
        [Xunit.FactAttribute()]
        public void ChangesAPassword() {
            Client.ChangeUserPassword("CONTOSO", "alice", "Spring#2026", "Winter#2027");
            // The first change took effect, so the old password now fails with a typed
            // incorrect-password fault, and the next line must use the new one.
            Assert.Throws<FaultException<IncorrectPasswordException>>(() => Client.ChangeUserPassword("CONTOSO", "alice", "Spring#2026", "Summer#2027"));
            Client.ChangeUserPassword("CONTOSO", "alice", "Winter#2027", "Summer#2027");
        }
        
        [Xunit.FactAttribute()]
        public void PasswordChangeFaultsReachTheClientTyped() {
            // Each cause reaches the client as its own typed fault: an unknown domain, a group
            // name given as a user, a user not allowed to change, a password the policy rejects,
            // and a null new password.
            Assert.Throws<FaultException<NetworkPathNotFoundException>>(() => Client.ChangeUserPassword("NORTHWIND", "alice", "Spring#2026", "Winter#2027"));
            Assert.Throws<FaultException<GroupNameNotFoundException>>(() => Client.ChangeUserPassword("CONTOSO", "Domain Users", "Spring#2026", "Winter#2027"));
            Assert.Throws<FaultException<UserCannotChangePasswordException>>(() => Client.ChangeUserPassword("CONTOSO", "bob", "Summer#2026", "Winter#2027"));
            Assert.Throws<FaultException<PasswordPolicyException>>(() => Client.ChangeUserPassword("CONTOSO", "alice", "Spring#2026", "Short#1"));
            Assert.Throws<FaultException<UnknownErrorException>>(() => Client.ChangeUserPassword("CONTOSO", "alice", "Spring#2026", null));
        }
        
        [Xunit.FactAttribute()]
        public void Subscriptions() {
            List<Subscription> subscriptions = Client.GetSubscriptions();
            Assert.Equal(new[] { "Web front end", "Reporting server" }, subscriptions.Select(subscription => subscription.Name));
            // Ids go over as strings; only the second subscription is synchronized, so only it
            // gets a LastSynchronized value.
            Client.SyncronizeAllSubscribers(new List<string> { subscriptions[1].Id.ToString() });
            Assert.Equal(new[] { false, true }, Client.GetSubscriptions().Select(subscription => subscription.LastSynchronized.HasValue));
        }
        
        [Xunit.FactAttribute()]
        public void RefreshCacheReadsTheDataFileAgain() {
            File.AppendAllText(DataFile, "domain|NORTHWIND\nsubscription|5c1d0b7e-3f8a-4e2b-9d6c-7a4e1f2b3c44|Archive\n");
            Assert.Equal(2, Client.GetAvailableDomains().Count);
            Client.RefreshCache();
            Assert.Equal(new[] { "CONTOSO", "FABRIKAM", "NORTHWIND" }, Client.GetAvailableDomains());
            Assert.Equal("Archive", Client.GetSubscriptions().Last().Name);
        }
    }
}
