using AutoMapper;
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;
using SolreTro.Documents.ViewModel;
using EnforcementViewModels = SolreTro.ConfigurationPackage.Investigation.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ChargedEntityTrialProfile : Profile
{
    public ChargedEntityTrialProfile()
        : base()
    {
        CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntityTrial, SolreTro.ConfigurationPackage.Investigation.ViewModel.ChargedEntityTrialViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.TrialAppealLinks, dto => dto.MapFrom(vm => new Links(){Link = new Link(){Relationship = "self", Href = string.Format("/ChargedEntityTrials/{0}/TrialAppeals", vm.Id)}}))
            .ForPath(vm => vm.TrialLink, dto => dto.MapFrom(vm => new Link(){Relationship = "self", Href = string.Format("/ChargedEntityTrials/{0}/Trial", vm.Id)}));
    }
}
