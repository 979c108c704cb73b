using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SolreTro.Threading;

namespace SolreTro.Messaging
{
    /// <summary>
    /// The public members and the explicit IEventAggregator members keep two separate subscription
    /// stores. A subscriber only receives events published through the same kind of reference it
    /// used to subscribe: the concrete class or the interface.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        /// <summary>
        /// The store is keyed by event ID, then by subscription ID. Keys are compared with the
        /// default ordinal, case-sensitive string comparer, so an ID must match exactly.
        /// </summary>
        private readonly ConcurrentDictionary<string, ConcurrentDictionary<Guid, Subscription>> subscriptionDictionary =
            new ConcurrentDictionary<string, ConcurrentDictionary<Guid, Subscription>>();

        /// <summary>
        /// This is the store used only by the explicit IEventAggregator implementations below.
        /// </summary>
        private readonly ConcurrentDictionary<string, ConcurrentDictionary<Guid, EventSourcingSubscription>>
            eventSourcingSubscriptionDictionary =
                new ConcurrentDictionary<string, ConcurrentDictionary<Guid, EventSourcingSubscription>>();



        #region IEventAggregator implementation
        /// <summary>
        ///     Publishes the specified event data.
        /// </summary>
        /// <param name="eventData">The event as event data.</param>
        public void Publish(EventData eventData)
        {
            // All three checks run before any lookup, so an invalid event throws even when nobody
            // is subscribed.
            if (eventData == null)
            {
                throw new ArgumentNullException("eventData");
            }
            if (eventData.Sender == null)
            {
                throw new ArgumentNullException("Sender");
            }
            if (string.IsNullOrWhiteSpace(eventData.EventId))
            {
                throw new ArgumentNullException("EventId");
            }

            //fetch the event subscribtion by event name
            if (!this.subscriptionDictionary.TryGetValue(eventData.EventId, out var subscriptionsByEventId))
            {
                // An event ID nobody has subscribed to is silently ignored.
                return;
            }

            //for all subscriptions of this event ID
            foreach (var subscription in subscriptionsByEventId.Values.ToArray())
            {
                if (subscription == null)
                {
                    continue;
                }

                //if there's a filter on the delegate, fetch the target - otherwise, set it to null
                object targetForFilter = null;
                // A filter whose target is gone leaves targetForFilter null and suppresses
                // delivery. A static filter has no target and is invoked without one.
                if (subscription.FilterDelegatePair != null)
                {
                    subscription.FilterDelegatePair.Target.TryGetTarget(out targetForFilter);
                }

                //attempt to fetch the target object of the event action caller
                //if it works, check the filter condition; if it matches, invoke event
                //if it doesn't work, remove the subscription from the dictionary
                if (subscription.ActionDelegatePair.TryGetTarget(out var target))
                {
                    // Reflection wraps a handler's exception in TargetInvocationException. The
                    // catch below swallows it, so one failing subscriber never stops delivery to
                    // the rest.
                    try
                    {
                        //if there is a filter and it says this target instance is not interested in this event, do not notify
                        if (subscription.FilterDelegatePair != null)
                        {
                            if (targetForFilter == null && !subscription.FilterDelegatePair.MethodInfo.IsStatic)
                            {
                                continue;
                            }

                            // Only an explicit false suppresses delivery. A filter that throws
                            // also skips this subscriber, through the catch.
                            if (subscription.FilterDelegatePair.MethodInfo.Invoke(targetForFilter, [eventData]) is bool shouldNotify && shouldNotify == false)
                            {
                                continue;
                            }
                        }

                        //invoke the event notification method
                        subscription.ActionDelegatePair.MethodInfo.Invoke(target, [eventData]);
                    }
                    catch (Exception exception)
                    {
                        //errors are consequences of the subscriber's poor error management; must be ignored, otherwise ISV's within ISV's within ISV 
                        //... all on the same layout will cause cascading errors. the error is ignored and not transmitted.
                    }
                }
                else
                {
                    // Collected subscribers are pruned lazily, only when their event is next
                    // published.
                    subscriptionsByEventId.Remove(subscription.Id, out _);
                }
            }
        }

