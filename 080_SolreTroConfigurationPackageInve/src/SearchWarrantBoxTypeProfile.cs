using AutoMapper;
using Dto = SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    /// Mapping profile for the SearchWarrantBoxType
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantBoxTypeProfile : Profile
    {
        public SearchWarrantBoxTypeProfile()
        {
            CreateMap<Dto.SearchWarrantBoxType, SearchWarrantBoxTypeViewModel>()
                .ReverseMap();
        }
    }
}
