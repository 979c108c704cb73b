using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Entities.Dto;

namespace SolreTro.Entities.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public  class EntityTypeIdentifierDefaultProfile: Profile
    {
        public EntityTypeIdentifierDefaultProfile()
        {
            CreateMap<EntityTypeIdentifierDefault, EntityTypeIdentifierDefaultViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.EntityIdentifierTypeLinks, opts => opts.MapFrom(vm => new Links { Link = new Link { Relationship = "self" , Href = string.Format("/EntityTypeIdentifierDefaults/{0}/EntityIdentifierTypes",vm.Id) } }))
                .ForPath(vm => vm.EntityTypeLinks, opts => opts.MapFrom(vm => new Links { Link = new Link { Relationship = "self" , Href = string.Format("/EntityTypeIdentifierDefaults/{0}/EntityTypes",vm.Id) } }));
        }
    }
}
