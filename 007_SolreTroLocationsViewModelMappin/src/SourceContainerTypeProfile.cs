using AutoMapper;
using System.CodeDom.Compiler;

namespace SolreTro.Locations.ViewModel.Mapping
{
    /// <summary>
    /// Class for Source Container Type mapping class.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SourceContainerTypeProfile : Profile
    {
        /// <summary>
        /// Constructor to setup mapping for Source Container Type.
        /// </summary>
        public SourceContainerTypeProfile()
        {
            CreateMap<SolreTro.Locations.Dto.SourceContainerType, SourceContainerTypeViewModel>().ReverseMap();
        }
    }
}
