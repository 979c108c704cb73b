using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Forms.ViewModel.Mapping.Properties;
using SolreTro.Forms.ViewModel;


namespace SolreTro.Forms.ViewModel.Mapping
{
    /// <summary>
    /// AutoMapper mapping from Dto to the ViewModel
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class FormsProjectProfile : Profile
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FormsProjectProfile()
        {
            CreateMap<Dto.FormsProject, FormsProjectViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.ConfigurationPackageLink, dto =>
                   dto.MapFrom(vm => new Link
                   {
                       Relationship = "self",
                       Href = string.Format("/FormsProjects/{0}/ConfigurationPackage", vm.Id)
                   })
               )
            .ForPath(vm => vm.IgnoreWordsLinks, dto =>
                   dto.MapFrom(vm => new Links
                   {
                       Link = new Link
                       {
                           Relationship = "self",
                           Href = string.Format("/FormsProjects/{0}/IgnoreWords", vm.Id)
                       }
                   })
               )
            .ForPath(vm => vm.MetadataLink, dto =>
                   dto.MapFrom(vm => new Link
                   {
                       Relationship = "self",
                       Href = string.Format("/FormsProjects/{0}/Metadata", vm.Id)
                   })
               )
            .ForPath(vm => vm.SpellingWordsLinks, dto =>
                   dto.MapFrom(vm => new Links
                   {
                       Link = new Link
                       {
                           Relationship = "self",
                           Href = string.Format("/FormsProjects/{0}/SpellingWords", vm.Id)
                       }
                   })
               );
        }
    }
}
