using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class ApiKeyNameProfile.
    /// </summary>
    public class ApiKeyNameProfile : Profile
    {
        /// <summary cref="ApiKeyNameProfile()">
        /// Initialises a new instance of the <see cref="ApiKeyNameProfile" /> class.
        /// </summary>
        public ApiKeyNameProfile()
        {
            // Maps the wire API key name to its view model by matching property names; ReverseMap
            // adds the view model to wire direction with the same member pairing.
            this.CreateMap<Dto.ApiKeyName, ApiKeyNameViewModel>()
                .ReverseMap();
        }
    }
}
