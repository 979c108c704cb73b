/*
 * Produces the view model's `Results` in two mapping passes. First `source.Results` is mapped to
 * plain objects and null outcomes are dropped. Then each remaining object's view-model type is
 * looked up through the type registry and the generic type registry providers, and the object is
 * mapped again to that type.
 */
using System.Linq;
using AutoMapper;
using Google.Protobuf.Reflection;
using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.Mapping;
using SolreTro.DependencyInjection;
using SolreTro.Reflection;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    public class PagedResultResultsResolver : IValueResolver<PagedResult, PagedResultViewModel, System.Collections.Generic.IEnumerable<object>>
    {
        /// <summary>
        /// Passed together with `_additionalMappingTypeProvider` to `GetMappedToViewModelType` for
        /// every result item.
        /// </summary>
        private readonly IGenericProvider<TypeRegistry> _typeRegistryProvider;
        private readonly IGenericProvider<GenericTypeRegistry> _additionalMappingTypeProvider;

        public PagedResultResultsResolver(IGenericProvider<TypeRegistry> typeRegistryProvider, IGenericProvider<GenericTypeRegistry> additionalMappingTypeProvider)
        {
            // Both providers are required; a null argument fails construction immediately rather
            // than at the first `Resolve` call.
            _typeRegistryProvider = typeRegistryProvider ?? throw new System.ArgumentNullException(nameof(typeRegistryProvider));
            _additionalMappingTypeProvider = additionalMappingTypeProvider ?? throw new System.ArgumentNullException(nameof(additionalMappingTypeProvider));
        }

        public System.Collections.Generic.IEnumerable<object> Resolve(PagedResult source, PagedResultViewModel destination, System.Collections.Generic.IEnumerable<object> destMember, ResolutionContext context)
        {
            // Nulls are allowed at this stage and filtered out next, so the second mapping pass
            // never receives a null item.
            var destinationValues = context.Mapper.Map<System.Collections.Generic.IEnumerable<object?>>(source.Results);
            return destinationValues.Where(item => item != null).Select(item =>
            {
                var destinationType = item.GetMappedToViewModelType(_typeRegistryProvider, _additionalMappingTypeProvider);
                // The mapping uses the item's runtime type as the source type, so the map is
                // chosen per element rather than from the static `object` type.
                return context.Mapper.Map(item, item.GetType(), destinationType);
            }).ToList();
        }
    }
}
