using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.Dto;
using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    ///A class containing AutoMapper mappings for converting between JurorReasonToExcuse and JurorReasonToExcuseViewModel
    ///</summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class JurorReasonToExcuseProfile : Profile 
    {
        public JurorReasonToExcuseProfile()
        {
            CreateMap<JurorReasonToExcuse,JurorReasonToExcuseViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.JurorLinks, dto => dto.MapFrom(vm => new Links(){ Link = new Link{ Relationship = "self", Href = string.Format("/JurorReasonToExcuses/{0}/Jurors", vm.Id)}}))
            .ForPath(vm => vm.JurorQuestionnaireAnswerLinks, dto => dto.MapFrom(vm => new Links(){ Link = new Link{ Relationship = "self", Href = string.Format("/JurorReasonToExcuses/{0}/JurorQuestionnaireAnswers", vm.Id)}}));
        }
    }
}
