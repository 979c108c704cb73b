// Generated class. Do not modify.
using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;
using SolreTro.Documents.ViewModel;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel.Mapping;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialJuryQuestionnaireQuestionProfile : Profile
    {
        public TrialJuryQuestionnaireQuestionProfile()
        {
            CreateMap<TrialJuryQuestionnaireQuestion, TrialJuryQuestionnaireQuestionViewModel>().ReverseMap()
                .ForPath(vm => vm.JurorQuestionnaireAnswerLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/TrialJuryQuestionnaireQuestions/{0}/JurorQuestionnaireAnswers", vm.Id) } }))
                .ForPath(vm => vm.TrialJuryQuestionnaireLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/TrialJuryQuestionnaireQuestions/{0}/TrialJuryQuestionnaire", vm.Id) }))
            ;
        }
    }
}
