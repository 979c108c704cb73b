using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargedEntityChargingPresentationProfile : Profile
    {
        public ChargedEntityChargingPresentationProfile()
        {
            CreateMap<Dto.ChargedEntityChargingPresentation, ChargedEntityChargingPresentationViewModel>()
                                    .ReverseMap()
                                    ;

        }
    }
}
