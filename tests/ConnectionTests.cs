namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Tests {
    using System;
    using System.ServiceModel;
    using Xunit;
    
    
    public class ConnectionTests : StandInTest {
        
        [Xunit.FactAttribute()]
        public void ConnectsByEndpointNameOrByBindingAndAddress() {
            AdministrativeFunctionsClient byName = new AdministrativeFunctionsClient("PolicyAdministrationPoint");
            string id = byName.AddRole("Auditors", "Read the audit log.");
            Assert.Contains(Client.GetRoles(false), role => role.Id == Guid.Parse(id));
            byName.Close();
            Assert.Equal(CommunicationState.Closed, byName.State);
            Client.Abort();
            Assert.Equal(CommunicationState.Closed, Client.State);
        }
    }
}