        /// <summary>
        ///     Publishes the specified event data asynchronously.
        /// </summary>
        /// <param name="eventData">The event as event data.</param>
        public async Task PublishAsync(EventData eventData) => await AsyncHelper.RunAsync(() => Publish(eventData));

        /// <summary>
        ///     Notify all listeners about about an event and do not wait for their response.
        /// </summary>
        /// <remarks>
        ///     Only use this method for events whose outcome is not important.
        /// </remarks>
        /// <param name="eventData">The event as event data.</param>
        public void FireAndForget(EventData eventData) => AsyncHelper.RunAsync<Task>(async () => await PublishAsync(eventData));

        /// <summary>
        ///     Subscribes the action handler to a specific event.
        /// </summary>
        /// <param name="eventId">The ID of event to which to subscribe.</param>
        /// <param name="action">The delegate containing the action to invoke in the event of the event.</param>
        public void Subscribe(string eventId, Action<EventData> action) => Subscribe(eventId, null, action);
        /// <summary>
        /// The filter and the action are stored separately, each with its own weak target. Normally
        /// both are bound to the same subscriber instance.
        /// </summary>
        public void Subscribe(string eventId, Func<EventData, bool> selectionFilter, Action<EventData> action)
        {
            if (string.IsNullOrWhiteSpace(eventId))
            {
                throw new ArgumentNullException(nameof(eventId));
            }

            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            DelegatePair filterDelegatePair = null;
            if (selectionFilter != null)
            {
                filterDelegatePair = new()
                {
                    //fetch current target of the filter delegate
                    Target = new WeakReference<object>(selectionFilter.Target),
                    Closure = DelegatePair.ClosureOf(selectionFilter),

                    //fetch method on the target object that was bound by the delegate
                    //from this point on we can call target.MethodInfo.Invoke(target, args) to run this method
                    MethodInfo = selectionFilter.Method
                };
            }

            //Create a new entry in the subscriptionDictionary, keyed by the event ID, containing a subscribtion dictionary of subscribtion GUID to a subscribtion.
            var subscripbionsFroEvent = this.subscriptionDictionary.GetOrAdd(eventId, key => new ConcurrentDictionary<Guid, Subscription>());
            var subscription = new Subscription
            {
                //the subscriber's GUID must have been already created, if he doesn't have one; one will be allocated

                ActionDelegatePair = new()
                {
                    //fetch current target of the delegate
                    Target = new WeakReference<object>(action.Target),
                    Closure = DelegatePair.ClosureOf(action),

                    //fetch method on the target object that was bound by the delegate
                    //from this point on we can call target.MethodInfo.Invoke(target, args) to run this method
                    MethodInfo = action.Method
                },
                FilterDelegatePair = filterDelegatePair
            };

            // TryAdd cannot fail here, because every Subscription gets a fresh Guid.
            subscripbionsFroEvent.TryAdd(subscription.Id, subscription);
        }

        /// <summary>
        ///     Removes the subscription on the specific event for the specific action
        /// </summary>
        /// <param name="eventId">The ID of the event from which to unsubscribe.</param>
        /// <param name="action">The delegate previously registered as a subscriber.</param>
        public void Unsubscribe(string eventId, Action<EventData> action)
        {
            // A null eventId throws ArgumentNullException from the dictionary, because there is no
            // explicit check first.
            if (!this.subscriptionDictionary.TryGetValue(eventId, out var subscripbionsFroEvent))
            {
                return;
            }

            //Get the subscription associated with passed action
            var subscription = subscripbionsFroEvent
                .FirstOrDefault(item =>
                {
                    // A match needs the same target instance, by reference, and the same
                    // MethodInfo. An entry whose target was collected never matches.
                    if (item.Value.ActionDelegatePair.TryGetTarget(out var subscriber))
                    {
                        return subscriber == action.Target && item.Value.ActionDelegatePair.MethodInfo == action.Method;
                    }

                    return false;
                })
                .Value;

            // Only the first matching entry is removed. A delegate subscribed twice needs two
            // calls to unsubscribe.
            if (subscription != null)
            {
                subscripbionsFroEvent.Remove(subscription.Id, out _);
            }
        }

