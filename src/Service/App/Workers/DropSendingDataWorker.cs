/*
 * Each tick, dequeues and warns about the oldest items until at most ten remain queued.
 */
using Serilog;

namespace App.Workers {
    public class DropSendingDataWorker: Worker {
        public DropSendingDataWorker(ILogger logger, SendingData data): base(() => {
            while(data.Count > 10 && data.TryDequeue(out var item))
                logger.Warning("Dropped {@Data}", item);
        }) { }
    }
}
