using System.Linq.Expressions;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping {
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentAudioVideoSegmentProfile : Profile {
        /// <summary>Initializes a new instance of the <see cref="DocumentAudioVideoSegmentProfile" /> class.</summary>
        public DocumentAudioVideoSegmentProfile()
        {
            CreateMap<DocumentAudioVideoSegment, DocumentAudioVideoSegmentViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.DocumentPageFragmentLink, dto => dto.MapFrom(vm => new Link()
                {
                    Relationship = "self",
                    Href = string.Format("/DocumentAudioVideoSegments/{0}/DocumentPageFragment",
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
                }));
        }
    }
}
