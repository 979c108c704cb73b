using AutoMapper;
using Dto = SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    /// Mapping profile for the SearchWarrantFile
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantFileProfile : Profile
    {
        public SearchWarrantFileProfile()
        {
            CreateMap<Dto.SearchWarrantFile, SearchWarrantFileViewModel>()
                .ReverseMap()
                    .ForPath(vm => vm.DocumentLinks, dto =>
                        dto.MapFrom(vm => new Links {
                            Link = new Link
                            {
                                Relationship = "self",
                                Href = string.Format("/SearchWarrantFiles/{0}/Documents", vm.Id)
                            }
                        })
                    )
                    .ForPath(vm => vm.SearchWarrantFileTypeLink, dto =>
                        dto.MapFrom(vm => new Link {
                            Relationship = "self",
                            Href = string.Format("/SearchWarrantFiles/{0}/SearchWarrantFileType", vm.Id)
                        })
                    )
                    .ForPath(vm => vm.SearchWarrantLinks, dto =>
                        dto.MapFrom(vm => new Links {
                            Link = new Link
                            {
                                Relationship = "self",
                                Href = string.Format("/SearchWarrantFiles/{0}/SearchWarrants", vm.Id)
                            }
                        })
                    );
        }
    }
}
