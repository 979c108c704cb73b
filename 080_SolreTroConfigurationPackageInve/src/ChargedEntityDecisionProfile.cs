using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargedEntityDecisionProfile : Profile
    {
        public ChargedEntityDecisionProfile()
        {
            CreateMap<Dto.ChargedEntityDecision, ChargedEntityDecisionViewModel>()
                                    .ReverseMap()   
                        .ForPath(   dto => dto.ChargedEntityLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links{Link = new DataTypes.Link(){ Relationship="self", Href = string.Format("/ChargedEntityDecisions/{0}/ChargedEntities", vm.Id)}}))
                        .ForPath(   dto => dto.CourtActivityTypeLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link(){ Relationship="self", Href = string.Format("/ChargedEntityDecisions/{0}/CourtActivityType", vm.Id)}))
                        ;

        }
    }
}
