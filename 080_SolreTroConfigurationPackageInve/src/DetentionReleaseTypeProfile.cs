using System;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes.ViewModel;
 

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{

    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DetentionReleaseTypeProfile : AutoMapper.Profile
    {
        public DetentionReleaseTypeProfile()
        {
            this.CreateMap<DetentionReleaseType, DetentionReleaseTypeViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.DetentionHearingLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links() { Link = new SolreTro.DataTypes.Link() { Relationship = "self", Href = String.Format("/DetentionReleaseTypes/{0}/DetentionHearings", vm.Id)} }))
            ;
        }
    }
}
