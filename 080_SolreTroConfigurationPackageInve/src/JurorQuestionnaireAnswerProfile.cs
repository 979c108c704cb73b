namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    using AutoMapper;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel.Mapping;
    using SolreTro.ConfigurationPackage.Investigation.Dto;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel;
    using System.CodeDom.Compiler;
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class JurorQuestionnaireAnswerProfile : Profile
    {
        public JurorQuestionnaireAnswerProfile()
        {
            CreateMap<JurorQuestionnaireAnswer, JurorQuestionnaireAnswerViewModel>()
                .ReverseMap()
                .ForPath(
                    vm => vm.JurorLink,
                    dto => dto.MapFrom(vm =>
                    new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/JurorQuestionnaireAnswers/{0}/Juror", vm.Id)
                    }
                ))
                .ForPath(
                    vm => vm.JurorReasonToExcuseLinks,
                    dto => dto.MapFrom(vm =>
                    new Links
                    {
                        Link = new Link
                        {
                            Relationship = "self",
                            Href = string.Format("/JurorQuestionnaireAnswers/{0}/JurorReasonToExcuses", vm.Id)
                        }
                    }
                ))
                .ForPath(
                    vm => vm.TrialJuryQuestionnaireQuestionLink,
                    dto => dto.MapFrom(vm =>
                    new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/JurorQuestionnaireAnswers/{0}/TrialJuryQuestionnaireQuestion", vm.Id)
                    }
                ));
        }
    }
}
