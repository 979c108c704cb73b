using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Entities.Dto;

namespace SolreTro.Entities.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public  class EntityTypeProfile: Profile
    {
        public EntityTypeProfile()
        {
            CreateMap<EntityType, EntityTypeViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.EntityTypeIdentifierDefaultLink, opts => opts.MapFrom(vm => new Link { Relationship = "self" , Href = string.Format("/EntityTypes/{0}/EntityTypeIdentifierDefault",vm.Id) }));
        }
    }
}
