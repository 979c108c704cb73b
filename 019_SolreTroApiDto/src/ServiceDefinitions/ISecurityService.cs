using SolreTro.Api.Dto.Security;
using System.ServiceModel;

namespace SolreTro.Api.ServiceDefinitions;

/// <summary>
/// The code-first gRPC contract of authentication and user look-ups.
/// </summary>
[ServiceContract]
public interface ISecurityService
{
    [OperationContract]
    AuthenticateUserResponse AuthenticateUser(AuthenticateUserRequest request);

    [OperationContract]
    GetUserResponse GetUser(GetUserRequest request);

    [OperationContract]
    void Ping();
}
