/*
 * Maps `Dto.PagedResult` to `PagedResultViewModel`, delegating the forward conversion of `Results`
 * to `PagedResultResultsResolver`. In reverse, each view-model result is mapped to its DTO type
 * and then packed as a protobuf `Any` into the DTO's `Results`.
 */
using System;
using System.Linq;
using AutoMapper;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary>
    /// Obsolete AutoMapper profile for PagedResult mappings.
    /// Use the extension methods in PagedResultMappingExtensions instead.
    /// </summary>
    [Obsolete("Use PagedResultMappingExtensions instead. This profile will be removed.")]
    public class PagedResultProfile : Profile
    {
        public PagedResultProfile()
        {
            CreateMap<Dto.PagedResult, PagedResultViewModel>()
                .ForMember(
                    viewModel => viewModel.Results,
                    memberOptions => memberOptions.MapFrom<PagedResultResultsResolver>()
                )
                .ReverseMap()
                .ForMember(
                    dto => dto.Results,
                    memberOptions => memberOptions.MapFrom(
                        (viewModel, dto, dtoMember, resolutionContext) =>
                        {
                            // A null existing member is returned as null, so no results are copied
                            // in that case. Each item is first mapped using its runtime type and
                            // its `GetDtoType()` target, and the resulting list is then mapped to
                            // `Any` values in one call. `AddRange` appends rather than replaces.
                            if (dtoMember != null)
                            {
                                // map view model results to DTO types
                                var resultsDtoValues = viewModel.Results.Select(item => resolutionContext.Mapper.Map(item, item.GetType(), item.GetType().GetDtoType())).ToList();

                                // map DTO types to Any
                                dtoMember.AddRange(resolutionContext.Mapper.Map<System.Collections.Generic.IEnumerable<Google.Protobuf.WellKnownTypes.Any>>(resultsDtoValues));
                            }

                            return dtoMember;
                        }
                    )
                );
        }
    }
}
