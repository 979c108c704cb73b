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
                    Href = string.Format("/ImportFileTypes/{0}/FileTypes", vm.Id)
                }
            }))
            .ForPath(vm => vm.ImportFileContainerLinks, d => d.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link
                {
                    Relationship = "self",
                    Href = string.Format("/ImportFileTypes/{0}/ImportFileContainers", vm.Id)
                }
            }))
            .ForPath(vm => vm.ProjectLinks, d => d.MapFrom(vm => new DataTypes.Links
            {
                Link = new DataTypes.Link
                {
                    Relationship = "self",
                    Href = string.Format("/ImportFileTypes/{0}/Projects", vm.Id)
                }
            }));
        }
    }
}
