/*
 * Every ten seconds, enqueues one array giving each network interface's name with its IPv4
 * received and sent byte counts.
 */
using System.Linq;
using System.Net.NetworkInformation;

namespace App.Workers {
    public class SendingNetworkDataWorker: Worker {
        public SendingNetworkDataWorker(SendingData data): base(() => data.Enqueue(NetworkInterface.GetAllNetworkInterfaces()
            .Select(i => new { i.Name, i.GetIPv4Statistics().BytesReceived, i.GetIPv4Statistics().BytesSent }).ToArray())) { }
    }
}
