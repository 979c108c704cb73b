/*
 * Registers a two-way AutoMapper map between the named parameter model and its DTO, with members
 * matched by name.
 */
namespace SolreTro.DataTypes.Dto.Mapping;

using AutoMapper;
using SolreTro.DataTypes.Model;

public class NamedParameterProfile : Profile
{
    public NamedParameterProfile()
    {
        CreateMap<NamedParameter, Dto.NamedParameter>()
            .ReverseMap();
    }
}
