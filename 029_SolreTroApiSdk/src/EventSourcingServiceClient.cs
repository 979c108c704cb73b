/*
 * Sends a collected EventSourcingRequest, such as one from
 * EventSourcingRequestManager.CreateRequestAndClear, to the remote event-sourcing service through
 * a gRPC proxy built on the provider's cached channel on each call.
 */
using SolreTro.Api.Dto.EventSourcing;
using SolreTro.Api.ServiceDefinitions;
using ProtoBuf.Grpc.Client;
using System;

namespace SolreTro.Api.Sdk;

public class EventSourcingServiceClient(ApiGrpcChannelProvider channelProvider) : IEventSourcingService {

    private readonly ApiGrpcChannelProvider channelProvider = channelProvider ??
        throw new ArgumentNullException(nameof(channelProvider));

    public EventSourcingResponse SubmitChanges(EventSourcingRequest request) {
        var channel = channelProvider.Create();
        var serviceClient = GrpcClientFactory.CreateGrpcService<IEventSourcingService>(channel);
        return serviceClient.SubmitChanges(request);
    }
}
