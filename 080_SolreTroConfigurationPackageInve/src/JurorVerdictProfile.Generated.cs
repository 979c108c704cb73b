using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.Dto;
using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    ///A class containing AutoMapper mappings for converting between JurorVerdict and JurorVerdictViewModel
    ///</summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class JurorVerdictProfile : Profile 
    {
        public JurorVerdictProfile()
        {
            CreateMap<JurorVerdict,JurorVerdictViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.JurorLinks, dto => dto.MapFrom(vm => new Links(){ Link = new Link{ Relationship = "self", Href = string.Format("/JurorVerdicts/{0}/Jurors", vm.Id)}}));
        }
    }
}
