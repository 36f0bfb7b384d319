/*
 * Every ten seconds, enqueues an object holding this process's working-set size in bytes.
 */
using System.Diagnostics;

namespace App.Workers {
    public class SendingDiagnosticDataWorker: Worker {
        public SendingDiagnosticDataWorker(SendingData data): base(() => data.Enqueue(new { Process.GetCurrentProcess().WorkingSet64 })) { }
    }
}
