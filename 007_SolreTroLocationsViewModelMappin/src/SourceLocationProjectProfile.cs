using AutoMapper;
using System.CodeDom.Compiler;

namespace SolreTro.Locations.ViewModel.Mapping
{
    /// <summary>
    /// Class for Source Location Project mapping class.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SourceLocationProjectProfile : Profile
    {
        /// <summary>
        /// Constructor to setup mapping for Source Location Project.
        /// </summary>
        public SourceLocationProjectProfile()
        {
            CreateMap<SolreTro.Locations.Dto.SourceLocationProject, SourceLocationProjectViewModel>().ReverseMap()
                .ForPath(vm => vm.ConfigurationPackageLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/SourceLocationProjects/{0}/ConfigurationPackage", vm.Id) }))
                .ForPath(vm => vm.IgnoreWordsLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/SourceLocationProjects/{0}/IgnoreWords", vm.Id) } }))
                .ForPath(vm => vm.MetadataLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/SourceLocationProjects/{0}/Metadata", vm.Id) }))
                .ForPath(vm => vm.SpellingWordsLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/SourceLocationProjects/{0}/SpellingWords", vm.Id) } }));
        }
    }
}
