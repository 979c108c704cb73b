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
    public class EnterpriseProfile : Profile
    {
        public EnterpriseProfile()
        {
            // Add As Needed
            CreateMap<Enterprise, EnterpriseViewModel>().ReverseMap()
                .ForPath(vm => vm.ConfigurationPackageLinks, dto =>
                {
                    dto.MapFrom(vm => new Links()
                    {
                        Link = new Link()
                        {
                            Relationship = "self",
                            Href = string.Format("/Enterprises/{0}/ConfigurationPackages", vm.Id)
                        }
                    });
                })
                .ForPath(vm => vm.PlatformLink, dto =>
                {
                    dto.MapFrom(vm => new Link()
                    {
                        Relationship = "self",
                        Href = string.Format("/Enterprises/{0}/Platform", vm.Id)
                    });
                })
                .ForPath(vm => vm.UserLinks, dto =>
                {
                    dto.MapFrom(vm => new Links()
                    {
                        Link = new Link()
                        {
                            Relationship = "self",
                            Href = string.Format("/Enterprises/{0}/Users", vm.Id)
                        }
                    });
                });
        }

    }
}
