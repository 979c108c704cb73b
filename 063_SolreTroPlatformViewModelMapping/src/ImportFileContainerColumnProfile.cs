using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Platform.Dto;
using SolreTro.Platform.ViewModel;

namespace SolreTro.Platform.ViewModel.Mapping
{
    /// <summary>
    /// This is the AutoMapper profile for the viewModel -&gt; Dto direction.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ImportFileContainerColumnProfile : Profile
    {
        public ImportFileContainerColumnProfile()
        {
            // Add As Needed
            CreateMap<ImportFileContainerColumn, ImportFileContainerColumnViewModel>().ReverseMap()
                .ForPath(vm => vm.ImportFileContainerLinks, dto =>
                {
                    dto.MapFrom(vm => new Links()
                    {
                        Link = new Link()
                        {
                            Relationship = "self",
                            Href = string.Format("/ImportFileContainerColumns/{0}/ImportFileContainers", vm.Id)
                        }
                    });
                });
        }

    }
}
