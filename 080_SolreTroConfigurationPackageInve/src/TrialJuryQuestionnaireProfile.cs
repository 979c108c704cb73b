using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

#nullable disable

#pragma warning disable

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialJuryQuestionnaireProfile: AutoMapper.Profile
    {
        public TrialJuryQuestionnaireProfile()
        {
            CreateMap<TrialJuryQuestionnaire, TrialJuryQuestionnaireViewModel>()
                .ReverseMap()
                .ForPath<Links>(vm => vm.TrialJuryQuestionnaireQuestionLinks, dto => dto.MapFrom(vm => new Links{ Link = new Link{ Relationship = "self", Href = string.Format("/TrialJuryQuestionnaires/{0}/TrialJuryQuestionnaireQuestions", vm.Id) } }))
                .ForPath<Link>(vm => vm.TrialJurySelectionLink, dto => dto.MapFrom(vm => new Link{ Relationship = "self", Href = string.Format("/TrialJuryQuestionnaires/{0}/TrialJurySelection", vm.Id) }));
        }
    }
} // TrialJuryQuestionnaireProfile
