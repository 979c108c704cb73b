using System;

namespace SolreTro.Messaging
{
    /// <summary>
    ///     Represents an event within the distribution mechanism of the event aggregator.
    /// </summary>
    public class EventData
    {
        /// <summary>
        /// EventId and Sender must be set before publishing. Publish rejects a null Sender and a
        /// null or whitespace EventId.
        /// </summary>
        public EventData()
        {
        }

        #region Properties
        /// <summary>
        ///     Gets or sets the event ID.
        /// </summary>
        /// <value>
        ///     The event ID.
        /// </value>
        public string EventId { get; set; }

        /// <summary>
        /// The GUID of the correlation batch, this event belongs to.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        ///     Gets or sets the sender.
        /// </summary>
        /// <value>
        ///     The sender object.
        /// </value>
        public object Sender { get; set; }

        /// <summary>
        /// Gets or sets the sender scope.
        /// </summary>
        /// <value>
        /// The sender scope.
        /// </value>
        public string SenderScope { get; set; }

        /// <summary>
        ///     Gets or sets the event arguments.
        /// </summary>
        /// <value>
        ///     The event arguments.
        /// </value>
        public EventArgs EventArguments { get; set; } = EventArgs.Empty;

        /// <summary>
        ///     Gets or sets the targeted object id.
        /// </summary>
        public Guid? TargetObjectId { get; set; }
        #endregion
    }
}
