/*
 * Registers an AutoMapper map from the DTO API key to its view model and back. ApiKeyParameters is
 * copied from the source collection, while ApiKeyParameterLinks is built from the key's Id in each
 * direction rather than copied.
 */
using AutoMapper;
using Dto = SolreTro.DataTypes.Dto;

namespace SolreTro.DataTypes.ViewModel.Mapping
{
    /// <summary cref="DataTypeProfile">
    /// Class ApiKeyProfile.
    /// </summary>
    public class ApiKeyProfile : Profile
    {
        /// <summary cref="ApiKeyProfile()">
        /// Initialises a new instance of the <see cref="ApiKeyProfile" /> class.
        /// </summary>
        public ApiKeyProfile()
        {
            // For a key with Id 7 the link is Relationship "self" and Href
            // "/ApiKeys/7/ApiKeyParameters". The reverse map rebuilds the same link from the view
            // model's Id, so any link already set on the view model is replaced.
            this.CreateMap<Dto.ApiKey, ApiKeyViewModel>()
                .ForMember(
                    x => x.ApiKeyParameters,
                    opt => opt.MapFrom(s => s.ApiKeyParameters))
                .ForMember(
                    vm => vm.ApiKeyParameterLinks,
                    m => m.MapFrom(
                        dto => new Links
                        {
                            Link = new Link
                            {
                                Relationship = "self",
                                Href = $"/ApiKeys/{dto.Id}/ApiKeyParameters",
                            },
                        }))
                .ReverseMap()
                .ForMember(
                    dto => dto.ApiKeyParameterLinks,
                    m => m.MapFrom(
                        vm => new Links
                        {
                            Link = new Link
                            {
                                Relationship = "self",
                                Href = $"/ApiKeys/{vm.Id}/ApiKeyParameters",
                            },
                        }));
        }
    }
}
