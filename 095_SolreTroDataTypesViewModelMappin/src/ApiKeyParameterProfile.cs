using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class ApiKeyParameterProfile.
    /// </summary>
    public class ApiKeyParameterProfile : Profile
    {
        /// <summary cref="ApiKeyParameterProfile()">
        /// Initialises a new instance of the <see cref="ApiKeyParameterProfile" /> class.
        /// </summary>
        public ApiKeyParameterProfile()
        {
            // Both directions pair members by name only, so a property renamed on one side
            // silently stops being copied unless configured here.
            this.CreateMap<Dto.ApiKeyParameter, ApiKeyParameterViewModel>()
                .ReverseMap();
        }
    }
}
