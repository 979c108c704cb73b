/*
 * Registers a two-way AutoMapper map between model and DTO related dates, using member-name
 * convention alone.
 */
using AutoMapper;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class RelatedDateProfile : Profile
    {
        public RelatedDateProfile()
        {
            CreateMap<SolreTro.DataTypes.Model.RelatedDate, RelatedDate>()
                .ReverseMap();
        }
    }
}
