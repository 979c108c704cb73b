/*
 * Registers a two-way AutoMapper map between the date range model and its DTO, with members
 * matched by name.
 */
namespace SolreTro.DataTypes.Dto.Mapping;

using AutoMapper;
using SolreTro.DataTypes.Model;

public class FuzzyDateTimeOffsetRangeProfile : Profile
{
    public FuzzyDateTimeOffsetRangeProfile()
    {
        CreateMap<FuzzyDateTimeOffsetRange, Dto.FuzzyDateTimeOffsetRange>()
            .ReverseMap();
    }
}
