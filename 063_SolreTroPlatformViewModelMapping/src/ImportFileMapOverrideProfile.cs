using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.Platform.Dto;

namespace SolreTro.Platform.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ImportFileMapOverrideProfile : Profile
    {
        public ImportFileMapOverrideProfile()
        {
            CreateMap<ImportFileMapOverride, ImportFileMapOverrideViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.ImportFileContainerLinks, d => d.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link
                {
                    Relationship = "self",
                    Href = string.Format("/ImportFileMapOverrides/{0}/ImportFileContainers", vm.Id)
                }
            }));
        }
    }
}
