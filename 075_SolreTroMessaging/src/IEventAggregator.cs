using System;
using System.Threading.Tasks;

namespace SolreTro.Messaging
{
    /// <summary>
    ///     Interface for subscribing to and publishing events.
    /// </summary>
    /// <remarks>
    ///     Based on
    ///     http://blogs.telerik.com/blogs/posts/11-07-19/building-a-modular-wpf-application-using-prism----event-aggregator---part-2-.aspx
    /// </remarks>
    public interface IEventAggregator
    {
        /// <summary>
        ///     Publishes the specified event data.
        /// </summary>
        /// <param name="eventData">The event as event data.</param>
        void Publish(EventData eventData);

        /// <summary>
        ///     Publishes the specified event data asynchronously.
        /// </summary>
        /// <param name="eventData">The event as event data.</param>
        Task PublishAsync(EventData eventData);

        /// <summary>
        ///     Notify all listeners about about an event and do not wait for their response.
        /// </summary>
        /// <remarks>
        ///     Only use this method for events whose outcome is not importan. Exeuting code on the returned task is dangerous because
        ///     if we don't decide how to handle potential exceptions, the Unobserved TaskException will be isued, which terminates the application on Silverlight and CLR 4 in Windows 7
        /// </remarks>
        /// <param name="eventData">The event as event data.</param>
        void FireAndForget(EventData eventData);

        /// <summary>
        ///     Subscribes the action handler to a specific event.
        /// </summary>
        /// <param name="eventId">The ID of event to subscribe.</param>
        /// <param name="action">The delegate containing the action to invoke in the event of the event.</param>
        void Subscribe(string eventId, Action<EventData> action);

        /// <summary>
        ///     Subscribes the action handler to a specific event.
        /// </summary>
        /// <param name="eventId">The ID of event to subscribe.</param>
        /// <param name="eventFilter">A delegate to invoke that tells if the particular instance wants to receive the event.
        /// <remarks>This delegate may be invoked even when the target implements IDisposable and has already been disposed.</remarks>
        /// </param>
        /// <param name="action">The delegate containing the action to invoke in the event of the event.</param>
        void Subscribe(string eventId, Func<EventData, bool> eventFilter, Action<EventData> action);

        /// <summary>
        ///     Removes the subscription on the specific event for the specific action
        /// </summary>
        /// <param name="eventId">The ID of the event from which to unsubscribe.</param>
        /// <param name="action">The delegate previously registered as a subscriber.</param>
        void Unsubscribe(string eventId, Action<EventData> action);
    }
}
