/*
 * Runs the supplied action every ten seconds from construction, first after ten seconds, until
 * Dispose cancels the timer subscription.
 */
using System;
using System.Reactive.Linq;

namespace App.Workers {
    public abstract class Worker: IDisposable {
        private readonly IDisposable _subscription;

        protected Worker(Action work) {
            _subscription = Observable.Interval(TimeSpan.FromSeconds(10)).Subscribe(_ => work());
        }

        public void Dispose() {
            _subscription.Dispose();
        }
    }
}
