using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class NamedParameterProfile.
    /// </summary>
    public class NamedParameterProfile : Profile
    {
        /// <summary cref="NamedParameterProfile()">
        /// Initialises a new instance of the <see cref="NamedParameterProfile" /> class.
        /// </summary>
        public NamedParameterProfile()
        {
            // NamedParameter maps both ways by member name with no custom rules.
            this.CreateMap<Dto.NamedParameter, NamedParameterViewModel>()
                .ReverseMap();
        }
    }
}
