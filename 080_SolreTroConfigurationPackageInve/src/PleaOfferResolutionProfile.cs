using System;
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class PleaOfferResolutionProfile : Profile
    {
        public PleaOfferResolutionProfile() 
        {
            CreateMap<PleaOfferResolution, PleaOfferResolutionViewModel>()
            .ReverseMap()
                    .ForPath(
                        vm => vm.ChargedEntityPleaOfferLinks, 
                        dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/PleaOfferResolutions/{0}/ChargedEntityPleaOffers", vm.Id) } }));
        }
    }
}
