using System.CodeDom.Compiler;

using AutoMapper;

using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel.Mapping;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class CourtDecisionProfile : Profile
    {
        public CourtDecisionProfile()
        {
            CreateMap<CourtDecision, CourtDecisionViewModel>()
              .ReverseMap()
              .ForPath(vm => vm.CourtActivityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/CourtDecisions/{0}/CourtActivities", vm.Id) } }))
              .ForPath(vm => vm.CourtActivityTypeLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/CourtDecisions/{0}/CourtActivityType", vm.Id) }));
        }
    }
}
