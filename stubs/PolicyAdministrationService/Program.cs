namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Stubs {
    using System;
    using System.Configuration;
    using System.IO;
    using System.ServiceModel;
    using System.Threading;
    
    
    /// <summary>
    /// Hosts the stand-in for the Policy Administration Point service: one in-memory
    /// PolicyAdministrationService on basicHttpBinding, at the address that App.config names,
    /// until the program is stopped.
    /// </summary>
    public static class Program {
        
        /// <summary>
        /// Opens the service on basicHttpBinding at the address. The tests open the stand-in
        /// through this method too.
        /// </summary>
        public static System.ServiceModel.ServiceHost Open(PolicyAdministrationService service, string address) {
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(IAdministrativeFunctions), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }
        
        public static void Main(string[] args) {
            string address = ConfigurationManager.AppSettings["Address"];
            string callerAccount = ConfigurationManager.AppSettings["CallerAccount"];
            if (string.IsNullOrEmpty(callerAccount)) {
                callerAccount = Environment.UserName;
            }
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataFile"]);
            int minimumPasswordLength = int.Parse(ConfigurationManager.AppSettings["MinimumPasswordLength"]);
            ServiceHost host = Open(new PolicyAdministrationService(callerAccount, dataFile, minimumPasswordLength), address);
            Console.WriteLine("The stand-in Policy Administration Point service listens at {0}. Press Ctrl+C to stop it.", address);
            ManualResetEvent stopped = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => {
                e.Cancel = true;
                stopped.Set();
            };
            stopped.WaitOne();
            host.Close();
        }
    }
}
