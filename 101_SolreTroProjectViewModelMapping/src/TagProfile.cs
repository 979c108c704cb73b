using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.Dto;
using SolreTro.Project.ViewModel;
using SolreTro.Project.ViewModel.Mapping;

namespace SolreTro.Project.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TagProfile : Profile
    {
        public TagProfile() 
        {
            CreateMap<Tag, TagViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.TaggableLinks, dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/Tags/{0}/Taggables", vm.Id)
                    }
                }));
        }
    }
}
