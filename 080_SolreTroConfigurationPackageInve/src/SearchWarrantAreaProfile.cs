using System.CodeDom.Compiler;

using AutoMapper;

using SolreTro.DataTypes;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    /// An AutoMapper <see cref="Profile"/> class to define mappings between the SearchWarrantArea defintion and its ViewModel.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantAreaProfile : Profile
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SearchWarrantAreaProfile()
        {
            // From Dto to ViewModel and back.
            CreateMap<SearchWarrantArea, SearchWarrantAreaViewModel>()
                .ReverseMap()
                .ForPath<Links>(vm => vm.SearchWarrantItemLinks, dto => dto.MapFrom(vm => new Links()
                {
                    Link = (new Link(){
                        Relationship = "self",
                        Href = string.Format("/SearchWarrantAreas/{0}/SearchWarrantItems", vm.Id),
                        
                    }),
                }))
                .ForPath<Link>(vm => vm.SearchWarrantLink, dto => dto.MapFrom(vm => new Link()
                {
                    Relationship = "self",
                    Href = string.Format("/SearchWarrantAreas/{0}/SearchWarrant", vm.Id),
                    
                }));
        }
    }
}
