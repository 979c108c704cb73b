using System.CodeDom.Compiler;
namespace SolreTro.Entities.ViewModel.Mapping
{
    /// <summary>
    /// AutoMapper Profile class for assembly SolreTro.Entities
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class EntityIdentifierTypeProfile : global::AutoMapper.Profile
    {
        public EntityIdentifierTypeProfile()
        {
            CreateMap<SolreTro.Entities.Dto.EntityIdentifierType, EntityIdentifierTypeViewModel>().ReverseMap().ForPath(vm => vm.EntityIdentifierLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links(){Link = new SolreTro.DataTypes.Link(){Relationship = "self", Href = string.Format("/EntityIdentifierTypes/{0}/EntityIdentifiers", vm.Id)}})).ForPath(vm => vm.EntityTypeIdentifierDefaultLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link(){Relationship = "self", Href = string.Format("/EntityIdentifierTypes/{0}/EntityTypeIdentifierDefault", vm.Id)})).ForPath(vm => vm.IdentifierTypeLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links(){Link = new SolreTro.DataTypes.Link(){Relationship = "self", Href = string.Format("/EntityIdentifierTypes/{0}/IdentifierTypes", vm.Id)}}));
        }
    }
}
