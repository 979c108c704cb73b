using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.Dto;
using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    ///A class containing AutoMapper mappings for converting between JurorStatus and JurorStatusViewModel
    ///</summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class JurorStatusProfile : Profile 
    {
        public JurorStatusProfile()
        {
            CreateMap<JurorStatus,JurorStatusViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.JurorLinks, dto => dto.MapFrom(vm => new Links(){ Link = new Link{ Relationship = "self", Href = string.Format("/JurorStatuses/{0}/Jurors", vm.Id)}}));
        }
    }
}
