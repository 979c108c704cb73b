namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class JurorQuestionProfile : Profile
{
    public JurorQuestionProfile()
    {
        this.CreateMap<JurorQuestion, JurorQuestionViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.ChargedEntityViolationElementLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/JurorQuestions/{0}/ChargedEntityViolationElements", vm.Id) } } ))
            .ForPath(vm => vm.ChargedEntityViolationLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/JurorQuestions/{0}/ChargedEntityViolations", vm.Id) } } ))
            .ForPath(vm => vm.CourtActivityAttachmentLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/JurorQuestions/{0}/CourtActivityAttachments", vm.Id) } } ))
            .ForPath(vm => vm.CourtEvidenceLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/JurorQuestions/{0}/CourtEvidences", vm.Id) } } ))
            .ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/JurorQuestions/{0}/Entities", vm.Id) } } ))
            .ForPath(vm => vm.TrialJuryLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/JurorQuestions/{0}/TrialJury", vm.Id) } ) )
            ;
    }
}
