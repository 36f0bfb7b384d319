/*
 * Thread-safe object queue with a network flag, shared by every worker.
 */
using System.Collections.Concurrent;

namespace App.Workers {
    public class SendingData: ConcurrentQueue<object> {
        public bool IsNetworkAvailable { get; set; }
    }
}
