using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;
 
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    /// DocumentPageFragment mapping profile
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageFragmentProfile : Profile
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DocumentPageFragmentProfile()
        {
            CreateMap<DocumentPageFragment,DocumentPageFragmentViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.EvidenceLinks, dto => dto.MapFrom(vm => new Links
                        {
                            Link = new Link
                            {
                                Relationship = "self",
                                Href = string.Format("/DocumentPageFragments/{0}/Evidences", vm.Id)
                            }
                        }
                    )
                )
                .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new Links
                        {
                            Link = new Link
                            {
                                Relationship = "self",
                                Href = string.Format("/Taggables/{0}/Tags", vm.Id)
                            }
                        }
                    )
                );
        }
    }
}
