/*
 * Maps qualifiers both ways; the model's Guid Id is written as a braced "B" string, and ReverseMap
 * adds DTO to model.
 */
using AutoMapper;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class QualifierProfile : Profile
    {
        public QualifierProfile()
        {
            CreateMap<SolreTro.DataTypes.Model.Qualifier, Qualifier>()
                .ForMember(d => d.Id, o => o.MapFrom(s => s.Id.ToString("B")))
                .ReverseMap();
        }
    }
}
