/*
 * Tests an event aggregator through its interface: delivery by event id, synchronous and
 * asynchronous publishing, unsubscribing, filtered and throwing subscribers, static handlers,
 * closures that must outlive a garbage collection, and argument checks on published events. Each
 * test builds its own aggregator, and the nested Subscriber records what reaches it, so delivery
 * is checked by list contents and reference identity. StaticReceived is the only state shared
 * across tests, and only the static-handler test adds to it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SolreTro.Messaging;
using Xunit;

namespace Program.Tests
{
    public class MessagingTests
    {
        /// <summary>
        /// Test double whose methods are handed to the aggregator as delegates; Received keeps
        /// delivery order, and Interested sets what Filter answers for every event.
        /// </summary>
        private class Subscriber
        {
            public List<EventData> Received { get; } = new List<EventData>();
            public bool Interested { get; set; } = true;
            public void Handle(EventData eventData) => Received.Add(eventData);
            public bool Filter(EventData eventData) => Interested;
            /// <summary>
            /// Throws on every event, so a test can check that one handler's exception does not
            /// stop delivery to handlers subscribed after it.
            /// </summary>
            public void Fail(EventData eventData) => throw new InvalidOperationException();
        }

        /// <summary>
        /// Static, so it outlives each test instance; the expected count of 2 holds because only
        /// one test subscribes HandleStatic.
        /// </summary>
        private static readonly List<EventData> StaticReceived = new List<EventData>();

        private static void HandleStatic(EventData eventData) => StaticReceived.Add(eventData);

        /// <summary>
        /// Every event gets a fresh non-null Sender, because Publish rejects events without one.
        /// </summary>
        private static EventData Event(string eventId) => new EventData { EventId = eventId, Sender = new object() };

        [Fact]
        public async Task Subscribe_DeliversPublishedEventsUntilUnsubscribed()
        {
            IEventAggregator eventAggregator = new EventAggregator();
            var subscriber = new Subscriber();
            // Unsubscribe later receives a separately created delegate for the same method and
            // target, so removal is expected to match by delegate equality, not by reference.
            eventAggregator.Subscribe("Item.Added", subscriber.Handle);

            var published = Event("Item.Added");
            eventAggregator.Publish(published);
            await eventAggregator.PublishAsync(Event("Item.Added"));
            eventAggregator.Publish(Event("Item.Removed"));
            eventAggregator.Unsubscribe("Item.Added", subscriber.Handle);
            eventAggregator.Publish(Event("Item.Added"));

            // Trace: the Publish and PublishAsync of Item.Added are delivered, Item.Removed does
            // not match, and the Item.Added after Unsubscribe is not delivered, giving 2;
            // Received[0] must be the very instance that was published.
            Assert.Equal(2, subscriber.Received.Count);
            Assert.Same(published, subscriber.Received[0]);
        }

        [Fact]
        public void Publish_SkipsFilteredSubscribersAndSurvivesFailingOnes()
        {
            IEventAggregator eventAggregator = new EventAggregator();
            var failing = new Subscriber();
            var filtered = new Subscriber { Interested = false };
            var subscriber = new Subscriber();
            // Subscribed first, so its exception is raised before the other two subscribers are
            // reached.
            eventAggregator.Subscribe("Item.Added", failing.Fail);
            eventAggregator.Subscribe("Item.Added", filtered.Filter, filtered.Handle);
            eventAggregator.Subscribe("Item.Added", subscriber.Filter, subscriber.Handle);

            eventAggregator.Publish(Event("Item.Added"));

            Assert.Empty(filtered.Received);
            Assert.Single(subscriber.Received);
            // Keeps the throwing subscriber reachable until Publish has run, so the test covers a
            // live handler that throws.
            GC.KeepAlive(failing);
        }

        [Fact]
        public void Publish_DeliversToStaticHandlersOnEveryEvent()
        {
            IEventAggregator eventAggregator = new EventAggregator();
            // A static method group has no target instance; it is still expected to receive both
            // events.
            eventAggregator.Subscribe("Item.Static", HandleStatic);

            eventAggregator.Publish(Event("Item.Static"));
            eventAggregator.Publish(Event("Item.Static"));

            Assert.Equal(2, StaticReceived.Count);
        }

        [Fact]
        public void Publish_ReachesALambdaThatCapturesLocalsAfterACollection()
        {
            IEventAggregator eventAggregator = new EventAggregator();
            var received = new List<EventData>();
            // Subscribing inside a NoInlining helper means that, once the helper returns, the
            // lambda and its closure are referenced only from the aggregator.
            SubscribeCapturing(eventAggregator, received);

            // A forced collection before publishing: the expected single delivery shows the
            // aggregator keeps such closures alive.
            GC.Collect();
            eventAggregator.Publish(Event("Item.Added"));

            Assert.Single(received);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SubscribeCapturing(IEventAggregator eventAggregator, List<EventData> received) =>
            eventAggregator.Subscribe("Item.Added", eventData => received.Add(eventData));

        [Fact]
        public void Publish_RejectsEventsWithoutSenderOrId()
        {
            IEventAggregator eventAggregator = new EventAggregator();

            // The first event has no Sender; the second has an id that is only whitespace, which
            // is expected to count as missing and raise the same exception.
            Assert.Throws<ArgumentNullException>(() => eventAggregator.Publish(new EventData { EventId = "Item.Added" }));
            Assert.Throws<ArgumentNullException>(() => eventAggregator.Publish(new EventData { EventId = " ", Sender = this }));
        }
    }
}
