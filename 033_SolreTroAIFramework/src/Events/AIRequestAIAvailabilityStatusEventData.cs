/*
 * Event carrying only its sender, tagged with the AIRequestAIAvailabilityStatus event id.
 */
using SolreTro.Messaging;

namespace SolreTro.AI.Framework.Events
{
    public class AIRequestAIAvailabilityStatusEventData : EventData
    {
        public AIRequestAIAvailabilityStatusEventData(
            object sender = null)
        {
            Sender = sender;
            EventId = WellKnownEventIds.AIRequestAIAvailabilityStatus;
        }
    }
}
