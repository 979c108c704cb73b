/*
 * Sets up a two-way AutoMapper map between the model and DTO DatedQualifier, writing the Id as a
 * string in the "B" format.
 */
using AutoMapper;
using SolreTro.DataTypes.Model;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class DatedQualifierProfile : Profile
    {
        public DatedQualifierProfile()
        {
            CreateMap<Model.DatedQualifier, Dto.DatedQualifier>()
                .ForMember(d => d.Id, o => o.MapFrom(s => s.Id.ToString("B")))
               .ReverseMap();
        }
    }
}