        /// <summary>
        ///     Publishes the specified event data.
        /// </summary>
        /// <param name="eventData">The event as event data.</param>
        void IEventAggregator.Publish(EventData eventData)
        {
            if (eventData == null)
            {
                throw new ArgumentNullException("eventData");
            }
            if (eventData.Sender == null)
            {
                throw new ArgumentNullException("Sender");
            }
            if (string.IsNullOrWhiteSpace(eventData.EventId))
            {
                throw new ArgumentNullException("EventId");
            }

            //fetch the event subscribtion by event name
            if (!this.eventSourcingSubscriptionDictionary.TryGetValue(eventData.EventId, out var subscripbionsFroEvent))
            {
                return;
            }

            //for all subscriptions of this event ID
            foreach (var subscription in subscripbionsFroEvent.Values.ToArray())
            {
                if (subscription == null)
                {
                    continue;
                }

                //if there's a filter on the delegate, fetch the target - otherwise, set it to null
                object targetForFilter = null;
                if (subscription.FilterDelegatePair != null)
                {
                    subscription.FilterDelegatePair.Target.TryGetTarget(out targetForFilter);
                }

                //attempt to fetch the target object of the event action caller
                //if it works, check the filter condition; if it matches, invoke event
                //if it doesn't work, remove the subscription from the dictionary
                if (subscription.ActionDelegatePair.TryGetTarget(out var target))
                {
                    try
                    {
                        //if there is a filter and it says this target instance is not interested in this event, do not notify
                        if (subscription.FilterDelegatePair != null)
                        {
                            if (targetForFilter == null && !subscription.FilterDelegatePair.MethodInfo.IsStatic)
                            {
                                continue;
                            }

                            if (subscription.FilterDelegatePair.MethodInfo.Invoke(targetForFilter, [eventData]) is bool shouldNotify && shouldNotify == false)
                            {
                                continue;
                            }
                        }

                        //invoke the event notification method
                        subscription.ActionDelegatePair.MethodInfo.Invoke(target, [eventData]);
                    }
                    catch (Exception exception)
                    {
                    }
                }
                else
                {
                    subscripbionsFroEvent.Remove(subscription.Id, out _);
                }
            }
        }

        /// <summary>
        ///     Publishes the specified event data asynchronously.
        /// </summary>
        /// <param name="eventData">The event as event data.</param>
        Task IEventAggregator.PublishAsync(EventData eventData) => AsyncHelper.RunAsync(() => ((IEventAggregator)this).Publish(eventData));

        /// <summary>
        ///     Notify all listeners about about an event and do not wait for their response.
        /// </summary>
        /// <remarks>
        ///     Only use this method for events whose outcome is not important.
        /// </remarks>
        /// <param name="eventData">The event as event data.</param>
        void IEventAggregator.FireAndForget(EventData eventData) => AsyncHelper.RunAsync<Task>(async () => await ((IEventAggregator)this).PublishAsync(eventData));

        /// <summary>
        ///     Subscribes the action handler to a specific event.
        /// </summary>
        /// <param name="eventId">The ID of event to subscribe.</param>
        /// <param name="action">The delegate containing the action to invoke in the event of the event.</param>
        void IEventAggregator.Subscribe(string eventId, Action<EventData> action) => ((IEventAggregator)this).Subscribe(eventId, null, action);

