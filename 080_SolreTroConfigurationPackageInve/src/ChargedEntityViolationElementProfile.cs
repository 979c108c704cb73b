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
public class ChargedEntityViolationElementProfile : Profile
{
    public ChargedEntityViolationElementProfile()
        : base()
    {
        CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntityViolationElement, SolreTro.ConfigurationPackage.Investigation.ViewModel.ChargedEntityViolationElementViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.ChargedEntityViolationLink, dto => dto.MapFrom(vm => new Link(){Relationship = "self", Href = string.Format("/ChargedEntityViolationElements/{0}/ChargedEntityViolation", vm.Id)}))
            .ForPath(vm => vm.CourtEvidenceLinks, dto => dto.MapFrom(vm => new Links(){Link = new Link(){Relationship = "self", Href = string.Format("/ChargedEntityViolationElements/{0}/CourtEvidences", vm.Id)}}))
            .ForPath(vm => vm.JurorQuestionLink, dto => dto.MapFrom(vm => new Link(){Relationship = "self", Href = string.Format("/ChargedEntityViolationElements/{0}/JurorQuestion", vm.Id)}))
            .ForPath(vm => vm.TestifyingWitnessQuestionLinks, dto => dto.MapFrom(vm => new Links(){Link = new Link(){Relationship = "self", Href = string.Format("/ChargedEntityViolationElements/{0}/TestifyingWitnessQuestions", vm.Id)}}));
    }
}
