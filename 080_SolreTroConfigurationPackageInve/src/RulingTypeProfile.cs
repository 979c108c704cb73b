using System.CodeDom.Compiler;

using AutoMapper;

using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    /// An AutoMapper <see cref="Profile"/> class to define mappings between the RulingType defintion and its ViewModel.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class RulingTypeProfile : Profile
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public RulingTypeProfile()
        {
            // From Dto to ViewModel and back.
            CreateMap<RulingType, RulingTypeViewModel>()
                .ReverseMap();
        }
    }
}