        /// <summary>
        ///     Subscribes the action handler to a specific event.
        /// </summary>
        /// <param name="eventId">The ID of event to which to subscribe.</param>
        /// <param name="selectionFilter">A function that receives event data and returns true if the subscriber is interested in the event.</param>
        /// <param name="action">The delegate containing the action to invoke in the event of the event.</param>
        void IEventAggregator.Subscribe(string eventId, Func<EventData, bool> selectionFilter, Action<EventData> action)
        {
            // Validation is identical to the public Subscribe, but the subscription lands in the
            // interface-side store.
            if (string.IsNullOrWhiteSpace(eventId))
            {
                throw new ArgumentNullException(nameof(eventId));
            }

            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            DelegatePair filterDelegatePair = null;
            if (selectionFilter != null)
            {
                filterDelegatePair = new()
                {
                    //fetch current target of the filter delegate
                    Target = new WeakReference<object>(selectionFilter.Target),
                    Closure = DelegatePair.ClosureOf(selectionFilter),

                    //fetch method on the target object that was bound by the delegate
                    //from this point on we can call target.MethodInfo.Invoke(target, args) to run this method
                    MethodInfo = selectionFilter.Method
                };
            }

            //Create a new entry in the subscriptionDictionary, keyed by the event ID, containing a subscribtion dictionary of subscribtion GUID to a subscribtion.
            var eventSourcingSubscripbionsForEvent = eventSourcingSubscriptionDictionary.GetOrAdd(eventId, key => new ConcurrentDictionary<Guid, EventSourcingSubscription>());
            var eventSourcingSubscription = new EventSourcingSubscription
            {
                //the subscriber's GUID must have been already created, if he doesn't have one; one will be allocated

                ActionDelegatePair = new()
                {
                    //fetch current target of the delegate
                    Target = new WeakReference<object>(action.Target),
                    Closure = DelegatePair.ClosureOf(action),

                    //fetch method on the target object that was bound by the delegate
                    //from this point on we can call target.MethodInfo.Invoke(target, args) to run this method
                    MethodInfo = action.Method
                },
                FilterDelegatePair = filterDelegatePair
            };

            eventSourcingSubscripbionsForEvent.TryAdd(eventSourcingSubscription.Id, eventSourcingSubscription);
        }

        /// <summary>
        ///     Removes the subscription on the specific event for the specific action
        /// </summary>
        /// <param name="eventId">The ID of the event from which to unsubscribe.</param>
        /// <param name="action">The delegate previously registered as a subscriber.</param>
        void IEventAggregator.Unsubscribe(string eventId, Action<EventData> action)
        {
            // Only interface-side subscriptions can be removed here. One made through the concrete
            // class is left untouched.
            if (!this.eventSourcingSubscriptionDictionary.TryGetValue(eventId, out var eventSourcingSubscripbionsForEvent))
            {
                return;
            }

            //Get the subscription associated with passed action
            var eventSourcingSubscription = eventSourcingSubscripbionsForEvent
                .FirstOrDefault(item =>
                {
                    if (item.Value.ActionDelegatePair.TryGetTarget(out var subscriber))
                    {
                        return subscriber == action.Target && item.Value.ActionDelegatePair.MethodInfo == action.Method;
                    }

                    return false;
                })
                .Value;

            if (eventSourcingSubscription != null)
            {
                eventSourcingSubscripbionsForEvent.Remove(eventSourcingSubscription.Id, out _);
            }
        }

        #endregion IEventAggregator implementation

        #region Support types
        /// <summary>
        /// Subscriptions are keyed by this generated Id, which stays fixed after construction.
        /// </summary>
        private class Subscription
        {
            public DelegatePair ActionDelegatePair { get; set; }
            public Guid Id { get; } = Guid.NewGuid();
            public DelegatePair FilterDelegatePair { get; set; }
        }

        private class EventSourcingSubscription
        {
            public DelegatePair ActionDelegatePair { get; set; }
            public Guid Id { get; } = Guid.NewGuid();
            public DelegatePair FilterDelegatePair { get; set; }
        }

        /// <summary>
        /// Only the MethodInfo and a weak reference to the target are kept, never the delegate
        /// itself. Holding the delegate would keep the subscriber alive. A lambda that captures
        /// local variables is the one exception: its target is a compiler-made closure that
        /// nothing else references, so that closure is held strongly.
        /// </summary>
        private class DelegatePair
        {
            public MethodInfo MethodInfo { get; set; }
            public WeakReference<object> Target { get; set; }
            public object Closure { get; set; }

            // Without this strong reference the closure is collected and the subscription dropped.
            public static object ClosureOf(Delegate handler) => handler.Target?.GetType().IsDefined(typeof(CompilerGeneratedAttribute), false) == true ? handler.Target : null;

            // A static method has no target, so it is alive with a null one.
            public bool TryGetTarget(out object target) => Target.TryGetTarget(out target) || MethodInfo.IsStatic;
        }
        #endregion
    }
}
