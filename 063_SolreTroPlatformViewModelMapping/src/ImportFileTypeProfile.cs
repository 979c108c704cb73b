using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.Platform.Dto;

namespace SolreTro.Platform.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ImportFileTypeProfile : Profile
    {
        public ImportFileTypeProfile()
        {
            CreateMap<ImportFileType, ImportFileTypeViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.FileTypesLinks, d => d.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link
                {
                    Relationship = "self",
                    Href = string.Format("/ImportFileTypes/{0}/FileTypes", (object)vm.Id)
                }
            }))
            .ForPath(vm => vm.ImportFileContainerLinks, d => d.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link
                {
                    Relationship = "self",
                    Href = string.Format("/ImportFileTypes/{0}/ImportFileContainers", (object)vm.Id)
                }
            }))
            .ForPath(vm => vm.ProjectLinks, d => d.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link
                {
                    Relationship = "self",
                    Href = string.Format("/ImportFileTypes/{0}/Projects", (object)vm.Id)
                }
            }));
        }
    }
}
