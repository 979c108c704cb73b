using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.Platform.Dto;

namespace SolreTro.Platform.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ImportFileContainerProfile : Profile
    {
        public ImportFileContainerProfile()
        {
            CreateMap<ImportFileContainer, ImportFileContainerViewModel>()
            .ReverseMap();
        }
    }
}
