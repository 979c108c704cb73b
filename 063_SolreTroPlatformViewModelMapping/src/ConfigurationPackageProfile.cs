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
    public class ConfigurationPackageProfile : Profile
    {
        public ConfigurationPackageProfile()
        {
            // Add As Needed
            CreateMap<ConfigurationPackage, ConfigurationPackageViewModel>().ReverseMap()
                .ForPath(vm => vm.EnterpriseLink, dto =>
                {
                    dto.MapFrom(vm => new Link()
                    {
                        Relationship = "self",
                        Href = string.Format("/ConfigurationPackages/{0}/Enterprise", vm.Id)
                    });
                })
                .ForPath(vm => vm.MetadataLink, dto =>
                {
                    dto.MapFrom(vm => new Link()
                    {
                        Relationship = "self",
                        Href = string.Format("/ConfigurationPackages/{0}/Metadata", vm.Id)
                    });
                });
        }

    }
}
