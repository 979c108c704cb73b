/*
 * Exercises the API client library against its gRPC contracts without a live server. The channel
 * provider gets a hand-written options monitor whose current value each test swaps between calls.
 * Code-first proxies are built by reflection over GrpcClientFactory, one contract per theory row.
 * The event-sourcing batch runs on a real AutoMapper configuration with the DTO profiles. Streamed
 * uploads go to a DispatchProxy recorder that keeps every request the SDK extension methods yield,
 * so the tests can check chunking and the fields repeated on each chunk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using AutoMapper;
using Grpc.Net.Client;
using Microsoft.Extensions.Options;
using ProtoBuf.Grpc.Client;
using SolreTro.Api.Dto.Blob;
using SolreTro.Api.Dto.Project;
using SolreTro.Api.Sdk;
using SolreTro.Api.ServiceDefinitions;
using SolreTro.Configuration;
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using Xunit;
using Dto = SolreTro.DataTypes.Dto;
using Model = SolreTro.DataTypes.Model;

namespace Program.Tests
{
    /// <summary>
    /// 029 Api.Sdk with the contracts of 019 Api.Dto: the channel from settings, the code-first
    /// proxies, the event-sourcing batch and the chunked uploads.
    /// </summary>
    public class ApiSdkTests
    {
        // ---- Jobs ----

        [Fact]
        public void ChannelProvider_KeepsOneChannelPerConfiguredServerAndFollowsAChange()
        {
            // The monitor's CurrentValue is settable, so one provider is fed three addresses in
            // turn and the test sees whether it reuses or rebuilds its channel.
            var options = new Monitor { CurrentValue = new ApiServiceOptions { Uri = "https://api.example.test:7078" } };
            var provider = new ApiGrpcChannelProvider(options);

            var first = provider.Create();
            // Same host and port as before, but with surrounding spaces, an uppercase host and a
            // path; the provider is expected to treat this as the same server and return the
            // cached channel.
            options.CurrentValue = new ApiServiceOptions { Uri = " https://API.example.test:7078/v2 " };
            var samePlace = provider.Create();
            // Only the port changes, which counts as a different server, so a new channel is
            // expected.
            options.CurrentValue = new ApiServiceOptions { Uri = "https://api.example.test:7079" };
            var moved = provider.Create();

            Assert.Same(first, samePlace);
            Assert.NotSame(first, moved);
            // The expected Target is host and port without a scheme, showing that the new channel
            // points at the changed port.
            Assert.Equal("api.example.test:7079", moved.Target);
        }

        [Fact]
        public void ChannelProvider_HasNoAddressOfItsOwnWhenTheSettingIsMissing()
        {
            // No Uri is set, and the provider must throw an ArgumentException or a subclass
            // instead of using a built-in address.
            var provider = new ApiGrpcChannelProvider(new Monitor { CurrentValue = new ApiServiceOptions() });

            Assert.ThrowsAny<ArgumentException>(() => provider.Create());
        }

        [Theory]
        [InlineData(typeof(IBlobService))]
        [InlineData(typeof(IProjectService))]
        [InlineData(typeof(IEventSourcingService))]
        [InlineData(typeof(IMetadataService))]
        [InlineData(typeof(IPlatformService))]
        [InlineData(typeof(ISecurityService))]
        [InlineData(typeof(IUIContainerService))]
        [InlineData(typeof(IWorkflowService))]
        public void EveryContract_GetsACodeFirstProxy(Type contract)
        {
            using var channel = GrpcChannel.ForAddress("https://api.example.test");
            // The contract type is only known at run time, so the CreateGrpcService overload
            // taking a ChannelBase plus one more parameter is found by reflection; Single throws
            // if no overload or several match.
            var create = typeof(GrpcClientFactory).GetMethods()
                .Single(method => method.Name == nameof(GrpcClientFactory.CreateGrpcService) && method.GetParameters().Length == 2
                    && method.GetParameters()[0].ParameterType == typeof(Grpc.Core.ChannelBase));

            // The method is static and generic, so the target is null; the second argument is
            // passed as null.
            var proxy = create.MakeGenericMethod(contract).Invoke(null, new object[] { channel, null });

            Assert.IsAssignableFrom(contract, proxy);
            // ProjectServiceClient.SubmitChanges casts the project proxy to the event-sourcing contract.
            Assert.True(contract != typeof(IProjectService) || proxy is IEventSourcingService);
        }

        [Fact]
        public void EventSourcingBatch_PacksEachChangeAsItsWireTypeAndEmptiesTheManager()
        {
            // The real DTO profiles are used so each queued model is mapped to its wire DTO before
            // it is packed.
            var manager = new EventSourcingRequestManager(MapperProvider());
            var created = Model.Currency.CreateWithDefaults();
            created.Code = "EUR";
            var deleted = Model.Currency.CreateWithDefaults();
            manager.AddCreateModel(created);
            manager.AddDeleteModel(deleted);
            // Relationships are queued as they are and come back unpacked as ObjectRelationship,
            // not mapped.
            manager.AddCreateRelationship(new ObjectRelationship { RelationshipName = "Currency" });

            // The request is built from the queued changes and the queues are then emptied, which
            // HasChanges confirms below.
            var request = manager.CreateRequestAndClear();

            // Unpacking as Dto.Currency proves the model was mapped to its DTO type and kept Code
            // "EUR".
            Assert.Equal("EUR", request.ItemsToCreate.Single().Unpack<Dto.Currency>().Code);
            Assert.Single(request.ItemsToDelete);
            Assert.Equal("Currency", request.RelationshipsToCreate.Single().Unpack<ObjectRelationship>().RelationshipName);
            Assert.Empty(request.ItemsToUpdate);
            Assert.False(manager.HasChanges);
            // Each object is queued once a request.
            manager.AddCreateModel(created);
            // The first add after the clear succeeds, so the clear also reset the duplicate check;
            // only the second add of the same object throws.
            Assert.Throws<ArgumentException>(() => manager.AddCreateModel(created));
        }

        [Fact]
        public async Task UploadBlob_SendsTheStreamInChunksThatEachCarryTheUriAndTheFlag()
        {
            // The recorder stands in for the remote blob service, so every request UploadBlobAsync
            // streams ends up in its list.
            var service = Recorder.Create<IBlobService>();
            // 70000 bytes with values cycling 0 to 255, so a dropped or reordered chunk would
            // change the concatenation checked below.
            var data = Enumerable.Range(0, 70000).Select(index => (byte)index).ToArray();

            await service.UploadBlobAsync("blobs/a.pdf", new MemoryStream(data));

            var sent = Recorder.Of(service).Cast<UploadBlobRequest>().ToList();
            // The stream is expected to be split into exactly two requests.
            Assert.Equal(2, sent.Count);
            // Each chunk repeats the blob path and the overwrite flag, which is false when the
            // call does not pass it.
            Assert.All(sent, request => Assert.Equal(("blobs/a.pdf", false), (request.BlobUri, request.ShouldOverwrite)));
            // Joining the chunks in arrival order must give back the original bytes.
            Assert.Equal(data, sent.SelectMany(request => request.BlobChunk).ToArray());
        }

        [Fact]
        public async Task BulkImport_SendsTheFileWithTheBracedProjectIdOnEveryChunk()
        {
            var service = Recorder.Create<IProjectService>();
            var projectId = Guid.NewGuid();

            // Three bytes fit in one chunk, hence Single below.
            await service.BulkImportAsync(projectId, new MemoryStream(new byte[] { 1, 2, 3 }));

            var sent = Recorder.Of(service).Cast<BulkImportRequest>().Single();
            // The Guid is sent as text inside braces; Guid.ToString() has none, so the expected
            // value adds them.
            Assert.Equal("{" + projectId + "}", sent.ProjectId);
            Assert.Equal(new byte[] { 1, 2, 3 }, sent.BlobChunk.ToByteArray());
        }

        // ---- Rules ----

        [Fact]
        public void EventSourcingBatch_KeepsThePendingChangesWhenAnItemCannotBeMapped()
        {
#pragma warning disable CS0618
            // A configuration with no profiles cannot map Model.Currency, so building the request
            // has to fail.
            var withoutProfiles = new MapperConfiguration(cfg => { });
#pragma warning restore CS0618
            var manager = new EventSourcingRequestManager(new GenericProvider<IMapper>(withoutProfiles.CreateMapper, name => withoutProfiles.CreateMapper()));
            manager.AddUpdateModel(Model.Currency.CreateWithDefaults());

            // The mapping failure surfaces as an InvalidOperationException whose message names the
            // model type.
            var exception = Assert.Throws<InvalidOperationException>(() => manager.CreateRequestAndClear());

            Assert.Contains(typeof(Model.Currency).FullName, exception.Message);
            // The failed build must not clear the queue, so the pending changes survive and the
            // build can be tried again.
            Assert.True(manager.HasChanges);
        }

        private static IGenericProvider<IMapper> MapperProvider()
        {
#pragma warning disable CS0618
            // Registers the DTO mapping profiles, the ones the SDK needs to turn models into wire
            // types.
            var configuration = new MapperConfiguration(cfg => Dto.Mapping.DtoMapperConfiguration.AddProfiles(cfg));
#pragma warning restore CS0618
            // The unnamed and the named factory both return a fresh mapper from the one
            // configuration, and the name is ignored.
            return new GenericProvider<IMapper>(configuration.CreateMapper, name => configuration.CreateMapper());
        }

        /// <summary>
        /// Minimal options monitor whose value the test sets directly; Get ignores the name, and
        /// OnChange registers nothing and returns null, so the provider can only see a change by
        /// reading CurrentValue.
        /// </summary>
        private sealed class Monitor : IOptionsMonitor<ApiServiceOptions>
        {
            public ApiServiceOptions CurrentValue { get; set; }

            public ApiServiceOptions Get(string name) => CurrentValue;

            public IDisposable OnChange(Action<ApiServiceOptions, string> listener) => null;
        }

        /// <summary>
        /// Stands for a remote service: drains every streamed request into a list and answers with an
        /// empty response.
        /// </summary>
        public class Recorder : DispatchProxy
        {
            /// <summary>
            /// Requests in the order the caller's stream yielded them; each proxy instance has its
            /// own list.
            /// </summary>
            private readonly List<object> received = new();

            /// <summary>
            /// DispatchProxy.Create returns a new Recorder-derived instance that implements T.
            /// </summary>
            public static T Create<T>() => DispatchProxy.Create<T, Recorder>();

            /// <summary>
            /// Proxies made by Create derive from Recorder, so the cast works for them; any other
            /// object throws InvalidCastException.
            /// </summary>
            public static IReadOnlyList<object> Of(object service) => ((Recorder)service).received;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                // Every contract method is handled the same way: the first argument is the request
                // stream, and the generic argument of the Task return type is the response type
                // that closes AnswerAsync.
                var answer = typeof(Recorder).GetMethod(nameof(AnswerAsync), BindingFlags.NonPublic | BindingFlags.Static);
                // Draining starts right away, and the returned Task<TResponse> completes only once
                // the whole stream has been read.
                return answer.MakeGenericMethod(targetMethod.ReturnType.GetGenericArguments()[0]).Invoke(null, new object[] { DrainAsync(args[0]) });
            }

            /// <summary>
            /// The new() constraint means each response type needs a parameterless constructor, or
            /// MakeGenericMethod throws.
            /// </summary>
            private static async Task<T> AnswerAsync<T>(Task drained) where T : new()
            {
                await drained;
                return new T();
            }

            private async Task DrainAsync(object requests)
            {
                // The cast to IAsyncEnumerable<object> relies on covariance, which holds only for
                // reference-type requests.
                await foreach (var request in (IAsyncEnumerable<object>)requests)
                {
                    received.Add(request);
                }
            }
        }
    }
}
