using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Entities.Dto;

namespace SolreTro.Entities.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public  class EntityProjectProfile: Profile
    {
        public EntityProjectProfile()
        {
            CreateMap<EntityProject, EntityProjectViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.ConfigurationPackageLink, opts => opts.MapFrom(vm => new Link { Relationship = "self" , Href = string.Format("/EntityProjects/{0}/ConfigurationPackage",vm.Id) }))
                .ForPath(vm => vm.IgnoreWordsLinks, opts => opts.MapFrom(vm => new Links { Link = new Link { Relationship = "self" , Href = string.Format("/EntityProjects/{0}/IgnoreWords",vm.Id) } }))
                .ForPath(vm => vm.MetadataLink, opts => opts.MapFrom(vm => new Link { Relationship = "self" , Href = string.Format("/EntityProjects/{0}/Metadata",vm.Id) }))
                .ForPath(vm => vm.SpellingWordsLinks, opts => opts.MapFrom(vm => new Links { Link = new Link { Relationship = "self" , Href = string.Format("/EntityProjects/{0}/SpellingWords",vm.Id) } }))
                .ForPath(vm => vm.TagLinks, opts => opts.MapFrom(vm => new Links { Link = new Link { Relationship = "self" , Href = string.Format("/Taggables/{0}/Tags",vm.Id) } }));

        }
    }
}
