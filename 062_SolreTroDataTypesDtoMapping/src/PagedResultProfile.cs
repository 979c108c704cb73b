/*
 * Maps paged results whose Results hold items of mixed types. Model to DTO skips Results during
 * the member copy, then maps each item to its DTO type by runtime type and packs each DTO into a
 * protobuf Any. The reverse unpacks the Any entries to objects, then maps each object to its model
 * type.
 */
using AutoMapper;

namespace SolreTro.DataTypes.Dto.Mapping
{
    /// <summary>
    /// This class holds the instructions to map instances as a <see cref="T:SolreTro.DataTypes.Model.PagedResult" /> instance to a <see cref="T:SolreTro.DataTypes.Dto.PagedResult" /> instance.
    /// </summary>
    /// <seealso cref="T:AutoMapper.Profile" />
    public class PagedResultProfile : Profile
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:SolreTro.DataTypes.Dto.Mapping.PagedResultProfile" /> class.
        /// </summary>
        public PagedResultProfile()
        {
            // Results is ignored because convention mapping can't pick each item's concrete DTO
            // type; AfterMap fills it once the other members are copied.
            CreateMap<SolreTro.DataTypes.Model.PagedResult, PagedResult>()
                .ForMember(model => model.Results, memberOptions => memberOptions.Ignore())
                .AfterMap((model, dto, resolutionContext) =>
                          {
                              // Each item is mapped from its runtime type rather than the declared
                              // element type, so the map registered for that concrete type is the
                              // one used.
                              List<object?> objects = model.Results.Select(item =>
                                                                           {
                                                                               Type? realType = TypeSystem.GetRealType(item.GetType());
                                                                               return resolutionContext.Mapper.Map(item, realType, realType.GetDtoType());
                                                                           })
                                                           .ToList();

                              // Packing goes through the mapper with source type object and
                              // destination Any, so the configured map for that pair decides how
                              // each DTO is wrapped.
                              Type objectType = typeof(Google.Protobuf.WellKnownTypes.Any);

                              // Items are appended in the order of model.Results, so the page
                              // keeps its order; an empty page leaves dto.Results empty.
                              foreach(object? item in objects)
                                  dto.Results.Add((Google.Protobuf.WellKnownTypes.Any) resolutionContext.Mapper.Map(item, typeof(object), objectType));
                          })
                .ReverseMap()
                .ForMember(model => model.Results, memberOptions => memberOptions.MapFrom((dto, model, modelMember, resolutionContext) =>
                                                                                          {
                                                                                              // First all Any entries become objects through the
                                                                                              // mapper, then each object is mapped from its
                                                                                              // runtime type to the type GetModelType returns. The
                                                                                              // order is kept, and an empty Results gives an empty
                                                                                              // list.
                                                                                              return resolutionContext.Mapper.Map<IEnumerable<object>>(dto.Results)
                                                                                                                      .Select(item =>
                                                                                                                              {
                                                                                                                                  return resolutionContext.Mapper.Map(item, item.GetType(), item.GetType().GetModelType());
                                                                                                                              })
                                                                                                                      .ToList();
                                                                                          }));
        }
    }
}
