/*
 * Registers a two-way AutoMapper map between `Dto.Qualifier` and `QualifierViewModel` using
 * convention-based member matching.
 */
using AutoMapper;
using Google.Protobuf.WellKnownTypes;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    public class QualifierProfile : Profile
    {
        public QualifierProfile()
        {
            CreateMap(typeof(Dto.Qualifier), typeof(QualifierViewModel)).ReverseMap();
        }
    }
}
