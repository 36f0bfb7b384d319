/*
 * Entry point that hands one Service instance to the Windows service control manager through
 * ServiceBase.Run.
 */
using System;
using System.ServiceProcess;

namespace Service {
    internal static class Program {
        [STAThread]
        private static void Main() {
            ServiceBase.Run(new ServiceBase[] {
                new Service()
            });
        }
    }
}
