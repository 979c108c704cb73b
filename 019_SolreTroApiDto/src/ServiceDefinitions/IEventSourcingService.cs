using SolreTro.Api.Dto.EventSourcing;
using System.ServiceModel;

namespace SolreTro.Api.ServiceDefinitions;

/// <summary>
/// The code-first gRPC contract that takes a batch of created, updated and deleted objects and
/// relationships.
/// </summary>
[ServiceContract]
public interface IEventSourcingService
{
    [OperationContract]
    EventSourcingResponse SubmitChanges(EventSourcingRequest request);
}
