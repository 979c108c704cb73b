using System;
using System.Collections.Generic;

namespace SolreTro.Messaging
{
    /// <summary>
    /// This class is used by an overarching event aggregator in order to maintain a log of recent ConfigurationPackages Registered events. It is possible that the overarching
    /// layout has already started the materialization, but subscriptions weren't yet registered.
    /// </summary>
    public class ConfigurationPackageRegisteredEventLog
    {
        /// <summary>
        /// The aggregator holds this instance's handler only weakly, so whoever creates the log
        /// must keep a strong reference to it. Once the log is collected, its subscription is
        /// dropped at the next publish of the event.
        /// </summary>
        public ConfigurationPackageRegisteredEventLog(IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));

            // This goes through the IEventAggregator interface. On EventAggregator it therefore
            // registers in the interface-side store, and only interface-side publishes reach it.
            this.eventAggregator.Subscribe(WellKnownEventIds.ConfigurationPackagesRegistered, ConfigurationPackagesRegisteredHandler);
        }

        /// <summary>
        /// Remember when the most recent registered event arrived, so that incoming subscribers know they can stop listening for events beyond a certain time span.
        /// </summary>
        public DateTimeOffset MostRecentEvent { get; private set; }

        private void ConfigurationPackagesRegisteredHandler(EventData eventData)
        {
            // The lock keeps the timestamp and the history entry in step when publishes arrive on
            // several threads at once.
            lock (eventHistoryLock)
            {
                // Each event is stamped when the handler runs, in local time with offset, not when
                // it was published.
                var now = DateTimeOffset.Now;
                MostRecentEvent = now;
                eventHistory.Add((now, eventData));
            }
        }

        private readonly IEventAggregator eventAggregator;
        private readonly IList<(DateTimeOffset timestamp, EventData eventData)> eventHistory = new List<(DateTimeOffset timestamp, EventData eventData)>();
        private readonly object eventHistoryLock = new();
    }
}
