using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.DependencyInjection;
using SolreTro.DataTypes.Mapping;

namespace SolreTro.Windows.Reporting
{
    /// <summary>
    /// Resolves a link to an item from a source collection and maps it to the target type, caching
    /// each mapped result by the id taken from the link.
    /// </summary>
    class LinkResolver
    {
        private readonly ILinkBuilder linkBuilder;
        private readonly IGenericProvider<AutoMapper.IMapper>? mapperGenericProvider;
        private readonly IGenericProvider<DataTypes.Mapping.IMapper>? newMapperGenericProvider;
        private readonly bool useExtensionMethods;

        /// <summary>
        /// Keyed only by id and not by target type, so resolving the same id later as another type
        /// maps the item again and replaces the cached object.
        /// </summary>
        private readonly IDictionary<Guid, object> mappedItemCache = new Dictionary<Guid, object>();

        public LinkResolver(ILinkBuilder linkBuilder, IGenericProvider<DataTypes.Mapping.IMapper> mapperGenericProvider)
        {
            this.linkBuilder = linkBuilder ?? throw new ArgumentNullException(nameof(linkBuilder));
            this.newMapperGenericProvider = mapperGenericProvider ?? throw new ArgumentNullException(nameof(mapperGenericProvider));
            // Only this constructor exists and it sets the flag to true, so mapping always goes
            // through MapTo and the AutoMapper provider is never assigned.
            this.useExtensionMethods = true;
        }

        public TTargetType? Resolve<TTargetType, TSourceType>(Link link, IEnumerable<TSourceType> sourceCollection, Func<TSourceType, Guid> idClause)
        {
            if (link == null)
            {
                return default(TTargetType);
            }

            var linkParts = this.linkBuilder.SplitHrefParts(link);

            // The link must split into exactly two parts with a Guid as the second; any other
            // shape resolves to the default value.
            if (linkParts.Length == 2 && Guid.TryParse(linkParts[1], out var idInHref))
            {
                // check to see if we mapped an item with this id before...
                if (this.mappedItemCache.TryGetValue(idInHref, out var cachedObject) && cachedObject is TTargetType cachedItem)
                {
					return cachedItem;
                }

                // The first item whose id matches wins; a missing item is not cached, so later
                // calls search the collection again.
                var targetItem = sourceCollection.FirstOrDefault(item => idClause(item) == idInHref);
                if (targetItem != null)
                {
                    TTargetType mappedItem;
                    if (this.useExtensionMethods)
                    {
                        mappedItem = targetItem.MapTo<TTargetType>();
                    }
                    else
                    {
                        mappedItem = this.mapperGenericProvider!.Create().Map<TTargetType>(targetItem);
                    }
                    // An entry of another target type for the same id is replaced.
                    this.mappedItemCache[idInHref] = mappedItem!;
                    return mappedItem;
                }
            }

            return default(TTargetType);
        }
    }
}
