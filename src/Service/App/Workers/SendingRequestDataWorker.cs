/*
 * Each tick, rechecks the network flag before every dequeue, logging items as sent until the queue
 * empties.
 */
using Serilog;

namespace App.Workers {
    public class SendingRequestDataWorker: Worker {
        public SendingRequestDataWorker(ILogger logger, SendingData data): base(() => {
            while(data.IsNetworkAvailable && data.TryDequeue(out var item))
                logger.Information("Sent {@Data}", item);
        }) { }
    }
}
