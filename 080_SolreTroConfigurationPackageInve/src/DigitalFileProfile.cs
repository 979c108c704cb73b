using System.Linq.Expressions;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping {
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DigitalFileProfile : Profile {
        /// <summary>Initializes a new instance of the <see cref="DigitalFileProfile" /> class.</summary>
        public DigitalFileProfile()
        {
            CreateMap<DigitalFile, DigitalFileViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.InvestigationProjectLink, dto => dto.MapFrom(vm => new Link()
                {
                    Relationship = "self",
                    Href = string.Format("/DigitalFiles/{0}/InvestigationProject",
                        vm.Id)
                }))
                .ForPath(vm => vm.TagLinks, dto => dto.MapFrom(vm => new Links()
                {
                    Link = new Link()
                    {
                        Relationship = "self",
                        Href = string.Format("/Taggables/{0}/Tags",
                            vm.Id)
                    }
                }))
                .ForPath(vm => vm.ViewableFileTypeLink, dto => dto.MapFrom(vm => new Link()
                {
                    Relationship = "self",
                    Href = string.Format("/DigitalFiles/{0}/ViewableFileType",
                        vm.Id)
                }));
        }
    }
}
