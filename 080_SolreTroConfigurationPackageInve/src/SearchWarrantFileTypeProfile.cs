using AutoMapper;
using Dto = SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    /// Mapping profile for the SearchWarrantFileType
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantFileTypeProfile : Profile
    {
        public SearchWarrantFileTypeProfile()
        {
            CreateMap<Dto.SearchWarrantFileType, SearchWarrantFileTypeViewModel>()
                .ReverseMap()
                    .ForPath(vm => vm.SearchWarrantFileLinks, dto =>
                        dto.MapFrom(vm => new Links {
                            Link = new Link
                            {
                                Relationship = "self",
                                Href = string.Format("/SearchWarrantFileTypes/{0}/SearchWarrantFiles", vm.Id)
                            }
                        })
                    );
        }
    }
}
