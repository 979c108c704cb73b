/*
 * Hands out platform contexts from an injected generic provider. Read-only and read-write requests
 * both just call Create, so nothing here distinguishes them.
 */
using SolreTro.DependencyInjection;
using SolreTro.Platform.Data;
using SolreTro.Data;
using System;
namespace SolreTro.Platform.Data
{
    public class PlatformContextProvider : IContextProvider<IPlatformContext>
    {
        private readonly IGenericProvider<IPlatformContext> platformContextProvider;
        public PlatformContextProvider(IGenericProvider<IPlatformContext> platformContextProvider)
        {
            // Null is rejected here so that the provide methods can call through without checking.
            this.platformContextProvider = platformContextProvider ?? throw new ArgumentNullException(nameof(platformContextProvider));
        }
        
        public IPlatformContext ProvideReadAndWrite()
        {
            return platformContextProvider.Create();

        }

        public IPlatformContext ProvideReadonly()
        {
            return platformContextProvider.Create();

        }
    }
}
