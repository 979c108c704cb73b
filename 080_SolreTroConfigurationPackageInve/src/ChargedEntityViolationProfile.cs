namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    using SolreTro.ConfigurationPackage.Investigation.ViewModel;
    using SolreTro.DataTypes;
    using System;
    using System.CodeDom.Compiler;

    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargedEntityViolationProfile : AutoMapper.Profile
    {
        public ChargedEntityViolationProfile()
        {
            this.CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntityViolation, ChargedEntityViolationViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.ChargedEntityLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/ChargedEntityViolations/{0}/ChargedEntity", vm.Id) }))
                .ForPath(vm => vm.ChargedEntityViolationElementLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/ChargedEntityViolations/{0}/ChargedEntityViolationElements", vm.Id) } }))
                .ForPath(vm => vm.ChargedViolationStatusTypeLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/ChargedEntityViolations/{0}/ChargedViolationStatusType", vm.Id) }))
                .ForPath(vm => vm.JurorQuestionLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/ChargedEntityViolations/{0}/JurorQuestion", vm.Id) }))
                ;
        }
    }
}
