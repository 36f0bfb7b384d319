/*
 * Every ten seconds, sets the shared network flag true when any non-loopback interface is up,
 * otherwise false.
 */
using System.Linq;
using System.Net.NetworkInformation;

namespace App.Workers {
    public class CheckNetworkWorker: Worker {
        public CheckNetworkWorker(SendingData data): base(() => data.IsNetworkAvailable = NetworkInterface.GetAllNetworkInterfaces()
            .Any(i => i.OperationalStatus == OperationalStatus.Up && i.NetworkInterfaceType != NetworkInterfaceType.Loopback)) { }
    }
}
