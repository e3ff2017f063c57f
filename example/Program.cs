namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Example {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Adds a role, a task and two operations (named on the command line: role task operation
    /// operation resource), builds the role from them, grants the role the first operation on the
    /// resource, and prints the role's definition and the resource's policy.
    /// </summary>
    public static class Program {
        
        public static void Main(string[] args) {
            string[] names = { "Editors", "Edit documents", "Read", "Write", "report.docx" };
            Array.Copy(args, names, Math.Min(args.Length, names.Length));
            AdministrativeFunctionsClient client = new AdministrativeFunctionsClient("PolicyAdministrationPoint");
            string role = client.AddRole(names[0], null);
            string task = client.AddTask(names[1], null);
            string read = client.AddOperation(names[2], null);
            string write = client.AddOperation(names[3], null);
            client.AssignOperations(new List<string> { read, write }, task);
            client.AssignOperations(new List<string> { task }, role);
            client.GrantPermission(names[4], read, role);
            Console.WriteLine("Definition of the role {0}:", names[0]);
            foreach (DefinitionBase item in client.GetRoleDefinition(role)) {
                Console.WriteLine("  {0} {1}", item.GetType().Name, item.Name);
                foreach (DefinitionBase child in client.GetTaskDefinition(item.Id.ToString())) {
                    Console.WriteLine("    {0} {1}", child.GetType().Name, child.Name);
                }
            }
            Console.WriteLine("Policy of the resource {0}:", names[4]);
            foreach (Role allowed in client.GetPolicy(names[4])) {
                Console.WriteLine("  Role {0}", allowed.Name);
            }
            client.Close();
        }
    }
}
