// Stand-in for Nancy.Hosting.Self.NancyHost (Nancy is not served here): Start opens the Uri's port on loopback, Stop closes it.
using System;
using System.Net;
using System.Net.Sockets;

namespace Nancy.Hosting.Self {
    public class NancyHost: TcpListener {
        /// <summary>
        /// Listens on the Uri's port only and, unlike Nancy, answers no HTTP requests.
        /// </summary>
        public NancyHost(Uri baseUri): base(IPAddress.Loopback, baseUri.Port) { }
    }
}
