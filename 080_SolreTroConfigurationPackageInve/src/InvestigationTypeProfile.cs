namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    using System.CodeDom.Compiler;

    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class InvestigationTypeProfile : AutoMapper.Profile
    {        
        public InvestigationTypeProfile()
        {
            CreateMap<global::SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationType, InvestigationTypeViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.InvestigationProjectLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links { Link = new global::SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/InvestigationTypes/{0}/InvestigationProjects", vm.Id) } }));     
        }
    }
}
