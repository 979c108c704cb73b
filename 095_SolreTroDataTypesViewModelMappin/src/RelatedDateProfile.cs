/*
 * Registers a two-way convention-based map between `Dto.RelatedDate` and `RelatedDate`.
 */
using AutoMapper;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    public class RelatedDateProfile : Profile
    {
        public RelatedDateProfile()
        {
            CreateMap<Dto.RelatedDate, RelatedDate>().ReverseMap();
        }
    }
}
