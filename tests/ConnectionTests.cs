namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Tests {
    using System;
    using System.Linq;
    using System.ServiceModel;
    using MinoTia.Security.Authorization.PolicyAdministrationPoint.Stubs;
    using Xunit;
    
    
    public class ConnectionTests : StandInTest {
        
        [Xunit.FactAttribute()]
        public void ConnectsByEndpointNameOrByBindingAndAddress() {
            // A client built from the endpoint name reaches the same service instance as the
            // fixture's Client, because Client then sees the role this one added.
            AdministrativeFunctionsClient byName = new AdministrativeFunctionsClient("PolicyAdministrationPoint");
            string id = byName.AddRole("Auditors", "Read the audit log.");
            Assert.Contains(Client.GetRoles(false), role => role.Id == Guid.Parse(id));
            byName.Close();
            Assert.Equal(CommunicationState.Closed, byName.State);
            Client.Abort();
            Assert.Equal(CommunicationState.Closed, Client.State);
        }
        
        [Xunit.FactAttribute()]
        public void ReconnectsAfterACommunicationError() {
            Client.AddRole("Auditors", null);
            Host.Close();
            // While the host is closed, the call fails at the transport with
            // EndpointNotFoundException, not with a fault.
            Assert.Throws<EndpointNotFoundException>(() => Client.GetRoles(false));
            // Reopening on the same Service instance keeps its data. The built-in role comes first
            // because the constructor adds it before any other role.
            Host = Program.Open(Service, Address);
            Assert.Equal(new[] { "Administrators", "Auditors" }, Client.GetRoles(false).Select(role => role.Name));
            Assert.Equal(new[] { "Auditors" }, Client.GetUserDefinedRoles(false).Select(role => role.Name));
            Client.RefreshCache();
        }
        
        [Xunit.FactAttribute()]
        public void ThrowsAServiceFaultAsItCameWithNoRetry() {
            // Guid.Parse rejects "no task" inside the service, and the client gets that failure as
            // a FaultException.
            Assert.Throws<FaultException>(() => Client.GetTaskDefinition("no task"));
            // A retry would have closed this proxy to make another.
            Assert.Equal(CommunicationState.Opened, Client.State);
            // Only the built-in role exists, so this test needs a service with no added roles.
            Assert.Single(Client.GetRoles(false));
        }
    }
}
