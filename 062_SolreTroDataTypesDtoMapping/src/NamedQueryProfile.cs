/*
 * Registers a two-way AutoMapper map between the named query model and its DTO, with members
 * matched by name.
 */
namespace SolreTro.DataTypes.Dto.Mapping;

using AutoMapper;
using SolreTro.DataTypes.Model;

public class NamedQueryProfile : Profile
{
    public NamedQueryProfile()
    {
        CreateMap<NamedQuery, Dto.NamedQuery>()
            .ReverseMap();
    }
}
