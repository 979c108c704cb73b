using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;
namespace SolreTro.Entities.ViewModel.Mapping
{
    /// <summary>
    /// AutoMapper Profile class for assembly SolreTro.Entities
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class EntityIdentifierProfile : global::AutoMapper.Profile
    {
        public EntityIdentifierProfile()
        {
            CreateMap<SolreTro.Entities.Dto.EntityIdentifier, EntityIdentifierViewModel>().ForMember(vm => vm.EndDate, opt => opt.MapFrom((dto, vm, destMember, context) => (dto.EndDate != null) ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.EndDate) : null)).ForMember(vm => vm.StartDate, opt => opt.MapFrom((dto, vm, destMember, context) => (dto.StartDate != null) ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.StartDate) : null)).ReverseMap().ForPath(vm => vm.EntityIdentifierTypeLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link(){Relationship = "self", Href = string.Format("/EntityIdentifiers/{0}/EntityIdentifierType", vm.Id)})).ForPath(vm => vm.EntityLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link(){Relationship = "self", Href = string.Format("/Entities/{0}/Entity", vm.Id)})).ForPath(vm => vm.EntityLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links(){Link = new SolreTro.DataTypes.Link(){Relationship = "self", Href = string.Format("/Entities/{0}/Entities", vm.Id)}})).ForPath(vm => vm.RelatedEntityLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links(){Link = new SolreTro.DataTypes.Link(){Relationship = "self", Href = string.Format("/Entities/{0}/RelatedEntities", vm.Id)}}));
        }
    }
}
