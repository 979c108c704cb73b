using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class DatedQualifierProfile.
    /// </summary>
    public class DatedQualifierProfile : Profile
    {
        /// <summary cref="DatedQualifierProfile()">
        /// Initialises a new instance of the <see cref="DatedQualifierProfile" /> class.
        /// </summary>
        public DatedQualifierProfile()
        {
            // Uses the non-generic overload with the view model as source, so ReverseMap here is
            // what supplies the wire to view model direction.
            this.CreateMap(typeof(DatedQualifierViewModel), typeof(Dto.DatedQualifier))
                .ReverseMap();
        }
    }
}
