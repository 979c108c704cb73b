/*
 * Client for the security service: authentication, user lookup and ping each obtain a channel from
 * the provider, create an ISecurityService proxy on it and return its result unchanged.
 */
using SolreTro.Api.Dto.Security;
using SolreTro.Api.ServiceDefinitions;
using ProtoBuf.Grpc.Client;
using System;

namespace SolreTro.Api.Sdk;

public class SecurityServiceClient : ISecurityService
{
    #region Members

    private readonly ApiGrpcChannelProvider channelProvider;

    #endregion

    #region Constructor

    public SecurityServiceClient(ApiGrpcChannelProvider channelProvider)
    {
        // A null provider is rejected at construction, the only place the field is set.
        this.channelProvider = channelProvider ?? throw new ArgumentNullException(nameof(channelProvider));
    }

    #endregion

    #region Public methods

    public AuthenticateUserResponse AuthenticateUser(
        AuthenticateUserRequest request)
        => channelProvider.Create().CreateGrpcService<ISecurityService>().AuthenticateUser(request);

    public GetUserResponse GetUser(
        GetUserRequest request)
        => channelProvider.Create().CreateGrpcService<ISecurityService>().GetUser(request);

    public void Ping()
        => channelProvider.Create().CreateGrpcService<ISecurityService>().Ping();

    #endregion
}
