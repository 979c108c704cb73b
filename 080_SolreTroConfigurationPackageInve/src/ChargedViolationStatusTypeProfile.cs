namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    using SolreTro.ConfigurationPackage.Investigation.ViewModel;
    using SolreTro.DataTypes;
    using System;
    using System.CodeDom.Compiler;

    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargedViolationStatusTypeProfile : AutoMapper.Profile
    {
        public ChargedViolationStatusTypeProfile()
        {
            this.CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.ChargedViolationStatusType, ChargedViolationStatusTypeViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.ChargedEntityViolationLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/ChargedViolationStatusTypes/{0}/ChargedEntityViolations", vm.Id) } }))
                .ForPath(vm => vm.CourtActivityTypeLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/ChargedViolationStatusTypes/{0}/CourtActivityType", vm.Id) }))
                ;
        }
    }
}
