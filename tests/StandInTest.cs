[assembly: Xunit.CollectionBehaviorAttribute(DisableTestParallelization=true)]

namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Tests {
    using System;
    using System.IO;
    using System.ServiceModel;
    using MinoTia.Security.Authorization.PolicyAdministrationPoint.Stubs;
    
    
    /// <summary>
    /// Opens a new stand-in for each test through its own hosting code, at the loopback address
    /// that the endpoint in App.config names, and a client made from a binding and that address.
    /// The stand-in reads a copy of its data file, which a test may edit.
    /// </summary>
    public abstract class StandInTest : System.IDisposable {
        
        public const string Address = "http://127.0.0.1:8732/PolicyAdministrationPoint";
        
        protected readonly string DataFile = Path.GetTempFileName();
        
        protected readonly PolicyAdministrationService Service;
        
        protected System.ServiceModel.ServiceHost Host;
        
        protected readonly AdministrativeFunctionsClient Client;
        
        protected StandInTest() {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceData.txt"), DataFile, true);
            Service = new PolicyAdministrationService(Environment.UserName, DataFile, 8);
            Host = Program.Open(Service, Address);
            Client = new AdministrativeFunctionsClient(new BasicHttpBinding(), new EndpointAddress(Address));
        }
        
        public void Dispose() {
            Client.Abort();
            Host.Close();
            File.Delete(DataFile);
        }
    }
}
