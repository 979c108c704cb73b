/*
 * Client for the platform service: each method gets a channel from the provider, creates an
 * IPlatformService proxy on it and forwards the request, passing the response back as is. Calls
 * are independent, and the only stored state is the provider set in the constructor.
 */
using SolreTro.Api.Dto.Platform;
using SolreTro.Api.ServiceDefinitions;
using ProtoBuf.Grpc.Client;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SolreTro.Api.Sdk;

public class PlatformServiceClient : IPlatformService
{
    #region Members

    private readonly ApiGrpcChannelProvider channelProvider;

    #endregion

    #region Constructor

    public PlatformServiceClient(ApiGrpcChannelProvider channelProvider)
    {
        // Rejects a null provider up front, since every method dereferences it.
        this.channelProvider = channelProvider ?? throw new ArgumentNullException(nameof(channelProvider));
    }

    #endregion

    #region Public methods

    public ConnectResponse Connect(
        ConnectRequest request)
        => channelProvider.Create().CreateGrpcService<IPlatformService>().Connect(request);

    public FindEnterpriseResponse FindEnterpriseByUser(
        FindEnterpriseByUserRequest request)
        => channelProvider.Create().CreateGrpcService<IPlatformService>().FindEnterpriseByUser(request);

    public GetConfigurationPackagesResponse GetConfigurationPackages(
        GetConfigurationPackagesRequest request)
        => channelProvider.Create().CreateGrpcService<IPlatformService>().GetConfigurationPackages(request);

    public GetPlatformIdResponse GetPlatformId()
        => channelProvider.Create().CreateGrpcService<IPlatformService>().GetPlatformId();

    public InitializeResponse Initialize(
        InitializeRequest request)
        => channelProvider.Create().CreateGrpcService<IPlatformService>().Initialize(request);

    public void Ping()
        => channelProvider.Create().CreateGrpcService<IPlatformService>().Ping();

    /// <summary>
    /// Client-streaming call: the proxy consumes the sequence while the task runs. The Stream-based
    /// overloads in IPlatformServiceExtensions build this sequence from chunked package data.
    /// </summary>
    public Task<RegisterConfigurationPackageResponse> RegisterConfigurationPackageAsync(
        IAsyncEnumerable<RegisterConfigurationPackageRequest> requestEnumerable)
        => channelProvider.Create().CreateGrpcService<IPlatformService>().RegisterConfigurationPackageAsync(requestEnumerable);

    #endregion
}
