namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

using System.CodeDom.Compiler;
using global::AutoMapper;
using global::SolreTro.DataTypes;
using global::SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel.Mapping;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;
using SolreTro.Entities.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ChargedEntityPleaOfferProfile : Profile
{
    public ChargedEntityPleaOfferProfile()
    {
        CreateMap<ChargedEntityPleaOffer, ChargedEntityPleaOfferViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.PleaOfferLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/ChargedEntityPleaOffers/{0}/PleaOffer", vm.Id)}))
            .ForPath(vm => vm.PleaOfferResolutionLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/ChargedEntityPleaOffers/{0}/PleaOfferResolution", vm.Id)}));
    }
}
