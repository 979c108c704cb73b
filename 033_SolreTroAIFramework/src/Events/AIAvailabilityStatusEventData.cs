/*
 * Event payload reporting whether AI is available and whether it is disabled, with optional
 * reasons for each state. The constructor sets every value once, and the properties are read-only
 * afterwards.
 */
using SolreTro.Messaging;

namespace SolreTro.AI.Framework.Events
{
    public class AIAvailabilityStatusEventData : EventData
    {
        public AIAvailabilityStatusEventData(
            bool isAvailable,
            bool isDisabled = false,
            string disabledReason = null,
            string unavailableReason = null,
            object sender = null)
        {
            IsAvailable = isAvailable;
            IsDisabled = isDisabled;
            DisabledReason = disabledReason;
            UnavailableReason = unavailableReason;
            Sender = sender;
            // The EventId is fixed from WellKnownEventIds, so subscribers match this payload by
            // that id.
            EventId = WellKnownEventIds.AIAvailabilityStatus;
        }

        public bool IsAvailable { get; }
        
        public bool IsDisabled { get; }
        
        public string DisabledReason { get; }
        
        public string UnavailableReason { get; }
    }
}
