using SolreTro.Api.Dto.Platform;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace SolreTro.Api.ServiceDefinitions;

/// <summary>
/// The code-first gRPC contract of the platform: connection, enterprises and configuration
/// packages.
/// </summary>
[ServiceContract]
public interface IPlatformService
{
    [OperationContract]
    ConnectResponse Connect(ConnectRequest request);

    [OperationContract]
    FindEnterpriseResponse FindEnterpriseByUser(FindEnterpriseByUserRequest request);

    [OperationContract]
    GetConfigurationPackagesResponse GetConfigurationPackages(GetConfigurationPackagesRequest request);

    [OperationContract]
    GetPlatformIdResponse GetPlatformId();

    [OperationContract]
    InitializeResponse Initialize(InitializeRequest request);

    [OperationContract]
    void Ping();

    /// <summary>
    /// Takes the package as a stream of chunks; each request repeats the override flag.
    /// </summary>
    [OperationContract]
    Task<RegisterConfigurationPackageResponse> RegisterConfigurationPackageAsync(IAsyncEnumerable<RegisterConfigurationPackageRequest> requestEnumerable);
}
