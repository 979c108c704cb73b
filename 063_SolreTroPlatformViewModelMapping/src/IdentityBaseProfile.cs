using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.Platform.Dto;
using SolreTro.Platform.ViewModel;

namespace SolreTro.Platform.ViewModel.Mapping
{
    /// <summary>
    /// This is the AutoMapper profile for the viewModel -&gt; Dto direction.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class IdentityBaseProfile : Profile
    {
        public IdentityBaseProfile()
        {
            // Add As Needed 
            CreateMap<IdentityBase, IdentityBaseViewModel>().ReverseMap();
        }

    }
}
